/*
 * Plays the view-side effects of a buff ball role: its spawning, explosion and hiding effects,
 * plus the cooldown display. The handler dispatches on the event type. Ground-level effects are
 * placed at the role's position projected onto the ground by ViewUtils.DetectGroundPoint, and
 * PkTrapViewManager draws them. NewEvent only returns the shared instance, so callers must set
 * role, type and duration themselves.
 */
using DG.Tweening;
using net.telderix.common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using Telderix.UI;
using UnityEngine;

namespace Telderix.NewPk
{
    /// <summary>
    /// 战斗视图事件
    /// </summary>
    public class BuffBallViewEvent : ViewEvent
    {
        public Role role;
        public BuffBallViewEventType type;
        public float duration;

        public static BuffBallViewEvent NewEvent()
        {
            return GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.buffBallViewEvent;
        }

        public void OnBuffBallViewEvent(BuffBallViewEvent evt)
        {
            switch (type)
            {
                case BuffBallViewEventType.Genning:
                    PkTrapViewManager.GetInstance().ShowBuffBallGenningEffect(ViewUtils.DetectGroundPoint(evt.role.GetPosition()));

                    break;
                // The colour depends on the local player's camp. A blue explosion is drawn with
                // the blue effect for Camp01 viewers and with the red effect for every other camp.
                case BuffBallViewEventType.BlueExplore:
                    var crole = PkViewManager.GetInstance().GetCrtRole();
                    if (crole.roleCollection.collectionType == RoleCollectionType.Camp01)
                    {
                        PkTrapViewManager.GetInstance().ShowBuffBallBlueExploreEffect(ViewUtils.DetectGroundPoint(evt.role.GetPosition()));
                    }
                    else
                    {
                        PkTrapViewManager.GetInstance().ShowBuffBallRedExploreEffect(ViewUtils.DetectGroundPoint(evt.role.GetPosition()));
                    }
                    break;
                // This mirrors the case above. A red explosion is drawn with the blue effect for
                // Camp02 viewers and with the red effect otherwise.
                case BuffBallViewEventType.RedExplore:
                    var crole2 = PkViewManager.GetInstance().GetCrtRole();
                    if (crole2.roleCollection.collectionType == RoleCollectionType.Camp02)
                    {
                        PkTrapViewManager.GetInstance().ShowBuffBallBlueExploreEffect(ViewUtils.DetectGroundPoint(evt.role.GetPosition()));
                    }
                    else
                    {
                        PkTrapViewManager.GetInstance().ShowBuffBallRedExploreEffect(ViewUtils.DetectGroundPoint(evt.role.GetPosition()));
                    }
                    break;
                case BuffBallViewEventType.Cd:
                    PkTrapViewManager.GetInstance().ShowCd(evt.duration);
                    break;
                // Ending the cooldown also resets the ball's health bar to its maximum value and
                // makes it visible. The viewer's hpView is cast with as and then used directly, so
                // it must be a BLBuffBallHpView.
                case BuffBallViewEventType.HideCd:
                    PkTrapViewManager.GetInstance().HideCd(evt.duration);
                    var viewer = PkViewManager.GetInstance().GetRoleViewerBy(evt.role);
                    var hp = viewer.hpView as BLBuffBallHpView;
                    hp.InitContent(evt.role.hpValue.maxValue);
                    hp.gameObject.SetActiveEfficiently(true);
                    hp.SetHiden(false);
                    break;
                case BuffBallViewEventType.Hide:
                    PkTrapViewManager.GetInstance().ShowBuffBallHideEffect(ViewUtils.DetectGroundPoint(evt.role.GetPosition()));

                    break;
            }
        }
    }
}
