/*
 * Drives the guard-base mode on the client. Public entry methods send requests through a
 * DefendBaseNet instance, and the matching Handle methods turn the responses into fight scenes,
 * result windows, sweep windows and rank events. Most state, including the ladder info, the
 * current fight, the chosen bonuses and the chosen mechas, lives in the DefendBaseDataCenter
 * reached through property wrappers. The manager itself keeps only the stars spent on bonuses and
 * the reward-box check flag. The reward-box check runs after a won fight and again each time a
 * RewardWindow closes, so unclaimed boxes are pushed one per pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telderix.Common;
using Telderix.DataCenter;
using Telderix.Net;
using Telderix.NewPk;
using Telderix.NewPk.Core;
using Telderix.UI.WinPushing;
using net.telderix.common;
using net.telderix.core.outergame.configprovider;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.guardbase;
using net.telderix.gecaoshoulie.mgameproto.user;
using net.telderix.utils;
using ProtoBuf;
using UnityEngine;

namespace Telderix.UI
{
    public class DefendBaseManager : GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>
    {
        /// <summary>
        /// Created in Init; every request method forwards through it, so none of them may run
        /// before Init.
        /// </summary>
        private DefendBaseNet net;

        /// <summary>
        /// Running total of stars spent on bonuses in the current selection. It is subtracted from
        /// the server's starLeaving for display and for the BuyBuff check, and is reset to zero
        /// when a fight starts or the bastion is reset.
        /// </summary>
        public int BuffExpendStars;

        /// <summary>
        /// Gate for CheckIfPlayHasRewardBoxCanBeOpened; when false the check returns without
        /// pushing anything.
        /// </summary>
        private bool needCheck = true;

        public DefendBaseManager()
        {
        }

        /// <summary>
        /// Looked up on every access rather than cached, so all wrappers below read the data
        /// center's current state.
        /// </summary>
        private DefendBaseDataCenter dataCenter
        {
            get
            {
                return GecaoMonoBehaviourSingleton4UnityGolbal<DataCenterManager>.Instance.GetDefendBaseDataCenter();
            }
        }

        protected override void Init()
        {
            base.Init();
            net = new DefendBaseNet();
            // Paired with the RemoveListener in OnRelease; the listener re-runs the reward-box
            // check when a RewardWindow closes.
            CaltariaWinManager.onWindowClosed.AddListener(OnWindowClosed);
        }

        protected override void OnRelease()
        {
            CaltariaWinManager.onWindowClosed.RemoveListener(OnWindowClosed);
        }
        
        #region WebServices
        
        public void GuardBaseGetBastionList()
        {
            net.RequestGuardBaseGetBastionList();
        }

        public void HandleGuardBaseGetBastionList(GuardBaseGetBastionListProtoBufResponse resp)
        {
        }

        public void GuardBaseBeginPkForBastion(int ladderStepId, int stepType, List<int> mechaIds, List<int> buffId)
        {
            // The request is sent only from inside the callback handed to CheckBeforeEnterFight.
            CommonFightUtil.CheckBeforeEnterFight(() =>
            {
                net.RequestGuardBaseBeginPkForBastion(ladderStepId, stepType, mechaIds, buffId);
            });
        }

        public void HandleGuardBaseBeginPkForBastion(GuardBaseBeginPkForBastionProtoBufResponse resp)
        {
            LadderStepInfo floorEntity = resp.ladderStepInfo;
            List<int> mechaIds = resp.mechaIds;
            EnterFightData enterFightData = resp.enterFightData;
            // The bought bonuses and their star cost belong to the fight just started, so both are
            // cleared before the next selection.
            SelectedAttributeBonus.Clear();
            BuffExpendStars = 0;
            // Cached before entering the scene because HandleGuardBaseReportResultPK later reads
            // FightCache.floorEntity for the win window.
            FightCache = new DefendFightEntity()
            {
                floorEntity = GetBaseFloorEntity(floorEntity.ladderStepId),
                ladderStepInfo = floorEntity,
                mechaIds = mechaIds,
                enterFightData = enterFightData
            };
            GuardBaseFightClass fightClass = new GuardBaseFightClass();
            // GuardBaseFightClass builds the scene parameters from the whole response.
            var param = fightClass.OnAwake(resp);
            GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.EnterPKScene(param);
        }

        public void GuardBaseReportResultPK(BaseLadderPKReport pkReport, CommFightReport commFightReport)
        {
            net.RequestGuardBaseReportResultPK(pkReport, commFightReport);
        }

        public void HandleGuardBaseReportResultPK(GuardBaseReportResultPKProtoBufResponse resp)
        {
            BaseFloorEntity floorEntity = GetBaseFloorEntity(resp.pkResult.ladderStepInfo.ladderStepId);
            // A list of reward lists with one entry: the rewards of the floor's dropped gift,
            // looked up from the floor in the result rather than from FightCache.
            List<List<RewardEntity>> floorRewardsList = new List<List<RewardEntity>>(); 
            floorRewardsList.Add(GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(floorEntity.droppedGiftId));
            // pkRs of 1 takes the win path; any other value shows the lose window.
            if (resp.pkResult.pkRs == 1)
            {
                CaltariaWinManager.Show<DefendWinWindow>(new DefendWinWindow.Data()
                {
                    pkResult = resp.pkResult,
                    floorEntity = FightCache.floorEntity,
                    rewardsListOfFloors = floorRewardsList
                });
                // Run after the win window is queued, so any unclaimed box earlier than the new
                // current floor is pushed too.
                CheckIfPlayHasRewardBoxCanBeOpened();
            }
            else
            {
                CaltariaWinManager.Show<YouLoseWindow>();
            }
        }

        public void GuardBaseMopUp()
        {
            net.RequestGuardBaseMopUp();
        }

        public void HandleGuardBaseMopUp(GuardBaseMopUpProtoBufResponse resp)
        {
            // Three levels: one entry per swept floor result, inside it one reward list per giftId
            // of that floor, inside that the rewards.
            List<List<List<RewardEntity>>> pkRewardsOfAllFloor = new List<List<List<RewardEntity>>>();
            resp.pkResults.ForEach(delegate(BaseLadderPKResult pkFloorResult)
            {
                List<List<RewardEntity>> floorBagOfRewards = new List<List<RewardEntity>>();
                pkFloorResult.giftId.ForEach((gId) => { floorBagOfRewards.Add(GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(gId)); });
                pkRewardsOfAllFloor.Add(floorBagOfRewards);
            }); 
            // The preview window is closed if open so that only the sweep result window remains.
            if (GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance
                    .IsWindowOpend(typeof(DefendSweepPreViewWindow).Name))
            {
                CaltariaWinManager.GetWindow<DefendSweepPreViewWindow>().Close();
            }
            DefendSweepWindow.Data data;
            data = new DefendSweepWindow.Data();
            // The totals are always sent as zero; the window gets its content from
            // pkRewardsOfAllFloor.
            data.totalMoney = 0;
            data.totalExperience = 0;
            data.pkRewardsOfAllFloor = pkRewardsOfAllFloor;
            CaltariaWinManager.Show<DefendSweepWindow>(data);
        }

        public void GuardBaseResetPKBastion()
        {
            net.RequestGuardBaseResetPKBastion();
        }

        public void HandleGuardBaseResetPKBastion(GuardBaseResetPKBastionProtoBufResponse resp)
        {
            // Resetting the bastion drops any bonuses bought but not used, along with their star
            // cost.
            SelectedAttributeBonus.Clear();
            BuffExpendStars = 0;
        }


        public void GuardBaseGetOwnRank()
        {
            net.RequestGuardBaseGetOwnRank();
        }

        public void HandleGuardBaseGetOwnRank(GuardBaseGetOwnRankProtoBufResponse resp)
        {
            // The rank value is published as an event instead of being shown here; the reward tier
            // is found by the current rank.
            CaltariaUnityEventManager.Send<RuleRankEvents.OnRuleRankValueRetrievedData>(
                RuleRankEvents.OnRuleRankValueRetrieved, new RuleRankEvents.OnRuleRankValueRetrievedData()
                {
                    currentRank = resp.myRankInfo.crtRankNo,
                    historicalRank = resp.myRankInfo.hisRankNo,
                    retrievedEntity = DefendBaseUtil.GetRuleRankByItsRank(resp.myRankInfo.crtRankNo)
                });
        }

        public void GuardBaseBuyFinishMopUp()
        {
            net.RequestGuardBaseBuyFinishMopUp();
        }

        public void HandleGuardBaseBuyFinishMopUp(GuardBaseBuyFinishMopUpProtoBufResponse resp)
        {
        }

        public void GuardBasePickUpReward(int rewardStep)
        {
            // The second argument is always 1.
            net.RequestGuardBasePickUpReward(rewardStep, 1);
        }

        public void HandleGuardBasePickUpReward(GuardBasePickUpRewardProtoBufResponse resp)
        {
        }

        public void GuardBaseMopUpPreView()
        {
            net.RequestGuardBaseMopUpPreView();
        }

        public void HandleGuardBaseMopUpPreView(GuardBaseMopUpPreViewProtoBufResponse resp)
        {
            CaltariaWinManager.Show<DefendSweepPreViewWindow>(resp);
        }

        #region Logic callback

        /// <summary>
        /// Each 4CallBack variant passes the same arguments as its plain counterpart plus the
        /// caller's callback straight through to net.
        /// </summary>
        public void GuardBaseGetBastionList4CallBack(Action<IExtensible> callBack)
        {
            net.RequestGuardBaseGetBastionList4CallBack(callBack);
        }

        public void GuardBaseBeginPkForBastion4CallBack(int ladderStepId, int stepType, List<int> mechaIds,
            List<int> buffId, Action<IExtensible> callBack)
        {
            net.RequestGuardBaseBeginPkForBastion4CallBack(ladderStepId, stepType, mechaIds, buffId, callBack);
        }

        public void GuardBaseReportResultPK4CallBack(BaseLadderPKReport pkReport, CommFightReport commFightReport,
            Action<IExtensible> callBack)
        {
            net.RequestGuardBaseReportResultPK4CallBack(pkReport, commFightReport, callBack);
        }

        public void GuardBaseMopUp4CallBack(Action<IExtensible> callBack)
        {
            net.RequestGuardBaseMopUp4CallBack(callBack);
        }

        public void GuardBaseResetPKBastion4CallBack(Action<IExtensible> callBack)
        {
            net.RequestGuardBaseResetPKBastion4CallBack(callBack);
        }

        public void GuardBaseGetOwnRank4CallBack(Action<IExtensible> callBack)
        {
            net.RequestGuardBaseGetOwnRank4CallBack(callBack);
        }

        public void GuardBaseBuyFinishMopUp4CallBack(Action<IExtensible> callBack)
        {
            net.RequestGuardBaseBuyFinishMopUp4CallBack(callBack);
        }

        public void GuardBasePickUpReward4CallBack(int rewardStep, Action<IExtensible> callBack)
        {
            // Passes the same fixed 1 as GuardBasePickUpReward.
            net.RequestGuardBasePickUpReward4CallBack(rewardStep, 1, callBack);
        }

        public void GuardBaseMopUpPreView4CallBack(Action<IExtensible> callBack)
        {
            net.RequestGuardBaseMopUpPreView4CallBack(callBack);
        }
        #endregion

        #region Test results of different types

        /// <summary>
        /// Copies ticket number, map, fight type and DPS info from the local report into a
        /// CommFightReport, then reports it together with the report's baseReport.
        /// </summary>
        public void RequestGuardBaseFightResult(DefendBaseReport report)
        {
            CommFightReport commFightReport = new CommFightReport();
            commFightReport.pkTicketNo = report.pkFightNo;
            commFightReport.mapId = report.mapId;
            commFightReport.fightType = report.fightType;
            commFightReport.dpsInfo = report.dpsInfo;
            this.GuardBaseReportResultPK(report.baseReport, commFightReport);
        }
        
        public void HandleFightResultTimeout()
        {
            CaltariaWinManager.Show<PkTimeOutDialog>();
        }
        
        #endregion
        
        #endregion
        
        #region Function modules

        #region Local variables

        /// <summary>
        /// Difficulty of the next fight, kept in the data center; RequestBeginFight sends it as the
        /// stepType integer.
        /// </summary>
        private PKLevelType baseHardType
        {
            get
            {
                return dataCenter.GetPKLevelType();
            }
            set
            {
                dataCenter.SetPKLevelType(value);
            }
        }

        private BaseLadderInfo BaseLadderInfoCache
        {
            get
            {
                return dataCenter.GetBaseInfo();
            }
        }

        private DefendFightEntity FightCache
        {
            get
            {
                return dataCenter.GetFightEntity();
            }
            set
            {
                dataCenter.SetFightEntity(value);
            }
        }

        /// <summary>
        /// Holds 1-based indices into the current floor's randomBuffCanBuy list, since BuyBuff
        /// stores index + 1.
        /// </summary>
        public List<int> SelectedAttributeBonus
        {
            get
            {
                return dataCenter.GetAttributeBonus();
            }
            set
            {
                dataCenter.SetAttributeBonus(value);
            }
        }

        //界面临时存储装备的机械

        private List<int> SelectedMechas
        {
            get
            {
                return dataCenter.GetMechas();
            }
            set
            {
                dataCenter.SetMechas(value);
            }
        }

        /// <summary>
        /// Replaces the stored selection with a fresh list built from the array, in array order.
        /// </summary>
        public void SetSelectedMecha(int[] mechaIds)
        {
            SelectedMechas = new List<int>();
            foreach (var i in mechaIds)
            {
                SelectedMechas.Add(i);
            }
        }
        #endregion

        #region Sweep associated.

        /// <summary>
        /// Copies the sweep fields from the ladder info; with no ladder info every field keeps its
        /// default value.
        /// </summary>
        public DefendBaseSweepEntity GetSweepEntity()
        {
            DefendBaseSweepEntity entity = new DefendBaseSweepEntity();
            if (BaseLadderInfoCache != null)
            {
                entity.mopUpStartId = BaseLadderInfoCache.mopUpStartId;
                entity.mopUpEndId = BaseLadderInfoCache.mopUpEndId;
                entity.mopUpStatus = (DefendBaseSweepState) BaseLadderInfoCache.mopUpStatus;
                entity.mopUpEndTime = BaseLadderInfoCache.mopUpEndTime;
                entity.everyStepTime = BaseLadderInfoCache.everyStepTime;
                entity.mopUpStartTime = BaseLadderInfoCache.mopUpStartTime;
                entity.mopUpFinishStep = BaseLadderInfoCache.mopUpFinishStep;
                entity.mopUpLeftTime = (int) GetSweepLeftTime();
                if (BaseLadderInfoCache.mopUpStatus == 1)
                {
                    // Only while mopUpStatus is 1. The remaining time is divided by everyStepTime,
                    // then by 1000, with integer division. For example, 125000 left and
                    // everyStepTime 60 gives 125000 / 60 = 2083, then 2083 / 1000 = 2, and plus
                    // one gives 3 floors.
                    entity.leftFloor = (int) (GetSweepLeftTime() / BaseLadderInfoCache.everyStepTime / 1000) + 1;
                }
            }

            return entity;
        }

        /// <summary>
        /// Sweep end time minus server time, clamped at zero, so a finished or missing sweep reads
        /// 0; callers divide it by 1000.
        /// </summary>
        public long GetSweepLeftTime()
        {
            long result = 0L;
            if (BaseLadderInfoCache != null)
                result = BaseLadderInfoCache.mopUpEndTime - TimeUtil.serverTime;
            if (result < 0L)
                result = 0L;
            return result;
        }

        /// <summary>
        /// One more than the number of floors already finished. For start 10 and finish step 12 it
        /// gives (12 - 10 + 1) + 1 = 4. When the finish step is still below the start, or there is
        /// no ladder info, it gives 1.
        /// </summary>
        public int GetCurrentSweepLevel()
        {
            if (BaseLadderInfoCache != null && BaseLadderInfoCache.mopUpStartId <= BaseLadderInfoCache.mopUpFinishStep)
            {
                return (BaseLadderInfoCache.mopUpFinishStep - BaseLadderInfoCache.mopUpStartId + 1) + 1;
            }
            return 1;
        }

        /// <summary>
        /// Inclusive floor count of the sweep range, for example ids 10 to 15 give 6; with no
        /// ladder info it gives 1.
        /// </summary>
        public int GetTotalSweepLevel()
        {
            if (BaseLadderInfoCache != null)
            {
                return (BaseLadderInfoCache.mopUpEndId - BaseLadderInfoCache.mopUpStartId + 1);
            }
            return 1;
        }
        #endregion

        #region RewardBox

        public void SetCheckIfPlayHasRewardBoxCanBeOpened(bool needCheck)
        {
            this.needCheck = needCheck;
        }

        /// <summary>
        /// Nothing is pushed while a sweep is running or while the flag is off.
        /// </summary>
        public void CheckIfPlayHasRewardBoxCanBeOpened()
        {
            if (BaseLadderInfoCache != null)
            {
                if (!needCheck)
                {
                    return;
                }

                DefendBaseSweepEntity sweepEntity = GetSweepEntity();
                if (sweepEntity.mopUpStatus == DefendBaseSweepState.Sweeping)
                {
                    return;
                }

                int lastFloorId = BaseLadderInfoCache.ladderStepId;
                // Walks the floor configs in list order and stops at the first floor at or above
                // the current ladder step, so only floors below the current one are considered.
                List<TguardbaseGuardbase4Proto> allFloors = TguardbaseGuardbase4ProtoArrayCsvHelper.GetList();
                for (int i = 0; i < allFloors.Count; i++)
                {
                    BaseFloorEntity container = GetBaseFloorEntity(allFloors[i].chapterId);
                    if (container.floorId >= lastFloorId)
                    {
                        return;
                    }

                    // Floors without a reward box (giftId 0 or below) are skipped.
                    if (container.giftId <= 0)
                    {
                        continue;
                    }

                    bool hasReceived = false;
                    // pickUpedReward holds floor ids of boxes already claimed.
                    List<int> receivedRewards = BaseLadderInfoCache.pickUpedReward;
                    for (int j = 0; j < receivedRewards.Count; j++)
                    {
                        if (receivedRewards[j] == container.floorId)
                        {
                            hasReceived = true;
                            break;
                        }
                    }

                    if (!hasReceived)
                    {
                        DefendRewardBoxOpenWindowCommnad command = new DefendRewardBoxOpenWindowCommnad();
                        DefendRewardBoxOpenWindow.Data data = new DefendRewardBoxOpenWindow.Data()
                        {
                            floorId = container.floorId,
                            giftId = container.giftId
                        };
                        command.SetContent(data);
                        // At most one command is pushed per call; the next unclaimed box is found
                        // when the box's RewardWindow closes and OnWindowClosed runs this again.
                        GecaoMonoBehaviourSingleton4UnityScene<CaltariaSysWinPushingManager>.Instance.AddNewPushingCommand(command);
                        return;
                    }
                }
            }
        }
        #endregion
        
        #region UI Content fetch


        /// <summary>
        /// Combines the static floor config with the server's per-floor record. An unknown floor id
        /// returns an empty entity.
        /// </summary>
        public BaseFloorEntity GetBaseFloorEntity(int floorId)
        {
            TguardbaseGuardbase4Proto config = TguardbaseGuardbase4ProtoArrayCsvHelper.GetById(floorId);
            if (config == null)
            {
                return new BaseFloorEntity();
            }

            LadderStepInfo actualFloorInfo =
                BaseLadderInfoCache.stepInfos.Find(delegate(LadderStepInfo s) { return s.ladderStepId == floorId; });
            BaseFloorEntity entity = new BaseFloorEntity();
            entity.floorId = floorId;
            entity.floorName = config.chapterName;
            entity.commonMultiple = config.generalMultiple;
            entity.hardMultiple = config.difficultMultiple;
            entity.purgatoryMultiple = config.purgatoryMultiple;
            entity.getRewardBonusDistance = config.getRewardChapter1;
            entity.buyBuffBonusDistance = config.buyBuffChapter1;
            entity.commonTip = DefendBaseUtil.GetWhoBeEffectedForCommonLevel(config);
            entity.hardTip = DefendBaseUtil.GetWhoBeEffectedForHardLevel(config);
            entity.purgatoryTip = DefendBaseUtil.GetWhoBeEffectedForPurgatoryLevel(config);
            entity.hasAttributeBonus = false;
            // A floor has a box when its rewardItemId is above zero.
            entity.hasRewardBox = !(config.rewardItemId <= 0);
            entity.recommendText = config.recommendText;
            entity.immunePropText = config.immunePropText;
            entity.requiredForceNum = config.battleNum;
            entity.immuneType = (ElementType) config.immunePropType;
            entity.fightMapId = config.mapId;
            // Sweepable only if the server has a record for the floor, the floor is within
            // maxReceiveLadder, and the total fight value of that floor's saved team is at least
            // the config's battleNum.
            entity.canSweep = actualFloorInfo != null && actualFloorInfo.ladderStepId <= BaseLadderInfoCache.maxReceiveLadder 
                                                       && !(config.battleNum > GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetTotalFightValue(actualFloorInfo.mechaIds4AttackBattleArray));
            entity.giftId = config.rewardItemId;
            entity.droppedGiftId = config.rewardId;
            if (BaseLadderInfoCache != null && actualFloorInfo != null)
            {
                // Pads the floor's saved team in place to at least three slots with 0, so the
                // shared record list itself grows; a list of one mecha becomes [id, 0, 0].
                for (int req = actualFloorInfo.mechaIds4AttackBattleArray.Count; req < 3; req++)
                {
                    actualFloorInfo.mechaIds4AttackBattleArray.Add(0);
                }
                entity.fightMechas = actualFloorInfo.mechaIds4AttackBattleArray;
                // Bonus purchase is offered only when the server listed at least one buyable buff
                // for this floor.
                entity.hasAttributeBonus = actualFloorInfo.randomBuffCanBuy.Count > 0;
            }
            return entity;
        }

        public DefendBaseEntity GetDefendBaseEntity()
        {
            DefendBaseEntity entity = new DefendBaseEntity();
            if (BaseLadderInfoCache != null)
            {
                TguardbaseGuardbase4Proto currentFloorConfig =
                    TguardbaseGuardbase4ProtoArrayCsvHelper.GetById(BaseLadderInfoCache.ladderStepId);
                // The three percentages each combine bonuses picked this session with bonuses
                // already held, as done in GetAttPerTenThousand.
                entity.lifePercent = GetAttPerTenThousand(MechaAttributeType.ATTR_SHENGMINGSHANGXIAN);
                entity.atteckPercent = GetAttPerTenThousand(MechaAttributeType.ATTR_GONG);
                entity.defensePercent = GetAttPerTenThousand(MechaAttributeType.ATTR_FANG);
                entity.currentFloorId = BaseLadderInfoCache.ladderStepId;
                entity.currentFloor = currentFloorConfig != null ? currentFloorConfig.chapterName : string.Empty;
                entity.earningStarCount = BaseLadderInfoCache.starCount;
                // Subtracts stars spent on bonuses that have not yet been sent to the server.
                entity.restStarCount = BaseLadderInfoCache.starLeaving - BuffExpendStars;
                entity.topHighFloor = BaseLadderInfoCache.maxReceiveLadder;
                entity.leftResetCount = BaseLadderInfoCache.pkCountAtToday;
                entity.floorCount = TguardbaseGuardbase4ProtoArrayCsvHelper.GetList().Count;
                // isEndNeedReset of 1 means the player must reset before fighting again.
                entity.mustResetThenPlay = BaseLadderInfoCache.isEndNeedReset == 1;
            }

            return entity;
        }

        /// <summary>
        /// Adds the picked-but-unsent bonus for this attribute to the held value from buffAttrInfos
        /// and divides by 100. For example, 1500 picked plus 500 held gives 2000 / 100 = 20.
        /// </summary>
        private long GetAttPerTenThousand(MechaAttributeType attrType)
        {
            long stageNumRandomValue = GetTempBuyBuffAttr(attrType);
            MechaAttributeInfo currentAttribute = BaseLadderInfoCache.buffAttrInfos.Find(
                delegate(MechaAttributeInfo a) { return a.attrType == attrType; });
            stageNumRandomValue += ((currentAttribute != null) ? currentAttribute.attrValue : 0L);
            return stageNumRandomValue / 100L;
        }

        /// <summary>
        /// Sums propAmount of the selected bonuses whose propType matches the attribute; the
        /// bonuses are taken from the current floor's buff list.
        /// </summary>
        private long GetTempBuyBuffAttr(MechaAttributeType attrType)
        {
            if (SelectedAttributeBonus.Count > 0)
            {
                long sumAttr = 0L;
                List<BuffItem> entities = GetFortifyAttributeEntities(BaseLadderInfoCache.ladderStepId);
                if (entities.Count > 0)
                {
                    for (int i = 0; i < SelectedAttributeBonus.Count; i++)
                    {
                        // Selections are stored 1-based by BuyBuff, so 1 is subtracted to index
                        // the list; a selection of [1, 3] reads entries 0 and 2.
                        int selectedIndex = SelectedAttributeBonus[i] - 1;
                        BuffItem item = entities[selectedIndex];
                        if (item.propType == (int) attrType)
                        {
                            sumAttr += item.propAmount;
                        }
                    }
                }

                return sumAttr;
            }

            return 0L;
        }

        /// <summary>
        /// Returns the server record's own randomBuffCanBuy list, not a copy; an unknown floor
        /// gives a new empty list.
        /// </summary>
        public List<BuffItem> GetFortifyAttributeEntities(int floorId)
        {
            List<BuffItem> buffItemArray = new List<BuffItem>();
            LadderStepInfo ladderStepInfo =
                BaseLadderInfoCache.stepInfos.Find(
                    delegate(LadderStepInfo step) { return step.ladderStepId == floorId; });
            if (ladderStepInfo != null)
            {
                buffItemArray = ladderStepInfo.randomBuffCanBuy;
            }
            return buffItemArray;
        }
        #endregion

        /// <summary>
        /// index is 0-based into the current floor's buff list.
        /// </summary>
        public bool BuyBuff(int index)
        {
            List<BuffItem> entities = GetFortifyAttributeEntities(BaseLadderInfoCache.ladderStepId);
            int restCount = BaseLadderInfoCache.starLeaving - BuffExpendStars;
            // With starLeaving 10 and 6 already spent, 4 remain: a cost of 5 shows the
            // not-enough-stars tip and returns false, while a cost of 3 is recorded and brings the
            // spent total to 9.
            if (entities[index].expendStar > restCount && restCount >= 0)
            {
                Toast.ShowTip(Localization.GetTextByKey("ni_de_xing_xing_bu_gou_le"));
            }
            else
            {
                SelectedAttributeBonus.Add(index + 1);
                BuffExpendStars += entities[index].expendStar;
                return true;
            }
            return false;
        }

        public void SetDefendBaseHardType(PKLevelType levelType)
        {
            baseHardType = levelType;
        }

        /// <summary>
        /// Collects the saved team of the floor with the given id.
        /// </summary>
        public int[] GetFloorMechaTeamInfo(int floorId)
        {
            List<int> mechaIds = new List<int>();
            List<LadderStepInfo> records = BaseLadderInfoCache.stepInfos;
            // The scan stops at the first record whose id is below floorId. For ids 5, 4, 3 and
            // floorId 4 it visits 5 and 4, then stops at 3.
            for (int i = 0; i < records.Count && floorId <= records[i].ladderStepId; i++) 
            {
                if (records[i].ladderStepId == floorId)
                {
                    for (int mechaIndex = 0; mechaIndex < records[i].mechaIds4AttackBattleArray.Count; mechaIndex++)
                    {
                        mechaIds.Add(records[i].mechaIds4AttackBattleArray[mechaIndex]);
                    }
                }
            }

            return mechaIds.ToArray();
        }

        public void RequestBeginFight()
        {
            // Sends the current ladder step, the chosen difficulty, the chosen mechas and the
            // bought bonus indices.
            this.GuardBaseBeginPkForBastion(BaseLadderInfoCache.ladderStepId, (int) baseHardType, SelectedMechas,
                SelectedAttributeBonus);
        }

        #region Call back function

        private void OnWindowClosed(string windowName)
        {
            // Closing a RewardWindow re-runs the box check, so unclaimed boxes are offered one
            // after another.
            if (windowName == typeof(RewardWindow).Name)
            {
                CheckIfPlayHasRewardBoxCanBeOpened();
            }
        }
        
        /// <summary>
        /// The price is the guard_base_extra_price config value times whole remaining seconds
        /// divided by 10000, raised to at least guard_base_extra_min. For example, 50 with 600 s
        /// left gives 30000 / 10000 = 3, and a minimum of 5 then makes it 5.
        /// </summary>
        public int GetSweepDoneBoosterPrice()
        {
            float leftSeconds = GetSweepLeftTime() / 1000f;
            TcommCommconf4Proto ratioConfig = TcommCommconf4ProtoArrayCsvHelper.GetList()
                .Find(delegate(TcommCommconf4Proto c) { return c.keyName == "guard_base_extra_price"; });
            TcommCommconf4Proto leastConfig = TcommCommconf4ProtoArrayCsvHelper.GetList()
                .Find(delegate(TcommCommconf4Proto c) { return c.keyName == "guard_base_extra_min"; });
            int leaseGems = StringUtil.ToInteger(leastConfig.valueStr);
            int price = StringUtil.ToInteger(ratioConfig.valueStr) * (int) leftSeconds / 10000;
            if (price < leaseGems)
                price = leaseGems;
            return price;
        }
        #endregion

        #endregion
    }
}
