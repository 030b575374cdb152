/*
 * Serves the trial screens. It reads cached trial data from the TrialDataCenter fetched through
 * DataCenterManager on every access, maps table rows and enums to display values, and sends
 * challenge and result requests through a TrialNet created in Init. Lookups scan the data center's
 * lists linearly. They return null, 0 or an empty list when that data is not loaded. A challenge
 * is sent only after CommonFightUtil.CheckBeforeEnterFight passes. The lineup response is turned
 * into a TrailFightClass fight setup that enters the PK scene. The submit-result response opens
 * the trial fight result window.
 */
using System.Collections.Generic;
using UnityEngine;

using net.telderix.gecaoshoulie.mgameproto.trial;
using Telderix.Common;
using Telderix.DataCenter;
using net.telderix.common;
using Telderix.NewPk.Core;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    /// <summary>
    /// 试炼空间管理类，通过此类调用试炼net协议
    /// </summary>
    public class TrialManager : net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>
    {
        private TrialNet net;
        /// <summary>
        /// A property rather than a stored field, so each use fetches the current data center from
        /// DataCenterManager instead of keeping one instance.
        /// </summary>
        private TrialDataCenter dataCenter { get { return GecaoMonoBehaviourSingleton4UnityGolbal<DataCenterManager>.Instance.GetTrialDataCenter(); } }

        protected override void Init()
        {
            base.Init();
            this.net = new TrialNet();
        }

        public net.telderix.gecaoshoulie.mgameproto.trial.TrialRankEntity GetMyRankEntity()
        {
            // Returns the local player's entry, or null when rankings are not loaded or the player
            // is not among them.
            var openSubLevelUI_AllRank = dataCenter.GetAllRankEntities();
            if (openSubLevelUI_AllRank == null)
                return null;
            var myPlayerId = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId();
            for (int j = 0; j < openSubLevelUI_AllRank.Count; j++)
            {
                var r = openSubLevelUI_AllRank[j];
                // Matches on the id from UserInfoManager; the first matching entry is returned.
                if (r.playerId == myPlayerId)
                {
                    return r;
                }
            }
            return null;
        }


        //=====================功能方法=======================



        /// <summary>
        /// 空间名注意不是typeId，而源于rankEntities.challengeType
        /// </summary>
        public int FindSubLevelBossId(int typeId, int subLevelIndex)
        {
            // Boss ids come from the data center's boss info; 0 is returned when that info is not
            // loaded or no entry has this challengeType.
            var info = dataCenter.GetTrialAllBossInfo();
            if (info == null)
                return 0;
            for (int i = 0; i < info.levelBossInfos.Count; i++)
            {
                var item4List = info.levelBossInfos[i];
                // typeId is compared with challengeType, not with a list position.
                if (item4List.challengeType == typeId)
                {
                    // subLevelIndex indexes bossIds directly, so it must be within that list's
                    // range or the access throws.
                    return item4List.bossIds[subLevelIndex];
                }
            }
            return 0;
        }


        /// <summary>
        /// 根据子关卡索引查找子关卡挑战信息
        /// </summary>
        public TrialLevelChallengeInfo FindSubLevelInfo(int subLevelIndex)
        {
            // Returns null when activity info is not loaded or no entry matches.
            var info = dataCenter.GetTrialActivityInfo();
            if (info == null)
                return null;
            for (int i = 0; i < info.levelChallengeInfos.Count; i++)
            {
                var item4List = info.levelChallengeInfos[i];
                // Matches the entry's levelIndex field, not its position in the list.
                if (item4List.levelIndex == subLevelIndex)
                {
                    return item4List;
                }
            }
            return null;
        }

        #region 静态接口
        public string GetTextByTrialStatus(TrialRankStatus status)
        {
            // Any status other than Promotion, Stay or Demotion falls through to an empty string.
            switch (status)
            {
                case TrialRankStatus.Promotion:
                    return Localization.GetTextByKey("trial_jin_ji");
                case TrialRankStatus.Stay:
                    return Localization.GetTextByKey("trial_bao_ji");
                case TrialRankStatus.Demotion:
                    return Localization.GetTextByKey("trial_jiang_ji");
            }
            return string.Empty;
        }


        public Sprite GetIconByChallengeType(int challengeType)
        {
            var spriteName = string.Empty;
            // Types 1 to 7 each map to one trial sprite name; any other type leaves the name
            // empty, and it is still passed to SpriteManager.
            switch (challengeType)
            {
                case 1:
                    spriteName = "ui_trial_zhonglikongjian";
                    break;
                case 2:
                    spriteName = "ui_trial_liebiankongjian";
                    break;
                case 3:
                    spriteName = "ui_trial_lizikongjian";
                    break;
                case 4:
                    spriteName = "ui_trial_xingyunkongjian";
                    break;
                case 5:
                    spriteName = "ui_trial_ciyuankongjian";
                    break;
                case 6:
                    spriteName = "ui_trial_annengkongjian";
                    break;
                case 7:
                    spriteName = "ui_trial_hundunkongjian";
                    break;
                default:
                    break;
            }
            return SpriteManager.GetSprite(spriteName, SpriteModule.Trial);
        }


        /// <summary>
        /// 试炼协议specialReward的索引，批量发放奖励，由表产生
        /// </summary>
        public int GetRewardId(int typeId, TrialRankStatus status)
        {
            // The row is keyed by trial typeId; a missing row yields 0.
            var mapTable = TlimittestTlimittest4ProtoArrayCsvHelper.GetById(typeId);
            if (mapTable == null)
            {
                return 0;
            }
            // Stays 0 for any status outside the three cases.
            var specialRewardIndex = 0;
            switch (status)
            {
                case TrialRankStatus.Promotion:
                    {
                        specialRewardIndex = mapTable.promotionReward;
                    }
                    break;
                case TrialRankStatus.Stay:
                    {
                        specialRewardIndex = mapTable.gradingReward;
                    }
                    break;
                case TrialRankStatus.Demotion:
                    {
                        specialRewardIndex = mapTable.demotionReward;
                    }
                    break;
            }
            return specialRewardIndex;
        }

        /// <summary>
        /// 根据typeId子关卡难度展示对应信息
        /// </summary>
        public void GetSubLevelShowInfo(int typeId, int subLevelIndex, out string levelColor, out string difficulty, out int challengeTime)
        {
            // These defaults are what the caller gets when the table row is missing or
            // subLevelIndex is outside 0 to 4.
            levelColor = "#ffffff";
            difficulty = "unknown";
            challengeTime = 0;

            var mapTable = TlimittestTlimittest4ProtoArrayCsvHelper.GetById(typeId);
            if (mapTable == null)
            {
                return;
            }

            // Index n reads the columns numbered n+1. For example, subLevelIndex 2 gives
            // levelColor3, levelChallengeDifficulty3 and levelChallengeTime3.
            switch (subLevelIndex)
            {
                case 0:
                    {
                        levelColor = mapTable.levelColor1;
                        difficulty = mapTable.levelChallengeDifficulty1;
                        challengeTime = mapTable.levelChallengeTime1;
                    }
                    break;
                case 1:
                    {
                        levelColor = mapTable.levelColor2;
                        difficulty = mapTable.levelChallengeDifficulty2;
                        challengeTime = mapTable.levelChallengeTime2;
                    }
                    break;
                case 2:
                    {
                        levelColor = mapTable.levelColor3;
                        difficulty = mapTable.levelChallengeDifficulty3;
                        challengeTime = mapTable.levelChallengeTime3;
                    }
                    break;
                case 3:
                    {
                        levelColor = mapTable.levelColor4;
                        difficulty = mapTable.levelChallengeDifficulty4;
                        challengeTime = mapTable.levelChallengeTime4;
                    }
                    break;
                case 4:
                    {
                        levelColor = mapTable.levelColor5;
                        difficulty = mapTable.levelChallengeDifficulty5;
                        challengeTime = mapTable.levelChallengeTime5;
                    }
                    break;
            }
        }


        /// <summary>
        /// 根据typeId子关卡BOSS信息
        /// </summary>
        public void GetSubLevelBossShowInfo(int typeId, int subLevelIndex, out Sprite bossAvatar, out string bossName)
        {
            bossAvatar = null;
            bossName = "unknown";

            // A bossId of 0 from a failed lookup is still passed to the NPC table; the defaults
            // remain whenever no NPC row comes back.
            var bossId = GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.FindSubLevelBossId(typeId, subLevelIndex);
            var bossTable = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(bossId);
            if (bossTable != null)
            {
                // Only a found NPC row replaces the avatar and name; the avatar comes from its
                // headIcon in the MechaHead sprite module.
                bossAvatar = SpriteManager.GetSprite(bossTable.headIcon, SpriteModule.MechaHead);
                bossName = bossTable.npcmingcheng;
            }
        }

        #endregion

        #region 协议发起

        /// <summary>
        /// 请求试炼活动明细
        /// </summary>
        public void RequestTrialInfo()
        {
            // Nothing is returned here; fresh data reaches later getters through the data center.
            dataCenter.RequestSyncAllDataFromServer();
        }

        #endregion

        public TrialActivityInfo GetTrialActivityInfo() {
            return dataCenter.GetTrialActivityInfo();
        }

        public long GetActivityStartTime()
        {
            return dataCenter.GetActivityStartTime();
        }

        public long GetActivityEndTime()
        {
            return dataCenter.GetActivityEndTime();
        }

        public List<TrialRankEntity> GetRankEntitiesOfStatus(TrialRankStatus status)
        {
            // Always a new list: it is empty when rankings are not loaded, and otherwise keeps the
            // source order.
            var ret = new List<TrialRankEntity>();
            
            var src = dataCenter.GetAllRankEntities();
            if (src == null)
            {
                return ret;
            }

            for(int i = 0; i < src.Count; ++i)
            {
                TrialRankEntity src_entity = src[i];
                // The entity stores status as an int, so the enum is cast before comparing.
                if(src_entity.status == (int)status)
                {
                    ret.Add(src_entity);
                }
            }
            return ret;
        }

        /// <summary>
        /// 请求挑战试炼空间，并传递当前试炼的试炼空间子id
        /// </summary>
        public void TrialEnsureLineup(List<int> selectedMechaIds, int challengeSubLevelIx)
        {
            // The lineup request is sent only from inside this callback, that is, after the
            // pre-fight check passes; if the check fails, nothing is sent.
            CommonFightUtil.CheckBeforeEnterFight(() => //请先检查能不能进战斗，只有检测通过才构造什么“战前计划”
            {
                this.net.RequestTrialEnsureLineup(selectedMechaIds, challengeSubLevelIx);
            });
        }

        /// <summary>
        /// 请求挑战试炼空间，并传递当前试炼的试炼空间子id
        /// </summary>
        public void HandleTrialEnsureLineup(TrialEnsureLineupProtoBufResponse resp)
        {
            // EnsureLineup的回复代表PK被允许
            TrailFightClass trialFigtClass = new TrailFightClass();
            // Only three values from the response fill the fight data: enterFightData, bossId and
            // bossAttrConfigId.
            TrailFightClass.TrailFightData fightData = new TrailFightClass.TrailFightData();

            fightData.enterFightData = resp.enterFightData;
            fightData.bossId = resp.bossId;
            fightData.bossAttrConfigId = resp.bossAttrConfigId;

            // OnAwake turns the fight data into the scene parameters that EnterPKScene takes.
            PKPKMainLogicSceneShowParam pkParam = trialFigtClass.OnAwake(fightData);
            GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.EnterPKScene(pkParam);
        }


        /// <summary>
        /// 请求提交试炼空间结果数据
        /// </summary>
        public void TrialSubmitTrialResult(TrialReport report)
        {
            // The report is forwarded as given; no field is checked here.
            this.net.RequestTrialSubmitTrialResult(report);
        }

        /// <summary>
        /// 请求提交试炼空间结果数据
        /// </summary>
        public void HandleTrialSubmitTrialResult(TrialSubmitTrialResultProtoBufResponse resp)
        {
            // The window receives the server's trialResult, not the submitted report.
            CaltariaWinManager.Show<TrialFightResultWindow>(resp.trialResult);
        }
    }

    /// <summary>
    /// Result data of one trial fight, passed to TrialSubmitTrialResult.
    /// </summary>
    public class TrialReport
    {
        public int fightTime;                                                         // 战斗持续时间。
        public int damagePercent;                                                     // 敌方血量百分比
        public long pkFightNo;                                                        // pk战斗编号
        public int mapId;                                                             // mapId
        public net.telderix.gecaoshoulie.mgameproto.common.FightType fightType;    // 战斗类型
        public net.telderix.gecaoshoulie.mgameproto.pve.PKFight4DpsInfo dpsInfo;              // 伤害统计
    }
}
