/*
 * Plays the hit effect on a role that takes damage. NewEvent clears sender and receiver on the
 * shared instance before the caller fills them in. The handler chooses where to attach the effect
 * by role type. Hostages get a fixed hit effect on their cage or body and then return early.
 * Crystals, energy columns and buff balls get that fixed effect at a hit point chosen from the
 * sender, and then still receive the viewer's own damage effect on the character.
 */
using UnityEngine;
using net.telderix.common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using Telderix.Common;

namespace Telderix.NewPk
{
    /// <summary>
    /// 战斗视图事件
    /// </summary>
    public class DamageFrameViewEvent : ViewEvent
    {
        public Role sender;
        public Role receiver;

        public static DamageFrameViewEvent NewEvent()
        {
            var instance = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.damageFrameViewEvent;
            instance.sender = null;
            instance.receiver = null;
            return instance;
        }

        public void OnDamageFrameViewEventCallback(DamageFrameViewEvent evt)
        {
            var viewer = PkViewManager.GetInstance().GetRoleViewerBy(evt.receiver);
            if (viewer == null)
                return;

            if (BLDebug.isLogErrorEnabled)
                BLDebug.LogError("响应播放受击特效" + viewer.role.getRoleIdStr() + "|damageEffect=" + viewer.damageEffect);

            if (viewer.role.GetRoleType() == RoleType.Hostage)
            {
                var effectStr = "effect_hit_mingzhong_daoguang004";

                // A hostage that is not yet freed is hit through its cage. The effect goes on the
                // cage's skin centre when one exists and falls back to the hostage's body when it
                // does not.
                if (!viewer.role.IsFreedom())
                {
                    var cage = viewer.GetCage();
                    if (cage != null && cage.skinCenter != null)
                    {
                        if (BLDebug.isLogErrorEnabled)
                            BLDebug.LogError("找到笼子，在笼子播放受击特效");

                        viewer.pkEffectNode.loadPrefabToGameObject(
                            cage.skinCenter.gameObject, effectStr, effectStr, EffectTag.Shouji);
                    }
                    else
                    {
                        if (BLDebug.isLogErrorEnabled)
                            BLDebug.LogError("没找到笼子，在人质身上播放受击特效");

                        viewer.pkEffectNode.loadPrefabToGameObject(
                            viewer.character.gameObject, effectStr, effectStr, EffectTag.Shouji);
                    }
                }
                else
                {
                    if (BLDebug.isLogErrorEnabled)
                        BLDebug.LogError("是在砍人质了，在人质身上播放受击特效");

                    viewer.pkEffectNode.loadPrefabToGameObject(
                        viewer.character.gameObject, effectStr, effectStr, EffectTag.Shouji);
                }

                // Returning here means hostages never get the general damage effect below.
                return;
            }

            // These three role types fall through after this block, so they get both the fixed hit
            // effect and the general damage effect below.
            if (viewer.role.GetRoleType() == RoleType.Crystal ||
                viewer.role.GetRoleType() == RoleType.EnergyColumn ||
                viewer.role.GetRoleType() == RoleType.BuffBall)
            {
                var trans = viewer.GetHitPoint(sender);
                var effectStr = "effect_hit_mingzhong_daoguang004";
                viewer.pkEffectNode.loadPrefabToGameObject(trans.gameObject, effectStr, effectStr, EffectTag.Shouji);
            }

            // The general effect name comes from the viewer's damageEffect. If there is no
            // character, only an error is logged.
            if (viewer.character != null)
            {

                viewer.pkEffectNode.loadPrefabToGameObject(
                    viewer.character.gameObject, viewer.damageEffect, viewer.damageEffect, EffectTag.Shouji);
            }
            else
            {
                Debug.LogError("viewer.character 为空，不应该出现这个！" + viewer.role.name);
            }
        }
    }
}
