/*
 * Base for fight result screens. When enabled during a fight scene it turns off head views and
 * restores normal time scale, it drops any render texture loader it holds, and each frame it
 * advances the current role viewer on unscaled time. Subclasses can record a start time and
 * compare it with a virtual duration.
 */
using net.telderix.common;
using net.telderix.utils;
using UnityEngine;
using Telderix.NewPk;
using Telderix.NewPk.View;

namespace Telderix.UI
{
    public abstract partial class AbstractFightResultWindow : FullScreenWindow
    {
        private long animationStartTimeStamp;
        protected AbstractRenderTextureLoader renderTextureLoader;

        protected virtual long GetAnimationDuration()
        {
            return 1000;
        }

        protected virtual void RecordStartAnimationTime()
        {
            animationStartTimeStamp = TimeUtil.serverTime;
        }

        public virtual bool IsWindowAnimationEnded()
        {
            return GetRemainingWindowAnimationTime() <= 0;
        }

        /// <summary>
        /// (竞技场，PVP，PVE战斗)的胜利败北界面需要调用的基类方法
        /// </summary>
        protected override void OnSubEnable()
        {
            // Checked without creating the manager, so outside a fight scene head views and time
            // scale stay as they are.
            if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
            {
                GecaoMonoBehaviourSingleton4UnityScene<HeadViewManager>.Instance.enabled = false;
                Time.timeScale = 1;
            }

            ReleaseLoader();
        }

        private void Update()
        {
            RoleViewer crtRoleViewer = PkViewManager.GetInstance().GetCrtRoleViewer();
            if (crtRoleViewer != null)
            {
                crtRoleViewer.OnUpdate(Time.unscaledDeltaTime);
            }
        }

        public void ReleaseLoader()
        {
            if (renderTextureLoader != null)
            {
                renderTextureLoader.DestroyMyself();
                renderTextureLoader = null;
            }
        }
    }
}
