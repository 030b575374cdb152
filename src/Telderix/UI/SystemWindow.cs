/*
 * System floating windows are opened and closed without the window manager's stack. They are still
 * enabled like stacked windows, with crash-report scene data, blur and event registration, and
 * background raycasts are turned on for transparent images at open.
 */
using net.telderix.common;

namespace Telderix.UI
{
    /// <summary>
    /// 系统浮窗
    /// </summary>
    public abstract class SystemWindow : UIWindow
    {
        /// <summary>
        /// Steps run only when the permission check passes; the window is returned either way.
        /// </summary>
        public sealed override UIWindow Open()
        {
            if (CheckOpenPermissionIfForbidenThenJumpToAnotherWindow())
            {
                GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.RequestOpenWindowWithoutStackOperation(this);
                OnOpened();
                AutoEnableTransparentImageBackgroundRaycast();
                LoadUIFxForBg();
                PlayUiAudio();
            }
            return this;
        }

        /// <summary>
        /// Close is not gated: every step runs even if the window was never opened.
        /// </summary>
        public sealed override void Close()
        {
            GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.RequestCloseWindowWithoutStackOperation(this);
            OnClosed();
            DestroyUIFxBg();
            GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.HandleWinCloseWithItsLifeTimeStragetry(this);
        }

        /// <summary>
        /// Sealed and empty, closing awake extension to subclasses.
        /// </summary>
        protected sealed override void SubAwake()
        {

        }

        public sealed override UIWindow SetContent(object data = null)
        {
            long t1 = net.telderix.utils.TimeUtil.currentTimeMillis();
            UIWindow result = SetInnerContent(data);
            long t2 = net.telderix.utils.TimeUtil.currentTimeMillis();
            if (BLDebug.isLogWarningEnabled) BLDebug.LogWarningFormat("[PerformanceCounter] - Window调用SetContent {1} 耗时 {0}", t2 - t1, name);
            return result;
        }

        protected sealed override void OnEnable()
        {
            BuglyAgent.AddSceneData("bl.winName", GetType().Name);
            AddBlur();
            RegisterEvent();
            OnSubEnable();
        }
        /// <summary>
        /// Disable undoes enable in the same order: blur, events, then the subclass hook.
        /// </summary>
        protected sealed override void OnDisable()
        {
            ReleaseBlur();
            UnregisterEvent();
            OnSubDisable();
        }

    }
}
