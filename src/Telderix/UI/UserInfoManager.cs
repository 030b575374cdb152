/*
 * Acts as a global singleton front for the player's profile. Request methods pass their arguments
 * to a UserInfoNet created in Init, and the matching Handle methods react to server responses by
 * opening windows, showing localized tips or sending events. Getters pass straight through to the
 * user-info data center, which is fetched from DataCenterManager on each access; a few of them
 * reshape slot and attribute data for UI code. On a commander level-up, CommanderUpgrade queues a
 * level-up window and records at most one eligible purchase jump path per call.
 * ShowNotDipslayRedirectIAPWindow later drains those paths into one push command, once MainWindow
 * is open and the level-up window is closed. UserInfoUtil gives the action point cap for a level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Telderix.Common;
using UnityEngine;
using Telderix.DataCenter;
using Telderix.Net;
using Telderix.UI.WinPushing;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.equip;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.mecha;
using net.telderix.gecaoshoulie.mgameproto.userinfo;


namespace Telderix.UI
{

	/// <summary>
	/// Request methods dereference net, so none of them may be called before Init has run.
	/// </summary>
	public class UserInfoManager: GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>
    {
        UserInfoNet net = null;

        /// <summary>
        /// Runs the base initialisation first and then creates the network helper that every
        /// request method below relies on.
        /// </summary>
        protected override void Init()
        {
            base.Init();
            net = new UserInfoNet();
        }

        /// <summary>
        /// Evaluated on every access rather than cached, so getters read from whatever data center
        /// DataCenterManager returns at that moment.
        /// </summary>
        UserInfoDataCenter dataCenter => DataCenterManager.Instance.GetUserInfoDataCenter();

        /// <summary>
        /// 改名
        /// </summary>
        /// <param name="newNick"></param>
        public void UserInfochangeNick(string newNick)
        {
            net.RequestUserInfochangeNick(newNick);
        }

        /// <summary>
        /// 改名不走回调
        /// </summary>
        /// <param name="newNick"></param>
        public void UserInfochangeNickNoCallback(string newNick)
        {
            net.RequestUserInfochangeNickWithoutCallback(newNick);
        }

        public void HandleUserInfochangeNick(UserInfochangeNickProtoBufResponse resp)
        {
            // Reopens the settings window, shows a localized success tip and then broadcasts
            // OnChangedNickName; nothing in resp is read.
            CaltariaWinManager.Show<SettingWindow>(null);
            Toast.ShowTip(Localization.GetTextByKey("zhi_hui_guan_ni_cheng_xiu_gai_cheng_gong"));
            CaltariaUnityEventManager.Send(UserInfoEvents.OnChangedNickName);
        }

        /// <summary>
        /// 修改形象
        /// </summary>
        /// <param name="newMechaId"></param>
        public void UserInfochangeApperance(int newMechaId)
        {
            net.RequestUserInfochangeApperance(newMechaId);
        }

        public void HandleUserInfochangeApperance(UserInfochangeApperanceProtoBufResponse resp)
        {
            // Same pattern as the nickname handler, but it broadcasts PlayerApperanceChanged after
            // the tip.
            CaltariaWinManager.Show<SettingWindow>(null);
            Toast.ShowTip(Localization.GetTextByKey("zhi_hui_guan_xing_xiang_xiu_gai_cheng_gong"));
            CaltariaUnityEventManager.Send(UserInfoEvents.PlayerApperanceChanged);
        }

        /// <summary>
        /// 等级提升，显示升级窗口
        /// </summary>
        /// <param name="level"></param>
        /// <param name="exp"></param>
        public void CommanderUpgrade(int level, long exp)
        {
            //可以做一些推送所有界面的指挥官升级刷新通知
            CaltariaUnityEventManager.Send("OnPlayerLevelUp");

            // Precondition: the commander level table must have rows for both level-1 and level,
            // because before and end are dereferenced without checks.
            TcommanderCommanderlevel4Proto before = TcommanderCommanderlevel4ProtoArrayCsvHelper.GetById(level-1);
            TcommanderCommanderlevel4Proto end = TcommanderCommanderlevel4ProtoArrayCsvHelper.GetById(level);

            // Example: a level-up to 5 shows row 4's maxTili as the old cap, row 5's maxTili as
            // the new cap, and row 5's addTili as the amount added.
            CommanderLvUpWindow.Data data = new CommanderLvUpWindow.Data
            {
                beforeAp = before.maxTili,
                afterAp = end.maxTili,
                appendAp = end.addTili,
                lv = level
            };

            CommanderLvUpWindowCommand cmd = new CommanderLvUpWindowCommand(data);
            // The window is not opened here; it is handed to the scene-level pushing manager as a
            // command.
            GecaoMonoBehaviourSingleton4UnityScene<CaltariaSysWinPushingManager>.Instance.AddNewPushingCommand(cmd);

            //指挥官升级时检查可以推送的活动重定向跳转
            CheckIfRedirectToIAPWindow();
        }

        /// <summary>
        /// Jump paths waiting to be shown. CheckIfRedirectToIAPWindow adds to this list, and
        /// ShowNotDipslayRedirectIAPWindow empties it. Several level-ups between drains can leave
        /// several entries, and these may repeat.
        /// </summary>
        List<string> redicteIAPJumpPaths = new List<string>();
        /// <summary>
        /// 检查升级时可以重定向到的窗口
        /// </summary>
        [ContextMenu("CheckIfRedirectToIAPWindow")]
        private void CheckIfRedirectToIAPWindow()
        {
            // The url row is chosen by GetPlayLevel from the data center, not by the level
            // argument that CommanderUpgrade received.
            int crtLv = GetPlayLevel();
            TcommanderCommanderlevel4Proto proto = TcommanderCommanderlevel4ProtoArrayCsvHelper.GetById(crtLv);
            if (proto != null && !string.IsNullOrEmpty(proto.url))
            {
                // url is split on commas and scanned left to right, and only the first entry that
                // passes CanRedirectToIAPWindow is kept. Example: for
                // "firstrecharge,serveractivity type=4", the firstrecharge entry is added while
                // that offer is open; otherwise the second entry is added if the growth fund is
                // unbought; if neither passes, nothing is added.
                var posbleJumpWindows = proto.url.Split(',');
                for (int i = 0; i < posbleJumpWindows.Length; i++)
                {
                    if (CanRedirectToIAPWindow(posbleJumpWindows[i]))
                    {
                        redicteIAPJumpPaths.Add(posbleJumpWindows[i]);
                        break;
                    }
                }
            }
        }

        private bool CanRedirectToIAPWindow(string jumpPath)
        {
            // Empty entries, such as those produced by a trailing or doubled comma in url, never
            // qualify.
            if(string.IsNullOrEmpty(jumpPath))
            {
                return false;
            }
            // Entries are matched by prefix. A firstrecharge path qualifies while the
            // first-recharge offer is open, and any prefix other than firstrecharge or
            // serveractivity always qualifies.
            if(jumpPath.StartsWith("firstrecharge"))
            {
                return GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.FirstRechargeIsOpen;
            }
            else if(jumpPath.StartsWith("serveractivity"))
            {
                // type=5 is tested before type=4. Contains also matches longer values, for example
                // "type=50". A type=5 path qualifies only when neither the month card nor the
                // permanent card is active.
                if(jumpPath.Contains("type=5"))
                {
                    return !(GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetMonthCardStatus() ||
                            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetPermanentCardStatus());
                }
                else if (jumpPath.Contains("type=4"))
                {
                    return !GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GrowFundIsBuyed;
                }
            }
            else
            {
                return true;    
            }
            // This line is reached only by a serveractivity path that contains neither type, and
            // such a path is rejected.
            return false;
        }

        public void ShowNotDipslayRedirectIAPWindow(bool justWait)
        {
            // Both windows are checked by type name. The list is drained only when MainWindow is
            // open and CommanderLvUpWindow is not; otherwise the paths stay queued for a later
            // call.
            bool isInMainScene = GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(MainWindow).Name);
            bool isOnCommanderWindow = GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(CommanderLvUpWindow).Name);
            if (isInMainScene && !isOnCommanderWindow && redicteIAPJumpPaths.Count > 0)
            {
                // Joins every pending path with '#' and then removes the trailing separator; for
                // example, ["a", "b"] becomes "a#b".
                var sbpath = new StringBuilder();
                for (int i = 0; i < redicteIAPJumpPaths.Count; i++)
                {
                    sbpath.Append(redicteIAPJumpPaths[i] + "#");
                }
                if(sbpath.Length>0)
                    sbpath.Remove(sbpath.Length - 1, 1);
                // The list is cleared before the command is queued, so each collected path is
                // pushed only once.
                redicteIAPJumpPaths.Clear();
                var cmd = new IAPRecommandJumpCommand();
                cmd.SetContent(sbpath.ToString());
                // justWait is copied onto the command unchanged; its effect depends on
                // IAPRecommandJumpCommand.
                cmd.justWait = justWait;

                GecaoMonoBehaviourSingleton4UnityScene<CaltariaSysWinPushingManager>.Instance.AddNewPushingCommand(cmd);
            }
        }

        /// <summary>
        /// 随机昵称
        /// </summary>
        /// <param name="lastRandName">根据上次的昵称就算，没有的话传空字符串</param>
        public void UserInfoRandomNick(string lastRandName)
        {
            net.RequestUserInfoRandomNick(lastRandName);
        }

        public void HandleUserInfoRandomNick(UserInfoRandomNickProtoBufResponse resp)
        {
            // Only the server's randomNick string is forwarded, as the event payload.
            CaltariaUnityEventManager.Send(UserInfoEvents.OnReceivedRandomNickName,resp.randomNick);
        }

        /// <summary>
        /// 玩家升阶  没啥字段
        /// </summary>
        public void UserInfoUpgradeRank()
        {
            net.RequestUserInfoUpgradeRank();
        }

        public void HandleUserInfoUpgradeRank(UserInfoUpgradeRankProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 申请密码重置，重置密码需要邮箱地址等
        /// </summary>
        public void UserInfoapplyResetPwd()
        {
            net.RequestUserInfoapplyResetPwd();
        }

        public void HandleUserInfoapplyResetPwd(UserInfoapplyResetPwdProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 修改密码  需要字段
        /// </summary>
        public void UserInfochangePwd()
        {
            net.RequestUserInfochangePwd();
        }

        public void HandleUserInfochangePwd(UserInfochangePwdProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 获取玩家信息
        /// </summary>
        /// <param name="playerId"></param>
        public void UserInfogetPlayerInfo(int playerId)
        {
            net.RequestUserInfogetPlayerInfo(playerId);
        }

        public void HandleUserInfogetPlayerInfo(UserInfogetPlayerInfoProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 获取所有的英雄成长计划的活动
        /// </summary>
        public void HeroGrowGetPlayerActivityProtoBufRequest()
        {
            net.HeroGrowGetPlayerActivityProtoBufRequest();
        }

        public void HandleHeroGrowGetPlayerActivityProtoBufResponse(HeroGrowGetPlayerActivityProtoBufResponse received)
        {
        }

        /**
         * 领取促销礼包
         */
        public void HeroGrowPickUpActivityGiftProtoBufRequest(int giftPackId)
        {
            net.HeroGrowPickUpActivityGiftProtoBufRequest(giftPackId);
        }

        /// <summary>
        /// 领取促销礼包
        /// </summary>
        /// <param name="received"></param>
        public void HandleHeroGrowPickUpActivityGiftProtoBufResponse(HeroGrowPickUpActivityGiftProtoBufResponse received)
        {
            // The rewards shown are looked up locally from the giftPackId of the original request
            // echoed back in orgReqObj. They are then displayed in RewardWindow.
            var t = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(received.orgReqObj.giftPackId);
            Telderix.UI.CaltariaWinManager.Show<Telderix.UI.RewardWindow>(t);
        }

        /**
         * 领取等级基金产生的物品奖励和成长基金产出的物品奖励===累计充值会变化
         */
        public void HeroGrowPickUpActivityItemRewardProtoBufRequest(int activityType)
        {
            net.HeroGrowPickUpActivityItemRewardProtoBufRequest(activityType);
        }

        public void HandleHeroGrowPickUpActivityItemRewardProtoBufResponse(HeroGrowPickUpActivityItemRewardProtoBufResponse received)
        {
        }

        public int GetPlayerId()
        {
            return dataCenter.GetPlayerId();
        }

        public string GetNickName()
        {
            return dataCenter.GetNickName();
        }

        public long GetFightValue()
        {
            return dataCenter.GetFightValue();
        }

        public long GetPlayerTotalFigthValue()
        {
            return dataCenter.GetPlayerTotalFigthValue();
        }
        
        /// <summary>
        /// 获取玩家属性
        /// </summary>
        /// <returns></returns>
        public List<MechaAttributeInfo> GetAttrInfos()
        {
            return dataCenter.GetAttrInfos();
        }

        public KeyValuePair<MechaAttributeType, long>[] GetAttrInfosKVList()
        {
            // Copies each server attribute into a type/value pair and passes the list through
            // StatsSorter.SortCommanderStats before converting it, so the array keeps whatever
            // order the sorter leaves. An empty server list yields an empty array.
            List<KeyValuePair<MechaAttributeType, long>> list = new List<KeyValuePair<MechaAttributeType, long>>();
            List<MechaAttributeInfo> serverList = GetAttrInfos();
            for (int i = 0; i < serverList.Count; i++)
            {
                MechaAttributeInfo info = serverList[i];
                list.Add(new KeyValuePair<MechaAttributeType, long>(info.attrType, info.attrValue));
            }
            StatsSorter.SortCommanderStats(list);
            return list.ToArray();
        }

        /// <summary>
        /// 获取装备插槽
        /// </summary>
        /// <returns></returns>
        public List<MechaEquipSlotInfo> GetEquipSlots()
        {
            return dataCenter.GetEquipSlots();
        }

        /// <summary>
        /// 转换成CommanderPolishEntity的形式返回（封装给客户端用）
        /// </summary>
        /// <returns></returns>
        public CommanderPolishEntity[] GetSlotsCurWashInfo4Client()
        {
            // Builds one entry per slot, in slot list order, from crtWashInfo. A slot without a
            // wash gets a placeholder entry with affix 0, no attributes and White quality, so the
            // result length always equals the slot count.
            List<CommanderPolishEntity> arr = new List<CommanderPolishEntity>();
            List<TequipAffixbaptize4Proto> confs = TequipAffixbaptize4ProtoArrayCsvHelper.GetList();
            List<MechaEquipSlotInfo> slots = GetEquipSlots();
            for (int i = 0; i < slots.Count; i++)
            {
                MechaEquipSlotInfo item = slots[i];
                EquipWashInfo wash = item.crtWashInfo;
                if(wash!=null)
                {
                    arr.Add(HeroGrowManager.ServerPolishDataToClient(wash, confs, item.slotSeq));
                }
                else
                {
                    // slotType treats slotSeq as 1-based: seq 1 maps to EquipmentType value 0, and
                    // seq 3 maps to value 2.
                    arr.Add(new CommanderPolishEntity()
                    {
                        affixId = 0,
                        slotType = (EquipmentType)(item.slotSeq-1),
                        attributes = new KeyValuePair<MechaAttributeType, long>[0],
                        quality = PropQuality.White
                    });
                }
            }
            return arr.ToArray();
        }

        /// <summary>
        /// 转换成CommanderPolishEntity的形式返回（封装给客户端用）
        /// </summary>
        /// <returns></returns>
        public CommanderPolishEntity[] GetSlotsTmpWasInfo4Client()
        {
            // Identical to GetSlotsCurWashInfo4Client except that it reads tmpWashInfo instead of
            // crtWashInfo.
            List<CommanderPolishEntity> arr = new List<CommanderPolishEntity>();
            List<TequipAffixbaptize4Proto> confs = TequipAffixbaptize4ProtoArrayCsvHelper.GetList();
            List<MechaEquipSlotInfo> slots = GetEquipSlots();
            for (int i = 0; i < slots.Count; i++)
            {
                MechaEquipSlotInfo item = slots[i];
                EquipWashInfo wash = item.tmpWashInfo;
                if (wash != null)
                {
                    arr.Add(HeroGrowManager.ServerPolishDataToClient(wash, confs, item.slotSeq));
                }
                else
                {
                    arr.Add(new CommanderPolishEntity()
                    {
                        affixId = 0,
                        slotType = (EquipmentType)(item.slotSeq - 1),
                        attributes = new KeyValuePair<MechaAttributeType, long>[0],
                        quality = PropQuality.White
                    });
                }
            }
            return arr.ToArray();
        }

        /// <summary>
        /// Returns the first slot whose slotSeq equals seq. On a miss it returns a new default
        /// MechaEquipSlotInfo rather than null, so callers cannot detect a miss by a null check.
        /// </summary>
        public MechaEquipSlotInfo GetSlotInfoBySeq(int seq)
        {
            List<MechaEquipSlotInfo> slots = GetEquipSlots();
            for (int i = 0; i < slots.Count; i++)
            {
                if(slots[i].slotSeq==seq)
                {
                    return slots[i];
                }
            }
            return new MechaEquipSlotInfo();
        }

        /// <summary>
        /// 获取装备共鸣
        /// </summary>
        /// <returns></returns>
        public List<EquipResonanceInfo> GetEquipResonances()
        {
            return dataCenter.GetEquipResonances();
        }

        public int GetMainMechaId()
        {
            return dataCenter.GetMainMechaId();
        }

        public PlayerVipInfo GetVipInfo()
        {
            return dataCenter.GetVipInfo();
        }

        public int GetArmyGroupId()
        {
            return dataCenter.GetArmyGroupId();
        }

        public int GetLevel()
        {
            return dataCenter.GetLevel();
        }


        /// <summary>
        /// GetPlayLevel, not GetLevel, drives both the level-up url lookup and the action point cap
        /// in this class.
        /// </summary>
        public int GetPlayLevel()
        {
            return dataCenter.GetPlayLevel();
        }

        public long GetRegTime()
        {
            return dataCenter.GetRegTime();
        }

        #region 外观
        public bool HasMechaLeaderInfo()
        {
            var mechaLeaderInfo = dataCenter.GetMechaLeaderInfo();
            // True exactly when the data center returns non-null leader info.
            return mechaLeaderInfo!=null;
        }

        public string GetLeaderAvatarUrl()
        {
            return dataCenter.GetLeaderAvatarUrl();
        }

        #endregion

        /// <summary>
        /// Returns the resonanceLevel of the first resonance with type 1, or 0 when there is none.
        /// GetStarRosonateLevel does the same for type 2.
        /// </summary>
        public int GetEquipRosonateLevel()
        {
            var canson = this.GetEquipResonances();
            for (int i = 0; i < canson.Count; i++)
            {
                var con = canson[i];
                switch (con.resonanceType)
                {
                    case 1://装备品质
                        return con.resonanceLevel;
                }
            }
            return 0;
        }

        public int GetStarRosonateLevel()
        {
            var canson = this.GetEquipResonances();
            for (int i = 0; i < canson.Count; i++)
            {
                var con = canson[i];
                switch (con.resonanceType)
                {
                    case 2://星级
                        return con.resonanceLevel;
                }
            }
            return 0;
        }

        public int GetActionPointMax()
        {
            // The cap follows GetPlayLevel and falls back to level 1's row when that level has no
            // config.
            return UserInfoUtil.GetActionPointMax(GetPlayLevel());
        }


        /// <summary>
        /// 设置客户端数据
        /// </summary>
        /// <param name="playerGameSetting"></param>
        public void HeroGrowUploadPlayerGameSetting(PlayerGameSetting playerGameSetting)
        {
            net.RequestHeroGrowUploadPlayerGameSetting(playerGameSetting);
        }

        public void HandleHeroGrowUploadPlayerGameSetting(HeroGrowUploadPlayerGameSettingProtoBufResponse resp)
        {
        }

        public PlayerActivityArray GetPlayerActivityInfo()
        {
            return dataCenter.GetPlayerActivityInfo();
        }

        public DataNotifyLoopNoticeChanged GetCommonNotify()
        {
            return dataCenter.GetCommonNotify();
        }
        public void WriteBackNotify(DataNotifyLoopNoticeChanged notify)
        {
            dataCenter.WriteBackNotify(notify);
        }

        /// <summary>
        /// Key of the flag saved once the publisher kit has let the player in.
        /// </summary>
        public const string PASS_PORT_KEY = "PASS_PORT";

        /// <summary>
        /// Saves value under key in the device's local settings, kept across runs.
        /// </summary>
        public static void StaticShareLocalString(string key, string value)
        {
            // Save writes the preferences to disk immediately instead of waiting for Unity to save
            // them on a normal quit.
            PlayerPrefs.SetString(key, value);
            PlayerPrefs.Save();
        }
    }

    /// <summary>
    /// Static helper that needs no manager instance, so callers can ask for the cap of any level.
    /// </summary>
    public static class UserInfoUtil
    {
        public static int GetActionPointMax(int level)
        {
            TcommanderCommanderlevel4Proto levConf = TcommanderCommanderlevel4ProtoArrayCsvHelper.GetById(level);
            // A level with no row falls back to row 1, which therefore must exist for maxTili to
            // be read.
            if (levConf == null)
            {
                levConf = TcommanderCommanderlevel4ProtoArrayCsvHelper.GetById(1);
            }
            return levConf.maxTili;
        }
    }
}
