/*
 * Caches the player's leader info, activity array, unlocked function ids and queued loop notices,
 * and keeps them current from notifications delivered through CaltariaUnityEventManager.
 * RegisterEvents subscribes one handler per notification name, and UnregisterEvents removes the
 * same name and handler pairs, so the two lists must stay in step. Handlers either replace the
 * cached MechaLeaderInfo as a whole or patch single fields and lists on it. Getters return cached
 * values. While no leader info has arrived, they request a full pull from the server, throttled to
 * once per ten seconds, and return a placeholder default.
 */
using System.Collections.Generic;
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.equip;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.userinfo;
using net.telderix.utils;
using UnityEngine;
using PlayerActivity = net.telderix.gecaoshoulie.mgameproto.herogrow.PlayerActivity;

namespace Telderix.DataCenter
{
    public class UserInfoDataCenter : CaltariaDataCenterEnable
    {
        //自身数据
        private const long Next_Sync_All_Data_Wait_Time = 10 * 1000L;

        //节流使用
        private long latestSyncAllDataTime;
        /// <summary>
        /// Null until a MechaLeaderInfo or UserMechaInfo notification arrives. Every getter below
        /// checks it and falls back to a sync request while it is null. The field-patching handlers
        /// assume it has already been set.
        /// </summary>
        private MechaLeaderInfo mechaLeaderInfo;
        /// <summary>
        /// Set only by OnDataNotifyPlayerActivityChanged and returned unchanged by
        /// GetPlayerActivityInfo, so it stays null until the first activity notification.
        /// </summary>
        private PlayerActivityArray playerActivityArray;

        /// <summary>
        /// Starts as an empty instance rather than null, so GetPlayerFunctionUnlockedIds has a
        /// holder to read before the first push. Each notification replaces the whole object.
        /// </summary>
        private PlayerFunctionOpenInfo playerFunctionOpenInfo = new PlayerFunctionOpenInfo();

        /// <summary>
        /// First-in, first-out queue of loop notices that carried no message text. OnNotifyPush and
        /// WriteBackNotify append to the back, and GetCommonNotify takes from the front.
        /// </summary>
        private List<DataNotifyLoopNoticeChanged> notifyList = new List<DataNotifyLoopNoticeChanged>();

