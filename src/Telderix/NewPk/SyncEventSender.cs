/*
 * Turns local commands into frame-sync records and queues them on PkInputManager's
 * cachedOpSyncList. Each method fills a command payload, wraps it with
 * FrameSyncEvents.GetFrameSyncData, then attaches a SyncMechaInfo naming the zone, the collection
 * (stored as playerId) and, for role-level commands, the role as mechaId. Nothing is sent from
 * here; records only accumulate in that list.
 */
namespace Telderix.NewPk
{
    using UnityEngine;
    using Telderix.NewPk.Core;
    using net.telderix.gecaoshoulie.mgameproto.common;

    public class SyncEventSender
    {
        public SyncEventSender()
        {
        }

        public static void SendActiveRoleCollectionCmd(RoleCollection roleCollection)
        {
            FrameSyncChangeHeroIntParamData fd = new FrameSyncChangeHeroIntParamData();
            fd.playerId = roleCollection.collectionId;
            // paramId 3 is what separates this command from SendPosSwitchCmd, which builds an
            // identical payload with paramId 4. Both leave mechaId unset because they address a
            // whole collection.
            fd.paramId = 3;
            FrameSyncData syncData = FrameSyncEvents.GetFrameSyncData(fd);
            SyncMechaInfo syncMechaInfo = new SyncMechaInfo();
            syncMechaInfo.zoneId = roleCollection.zoneId;
            syncMechaInfo.playerId = roleCollection.collectionId;
            syncData.syncObj = syncMechaInfo;
            if (syncData != null) {
                PkInputManager.Instance.cachedOpSyncList.Add(syncData);
            }
        }

        public static void SendPosSwitchCmd(RoleCollection roleCollection)
        {
            FrameSyncChangeHeroIntParamData fd = new FrameSyncChangeHeroIntParamData();
            fd.playerId = roleCollection.collectionId;
            fd.paramId = 4;
            FrameSyncData syncData = FrameSyncEvents.GetFrameSyncData(fd);
            SyncMechaInfo syncMechaInfo = new SyncMechaInfo();
            syncMechaInfo.zoneId = roleCollection.zoneId;
            syncMechaInfo.playerId = roleCollection.collectionId;
            syncData.syncObj = syncMechaInfo;
            if (syncData != null) {
                PkInputManager.Instance.cachedOpSyncList.Add(syncData);
            }
        }

        public static void SendSetFwderCmd(Role sender, Role target)
        {
            FrameSyncChangeForwardData command = new FrameSyncChangeForwardData();
            command.forard = new UnityVector3();
            // The target is packed into the vector as zone, collection and role id. For example,
            // target zone 2, collection 7, role 5 gives (2, 7, 5). A null target gives (-1, -1,
            // -1), which is how clearing is expressed.
            command.forard.x = (target != null) ? target.roleCollection.zoneId : -1;
            command.forard.y = (target != null) ? target.roleCollection.collectionId : -1;
            command.forard.z = (target != null) ? target.roleId : -1;
            // The sender is identified twice, by heroId and playerId in the command and again in
            // the SyncMechaInfo.
            command.heroId = sender.roleId;
            command.playerId = sender.roleCollection.collectionId;
            FrameSyncData syncData = FrameSyncEvents.GetFrameSyncData(command);
            SyncMechaInfo syncMechaInfo = new SyncMechaInfo();
            syncMechaInfo.zoneId = sender.roleCollection.zoneId;
            syncMechaInfo.playerId = sender.roleCollection.collectionId;
            syncMechaInfo.mechaId = sender.roleId;
            syncData.syncObj = syncMechaInfo;
            if (syncData != null) {
                PkInputManager.Instance.cachedOpSyncList.Add(syncData);
            }
        }

