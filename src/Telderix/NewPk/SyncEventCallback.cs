/*
 * Static handlers that apply incoming synchronized commands to the PK logic. Each one resolves its
 * target through PkLogicManager, first by zone and collection id, then by role id. When a lookup
 * fails it returns early, logging only when error logging is enabled, and some handlers return
 * without logging at all. Move and PlaySkill also reject commands that arrive before the PK state
 * machine reports fighting.
 */
namespace Telderix.NewPk
{
    using UnityEngine;
    using Telderix.NewPk.Core;

    public class SyncEventCallback
    {
        public SyncEventCallback()
        {
        }

        /// <summary>
        /// The collection is marked active in the activator manager first, and only then is its own
        /// OnActive hook run.
        /// </summary>
        public static void ActiveRoleCollection(int zoneId, int collectionId)
        {
            RoleCollection targetCollection = PkLogicManager.GetInstance().GetRoleCollectionById(zoneId, collectionId);
            if (targetCollection == null){
                if (BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("激活指挥官失败，找不到指挥官|zoneId=" + zoneId + "|commanderId" + collectionId);
                }
                return;
            }
            PkLogicManager.GetInstance().pkRCActivatorManager.Actived(targetCollection);
            targetCollection.OnActive();
        }

        /// <summary>
        /// Only the role at index 0 is examined. If it is a PetRole it is sent back to its host;
        /// any other role type leaves the collection unchanged.
        /// </summary>
        public static void PetSwitchBack(int zoneId, int collectionId)
        {
            RoleCollection targetCollection = PkLogicManager.GetInstance().GetRoleCollectionById(zoneId, collectionId);
            if (targetCollection == null){
                if (BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("激活指挥官失败，找不到指挥官|zoneId=" + zoneId + "|commanderId" + collectionId);
                }
                return;
            }
            Role role = targetCollection.GetRoleByIndex(0);
            PetRole role2 = role as PetRole;
            if(role2 != null)
            {
                role2.BackToHost();   
            }

        }

        /// <summary>
        /// Both roles are resolved by zone, player and role id. If either is missing the call
        /// returns without logging and nothing changes.
        /// </summary>
        public static void SetAutoFwder(int senderZoneId, int senderPlayerId, int senderId, int targetZoneId, int targetPlayerId, int targetId)
        {
            Role sender = PkLogicManager.GetInstance().GetRoleById(senderZoneId, senderPlayerId, senderId);
            if (sender == null) {
                return;
            }
            Role target = PkLogicManager.GetInstance().GetRoleById(targetZoneId, targetPlayerId, targetId);
            if (target == null) {
                return;
            }
            sender.IOOPSetAutoFwder(target);
        }

        /// <summary>
        /// Clearing reuses the setter with a null target instead of a separate removal path.
        /// </summary>
        public static void RemoveAutoFwder(int senderZoneId, int senderPlayerId, int senderId)
        {
            Role sender = PkLogicManager.GetInstance().GetRoleById(senderZoneId, senderPlayerId, senderId);
            if (sender == null)
            {
                return;
            }
            sender.IOOPSetAutoFwder(null);
        }


        /// <summary>
        /// Movement is ignored until the fight has started. After that, the direction is passed to
        /// the role unchanged, once both its collection and the role itself have been found.
        /// </summary>
        public static void Move(int zoneId, int collectionId, int roleId, Vector3 forward)
        {
            if (!PkLogicManager.GetInstance().stateMachine.IsPkFighting())
            {
                if (BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("战斗尚未开始，但已接到指挥官发来的移动命令|zoneId=" + zoneId + "|collectionId=" + collectionId + "|roleId=" + roleId);
                }
                return;
            }

            RoleCollection targetCollection = PkLogicManager.GetInstance().GetRoleCollectionById(zoneId, collectionId);
            if (targetCollection == null)
            {
                if (BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("找不到指挥官 |zoneId=" + zoneId + "|collectionId=" + collectionId);
                }
                return;
            }

            Role role = targetCollection.GetRoleById(roleId);
            if (role == null)
            {
                if (BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("找不到角色 |zoneId=" + zoneId + "|collectionId=" + collectionId + "|roleId=" + roleId);
                }
                return;
            }

            role.IOOPMove(forward);
        }

