/*
 * Dialog-type windows that go on the window manager's stack. Opening asks the manager to push the
 * window and then runs the open hooks, and closing runs only if the window is open and the manager
 * accepts. Enabling adds blur and event handlers, which disabling removes in the same order.
 */
using net.telderix.common;

namespace Telderix.UI
{
    public abstract class Dialog : WindowWithSystemPanel
    {
        public sealed override UIWindow Open()
        {
            // When the permission check returns false none of the open steps run, but the window
            // is still returned.
            if (CheckOpenPermissionIfForbidenThenJumpToAnotherWindow())
            {
                GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.RequestOpenWindow(this);
                OnOpened();
                AutoEnableTransparentImageBackgroundRaycast();
                LoadUIFxForBg();
                PlayUiAudio();
            }
            return this;
        }

        public sealed override void Close()
        {
            if (this.IsOpened() && GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.RequestCloseWindow(this))
            {
                OnClosed();
                DestroyUIFxBg();
                GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.HandleWinCloseWithItsLifeTimeStragetry(this);
            }
        }

        public sealed override UIWindow SetContent(object data = null)
        {
            long t1 = net.telderix.utils.TimeUtil.currentTimeMillis();
            UIWindow result = SetInnerContent(data);
            long t2 = net.telderix.utils.TimeUtil.currentTimeMillis();
            // Times only SetInnerContent, in the units of currentTimeMillis, and logs the elapsed
            // value with the window name.
            if(BLDebug.isLogWarningEnabled) BLDebug.LogWarningFormat("[PerformanceCounter] - Window调用SetContent {1} 耗时 {0}", t2-t1, name);
            return result;
        }

        protected sealed override void OnEnable()
        {
            BuglyAgent.AddSceneData("bl.winName", GetType().Name);
            AddBlur();
            RegisterEvent();
            OnSubEnable();
        }
        protected sealed override void OnDisable()
        {
            ReleaseBlur();
            UnregisterEvent();
            OnSubDisable();
        }

    }
}
