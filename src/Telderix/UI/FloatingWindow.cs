/*
 * Floating windows are opened and closed outside the window manager's stack, through its
 * stack-free calls. They get no blur or crash-report scene data, only event registration and the
 * subclass enable and disable hooks.
 */
using net.telderix.common;

namespace Telderix.UI
{
    public abstract class FloatingWindow : UIWindow
    {
        public sealed override UIWindow Open()
        {
            // Permission gate: on false the window is returned unopened and no effect or audio is
            // loaded.
            if (CheckOpenPermissionIfForbidenThenJumpToAnotherWindow())
            {
                GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.RequestOpenWindowWithoutStackOperation(this);
                OnOpened();
                LoadUIFxForBg();
                PlayUiAudio();
            }
            return this;
        }

        protected sealed override void SubAwake()
        {

        }

        /// <summary>
        /// Runs every close step without checking whether the window is open or whether the manager
        /// removed it.
        /// </summary>
        public sealed override void Close()
        {
            GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.RequestCloseWindowWithoutStackOperation(this);
            OnClosed();
            DestroyUIFxBg();
            GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.HandleWinCloseWithItsLifeTimeStragetry(this);
        }

        public sealed override UIWindow SetContent(object data)
        {
            long t1 = net.telderix.utils.TimeUtil.currentTimeMillis();
            UIWindow result = SetInnerContent(data);
            long t2 = net.telderix.utils.TimeUtil.currentTimeMillis();
            if (BLDebug.isLogWarningEnabled) BLDebug.LogWarningFormat("[PerformanceCounter] - Window调用SetContent {1} 耗时 {0}", t2 - t1, name);
            return result;
        }

        /// <summary>
        /// Events are registered before OnSubEnable so subclass setup can rely on them.
        /// </summary>
        protected sealed override void OnEnable()
        {
            RegisterEvent();
            OnSubEnable();
        }
        protected sealed override void OnDisable()
        {
            UnregisterEvent();
            OnSubDisable();
        }

    }
}
