/*
 * Plays a camera close-up on the current player's hero. BLPKCamera.CloseUpHero runs with fixed
 * timing values, and its callback fires the animator trigger "qiechu" on the role viewer that was
 * captured when the event was handled.
 */
using net.telderix.common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;

namespace Telderix.NewPk
{
    /// <summary>
    /// 战斗视图事件
    /// </summary>
    public class FightWinCameraRolEvent : ViewEvent
    {
        public FightWinCameraRolEvent()
        {

        }

        public static FightWinCameraRolEvent NewEvent()
        {
            return GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.fightWinCameraRolEvent;
        }

        public void OnFightWinCameraRolEvent(FightWinCameraRolEvent evt)
        {
            var roleViewer = PkViewManager.GetInstance().GetCrtRoleViewer();

            BLPKCamera.GetInstance().
                CloseUpHero(3f, 2.5f, 3.5f,
                    3f, 
                    () =>
            {
                roleViewer.role.logicAnimator.SetTrigger("qiechu");
            });
        }
    }
}
