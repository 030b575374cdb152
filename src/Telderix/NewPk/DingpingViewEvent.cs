/*
 * Runs a pause effect for the local player's own attacks. NewViewEvent clears sender on the shared
 * instance. The handler acts only when all of these hold: the current role is the sender,
 * GetRenmaZhaohuanBLPassiveSkill returns null, and the global value dingpingshichang is positive.
 * A damage-frame event shakes the camera and calls PkDingpingManager with that value. A Dazhao
 * event passes control to PkDazhaoTexiaoManager, but only in qualifying fights.
 */
using UnityEngine;
using net.telderix.common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;

namespace Telderix.NewPk
{
    /// <summary>
    /// 顿屏事件
    /// </summary>
    public class DingpingViewEvent : ViewEvent
    {
        public Role sender;
        public string skillName;
        public DingpingViewEventType type;

        public static DingpingViewEvent NewViewEvent()
        {
            var instance = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.dingpingViewEvent;
            instance.sender = null;
            return instance;
        }

        public void OnDingpingViewEvent(DingpingViewEvent evt)
        {
            var viewer = PkViewManager.GetInstance().GetCrtRoleViewer();
            if (viewer == null)
                return;

            if (viewer.role.GetRenmaZhaohuanBLPassiveSkill() != null)
            {
                return;
            }

            // Events sent by other roles are ignored, so only the locally controlled role's
            // attacks trigger this.
            if (viewer.role == evt.sender)
            {
                var dingPingStepTime = ConfigUtils.GetGlobalValue("dingpingshichang");
                // A configured value of zero or less turns off both event types.
                if (dingPingStepTime > 0)
                {
                    switch (evt.type)
                    {
                        case DingpingViewEventType.DamageFrame:
                            if (BLDebug.isLogErrorEnabled)
                                BLDebug.LogError("dingping | " + dingPingStepTime);

                            BLPKCamera.GetInstance().
                                ShakeMe(ConfigData.GetInstance().cameraSet.curve_shake_time,
                                    ConfigData.GetInstance().cameraSet.curve_shake_power);

                            PkDingpingManager.GetInstance().DingpingByDamageFrame(dingPingStepTime);
                            break;
                        case DingpingViewEventType.Dazhao:
                            // This is skipped in TEAM, BOSS and RANKING_SEASON fights, and
                            // whenever GetFightInRoleMaxCount is not exactly 1.
                            if (PkLogicManager.GetInstance().fightClass.GetFightType() !=
                                net.telderix.gecaoshoulie.mgameproto.common.FightType.TEAM &&
                                PkLogicManager.GetInstance().fightClass.GetFightType() !=
                                net.telderix.gecaoshoulie.mgameproto.common.FightType.BOSS &&
                                PkLogicManager.GetInstance().fightClass.GetFightType() !=
                                net.telderix.gecaoshoulie.mgameproto.common.FightType.RANKING_SEASON &&
                                PkLogicManager.GetInstance().fightClass.GetFightInRoleMaxCount() == 1)
                            {
                                PkDazhaoTexiaoManager.GetInstance().DingpingByDazhao(viewer, evt.skillName);
                            }
                            break;
                    }
                }
            }
        }
    }
}
