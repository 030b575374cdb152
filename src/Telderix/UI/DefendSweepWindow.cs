/*
 * Plays out a running defend-base sweep floor by floor. SetInnerContent resets the totals, builds
 * one reward list per floor from the floor and gift-pack tables between the sweep's start and end
 * ids, and starts ShowSweepResultWithDelay. That coroutine adds one floor per frame until it
 * reaches floors the sweep has not finished yet, then waits on the sweep state held by
 * DefendBaseManager before showing each of them, and it keeps running gold and experience totals.
 * Update redraws the countdown, the booster price and an animated "sweeping" line every frame.
 * Reward-box checks are switched off while the window is open and switched back on when it closes
 * or when the coroutine ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.defend;
using net.telderix.gecaoshoulie.mgameproto.guardbase;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.UI;
using net.telderix.utils;

namespace Telderix.UI
{
    public class DefendSweepWindow : Dialog
    {
        public struct Data
        {
            public int totalMoney;
            public int totalExperience;
            public List<List<List<RewardEntity>>> pkRewardsOfAllFloor;
        }

        public float delayOfFloor = 0.5f;

        private Button closeButton;
        private Button continueButton;
        private Button skipButton;

        private UIRecycleList floorsListVList;
        private UICell experienceCell;
        private UICell moneyCell;

        //倒计时,扫荡完书的显示比例和加速显示
        private Text countdownText;
        private Text priceText;
        private Text sweepingText;
        /// <summary>
        /// Number of " ." marks after the sweeping text; ClearContent resets it to 0 and Update
        /// sets it again each frame while sweeping.
        /// </summary>
        private Int32 sweepingCount = 0;

        protected override void InitUI()
        {
            closeButton = tran.GetChildComponent<Button>("Header/CloseBtn");
            experienceCell = tran.GetChildComponent<UICell>("Content/Experience");
            moneyCell = tran.GetChildComponent<UICell>("Content/Money");
            floorsListVList = tran.GetChildComponent<UIRecycleList>("Content/Floors/FloorsList");
            continueButton = tran.GetChildComponent<Button>("Content/ContinueButton");
            skipButton = tran.GetChildComponent<Button>("Content/ExitButton");
            closeButton.AppendClick(Close);
            skipButton.AppendClick(OnClickedFinishSoonButton);
            continueButton.AppendClick(OnClickedContinueButton);

            countdownText = tran.GetChildComponent<Text>("Content/ExitButton/Countdown");
            priceText = tran.GetChildComponent<Text>("Content/ExitButton/PriceUI/Amount");
            sweepingText = tran.GetChildComponent<Text>("Content/Sweeping");

            // Starting empty with only the skip button visible; ShowSweepResultWithDelay later
            // swaps in the continue button.
            ClearContent();
            HideContinueButton();
            SetLocalization();
        }

        /// <summary>
        /// Opens the difficulty selection for the base's current floor, pairing that floor entity
        /// with the whole defend-base entity.
        /// </summary>
        private void OnClickedContinueButton()
        {
            var defendBaseEntity = GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetDefendBaseEntity();
            var data = new DefendSelectDifficultyWindow.Data
            {
                baseFloorEntity =
                    GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetBaseFloorEntity(
                        defendBaseEntity.currentFloorId),
                defendBaseEntity = defendBaseEntity
            };
            CaltariaWinManager.Show<DefendSelectDifficultyWindow>(data);
        }

        private void OnClickedFinishSoonButton()
        {
            // Update and the coroutine read the sweep state back from DefendBaseManager every
            // time, so they follow whatever state the manager holds after this request.
            GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GuardBaseBuyFinishMopUp();    //协议0x1251
        }

        protected override void OnOpened()
        {
            // Reward-box checks stay off while this window is open; OnClosed and the end of
            // ShowSweepResultWithDelay turn them back on.
            GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.SetCheckIfPlayHasRewardBoxCanBeOpened(false);
        }

        protected override void OnClosed()
        {
            // Checks are re-enabled and one check is run straight away, since none ran while the
            // window was open.
            GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.SetCheckIfPlayHasRewardBoxCanBeOpened(true);
            GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.CheckIfPlayHasRewardBoxCanBeOpened();
            Close();

            // If the sweep is still in progress when this window closes, the underlying
            // DefendBaseWindow is asked to close as well.
            if (GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetSweepEntity().mopUpStatus ==
                DefendBaseSweepState.Sweeping)
            {
                CaltariaWinManager.GetWindow<DefendBaseWindow>().RequestCloseWindow();
            }
        }

        protected override UIWindow SetInnerContent(object data)
        {
            ClearContent();
            /*         通关界面仅显示计算出来的【最大】扫荡楼层，【当前】扫荡楼层需要去数据库里面取  */
            experienceCell.SetContent(GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance
                .CreateCurrencyRewardEntity((int)CurrencyType.Experiences, 0));

            //所有楼层扫荡后累计获得的经验和金币
            moneyCell.SetContent(GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance
                .CreateCurrencyRewardEntity((int)CurrencyType.Gold, 0));

            // The sweep entity's start and end ids are used as chapter ids when the floor table is
            // searched.
            DefendBaseSweepEntity entity = GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetSweepEntity();

            List<List<RewardEntity>> rewardEntities = GetRewardsForEachFloor(entity.mopUpStartId, entity.mopUpEndId);

            // The coroutine does the showing; SetInnerContent returns at once.
            StartCoroutine(ShowSweepResultWithDelay(rewardEntities));
            return this;
        }

        /// <summary>
        /// 获取所有楼层的掉落物品
        /// </summary>
        /// <param name="startFloor"></param>
        /// <param name="endFloor"></param>
        /// <returns></returns>
        private List<List<RewardEntity>> GetRewardsForEachFloor(Int32 startFloor, Int32 endFloor)
        {
            // One inner list per matching floor row, in table order; if startFloor is above
            // endFloor, the result is empty.
            List<List<RewardEntity>> rewardEntitiesOfFloors = new List<List<RewardEntity>>();
            //从服务器获取的防御基地楼层信息表
            List<TguardbaseGuardbase4Proto> protos = TguardbaseGuardbase4ProtoArrayCsvHelper.GetList();

            // Rows below the range are skipped and the first row above it ends the loop, so this
            // relies on the rows being ordered by ascending chapterId; with start 3 and end 5,
            // rows 3, 4 and 5 yield three lists.
            for (Int32 i = 0; i < protos.Count; i++)
            {
                if (protos[i].chapterId < startFloor)
                {
                    continue;
                }

                if (protos[i].chapterId > endFloor)
                {
                    break;
                }

                //这一层所有奖励信息
                List<RewardEntity> rewardsOfThisFloor = new List<RewardEntity>();
                // The list is added before it is filled, so a floor whose gift pack has no entries
                // still takes a slot and keeps positions aligned with floor numbers.
                rewardEntitiesOfFloors.Add(rewardsOfThisFloor);

                TbackpackGiftpack4Proto gift = TbackpackGiftpack4ProtoArrayCsvHelper.GetById(protos[i].rewardId);

                //金币，经验
                for (Int32 j = 0; j < gift.goldsIds.Count; j++)
                {
                    // Ids and counts are paired by index, so goldsCounts needs at least as many
                    // entries as goldsIds; the item loop below has the same rule.
                    RewardEntity entity = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.CreateCurrencyRewardEntity(
                        gift.goldsIds[j], gift.goldsCounts[j]);
                    rewardsOfThisFloor.Add(entity);
                }

                //其他物品
                for (Int32 j = 0; j < gift.itemIds.Count; j++)
                {
                    RewardEntity entity = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(gift.itemIds[j], gift.itemCounts[j]);
                    rewardsOfThisFloor.Add(entity);
                }
            }

            return rewardEntitiesOfFloors;
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {
            priceText.text = string.Empty;
            countdownText.text = string.Empty;
            sweepingText.text = string.Empty;
            sweepingCount = 0;
            floorsListVList.Clear();
        }

        /// <summary>
        /// Runs every frame while the component is enabled, so these texts always show the
        /// manager's current time left and price.
        /// </summary>
        void Update()
        {
            countdownText.text = Localization.GetTextByKey("DefendSweepWindow.cs.countdownText")+ TimeUtil.GetCountDownTime(GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetSweepLeftTime());
            priceText.text = GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetSweepDoneBoosterPrice().ToString();

            String s = String.Empty;
            if (GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetSweepEntity().mopUpStatus == DefendBaseSweepState.Sweeping &&
                GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetSweepLeftTime() > 0)
            {
                // The cast binds before the modulo, so 7.4 seconds gives 7 % 3 + 1 = 2 marks.
                sweepingCount = (Int32) Time.realtimeSinceStartup%3 + 1; //按整秒在[1,3]之间循环
                s = Localization.GetTextFormatEx("zheng_zai_sao_dang", GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetCurrentSweepLevel(), GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetTotalSweepLevel());
                for (Int32 i = 0; i < sweepingCount; i++)
                {
                    s += " .";
                }
            }
            
            // When the sweep is not running or no time is left, s is still empty and the line is
            // cleared.
            sweepingText.text = s;
        }

        private void SetLocalization()
        {
            /// 总计
            tran.GetChildComponent<Text>("Content/TotalTitle").text = Localization.GetTextByKey("zong_ji");
            /// 继续挑战
            tran.GetChildComponent<Text>("Content/ContinueButton/Text").text = Localization.GetTextByKey("ji_xu_tiao_zhan");
            ///  跳过果扫荡效果
            tran.GetChildComponent<Text>("Content/ExitButton/Text").text = Localization.GetTextByKey("DefendSweepWindow.cs.Content.ExitButton.Text");
        }

        private void ShowContinueButton()
        {
            continueButton.gameObject.SetActive(true);
            skipButton.gameObject.SetActive(false);
        }

        private void HideContinueButton()
        {
            continueButton.gameObject.SetActive(false);
            skipButton.gameObject.SetActive(true);
        }

        /// <summary>
        /// Drives the floor-by-floor display; allGiftBagsOfFloorList holds one reward list per
        /// floor, starting at the sweep's start floor.
        /// </summary>
        public IEnumerator ShowSweepResultWithDelay(List<List<RewardEntity>> allGiftBagsOfFloorList)
        {
            // Waiting one frame lets SetInnerContent return before any floor is shown.
            yield return null;
            HideContinueButton();
            Int64 sumOfMoney = 0;
            Int64 sumOfExp = 0;
            

            // 需要检查当前的扫荡情况
            DefendBaseSweepEntity currentSweepEntity = GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetSweepEntity();
            // Skip can only be pressed while the sweep is still running.
            skipButton.SetEnable(currentSweepEntity.mopUpStatus == DefendBaseSweepState.Sweeping);
            
            List <SweepRewardCell.Data> cellDatas = new List<SweepRewardCell.Data>();
            
            for (int i = 0; i < allGiftBagsOfFloorList.Count; i++)
            {
                DefendBaseSweepEntity baseSweepEntity = GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetSweepEntity();
                skipButton.SetEnable(baseSweepEntity.mopUpStatus == DefendBaseSweepState.Sweeping);
                // Floors up to this index are already finished and shown without waiting; with
                // start id 10 and finish step 13, indexes 0 to 3 appear at once.
                Int32 diffFloor = baseSweepEntity.mopUpFinishStep - baseSweepEntity.mopUpStartId;

                if (i > diffFloor)
                {
                    // For a floor past that point, this waits frame by frame until the left-floor
                    // count drops below the value seen at the previous floor, the time runs out,
                    // or the sweep stops; diffFloor is not recomputed while waiting.
                    while ( GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetSweepLeftTime() > 0 && baseSweepEntity.leftFloor >= currentSweepEntity.leftFloor &&
                        baseSweepEntity.mopUpStatus == DefendBaseSweepState.Sweeping)
                    {
                        yield return null;
                        baseSweepEntity = GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetSweepEntity();
                    }
                }
              
                List<RewardEntity> gifts = allGiftBagsOfFloorList[i];

                // 用于填充显示表格的数据

                SweepRewardCell.Data floorEntity = new SweepRewardCell.Data
                {
                    floor = baseSweepEntity.mopUpStartId+i,
                    rewards = gifts
                };

                cellDatas.Add(floorEntity);
                // Totals are Int64 and grow with each floor, so the two cells always show the sum
                // up to the floor just added.
                sumOfMoney += GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetCurrencyItemCount(CurrencyType.Gold, gifts);
                sumOfExp += GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetCurrencyItemCount(CurrencyType.Experiences, gifts);

                moneyCell.SetContent(GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.CreateCurrencyRewardEntity((int)CurrencyType.Gold, sumOfMoney));
                experienceCell.SetContent(GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.CreateCurrencyRewardEntity((int)CurrencyType.Experiences, sumOfExp));

                // This snapshot is the reference the next floor's wait compares leftFloor against.
                currentSweepEntity = GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetSweepEntity();

                // A new copy is handed over each time, so the list given to the widget is a
                // separate object from cellDatas, which the loop keeps appending to.
                List<SweepRewardCell.Data> tmpList = new List<SweepRewardCell.Data>(cellDatas);

                floorsListVList.Clear();
                floorsListVList.SetContent(tmpList);
                // Scrolls to the newest floor, and the yield below spaces the floors at least one
                // frame apart.
                floorsListVList.MoveToIndex(tmpList.Count - 1);
                yield return null;

                // The bastion list is requested for each floor from the finished step on while the
                // sweep is still running, and always after the last floor.
                if ((i >= diffFloor && baseSweepEntity.mopUpStatus == DefendBaseSweepState.Sweeping) || i == (allGiftBagsOfFloorList.Count - 1))
                {
                    GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GuardBaseGetBastionList();
                }
            }
            // Once every floor is shown, the continue button replaces skip and reward-box checks
            // resume.
            skipButton.SetEnable(true);
            ShowContinueButton();
            GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.SetCheckIfPlayHasRewardBoxCanBeOpened(true);
            GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.CheckIfPlayHasRewardBoxCanBeOpened();
        }
    }
}