        public static void SendMoveCmd(Role role, Vector2 forward)
        {
            // A zero direction queues nothing, so stopping must go through SendStopMoveCmd.
            if (forward.x == 0 && forward.y == 0) {
                return;
            }
            bool needSync = true;
            if (needSync)
            {
                FrameSyncMoveSpeedData command = new FrameSyncMoveSpeedData();
                // The role's current position is sent along with the direction, so receivers get
                // both a start point and a heading.
                command.position = FrameSyncObject.getUnityVector3(role.GetPosition());
                command.direction = FrameSyncObject.getUnityVector2(forward);
                FrameSyncData syncData = FrameSyncEvents.GetFrameSyncData(command);
                SyncMechaInfo syncMechaInfo = new SyncMechaInfo();
                syncMechaInfo.zoneId = role.roleCollection.zoneId;
                syncMechaInfo.playerId = role.roleCollection.collectionId;
                syncMechaInfo.mechaId = role.roleId;
                syncData.syncObj = syncMechaInfo;
                if (syncData != null) {
                    PkInputManager.Instance.cachedOpSyncList.Add(syncData);
                }
            }
        }

        public static void SendStopMoveCmd(Role role)
        {
            // The end-move payload carries no fields; the SyncMechaInfo alone identifies which
            // role stops.
            FrameSyncMoveEndData command = new FrameSyncMoveEndData();
            FrameSyncData syncData = FrameSyncEvents.GetFrameSyncData(command);
            SyncMechaInfo syncMechaInfo = new SyncMechaInfo();
            syncMechaInfo.zoneId = role.roleCollection.zoneId;
            syncMechaInfo.playerId = role.roleCollection.collectionId;
            syncMechaInfo.mechaId = role.roleId;
            syncData.syncObj = syncMechaInfo;
            if (syncData != null) {
                PkInputManager.Instance.cachedOpSyncList.Add(syncData);
            }
        }

        public static void SendPlaySkillCmd(Role role, Vector3 position, Vector3 forward, int skillId)
        {
            // Skill commands are queued only while the fight is running and the role is fightable,
            // a ghost or hidden. In any other state the request is dropped without logging.
            if (PkLogicManager.GetInstance().stateMachine.IsPkFighting())
            {
                if (role.stateMachine.IsFightable() || role.stateMachine.IsGhost()||role.stateMachine.IsHide())
                {
                    FrameSyncPlaySkillData command = new FrameSyncPlaySkillData();
                    command.skillId = skillId;
                    command.position = FrameSyncObject.getUnityVector3(position);
                    command.forward = FrameSyncObject.getUnityVector3(forward);
                    FrameSyncData syncData = FrameSyncEvents.GetFrameSyncData(command);
                    SyncMechaInfo syncMechaInfo = new SyncMechaInfo();
                    syncMechaInfo.zoneId = role.roleCollection.zoneId;
                    syncMechaInfo.playerId = role.roleCollection.collectionId;
                    syncMechaInfo.mechaId = role.roleId;
                    syncData.syncObj = syncMechaInfo;
                    if (syncData != null) {
                        PkInputManager.Instance.cachedOpSyncList.Add(syncData);
                    }
                }
            }
        }

        public static void SendSwitchRoleCmd(int firstRoleId, Role toRole)
        {
            FrameSyncSwithHeroData command = new FrameSyncSwithHeroData();
            command.oldMainMechaId = firstRoleId;
            command.newMainMechaId = toRole.roleId;
            FrameSyncData syncData = FrameSyncEvents.GetFrameSyncData(command);
            // The SyncMechaInfo names the incoming role, and the outgoing role's id travels only
            // in the command as oldMainMechaId.
            SyncMechaInfo syncMechaInfo = new SyncMechaInfo();
            syncMechaInfo.zoneId = toRole.roleCollection.zoneId;
            syncMechaInfo.playerId = toRole.roleCollection.collectionId;
            syncMechaInfo.mechaId = toRole.roleId;
            syncData.syncObj = syncMechaInfo;
            if (syncData != null) {
                PkInputManager.Instance.cachedOpSyncList.Add(syncData);
            }
        }
    }
}