        /// <summary>
        /// Each AddListener pairs an event name string with its handler method. A new notification
        /// added here needs a matching RemoveListener with the same name and method in
        /// UnregisterEvents.
        /// </summary>
        public void RegisterEvents()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyMechaLeaderInfoChanged>("OnDataNotifyMechaLeaderInfoChanged",
                OnDataNotifyMechaLeaderInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyLeaderFightValueChanged>("OnDataNotifyLeaderFightValueChanged",
                OnDataNotifyLeaderFightValueChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyLeaderAttrChanged>("OnDataNotifyLeaderAttrChanged",
                OnDataNotifyLeaderAttrChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyUserLevelUpChanged>("OnDataNotifyUserLevelUpChanged",
                OnDataNotifyUserLevelUpChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyEquipResonanceInfoChanged>(
                "OnDataNotifyEquipResonanceInfoChanged", OnDataNotifyEquipResonanceInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyEquipSlotInfoChanged>("OnDataNotifyEquipSlotInfoChanged",
                OnDataNotifyEquipSlotInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyVipInfoChanged>("OnDataNotifyVipInfoChanged",
                OnDataNotifyVipInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyChangeLeaderNameChanged>("OnDataNotifyChangeLeaderNameChanged",
                OnDataNotifyChangeLeaderNameChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyRankLevelUpChanged>("OnDataNotifyRankLevelUpChanged",
                OnDataNotifyRankLevelUpChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyUserMechaInfoChanged>("OnDataNotifyUserMechaInfoChanged",
                OnDataNotifyUserMechaInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyGroupDisbandChangeChanged>(
                "OnDataNotifyGroupDisbandChangeChanged", OnDataNotifyGroupDisbandChangeChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyGroupMergeChanged>("OnDataNotifyGroupMergeChanged",
                OnDataNotifyGroupMergeChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyGroupKickoutChangeChanged>(
                "OnDataNotifyGroupKickoutChangeChanged", OnDataNotifyGroupKickoutChangeChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyGroupJoinChangeChanged>("OnDataNotifyGroupJoinChangeChanged",
                OnDataNotifyGroupJoinChangeChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyLeaderGroupIdChanged>("OnDataNotifyLeaderGroupIdChanged",
                OnDataNotifyLeaderGroupIdChanged);
            //公告推送
            CaltariaUnityEventManager.AddListener<DataNotifyLoopNoticeChanged>("OnDataNotifyLoopNoticeChanged", OnNotifyPush);
            CaltariaUnityEventManager.AddListener<DataNotifyPlayerFunctionOpenInfoChanged>("OnDataNotifyPlayerFunctionOpenInfoChanged", OnDataNotifyPlayerFunctionOpenInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyPlayerActivityChanged>("OnDataNotifyPlayerActivityChanged",OnDataNotifyPlayerActivityChanged);
        }


        /// <summary>
        /// Mirrors RegisterEvents entry for entry. The name string and handler passed here must
        /// match the ones used when adding, or the listener is not removed.
        /// </summary>
        public void UnregisterEvents()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyMechaLeaderInfoChanged>(
                "OnDataNotifyMechaLeaderInfoChanged", OnDataNotifyMechaLeaderInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyLeaderFightValueChanged>(
                "OnDataNotifyLeaderFightValueChanged", OnDataNotifyLeaderFightValueChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyLeaderAttrChanged>("OnDataNotifyLeaderAttrChanged",
                OnDataNotifyLeaderAttrChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyUserLevelUpChanged>("OnDataNotifyUserLevelUpChanged",
                OnDataNotifyUserLevelUpChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyEquipResonanceInfoChanged>(
                "OnDataNotifyEquipResonanceInfoChanged", OnDataNotifyEquipResonanceInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyEquipSlotInfoChanged>(
                "OnDataNotifyEquipSlotInfoChanged", OnDataNotifyEquipSlotInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyVipInfoChanged>("OnDataNotifyVipInfoChanged",
                OnDataNotifyVipInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyChangeLeaderNameChanged>(
                "OnDataNotifyChangeLeaderNameChanged", OnDataNotifyChangeLeaderNameChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyRankLevelUpChanged>("OnDataNotifyRankLevelUpChanged",
                OnDataNotifyRankLevelUpChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyUserMechaInfoChanged>("OnDataNotifyUserMechaInfoChanged",
                OnDataNotifyUserMechaInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyGroupDisbandChangeChanged>(
                "OnDataNotifyGroupDisbandChangeChanged", OnDataNotifyGroupDisbandChangeChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyGroupMergeChanged>("OnDataNotifyGroupMergeChanged",
                OnDataNotifyGroupMergeChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyGroupKickoutChangeChanged>(
                "OnDataNotifyGroupKickoutChangeChanged", OnDataNotifyGroupKickoutChangeChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyGroupJoinChangeChanged>(
                "OnDataNotifyGroupJoinChangeChanged", OnDataNotifyGroupJoinChangeChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyLeaderGroupIdChanged>("OnDataNotifyLeaderGroupIdChanged",
                OnDataNotifyLeaderGroupIdChanged);
            //公告推送
            CaltariaUnityEventManager.RemoveListener<DataNotifyLoopNoticeChanged>("OnDataNotifyLoopNoticeChanged", OnNotifyPush);
            CaltariaUnityEventManager.RemoveListener<DataNotifyPlayerFunctionOpenInfoChanged>("OnDataNotifyPlayerFunctionOpenInfoChanged", OnDataNotifyPlayerFunctionOpenInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyPlayerActivityChanged>("OnDataNotifyPlayerActivityChanged",OnDataNotifyPlayerActivityChanged);
            
        }



        private void OnDataNotifyPlayerFunctionOpenInfoChanged(DataNotifyPlayerFunctionOpenInfoChanged obj)
        {
            // Replaces the whole holder rather than merging the new ids into the old ones.
            playerFunctionOpenInfo = obj.playerFunctionOpenInfo;
        }

        public List<int> GetPlayerFunctionUnlockedIds()
        {
            // Returns the holder's own list, not a copy, so a caller that modifies it changes the
            // cached state.
            return playerFunctionOpenInfo.openFunctionId;
        }


        /// <summary>
        /// Called by every leader-info getter when nothing is cached. The full pull consists only
        /// of the leader info request.
        /// </summary>
        public void RequestSyncAllDataFromServer()
        {
            RequestMechaLeaderInfo();
        }

        /// <summary>
        /// 请求指挥官信息
        /// </summary>
        private void RequestMechaLeaderInfo()
        {
            // Throttle example: latestSyncAllDataTime starts at 0, so the first call passes. After
            // a request at t=50000 ms, calls up to t=60000 are ignored, because 10000 is not
            // greater than 10000, and a call at 60001 goes through.
            if (TimeUtil.currentTimeMillis() - latestSyncAllDataTime > Next_Sync_All_Data_Wait_Time)
            {
                // No request is sent without a game manager or while the zone id is 0. The
                // timestamp is not updated on this path, so the next call can try again at once
                // instead of waiting ten seconds.
                if (GecaoshoulieGameManager.InstanceWithNotCreate == null ||
                    GecaoshoulieGameManager.Instance.zoneId == 0)
                {
                    return;
                }

                // The timestamp is set before sending, so calls made while the request is still in
                // flight are throttled too.
                latestSyncAllDataTime = TimeUtil.currentTimeMillis();
                // No response handler is passed here. The cached leader info changes only when one
                // of the notification handlers below runs.
                ProtoBufRPCUtil.addReqTask(new UserInfoGetMechaLeaderInfoProtoBufRequest(), null, true, false,
                    ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND);
                int zoneId = GecaoshoulieGameManager.Instance.zoneId;
                int userId = GecaoshoulieGameManager.Instance.userId;
                // Logged at error level, with the zone and user ids, for each pull that is
                // actually sent.
                Debug.LogError("RequestMechaLeaderInfo|触发一次指挥官数据全拉|zoneId=" + zoneId + "|userId=" + userId);
            }
        }


        /// <summary>
        /// 公告推送
        /// </summary>
        /// <param name="notify"></param>
        private void OnNotifyPush(DataNotifyLoopNoticeChanged notify)
        {
            // Notices with a null or empty msg are not shown. They are queued for GetCommonNotify
            // to hand out later.
            if (string.IsNullOrEmpty(notify.msg))
            {
                notifyList.Add(notify);
                return;
            }
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(notify.msg); //公告推送 有消息 强制打一个消息日志
            }


            // If the window is closed, it is opened with this message as its content. If it is
            // already open, the message and its notice level are appended to the window instead of
            // replacing the content through SetContent.
            var notifyWindow = CaltariaWinManager.GetWindow<NotifyWindow>();
            if (!notifyWindow.IsOpened())
            {
                notifyWindow.Open().SetContent(notify.msg);
            }
            else
            {
                var notifyMsg = new NotifyWindow.NotifyMsg();
                notifyMsg.level = notify.noticeLevel;
                notifyMsg.msg = notify.msg;
                notifyWindow.AppendNotify(notifyMsg);
            }
        }

        /// <summary>
        /// 监听指挥官信息更新
        /// </summary>
        /// <param name="data"></param>
        private void OnDataNotifyMechaLeaderInfoChanged(DataNotifyMechaLeaderInfoChanged data)
        {
            // Replaces the cached leader info with the pushed object, which drops any field
            // patches made to the previous one.
            mechaLeaderInfo = data.mechaLeaderInfo;
        }

        /// <summary>
        /// 监听战力变更
        /// </summary>
        /// <param name="data"></param>
        private void OnDataNotifyLeaderFightValueChanged(DataNotifyLeaderFightValueChanged data)
        {
            // Patches both fight values in place. The leader info must already exist from a full
            // info notification.
            mechaLeaderInfo.fightValue = data.fightValue;
            mechaLeaderInfo.palyerTotalFightValue = data.palyerTotalFightValue;
        }

        /// <summary>
        /// 属性变更
        /// </summary>
        /// <param name="data"></param>
        private void OnDataNotifyLeaderAttrChanged(DataNotifyLeaderAttrChanged data)
        {
            // Clear followed by AddRange keeps the same list instance, so a list already handed
            // out by GetAttrInfos shows the new attributes.
            mechaLeaderInfo.attrInfos.Clear();
            mechaLeaderInfo.attrInfos.AddRange(data.attrInfos);
        }

        /// <summary>
        /// 监听用户升级
        /// </summary>
        /// <param name="data"></param>
        private void OnDataNotifyUserLevelUpChanged(DataNotifyUserLevelUpChanged data)
        {
            mechaLeaderInfo.playLevel = data.newLevel;
            // The cache is updated before CommanderUpgrade runs, so GetPlayLevel already returns
            // the new level by then. The leftover experience is passed only to UserInfoManager and
            // is not cached here.
            GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.CommanderUpgrade(data.newLevel, data.expLeft);
        }

        /// <summary>
        /// 监听装备共鸣信息更新
        /// </summary>
        /// <param name="data"></param>
        private void OnDataNotifyEquipResonanceInfoChanged(DataNotifyEquipResonanceInfoChanged data)
        {
            // Same in-place refill as for attributes, so lists returned earlier by
            // GetEquipResonances stay current.
            mechaLeaderInfo.equipResonances.Clear();
            mechaLeaderInfo.equipResonances.AddRange(data.equipResonanceInfoList);
        }

        /// <summary>
        /// 监听装备解锁信息更新
        /// </summary>
        /// <param name="data"></param>
        private void OnDataNotifyEquipSlotInfoChanged(DataNotifyEquipSlotInfoChanged data)
        {
            // The slot list is refilled in place, so callers of GetEquipSlots that hold the list
            // see the new unlock states.
            mechaLeaderInfo.equipSlots.Clear();
            mechaLeaderInfo.equipSlots.AddRange(data.slotInfo);
        }

        /// <summary>
        /// 监听Vip信息更新
        /// </summary>
        /// <param name="data"></param>
        private void OnDataNotifyVipInfoChanged(DataNotifyVipInfoChanged data)
        {
            // The whole vip object is replaced. OnGetFreeGift is then sent only if something is
            // listening for it, after the new vip info is already cached.
            mechaLeaderInfo.vipInfo = data.vipInfo;
            if (CaltariaUnityEventManager.CheckListener("OnGetFreeGift")) CaltariaUnityEventManager.Send("OnGetFreeGift");
        }

        /// <summary>
        /// 监听指挥官名称变更
        /// </summary>
        /// <param name="data"></param>
        private void OnDataNotifyChangeLeaderNameChanged(DataNotifyChangeLeaderNameChanged data)
        {
            mechaLeaderInfo.nickName = data.nickName;
        }

        /// <summary>
        /// 监听指挥官等级变更
        /// </summary>
        /// <param name="data"></param>
        private void OnDataNotifyRankLevelUpChanged(DataNotifyRankLevelUpChanged data)
        {
            // Updates level, which GetLevel returns. playLevel is a separate field and is changed
            // only by the user level-up notice.
            mechaLeaderInfo.level = data.level;
        }

        /// <summary>
        /// 监听指挥官机甲等信息
        /// </summary>
        /// <param name="data"></param>
        private void OnDataNotifyUserMechaInfoChanged(DataNotifyUserMechaInfoChanged data)
        {
            // Replaces the whole leader info, as the MechaLeaderInfo notification does, but takes
            // it from the leaderInfo field.
            mechaLeaderInfo = data.leaderInfo;
        }

        /// <summary>
        /// 监听解散驻扎团
        /// </summary>
        /// <param name="data"></param>
        private void OnDataNotifyGroupDisbandChangeChanged(DataNotifyGroupDisbandChangeChanged data)
        {
            // Disband and kickout both reset armyGroupId to 0, the same value GetArmyGroupId
            // returns when nothing is cached.
            mechaLeaderInfo.armyGroupId = 0;
        }

        /// <summary>
        /// 监听驻扎团合并
        /// </summary>
        /// <param name="data"></param>
        private void OnDataNotifyGroupMergeChanged(DataNotifyGroupMergeChanged data)
        {
            // After a merge, the leader's group becomes the group id carried in the notice.
            mechaLeaderInfo.armyGroupId = data.groupId;
        }

        /// <summary>
        /// 监听驻扎团驱离
        /// </summary>
        /// <param name="data"></param>
        private void OnDataNotifyGroupKickoutChangeChanged(DataNotifyGroupKickoutChangeChanged data)
        {
            mechaLeaderInfo.armyGroupId = 0;
        }

        /// <summary>
        /// 监听驻扎团成员变更
        /// </summary>
        /// <param name="data"></param>
        private void OnDataNotifyGroupJoinChangeChanged(DataNotifyGroupJoinChangeChanged data)
        {
            // Joining sets the group id from the notice's armyGroupId field, while merge and the
            // group-id notice use groupId.
            mechaLeaderInfo.armyGroupId = data.armyGroupId;
        }

        /// <summary>
        /// 监听驻扎团Id变化
        /// </summary>
        /// <param name="data"></param>
        private void OnDataNotifyLeaderGroupIdChanged(DataNotifyLeaderGroupIdChanged data)
        {
            mechaLeaderInfo.armyGroupId = data.groupId;
        }

        private void OnDataNotifyPlayerActivityChanged(DataNotifyPlayerActivityChanged notify)
        {
            playerActivityArray = notify.playerActivityArray;
            // Listeners are notified after the new array is stored, so they can read it back
            // through GetPlayerActivityInfo. The event is sent only when a listener exists.
            if (CaltariaUnityEventManager.CheckListener(UserInfoEvents.OnPlayerActivityInfoChanged))
                CaltariaUnityEventManager.Send(UserInfoEvents.OnPlayerActivityInfoChanged);
        }


        /// <summary>
        /// Every leader-info getter below follows this pattern: return the cached field, or start a
        /// throttled sync and return a default (0, an empty string, an empty list or a new object)
        /// while nothing is cached.
        /// </summary>
        public int GetPlayerId()
        {
            if (mechaLeaderInfo != null)
            {
                return mechaLeaderInfo.playerId;
            }
            else
            {
                RequestSyncAllDataFromServer();
                return 0;
            }
        }

        public string GetNickName()
        {
            if (mechaLeaderInfo != null)
            {
                return mechaLeaderInfo.nickName;
            }
            else
            {
                RequestSyncAllDataFromServer();
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取用户战力
        /// </summary>
        /// <returns></returns>
        public long GetFightValue()
        {
            if (mechaLeaderInfo != null)
            {
                return mechaLeaderInfo.fightValue;
            }
            else
            {
                RequestSyncAllDataFromServer();
                return 0;
            }
        }

        /// <summary>
        /// 获取指挥官总战力
        /// </summary>
        /// <returns></returns>
        public long GetPlayerTotalFigthValue()
        {
            if (mechaLeaderInfo != null)
            {
                return mechaLeaderInfo.palyerTotalFightValue;
            }
            else
            {
                RequestSyncAllDataFromServer();
                return 0;
            }
        }

        /// <summary>
        /// 获取基础入侵力
        /// </summary>
        /// <returns></returns>
        public List<MechaAttributeInfo> GetAttrInfos()
        {
            if (mechaLeaderInfo != null)
            {
                return mechaLeaderInfo.attrInfos;
            }
            else
            {
                RequestSyncAllDataFromServer();
                // The fallback is a new empty list that is not stored, so anything a caller adds
                // to it is lost.
                return new List<MechaAttributeInfo>();
            }
        }

        /// <summary>
        /// 获取装备解锁状态
        /// </summary>
        /// <returns></returns>
        public List<MechaEquipSlotInfo> GetEquipSlots()
        {
            if (mechaLeaderInfo != null)
            {
                return mechaLeaderInfo.equipSlots;
            }
            else
            {
                RequestSyncAllDataFromServer();
                return new List<MechaEquipSlotInfo>();
            }
        }

        /// <summary>
        /// 获取装备共鸣信息
        /// </summary>
        /// <returns></returns>
        public List<EquipResonanceInfo> GetEquipResonances()
        {
            if (mechaLeaderInfo != null)
            {
                return mechaLeaderInfo.equipResonances;
            }
            else
            {
                RequestSyncAllDataFromServer();
                return new List<EquipResonanceInfo>();
            }
        }

        /// <summary>
        /// 获取主用机甲id
        /// </summary>
        /// <returns></returns>
        public int GetMainMechaId()
        {
            if (mechaLeaderInfo != null)
            {
                return mechaLeaderInfo.mainMechaId;
            }
            else
            {
                RequestSyncAllDataFromServer();
                return 0;
            }
        }


        /// <summary>
        /// 获取Vip信息
        /// </summary>
        /// <returns></returns>
        public PlayerVipInfo GetVipInfo()
        {
            if (mechaLeaderInfo != null)
            {
                return mechaLeaderInfo.vipInfo;
            }
            else
            {
                RequestSyncAllDataFromServer();
                // The new PlayerVipInfo is only a placeholder. It is not cached, and a later vip
                // notification updates only the leader info object.
                return new PlayerVipInfo();
            }
        }

        /// <summary>
        /// 获取驻扎团Id信息
        /// </summary>
        /// <returns></returns>
        public int GetArmyGroupId()
        {
            if (mechaLeaderInfo != null)
            {
                return mechaLeaderInfo.armyGroupId;
            }
            else
            {
                RequestSyncAllDataFromServer();
                return 0;
            }
        }

        /// <summary>
        /// 获取指挥官等级
        /// </summary>
        /// <returns></returns>
        public int GetLevel()
        {
            if (mechaLeaderInfo != null)
            {
                return mechaLeaderInfo.level;
            }
            else
            {
                RequestSyncAllDataFromServer();
                return 0;
            }
        }

        /// <summary>
        /// 第一遍玩法，剧情等级的
        /// </summary>
        /// <returns></returns>
        public int GetPlayLevel()
        {
            if (mechaLeaderInfo != null)
            {
                return mechaLeaderInfo.playLevel;
            }
            else
            {
                RequestSyncAllDataFromServer();
                // The only getter whose fallback is 1 instead of 0.
                return 1; //前端显示上，只是取的时候给一个默认值，不要传给其他地方
            }
        }


        /// <summary>
        /// 获取指挥官注册时间
        /// </summary>
        /// <returns></returns>
        public long GetRegTime()
        {
            if (mechaLeaderInfo != null)
            {
                return mechaLeaderInfo.regTime;
            }
            else
            {
                RequestSyncAllDataFromServer();
                return 0;
            }
        }

        /// <summary>
        /// 获取指挥官MechaLeaderInfo
        /// </summary>
        /// <returns></returns>
        public MechaLeaderInfo GetMechaLeaderInfo()
        {
            if (mechaLeaderInfo != null)
            {
                return mechaLeaderInfo;
            }
            else
            {
                RequestSyncAllDataFromServer();
                // The new MechaLeaderInfo is not cached. mechaLeaderInfo stays null, so the next
                // getter call tries to sync again, subject to the throttle.
                return new MechaLeaderInfo();
            }
        }

        public string GetLeaderAvatarUrl()
        {
            if (mechaLeaderInfo != null)
            {
                return mechaLeaderInfo.leaderAvatarUrl;
            }
            else
            {
                RequestSyncAllDataFromServer();
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取玩家活动信息
        /// </summary>
        /// <returns></returns>
        public PlayerActivityArray GetPlayerActivityInfo()
        {
            // Has no sync fallback and returns null until the first activity notification arrives.
            return playerActivityArray;
        }

        public DataNotifyLoopNoticeChanged GetCommonNotify()
        {
            // Takes the oldest queued notice off the front. Returns null when the queue is empty.
            DataNotifyLoopNoticeChanged result = null;
            if (notifyList.Count > 0)
            {
                result = notifyList[0];
                notifyList.RemoveAt(0);
            }

            return result;
        }

        public void WriteBackNotify(DataNotifyLoopNoticeChanged notify)
        {
            // Appends to the back, so a notice taken with GetCommonNotify and written back is
            // handed out after any others already queued.
            notifyList.Add(notify);
        }
    }
}
