/*
 * Shows one PVE map level on a panel: chapter and level titles, thumbnail, three pass conditions,
 * energy cost, daily challenge count and rewards. It also starts the challenge and sweep flows.
 * Awake caches the child components, and only after that can SetMetaContent(levelId) load the
 * level's config row into tpveMapLevel4Proto, which every other method reads. SetRuntimeContent
 * then lays the player's progress over that static content. While enabled, the panel listens for
 * PVE data notifications and re-runs SetRuntimeContent with the current level's entry from
 * PVEManager. Update re-colours the energy cost every frame once a real chapter is loaded.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.pve;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class PVEMapProfileView : MonoBehaviour
    {
        private Transform tran;
        private Text challengeTimeText;
        private Image energyIcon;
        private Text energyCostText;
        /// <summary>
        /// Filled from the TitleStars children. SetMetaContent and SetRuntimeContent index entries
        /// 0, 1 and 2, so at least three views are expected.
        /// </summary>
        private List<PVEWonCondtionView> conditionViews;
        private Text mapNameText;
        private Image mapThumbnailImage;
        /// <summary>
        /// Reward cells are filled here as PVEExhibitedRewardCell; the first-clear mark is toggled
        /// on them after each fill.
        /// </summary>
        private UIListBase rewardsLayoutUIList;
        private Button sweepBtnButton;
        private Text chapterTitleCnText;
        private CaltariaTextExt recommendMechaTypeText;
        private Button challengeButton;

        /// <summary>
        /// 关卡
        /// </summary>
        private TpveMaplevel4Proto tpveMapLevel4Proto;

        /// <summary>
        /// Resolves every child by a fixed hierarchy path, so renaming a node in the prefab breaks
        /// the matching lookup here.
        /// </summary>
        private void Awake()
        {
            tran = transform;
            challengeTimeText = tran.GetChildComponent<Text>("LevelCondition/ConditionInfo/ChallengeTime");
            energyIcon = tran.GetChildComponent<Image>("LevelCondition/ConditionInfo/EnergyInfo/EnergyIcon");
            energyCostText = tran.GetChildComponent<Text>("LevelCondition/ConditionInfo/EnergyInfo/EnergyCost");
            conditionViews = tran.GetChildComponents<PVEWonCondtionView>("LevelCondition/TitleStars");
            mapNameText = tran.GetChildComponent<Text>("Thumbnail/Titles/MapName");
            chapterTitleCnText = tran.GetChildComponent<Text>("Thumbnail/Titles/ChapterTitleCn");
            mapThumbnailImage = tran.GetChildComponent<Image>("Thumbnail/");
            rewardsLayoutUIList = tran.GetChildComponent<UIListBase>("LevelReward/RewardsLayout");
            challengeButton = tran.GetChildComponent<Button>("ChallengeBtn");
            challengeButton.AppendClick(OnClickedChallengeButton);

            sweepBtnButton = tran.GetChildComponent<Button>("SweepBtn");
            sweepBtnButton.AppendClick(OnClickedSweepButton);

            recommendMechaTypeText = tran.GetChildComponent<CaltariaTextExt>("Thumbnail/Dot/RecommendMechaTypeText");

            SetLocalization();

            // Placeholder row with chapterId 0 keeps Update from rendering the energy cost before
            // SetMetaContent loads a real level.
            tpveMapLevel4Proto = new TpveMaplevel4Proto {chapterId = 0};

            // The challenge count and its icon stay hidden until SetRuntimeContent checks whether
            // the level has a daily limit.
            challengeTimeText.gameObject.SetActive(false);
            energyIcon.gameObject.SetActive(false);
        }

        private void OnEnable()
        {
            // Each listener added here is removed in OnDisable with the same key and handler, so a
            // disabled panel stops refreshing.
            CaltariaUnityEventManager.AddListener<DataNotifyUserPveInfoChanged>("OnDataNotifyUserPveInfoChanged",
                OnPVEMapDataChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyPveChapterInfoChanged>("OnDataNotifyPveChapterInfoChanged",
                OnDataNotifyPveChapterInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyPveUserDayInfoChanged>("OnDataNotifyPveUserDayInfoChanged",
                OnDataNotifyPveUserDayInfoChanged);
            CaltariaUnityEventManager.AddListener(PVEEvents.OnRetrievePKResults, OnRetrievePKResults);
        }

        private void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyUserPveInfoChanged>("OnDataNotifyUserPveInfoChanged",
                OnPVEMapDataChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyPveChapterInfoChanged>("OnDataNotifyPveChapterInfoChanged",
                OnDataNotifyPveChapterInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyPveUserDayInfoChanged>("OnDataNotifyPveUserDayInfoChanged",
                OnDataNotifyPveUserDayInfoChanged);
            CaltariaUnityEventManager.RemoveListener(PVEEvents.OnRetrievePKResults, OnRetrievePKResults);
        }

        /// <summary>
        /// This and the three handlers below ignore their payload and all fall through to
        /// UpdateDataByEvent.
        /// </summary>
        private void OnPVEMapDataChanged(DataNotifyUserPveInfoChanged notify)
        {
            UpdateDataByEvent();
        }

        private void OnDataNotifyPveUserDayInfoChanged(DataNotifyPveUserDayInfoChanged notify)
        {
            UpdateDataByEvent();
        }

        private void OnDataNotifyPveChapterInfoChanged(DataNotifyPveChapterInfoChanged notify)
        {
            UpdateDataByEvent();
        }

        private void OnRetrievePKResults()
        {
            UpdateDataByEvent();
        }

        /// <summary>
        /// Re-reads the player's progress for the level now shown and redraws the runtime part. If
        /// PVEManager holds no entry for that level, the panel is left as it was.
        /// </summary>
        private void UpdateDataByEvent()
        {
            if (tpveMapLevel4Proto == null || tpveMapLevel4Proto.levelId < 0)
            {
                return;
            }

            // ContainsKey is checked before the indexer, so a level with no progress record does
            // not throw.
            if (GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetPVELevelsMap()
                .ContainsKey(tpveMapLevel4Proto.levelId))
            {
                PVELevelInfo levelInfo =
                    GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetPVELevelsMap()[
                        tpveMapLevel4Proto.levelId];
                SetRuntimeContent(levelInfo);
            }
        }

        /// <summary>
        /// Sets the fixed button and header labels once; level-specific text is written by
        /// SetMetaContent and SetRuntimeContent.
        /// </summary>
        private void SetLocalization()
        {
            tran.GetChildComponent<Text>("ChallengeBtn/Text").text = Localization.GetTextByKey("pve_challenge");
            tran.GetChildComponent<Text>("LevelCondition/ConditionInfo/TitleHead/Title").text =
                Localization.GetTextByKey("pve_passCondition");
            tran.GetChildComponent<Text>("LevelReward/RewardHead/RewardLabel").text =
                Localization.GetTextByKey("pve_droppedPossibleItem");
            tran.GetChildComponent<Text>("SweepBtn/Text").text = Localization.GetTextByKey("pve_sweep");
        }

        /// <summary>
        /// Only when chapterType is 0 are two warnings checked, in order: the daily count first,
        /// then the level gap. Confirming either dialog closes it and proceeds; declining does
        /// nothing. Other chapter types go straight to OnConfirmChallenge.
        /// </summary>
        private void OnClickedChallengeButton()
        {
            if (tpveMapLevel4Proto.chapterType == 0)
            {
                if (GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.IsExceedDailyChallengeCount())
                {
                    CaltariaWinManager.Show<YesOrNoDialog>(new YesOrNoDialog.Data()
                    {
                        Content = Localization.GetTextByKey(
                            "dang_tian_tiao_zhan_ci_shu_da_dao_shang_xian_ji_xu_tiao_zhan_wu_jiang_li_huo_de_shi_fou_ji_xu"),
                        OnConfirmed = yes =>
                        {
                            if (yes)
                            {
                                CaltariaWinManager.GetWindow<YesOrNoDialog>().Close();
                                OnConfirmChallenge();
                            }
                        }
                    });
                    return;
                }
                else if (GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel() -
                         tpveMapLevel4Proto.level > tpveMapLevel4Proto.levelValue)
                {
                    CaltariaWinManager.Show<YesOrNoDialog>(new YesOrNoDialog.Data()
                    {
                        Content = Localization.GetTextByKey(
                            "tiao_zhan_di_ji_guan_ka_zhi_hui_chan_chu_cai_liao_jin_bi_jing_yan_zhi_you_sao_dang_cai_hui_chan_chu_shi_fou_ji_xu"),
                        OnConfirmed = yes =>
                        {
                            if (yes)
                            {
                                CaltariaWinManager.GetWindow<YesOrNoDialog>().Close();
                                OnConfirmChallenge();
                            }
                        }
                    });
                    return;
                }
            }

            OnConfirmChallenge();
        }

        /// <summary>
        /// Returns false only when the team's power is below the level's requirement and the
        /// commander config for the player's level has a urlPve. In that case the warning window
        /// holds clickedTryButtonCallback, so the fight can still start from there. In every other
        /// case it returns true and the caller starts the fight directly.
        /// </summary>
        private bool CheckFightCapacityConditionCanMakeChallenge(List<int> mechas,
            Action clickedTryButtonCallback)
        {
            long combatCapacity = tpveMapLevel4Proto.abilityRequst;
            long teamFinalCapacity = 0;
            for (int i = 0; i < mechas.Count; i++)
            {
                // Ids of 0 or less are skipped as empty slots. Example: team [3, 0, 7] with mechas
                // at 1000+200 and 800+0 gives 2000. With abilityRequst 2500, the warning path is
                // taken.
                if (mechas[i] > 0)
                {
                    MechaInfo mechaInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(mechas[i]);
                    teamFinalCapacity += mechaInfo.fightValue + mechaInfo.fightValueBonus;
                }
            }

            if (teamFinalCapacity < combatCapacity)
            {
                int playerLevel = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel();
                TcommanderCommanderlevel4Proto commanderLevel4Proto = TcommanderCommanderlevel4ProtoArrayCsvHelper.GetById(playerLevel);
                if (commanderLevel4Proto != null)
                {
                    if (!String.IsNullOrEmpty(commanderLevel4Proto.urlPve))
                    {
                        CaltariaWinManager.Show<PVEFightCapacityWarningWindow>(new PVEFightCapacityWarningWindow.Data()
                        {
                            beStrongURL = commanderLevel4Proto.urlPve,
                            clickedTryButtonCallback = clickedTryButtonCallback
                        });
                        return false;
                    }
                }
                else
                {
                    // A missing commander row is only logged; the method still returns true, so
                    // the challenge goes ahead.
                    Debug.LogErrorFormat("CheckFightCapacityCondition|找不到配置|level=" + playerLevel);
                }
            }

            return true;
        }

        /// <summary>
        /// 确认挑战
        /// </summary>
        private void OnConfirmChallenge()
        {
            // A false result from PVEManager's elite-level count check stops the challenge here
            // before any window opens.
            bool canChallengeEliteLevel =
                GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.EvaluateChanllengeCountOfEliteLevel(
                    tpveMapLevel4Proto.levelId);
            if (!canChallengeEliteLevel)
            {
                return;
            }

            // Stages above the player's level are blocked with a tip that shows the required
            // level.
            if (tpveMapLevel4Proto.level > GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel())
            {
                Toast.ShowTip(Localization.GetTextFormatEx("xu_yao_da_dao_ji_cai_neng_tiao_zhan", tpveMapLevel4Proto.level));
                return;
            }

            // The team window is opened first and preloaded with the saved PVE attack line-up. The
            // same line-up is read again below as the preselected team array.
            MechaShowWindow mechaWindow = CaltariaWinManager.GetWindow<MechaShowWindow>();
            mechaWindow.Open();
            mechaWindow.InitDisaplayMechaList(GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance
                .GetMechaIds4AttackBattleArrayInPVE(),
                MechaShowWindow.DisplayMode.SelectTeam);
            int[] editorMechaIDArray = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance
                .GetMechaIds4AttackBattleArrayInPVE().ToArray();

            // Normal stages pick a team in consumption mode and pass the chosen energy cube pack
            // to the fight start; Hard stages start without one. A chapterType with no
            // FightHardness member throws.
            switch ((FightHardness) tpveMapLevel4Proto.chapterType)
            {
                case FightHardness.Normal:
                    List<int> energyCubeIdList =
                        GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetEnergyCubeIdList();
                    mechaWindow.RunForSelectMechaTeamOnConsumptionMode(new FightTypeInfo()
                        {
                            fightType = FightType.PVE,
                        }, editorMechaIDArray, energyCubeIdList,
                        (team, comsumedPackId) =>
                        {
                            // The team is copied into a list that both the warning window's try
                            // callback and the direct start capture, so both paths send the same
                            // mechas.
                            List<int> mechas = new List<int>();
                            mechas.AddRange(team);
                            if (CheckFightCapacityConditionCanMakeChallenge(mechas, () =>
                            {
                                GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance
                                    .PVEBeginPkForMaplevel(tpveMapLevel4Proto.levelId,
                                        mechas, comsumedPackId);
                            }))
                            {
                                GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance
                                    .PVEBeginPkForMaplevel(tpveMapLevel4Proto.levelId,
                                        mechas, comsumedPackId);
                            }
                        }, null);
                    break;
                case FightHardness.Hard:
                    mechaWindow.RunForSelectMechaTeam(new FightTypeInfo()
                        {
                            fightType = FightType.PVE
                        }, editorMechaIDArray,
                        team =>
                        {
                            // Same pattern as the Normal branch, but PVEBeginPkForMaplevel is
                            // called without a consumed pack id.
                            List<int> mechas = new List<int>();
                            mechas.AddRange(team);
                            if (CheckFightCapacityConditionCanMakeChallenge(mechas, () =>
                            {
                                GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance
                                    .PVEBeginPkForMaplevel(tpveMapLevel4Proto.levelId, mechas);
                            }))
                            {
                                GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance
                                    .PVEBeginPkForMaplevel(tpveMapLevel4Proto.levelId, mechas);
                            }
                        }, null);
                    break;
                case FightHardness.MoreHard:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// 点击了扫荡按钮
        /// </summary>
        private void OnClickedSweepButton()
        {
            // Blocks sweeping before any valid level is loaded, including while the Awake
            // placeholder is still set.
            if (tpveMapLevel4Proto.levelId <= 0)
            {
                return;
            }

            // PVEManager's common sweep check runs first; the difficulty-specific count check
            // below runs only if it passes.
            if (!GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CheckSweepCommonCondition(tpveMapLevel4Proto))
            {
                return;
            }

            switch ((FightHardness) tpveMapLevel4Proto.chapterType)
            {
                // For each difficulty, a failed count check just leaves the switch without opening
                // a window. Hardness values other than Normal and Hard do nothing.
                case FightHardness.Normal:
                    if (!GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CheckCommonSweepTimes(tpveMapLevel4Proto))
                    {
                        break;
                    }

                    CaltariaWinManager.Show<PVECommonSweepMainWindow>(new PVECommonSweepMainWindow.Data()
                    {
                        levelId = tpveMapLevel4Proto.levelId
                    });
                    break;
                case FightHardness.Hard:
                    if (!GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CheckHardSweepTimes(tpveMapLevel4Proto))
                    {
                        break;
                    }

                    CaltariaWinManager.Show<PVESweepMainWindow>(new PVESweepMainWindow.Data()
                    {
                        levelId = tpveMapLevel4Proto.levelId,
                    });
                    break;
            }
        }

        /// <summary>
        /// Loads the static config for levelId and fills everything that does not depend on player
        /// progress. An id of 0 or less disables both buttons, logs an error and keeps the previous
        /// content.
        /// </summary>
        public void SetMetaContent(int levelId)
        {
            if (levelId <= 0)
            {
                sweepBtnButton.DisableUISelectable();
                challengeButton.DisableUguiButtonWithUIFx();
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("关卡Id不正确，实际输入：" + levelId);
                }

                return;
            }

            challengeButton.EnableUguiButtonWithUIFx();

            // Replacing the field here is what lets Update start refreshing the energy cost, and
            // it gives the click handlers the new level.
            tpveMapLevel4Proto = TpveMaplevel4ProtoArrayCsvHelper.GetById(levelId);
            TpveChapterlevel4Proto chapterlevel4 =
                TpveChapterlevel4ProtoArrayCsvHelper.GetById(tpveMapLevel4Proto.chapterId);
            chapterTitleCnText.text = chapterlevel4.chapterName;
            GecaoMonoBehaviourSingleton4UnityGolbal<ResTextureManager>.Instance.ShowImage(
                tpveMapLevel4Proto.pictureName,
                mapThumbnailImage);
            // If ShowImage left the thumbnail without a sprite, a default scene-preview sprite is
            // assigned instead.
            LoadDefaultIamgeIfThumbailImageIsNull();
            mapNameText.text = "【" + tpveMapLevel4Proto.levelTitle + "】";
            // Levels with levelType 1 cannot be swept. SetRuntimeContent also hides their pass
            // conditions.
            if (tpveMapLevel4Proto.levelType == 1)
            {
                sweepBtnButton.DisableUISelectable();
            }
            else
            {
                sweepBtnButton.EnableUISelectable();

            }

            conditionViews[0].SetContent(PVEUtil.GetPassMapLevelFirstConditionText(tpveMapLevel4Proto));
            conditionViews[1].SetContent(PVEUtil.GetPassMapLevelSecondConditionText(tpveMapLevel4Proto));
            conditionViews[2].SetContent(PVEUtil.GetPassMapLevelThirdConditionText(tpveMapLevel4Proto));

            // The cost turns red when it exceeds the current action points. For example, cost 6
            // with 5 points shows the 6 in red. Update repeats this check every frame.
            bool energyEnough = tpveMapLevel4Proto.cost <=
                                GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance
                                    .GetLatestActionPoint();
            if (energyEnough)
            {
                energyCostText.text = Localization.GetTextByKey("pve_consumptionCount") + tpveMapLevel4Proto.cost;
            }
            else
            {
                energyCostText.text = String.Format("{0}<color=red>{1}</color>",
                    Localization.GetTextByKey("pve_consumptionCount"), tpveMapLevel4Proto.cost);
            }

            recommendMechaTypeText.SetText(tpveMapLevel4Proto.recommendMacheTxt);
        }

        /// <summary>
        /// Covers levels whose pictureName gives no sprite, so the thumbnail is never left blank.
        /// </summary>
        private void LoadDefaultIamgeIfThumbailImageIsNull()
        {
            if (mapThumbnailImage.sprite == null)
            {
                mapThumbnailImage.sprite = SpriteManager.GetSprite("ui_Experience_changjingyulan", SpriteModule.Experience);
            }
        }

        /// <summary>
        /// Runs every frame, so the cost colour follows action point changes that trigger no
        /// notification this panel listens to.
        /// </summary>
        private void Update()
        {
            if (tpveMapLevel4Proto == null || tpveMapLevel4Proto.chapterId == 0)
            {
                return;
            }

            bool energyEnough = tpveMapLevel4Proto.cost <=
                                GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance
                                    .GetLatestActionPoint();
            if (energyEnough)
            {
                energyCostText.text = Localization.GetTextByKey("pve_consumptionCount") + tpveMapLevel4Proto.cost;
            }
            else
            {
                energyCostText.text = String.Format("{0}<color=red>{1}</color>",
                    Localization.GetTextByKey("pve_consumptionCount"), tpveMapLevel4Proto.cost);
            }
        }

        /// <summary>
        /// Overlays player progress for levelInfo: condition lock states, today's remaining
        /// challenges and which reward list to show. The config row is looked up again from
        /// levelInfo.levelId rather than taken from the stored field.
        /// </summary>
        public void SetRuntimeContent(PVELevelInfo levelInfo)
        {
            TpveMaplevel4Proto mapLevel4Proto = TpveMaplevel4ProtoArrayCsvHelper.GetById(levelInfo.levelId);

            // For levels other than type 1, all three conditions are first locked; the loop below
            // then unlocks the ones the player has met.
            if (mapLevel4Proto.levelType == 1)
            {
                conditionViews.ForEach(c => c.HideConditionInfo());
            }
            else
            {
                conditionViews.ForEach(c => c.RunAsLock());
            }

            // A maxPkCountLimit of 0 or less means no daily limit, so the count and its icon are
            // hidden.
            challengeTimeText.gameObject.SetActive(mapLevel4Proto.maxPkCountLimit > 0);
            energyIcon.gameObject.SetActive(mapLevel4Proto.maxPkCountLimit > 0);
            // This first text shows the full limit as remaining; it is replaced below once today's
            // count is known.
            challengeTimeText.text = mapLevel4Proto.maxPkCountLimit <= 0
                ? Localization.GetTextByKey("tiao_zhan_ci_shu") + Localization.GetTextByKey("wu_xian")
                : Localization.GetTextByKey("tiao_zhan_ci_shu") + "<color=#FA943A>" +
                  mapLevel4Proto.maxPkCountLimit + "</color>/" + mapLevel4Proto.maxPkCountLimit;


            if (levelInfo != null)
            {
                // Remaining equals the limit minus today's count. Example: limit 3 with 1
                // challenge today shows "2/3", with the 2 in orange.
                int displayCount = mapLevel4Proto.maxPkCountLimit -
                                   GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance
                                       .GetPkCountAtToday(levelInfo.levelId);
                challengeTimeText.text = mapLevel4Proto.maxPkCountLimit <= 0
                    ? Localization.GetTextByKey("tiao_zhan_ci_shu") + Localization.GetTextByKey("wu_xian")
                    : Localization.GetTextByKey("tiao_zhan_ci_shu") + "<color=#FA943A>" + displayCount + "</color>/" +
                      mapLevel4Proto.maxPkCountLimit;
                if (mapLevel4Proto.levelType != 1)
                {
                    // Each recorded success id is matched against requestId1 to requestId3 in
                    // order. The else-if chain means one id unlocks at most one condition view.
                    for (int i = 0; i < levelInfo.pkSuccSeqs.Count; i++)
                    {
                        if (mapLevel4Proto.requestId1 == levelInfo.pkSuccSeqs[i])
                        {
                            conditionViews[0].RunAsUnLock();
                        }
                        else if (mapLevel4Proto.requestId2 == levelInfo.pkSuccSeqs[i])
                        {
                            conditionViews[1].RunAsUnLock();
                        }
                        else if (mapLevel4Proto.requestId3 == levelInfo.pkSuccSeqs[i])
                        {
                            conditionViews[2].RunAsUnLock();
                        }
                    }
                }
            }

            // A firstPkSuccTimeLong of 0 means the level has never been cleared, so the
            // first-clear drop is listed with its first-get mark.
            if (levelInfo == null || levelInfo.firstPkSuccTimeLong == 0)
            {
                List<RewardEntity> firstRewards =
                    GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(
                        mapLevel4Proto.firstDrop);
                firstRewards = firstRewards.SortRewards();
                rewardsLayoutUIList.AddAfterClearAllCells(firstRewards);
                rewardsLayoutUIList.Foreach<PVEExhibitedRewardCell>(c => c.ShowFirstGetMark());
            }
            else
            {
                // After the first clear, the shown drop list gets extra experience and gold
                // entries when the config values are positive, and the first-get marks are hidden.
                List<RewardEntity> rewards =
                    GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(
                        mapLevel4Proto.dropShow);
                if (mapLevel4Proto.exp > 0)
                {
                    rewards.Add(GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance
                        .CreateCurrencyRewardEntity((int)CurrencyType.Experiences,
                            mapLevel4Proto.exp));
                }

                if (mapLevel4Proto.gold > 0)
                {
                    rewards.Add(GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance
                        .CreateCurrencyRewardEntity((int)CurrencyType.Gold,
                            mapLevel4Proto.gold));
                }

                // Sorting happens after the currency entries are added, so experience and gold are
                // placed together with the item rewards.
                rewards = rewards.SortRewards();
                rewardsLayoutUIList.AddByObjectPool(rewards);
                rewardsLayoutUIList.Foreach<PVEExhibitedRewardCell>(c => c.HideFirstGetMark());
            }
        }

        /// <summary>
        /// Disables both buttons. A later SetMetaContent with a valid id turns the challenge button
        /// back on, and the sweep button too unless the level is type 1.
        /// </summary>
        public void WeCannotFightAnyThing()
        {
            sweepBtnButton.DisableUISelectable();
            challengeButton.DisableUguiButtonWithUIFx();
        }
    }
}
