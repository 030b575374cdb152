/*
 * Forwards bullet events to the view side. Launch hands the bullet to PkViewManager's
 * bulletViewer, and Stop does nothing. NewEvent returns the shared instance without clearing its
 * fields.
 */
using net.telderix.common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;

namespace Telderix.NewPk
{
    /// <summary>
    /// 战斗视图事件
    /// </summary>
    public class BulletViewEvent : ViewEvent
    {
        public BulletViewEventType type;
        public BLBullet bullet;

        public static BulletViewEvent NewEvent()
        {
            return GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.bulletViewEvent;
        }

        public void OnBulletViewEvent(BulletViewEvent evt)
        {
            // Any other type value falls through with no action.
            switch (evt.type)
            {
                case BulletViewEventType.Launch:
                    PkViewManager.GetInstance().bulletViewer.Launch(bullet);
                    break;
                case BulletViewEventType.Stop:
                    break;
            }
        }
    }
}