        /// <summary>
        /// Unlike Move and PlaySkill, this has no fighting-state check, so a stop is applied
        /// whenever the role can be found.
        /// </summary>
        public static void StopMove(int zoneId, int collectionId, int roleId)
        {
            RoleCollection targetCollection = PkLogicManager.GetInstance().GetRoleCollectionById(zoneId, collectionId);
            if (targetCollection == null)
            {
                if (BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("找不到指挥官 |zoneId=" + zoneId + "|commanderId=" + collectionId);
                }
                return;
            }

            Role role = targetCollection.GetRoleById(roleId);
            if (role == null)
            {
                if (BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("找不到角色 |zoneId=" + zoneId + "|commanderId=" + collectionId + "|roleId=" + roleId);
                }
                return;
            }

            role.IOOPStopMove();
        }

        /// <summary>
        /// Same gate and lookups as Move, followed by optional caster substitution and a choice of
        /// play path.
        /// </summary>
        public static void PlaySkill(int zoneId, int collectionId, int roleId, int skillId, Vector3 position, Vector3 forward)
        {
            if (!PkLogicManager.GetInstance().stateMachine.IsPkFighting())
            {
                if (BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("战斗尚未开始，但已接到指挥官发来的移动命令|zoneId=" + zoneId + "|commanderId=" + collectionId + "|roleId=" + roleId);
                }
                return;
            }

            RoleCollection targetCollection = PkLogicManager.GetInstance().GetRoleCollectionById(zoneId, collectionId);
            if (targetCollection == null)
            {
                if (BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("找不到指挥官 |zoneId=" + zoneId + "|commanderId=" + collectionId);
                }
                return;
            }

            Role role = targetCollection.GetRoleById(roleId);
            if(role == null)
            {
                if (BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("找不到角色 |zoneId=" + zoneId + "|commanderId=" + collectionId + "|roleId=" + roleId);
                }
                return;
            }
            // When a Mecha or BOSS role does not own the skill id, the assistant whose current
            // skill matches takes over as caster. If no assistant matches, the original role keeps
            // the id.
            if((role.GetRoleType() == RoleType.Mecha || role.GetRoleType() == RoleType.BOSS)){
                SkillManager sm = role.GetSkillManager();
                Skill skill = sm.GetSkillById(skillId);
                if(skill == null)
                {
                    for (int i = 0; i < role.roleCollection.GetAssistantCount(); i++)
                    {
                        Role assistant = role.roleCollection.GetAssistantByIndex(i);
                        AssistantSkill ainfo = assistant.GetAssistantSkill();
                        if (ainfo != null && ainfo.crtSkill != null && ainfo.crtSkill.Id == skillId)
                        {
                            role = assistant;
                            break;
                        }
                    }
                }
            }
            // The position is applied to the resolved caster. When an assistant took over, it is
            // the assistant that gets moved, not the Mecha or BOSS.
            role.SetPosition(position);
            // The branch follows the type of the final caster. For example, a Mecha lacking skill
            // 12 whose assistant's current skill is 12 plays through the assistant path only if
            // that assistant's type is Assistant.
            if(role.GetRoleType() == RoleType.Assistant)
            {
                role.IOOPPlayAssistantSkill(position, forward, skillId);
            }else
            {
                    role.IOOPPlaySkill(position, forward, skillId);
            }
        }

        /// <summary>
        /// Each call is logged at error level, when enabled, together with
        /// Time.realtimeSinceStartup, so switch requests can be timed against each other.
        /// </summary>
        public static void SwitchRole(int zoneId, int collectionId, int firstRoleId, int toRoleId)
        {
            if (BLDebug.isLogErrorEnabled) {
                BLDebug.LogError("切换上场角色|zoneId=" + zoneId + "|collectionId=" + collectionId + "|"+firstRoleId+"|"+toRoleId+"|"+Time.realtimeSinceStartup);
            }
            RoleCollection targetCollection = PkLogicManager.GetInstance().GetRoleCollectionById(zoneId, collectionId);
            if (targetCollection == null)
            {
                if (BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("找不到指挥官 |zoneId=" + zoneId + "|commanderId=" + collectionId);
                }
                return;
            }
            // Only a SwitchableRoleCollection has a switcher. Any other collection logs and drops
            // the request, and the switcher's TrySwitchRole decides whether the switch happens.
            if (targetCollection is SwitchableRoleCollection)
            {
                SwitchableRoleCollection swrc = targetCollection as SwitchableRoleCollection;
                swrc.switcher.TrySwitchRole(firstRoleId,toRoleId);
            } else
            {
                if (BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("不是可切换角色的集合 |zoneId=" + zoneId + "|commanderId=" + collectionId);
                }
                return;
            }
        }

        public static void PKTeamPlayerReady(int playerID, int zoneID)
        {

        }

        public static void Jipao(int playerID, int zoneID, int roleID)
        {
        }

        public static void PKHostageEscaped(int playerID, int zoneID, int roleID)
        {
        }
    }
}
