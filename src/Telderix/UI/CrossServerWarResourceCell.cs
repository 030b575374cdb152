/*
 * Renders one cross-server war resource point in one of three states: held by the local player,
 * held by another player, or empty. Init resolves child nodes by hierarchy path and routes three
 * click targets to one handler. SetContent stores the given ResourceInfo in cellResourceInfo and
 * picks the state branch. The state branches, the half-second Update refresh and the click handler
 * all read that stored value. Clicks open lineup editing, occupation or attack-team selection
 * depending on ownership, and a toast blocks an attack while the point is fighting or protected.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    public class CrossServerWarResourceCell : UICell
    {
        Transform tran;
        // 指向空白状态的动画
        Animator emptyStateAnimator;

        Transform capturedTransformRoot;
        Transform emptyTransformRoot;
        
        // 空白状态的营地中信息节点
        CaltariaTextExt creditBonusOnlyTextExt;

        GameObject captureStateInfoNode;
        CaltariaTextExt captureStateTextExt;
        Button fightingStateButton;
        Button protectionStateButton;
        CaltariaTextExt protectionCountdownCaltariaTextExt;
        Image baseIconImage;
        Image stairsImage;
        
        GameObject topRankRootNode;
        Image firstImage;
        Image secondImage;
        Image thirdImage;

        Image ourselvesOrEnemyMarkImage;
        CaltariaTextExt lvTextExt;
        CaltariaTextExt nameTextExt;
        CaltariaTextExt timeSettlementTextExt;
        Image avatarImage;
        Transform capturePointTransform;
        /// <summary>
        /// Filled from the Images under CaptureZonePointStateRoot; the enemy refresh indexes it by
        /// team position, so entry i shows team i of the occupier.
        /// </summary>
        List<Image> capturePointImages;
        CaltariaTextExt creditBonusTextExt;
        CaltariaTextExt fightValueTextExt;
        CaltariaTextExt rankTextExt;
        CaltariaTextExt revengeTextExt;
        // 占领特效
        UISpriteAnimationFxLoader caputreFxLoader;
        // 新的特殊资源驻守人特效
        UISpriteAnimationFxLoader newSpecialResourceFxLoader;
        // 等级排名的特效
        UISpriteAnimationFxLoader firstRankFxLoader, secondRankFxLoader, thirdRankFxLoader;

        /// <summary>
        /// The last ResourceInfo given to SetContent, null until the first call; SetContent
        /// compares it with the incoming one before replacing it.
        /// </summary>
        ResourceInfo cellResourceInfo;

        // 计时器
        private float updateTimer = 0;

        /// <summary>
        /// Every child reference is resolved here once by path, so SetContent and Update depend on
        /// Init having run first.
        /// </summary>
        protected override void Init()
        {
            base.Init();
            this.tran = this.transform;

            capturedTransformRoot = tran.GetChildComponent<Transform>("ProfilePanel/CaptureState");
            emptyTransformRoot = tran.GetChildComponent<Transform>("ProfilePanel/EmptyPointState");
            creditBonusOnlyTextExt = tran.GetChildComponent<CaltariaTextExt>("ProfilePanel/EmptyPointState/CreditBonusOnlyText");
            captureStateInfoNode = this.tran.Find("ProfilePanel/CaptureState/CaptureStateInfo").gameObject;
            captureStateTextExt = tran.GetChildComponent<CaltariaTextExt>("ProfilePanel/CaptureState/CaptureStateInfo/CaptureStateText");
            fightingStateButton = tran.GetChildComponent<Button>("ProfilePanel/CaptureState/CaptureStateInfo/FightingState");
            protectionStateButton = tran.GetChildComponent<Button>("ProfilePanel/CaptureState/CaptureStateInfo/ProtectionState");
            protectionCountdownCaltariaTextExt = tran.GetChildComponent<CaltariaTextExt>("ProfilePanel/CaptureState/CaptureStateInfo/ProtectionState/Countdown");
            baseIconImage = tran.GetChildComponent<Image>("BasePanel/BaseIcon");
            stairsImage = tran.GetChildComponent<Image>("BasePanel/StairsImage");
            // The animator sits on the same BaseIcon node as baseIconImage and the icon button;
            // PlayFreeStateAnimation and StopFreeStateAnimation fire its triggers.
            emptyStateAnimator = tran.GetChildComponent<Animator>("BasePanel/BaseIcon");
            caputreFxLoader = tran.GetChildComponent<UISpriteAnimationFxLoader>("BasePanel/BaseIcon/CrossWarServerResourcePointFx");
            newSpecialResourceFxLoader = tran.GetChildComponent<UISpriteAnimationFxLoader>("BasePanel/BaseIcon/CrossServerWarNewSpecialResourceFx");

            topRankRootNode = this.tran.Find("ProfilePanel/CaptureState/VerticalRoot/TopRankRoot").gameObject;
            firstImage = tran.GetChildComponent<Image>("ProfilePanel/CaptureState/VerticalRoot/TopRankRoot/First");
            secondImage = tran.GetChildComponent<Image>("ProfilePanel/CaptureState/VerticalRoot/TopRankRoot/Second");
            thirdImage = tran.GetChildComponent<Image>("ProfilePanel/CaptureState/VerticalRoot/TopRankRoot/Third");

            ourselvesOrEnemyMarkImage = tran.GetChildComponent<Image>("ProfilePanel/CaptureState/OurselvesOrEnemyTipImage");
            lvTextExt = tran.GetChildComponent<CaltariaTextExt>("ProfilePanel/CaptureState/PlayerInfo/Avatar/Lv");
            avatarImage = tran.GetChildComponent<Image>("ProfilePanel/CaptureState/PlayerInfo/Avatar/Icon");
            nameTextExt = tran.GetChildComponent<CaltariaTextExt>("ProfilePanel/CaptureState/PlayerInfo/Name");

            firstRankFxLoader = tran.GetChildComponent<UISpriteAnimationFxLoader>("ProfilePanel/CaptureState/PlayerInfo/Avatar/CrossWarServerFirstRankFx");
            secondRankFxLoader = tran.GetChildComponent<UISpriteAnimationFxLoader>("ProfilePanel/CaptureState/PlayerInfo/Avatar/CrossWarServerSecondRankFx");
            thirdRankFxLoader = tran.GetChildComponent<UISpriteAnimationFxLoader>("ProfilePanel/CaptureState/PlayerInfo/Avatar/CrossWarServerThirdRankFx");
            timeSettlementTextExt = tran.GetChildComponent<CaltariaTextExt>("ProfilePanel/CaptureState/VerticalRoot/CaptureZonePointStateRoot/TimeSettlementText");
            capturePointTransform = tran.GetChildComponent<Transform>("ProfilePanel/CaptureState/VerticalRoot/CaptureZonePointStateRoot");
            capturePointImages = tran.GetChildComponents<Image>("ProfilePanel/CaptureState/VerticalRoot/CaptureZonePointStateRoot");
            creditBonusTextExt = tran.GetChildComponent<CaltariaTextExt>("ProfilePanel/CaptureState/VerticalRoot/CreditBonusText");
            fightValueTextExt = tran.GetChildComponent<CaltariaTextExt>("ProfilePanel/CaptureState/VerticalRoot/FightValueText");
            rankTextExt = tran.GetChildComponent<CaltariaTextExt>("ProfilePanel/CaptureState/VerticalRoot/RankText");
            revengeTextExt = tran.GetChildComponent<CaltariaTextExt>("ProfilePanel/CaptureState/VerticalRoot/RevengeText");

            // The icon, the captured panel and the empty panel all call the same handler, so a tap
            // anywhere on the cell acts the same way.
            Button basePanelIconButton = tran.GetChildComponent<Button>("BasePanel/BaseIcon");
            basePanelIconButton.AppendClick(this.OnClickedCellButton);

            var capturedRootButton = tran.GetChildComponent<Button>("ProfilePanel/CaptureState");
            capturedRootButton.AppendClick(this.OnClickedCellButton);

            var freeRootButton = tran.GetChildComponent<Button>("ProfilePanel/EmptyPointState");
            freeRootButton.AppendClick(this.OnClickedCellButton);

            // All medals start hidden; UpdatForRankImage turns on at most one of them once a
            // captured point is shown.
            firstImage.gameObject.SetActiveEfficiently(false);
            secondImage.gameObject.SetActiveEfficiently(false);
            thirdImage.gameObject.SetActiveEfficiently(false);

        }

        /// <summary>
        /// args[0] must be a ResourceInfo, because the cast throws for any other type.
        /// </summary>
        public override void SetContent(params object[] args)
        {
            // This local shadows the field, so until the assignment below, this.cellResourceInfo
            // is the previous point and the local is the new one.
            var cellResourceInfo = (ResourceInfo)args[0];
            // 处理只是新的特殊资源驻守人发生变化
            if (this.cellResourceInfo != null && this.cellResourceInfo.resourceId == cellResourceInfo.resourceId)
            {
                // The effect plays only when the same point switches to a different positive
                // specialType. For example, 0 to 2 plays it; 2 to 0, or 2 staying 2, stops it.
                if (this.cellResourceInfo.specialType != cellResourceInfo.specialType && cellResourceInfo.specialType > 0)
                {
                    this.newSpecialResourceFxLoader.Play();
                }
                else
                {
                    this.newSpecialResourceFxLoader.Stop();
                }
            }
            else
            {
                // When the cell receives a different point, or its first one, any running effect
                // from before is stopped.
                this.newSpecialResourceFxLoader.Stop();
            }
            // The field must be updated before the refresh calls below, because all of them read
            // it.
            this.cellResourceInfo = cellResourceInfo;
            Sprite iconSprite = CrossServerWarUtil.GetBaseIconImage(cellResourceInfo.specialType);
            baseIconImage.sprite = iconSprite;
            // Ownership is checked first, so an owned point always takes the own branch. That
            // branch reads capturePlayerShowInfo with no null check, so an owned point must carry
            // it.
            if (GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.IsMyResoucePoint(cellResourceInfo.resourceId))
            {
                UpdateUIForMyResource();
            }
            else if (cellResourceInfo.capturePlayerShowInfo != null)
            {
                UpdateUIForEnemyResource();
            }
            else
            {
                UpdateUIForFreeResource();
            }
            // These run after every branch. For a free point the rank effects are stopped, and the
            // medal nodes are left unchanged under the hidden captured root.
            UpdateRankFxAniamtion();
            UpdatForRankImage();
        }

        /// <summary>
        /// 更新点为自己已经驻守状态
        /// </summary>
        void UpdateUIForMyResource()
        {
            // An owned point hides the capture-zone circles and the revenge text, which only the
            // enemy branch fills.
            capturedTransformRoot.gameObject.SetActiveEfficiently(true);
            emptyTransformRoot.gameObject.SetActiveEfficiently(false);
            capturePointTransform.gameObject.SetActiveEfficiently(false);
            revengeTextExt.gameObject.SetActiveEfficiently(false);

            avatarImage.sprite = HeroGrowUtil.GetMechaHeadIcon(cellResourceInfo.capturePlayerShowInfo.mainMechaId);
            nameTextExt.SetText(cellResourceInfo.capturePlayerShowInfo.playerName);
            lvTextExt.SetText(cellResourceInfo.capturePlayerShowInfo.playerLevel.ToString());
            UpdateCaptureState();
            ourselvesOrEnemyMarkImage.gameObject.SetActiveEfficiently(true);
            ourselvesOrEnemyMarkImage.sprite = CrossServerWarUtil.GetOurselvesMarkIcon();

            string creditBonusDescription = GetCreditBonusDescription();

            // A negative rank shows the text for key wei_shang_bang instead of a number. For
            // example, rank -1 gives that text and rank 7 gives "7".
            string rankDescription = Telderix.Common.Localization.GetTextFormatEx("pai_ming_format", cellResourceInfo.capturePlayerShowInfo.rank < 0 ? Telderix.Common.Localization.GetTextByKey("wei_shang_bang") : cellResourceInfo.capturePlayerShowInfo.rank.ToString());
            rankTextExt.SetText(rankDescription);
            creditBonusTextExt.SetText(creditBonusDescription);

            // The fight value is summed over the mecha list of the team at index playerTeamNo.
            long totalFightValue = HeroGrowUtil.GetMechaTeamTotalFightValue(cellResourceInfo.capturePlayerShowInfo.teamCaptureInfo[cellResourceInfo.playerTeamNo].mechaInfo);

            string fightValueDescription = Telderix.Common.Localization.GetTextFormatEx("zhan_li_format", totalFightValue);
            fightValueTextExt.SetText(fightValueDescription);
            StopFreeStateAnimation();
            // Only the own branch plays the capture effect; the enemy and free branches stop it.
            caputreFxLoader.Play();
        }

        /// <summary>
        /// 更新敌人资源点已经被驻守状态
        /// </summary>
        void UpdateUIForEnemyResource()
        {

            capturedTransformRoot.gameObject.SetActiveEfficiently(true);
            emptyTransformRoot.gameObject.SetActiveEfficiently(false);

            avatarImage.sprite = HeroGrowUtil.GetMechaHeadIcon(cellResourceInfo.capturePlayerShowInfo.mainMechaId);
            nameTextExt.SetText(cellResourceInfo.capturePlayerShowInfo.playerName);
            lvTextExt.SetText(cellResourceInfo.capturePlayerShowInfo.playerLevel.ToString());
            UpdateCaptureState();
            // Unlike the own branch, this shows the capture-zone circles, which are filled in the
            // loop below.
            capturePointTransform.gameObject.SetActiveEfficiently(true);
            bool isOccupiedByEnemy = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.IsResourceOccupiedByEnemy(cellResourceInfo.resourceId);
            // When the manager does not report the point as enemy-held, the mark and revenge text
            // are hidden and only the player details remain.
            if (isOccupiedByEnemy)
            {
                ourselvesOrEnemyMarkImage.gameObject.SetActiveEfficiently(true);
                ourselvesOrEnemyMarkImage.sprite = CrossServerWarUtil.GetEnemyMarkIcon();

                revengeTextExt.gameObject.SetActiveEfficiently(true);

                // The manager derives the revenge amount from the occupier's getPoint, and that
                // amount is put into the fu_chou_ke_de_format text.
                int transferPointValue = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.GetRevengeBonusValue(cellResourceInfo.capturePlayerShowInfo.getPoint);
                string revengeDescription = Telderix.Common.Localization.GetTextFormatEx("fu_chou_ke_de_format", transferPointValue);
                revengeTextExt.SetText(revengeDescription);
            }
            else
            {
                ourselvesOrEnemyMarkImage.gameObject.SetActiveEfficiently(false);
                revengeTextExt.gameObject.SetActiveEfficiently(false);
            }
            long totalFightValue = 0;
            // An out-of-range playerTeamNo leaves the fight value at 0 instead of indexing past
            // the team list.
            if (cellResourceInfo.playerTeamNo >= 0 && cellResourceInfo.playerTeamNo < cellResourceInfo.capturePlayerShowInfo.teamCaptureInfo.Count)
            {
                totalFightValue = HeroGrowUtil.GetMechaTeamTotalFightValue(cellResourceInfo.capturePlayerShowInfo.teamCaptureInfo[cellResourceInfo.playerTeamNo].mechaInfo);
            }
            string rankDescription = Telderix.Common.Localization.GetTextFormatEx("pai_ming_format", cellResourceInfo.capturePlayerShowInfo.rank < 0 ? Telderix.Common.Localization.GetTextByKey("wei_shang_bang") : cellResourceInfo.capturePlayerShowInfo.rank.ToString());
            string fightValueDescription = Telderix.Common.Localization.GetTextFormatEx("zhan_li_format", totalFightValue);
            string creditBonusDescription = GetCreditBonusDescription();
            rankTextExt.SetText(rankDescription);
            fightValueTextExt.SetText(fightValueDescription);
            creditBonusTextExt.SetText(creditBonusDescription);
            // 设置占领点状态
            for (int i = 0; i < cellResourceInfo.capturePlayerShowInfo.teamCaptureInfo.Count; i++)
            {
                // A team shows the circle for the point it holds only if it has mechas and the
                // manager knows that point; otherwise it shows the empty circle. This assumes
                // there are at least as many circle images as teams.
                TeamCaptureInfo teamCaptureInfo = cellResourceInfo.capturePlayerShowInfo.teamCaptureInfo[i];
                ResourceInfo captureResourceInfo = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.GetResourceInfo(teamCaptureInfo.resourceId);
                if (teamCaptureInfo.mechaInfo.Count > 0 && captureResourceInfo != null)
                {
                    capturePointImages[i].sprite = CrossServerWarUtil.GetLittleCircleImage(captureResourceInfo);
                }
                else
                {
                    capturePointImages[i].sprite = CrossServerWarUtil.GetEmptyLittleCircleImage();
                }
            }

            // The countdown is drawn now and the timer is set to half a second, so Update's next
            // refresh comes 0.5 s later rather than on the next frame.
            UpdateSpecialGroupCountdown();
            // 设置计时器，不分秒的虽不需要那么精准的更新
            updateTimer = 0.5f;
            StopFreeStateAnimation();
            caputreFxLoader.Stop();
        }


        /// <summary>
        /// 更新点为空白状态
        /// </summary>
        void UpdateUIForFreeResource()
        {
            // A free point shows only the empty panel and its credit text, with no player details.
            capturedTransformRoot.gameObject.SetActiveEfficiently(false);
            emptyTransformRoot.gameObject.SetActiveEfficiently(true);
            string creditBonusDescription = GetCreditBonusDescription();
            creditBonusOnlyTextExt.SetText(creditBonusDescription);
            PlayFreeStateAnimation();
            caputreFxLoader.Stop();
        }

        /// <summary>
        /// Both numbers are looked up by resourceId alone, so the text depends only on which point
        /// this is, not on who holds it.
        /// </summary>
        string GetCreditBonusDescription()
        {
            int pointValue = CrossServerWarUtil.GetResourceOutputCurrencyNum(cellResourceInfo.resourceId);
            int timeValue = CrossServerWarUtil.GetResourceOutputTime(cellResourceInfo.resourceId);
            return Telderix.Common.Localization.GetTextFormatEx("ji_fen_shou_yi_format", pointValue, timeValue);
        }

        /// <summary>
        /// The branches have a fixed priority: rest area first, then fighting, then protection,
        /// then the attenuation text. Update calls this every half second, so the protection
        /// countdown and attenuation text stay current.
        /// </summary>
        void UpdateCaptureState()
        {
            // For rest-area points the whole state block is hidden and no other state is shown.
            if (CrossServerWarUtil.IsRestAreaResource(cellResourceInfo.resourceId))
            {
                captureStateInfoNode.SetActiveEfficiently(false);
            }
            else
            {
                captureStateInfoNode.SetActiveEfficiently(true);
                // Fighting takes priority over protection, so the protection time is not checked
                // while isFighting is positive.
                if (cellResourceInfo.isFighting > 0)
                {
                    captureStateTextExt.SetText(string.Empty);
                    fightingStateButton.gameObject.SetActiveEfficiently(true);
                    protectionStateButton.gameObject.SetActiveEfficiently(false);
                }
                else
                {
                    // Any positive remaining protection shows the protection icon with the time
                    // formatted by ToVariableHmsTime.
                    long protectionTime = CrossServerWarUtil.GetResourceRestProtectionTime(cellResourceInfo);
                    if (protectionTime > 0)
                    {
                        captureStateTextExt.SetText(string.Empty);
                        fightingStateButton.gameObject.SetActiveEfficiently(false);
                        protectionStateButton.gameObject.SetActiveEfficiently(true);
                        // 显示倒计时
                        string countDown = UIMappings.ToVariableHmsTime(protectionTime);
                        protectionCountdownCaltariaTextExt.SetText(countDown);
                    }
                    else
                    {
                        fightingStateButton.gameObject.SetActiveEfficiently(false);
                        protectionStateButton.gameObject.SetActiveEfficiently(false);
                        // 进攻和和平状态的时候都是显示衰减状态
                        int seconds = (int)((TimeUtil.serverTime - cellResourceInfo.captureTime) / 1000);
                        int areaType = CrossServerWarUtil.GetAreaType(cellResourceInfo.resourceId);
                        string attenuationDescription = CrossServerWarUtil.GetAttenuationCorrespondingDescribe(areaType, seconds);
                        string attenuationColour = CrossServerWarUtil.GetAttenuationCorrespondingColour(areaType, seconds);
                        // The description is joined into the format string, and the colour is
                        // inserted into the {0} slot of the rich-text colour tag.
                        captureStateTextExt.SetText(string.Format("<color={0}>" + attenuationDescription + "</color>", attenuationColour));
                    }
                }
            }
        }

        /// <summary>
        /// 隐藏
        /// </summary>
        public void Hide()
        {
            // Deactivating the GameObject also stops Unity from calling this component's Update.
            this.gameObject.SetActiveEfficiently(false);
        }


        /// <summary>
        /// 显示
        /// </summary>
        public void Show()
        {
            this.gameObject.SetActiveEfficiently(true);
        }

        /// <summary>
        /// 点击打开设置阵容界面或者打开选择队伍界面
        /// </summary>
        void OnClickedCellButton()
        {
            // All three queries run before branching. The own point wins over empty, and empty
            // wins over occupied-by-others. If none of them is true, the click does nothing.
            bool isEmptyResource = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.IsResourceEmpty(cellResourceInfo.resourceId);
            bool isMyResource = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.IsMyResoucePoint(cellResourceInfo.resourceId);
            bool isOccupiedByOthers = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.IsResourceOccupiedByOthers(cellResourceInfo.resourceId);
            if (isMyResource)
            {
                CrossServerWarLineupSettingWindow.Data windowData = new CrossServerWarLineupSettingWindow.Data();
                windowData.occupyResourceId = cellResourceInfo.resourceId;
                // OnlyEdit lets the player change the lineup on a point they already hold.
                windowData.mode = CrossServerWarLineupSettingMode.OnlyEdit;
                CaltariaWinManager.Show<CrossServerWarLineupSettingWindow>(windowData);
            }
            else if (isEmptyResource)
            {
                // 空白的进入设置界面先编辑，然后驻守
                CaltariaWinManager.Show<CrossServerWarLineupSettingWindow>(new CrossServerWarLineupSettingWindow.Data()
                {
                    occupyResourceId = cellResourceInfo.resourceId,
                    mode = CrossServerWarLineupSettingMode.EditAndOccupy,
                });
            }
            else if (isOccupiedByOthers)
            {

                // A fight in progress blocks the attack with a toast before protection is even
                // checked.
                if (cellResourceInfo.isFighting > 0)
                {
                    Toast.ShowTip(Telderix.Common.Localization.GetTextByKey("you_wan_jia_zai_lue_duo_zhong"));
                    return;
                }
                // 判断是否处于保护期，如果是保护期是无法攻打的
                long protectionTime = CrossServerWarUtil.GetResourceRestProtectionTime(cellResourceInfo);
                if (protectionTime > 0)
                {
                    // The toast shows the remaining protection time in the same format as the
                    // cell's countdown.
                    Toast.ShowTip(Telderix.Common.Localization.GetTextFormatEx("dui_shou_chu_yu_bao_hu_qi", UIMappings.ToVariableHmsTime(protectionTime)));
                    return;
                }
                // Only an other-held point that is neither fighting nor protected reaches the team
                // selection window.
                CaltariaWinManager.Show<CrossServerWarFightTeamCandidateWindow>(
                    new CrossServerWarFightTeamCandidateWindow.Data()
                    {
                        resourceId = cellResourceInfo.resourceId,
                    }
                );
            }
        }

        /// <summary>
        /// The group cell calls this and HideStairsImage to set the stairs image by row mode.
        /// </summary>
        public void ShowStairsImage()
        {
            stairsImage.gameObject.SetActiveEfficiently(true);
        }

        public void HideStairsImage()
        {
            stairsImage.gameObject.SetActiveEfficiently(false);
        }

        /// <summary>
        /// The settlement text is shown only for a point held by someone else that has both a
        /// positive specialCombinationId and a positive specialActiveTime; in every other case it
        /// is cleared.
        /// </summary>
        void UpdateSpecialGroupCountdown()
        {
            if (cellResourceInfo != null
                && cellResourceInfo.capturePlayerShowInfo != null
                && !GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.IsMyResoucePoint(cellResourceInfo.resourceId)
                && cellResourceInfo.capturePlayerShowInfo.specialCombinationId > 0
                    && cellResourceInfo.capturePlayerShowInfo.specialActiveTime > 0)
            {
                int totalSeconds = CrossServerWarUtil.GetGroupEarningTotalTime(cellResourceInfo.capturePlayerShowInfo.specialCombinationId);
                // The elapsed time since specialActiveTime is converted from milliseconds to whole
                // seconds.
                int passedSeconds = (int)((TimeUtil.serverTime - cellResourceInfo.capturePlayerShowInfo.specialActiveTime) / 1000);
                // Negative values are clamped to 0. For example, with a total of 600 s, activation
                // 650000 ms ago gives 650 passed, so -50 becomes 0 and the text is cleared.
                // Activation 200000 ms ago leaves 400 s to show.
                int leftSeconds = Math.Max(totalSeconds - passedSeconds, 0);
                if (leftSeconds > 0)
                {
                    timeSettlementTextExt.SetText(Telderix.Common.Localization.GetTextFormatEx("jie_suan_template", (leftSeconds)));
                }
                else
                {
                    timeSettlementTextExt.SetText(string.Empty);
                }
            }
            else
            {
                timeSettlementTextExt.SetText(string.Empty);
            }
        }

        void Update()
        {
            // Unscaled time keeps the countdowns running even when Time.timeScale is changed.
            updateTimer -= Time.unscaledDeltaTime;
            if (updateTimer <= 0)
            {
                UpdateSpecialGroupCountdown();
                UpdateCaptureState();
                // Adding 0.5 instead of assigning it carries any overshoot forward; for example, a
                // timer at -0.02 becomes 0.48.
                updateTimer += 0.5f;
            }
        }

        /// <summary>
        /// 开始播放驻守资源点为空白的动画
        /// </summary>
        void PlayFreeStateAnimation()
        {
            // The animator controller must define "show" and "hide" trigger parameters for these
            // calls to take effect.
            this.emptyStateAnimator.SetTrigger("show");
        }

        /// <summary>
        /// 停止播放驻守资源点为空白的动画
        /// </summary>
        void StopFreeStateAnimation()
        {
            this.emptyStateAnimator.SetTrigger("hide");
        }

        /// <summary>
        /// For ranks 1, 2 and 3 exactly one matching effect plays and the other two stop. Any other
        /// rank, or missing player info, stops all three.
        /// </summary>
        void UpdateRankFxAniamtion()
        {
            if (cellResourceInfo != null && cellResourceInfo.capturePlayerShowInfo != null)
            {
                switch (cellResourceInfo.capturePlayerShowInfo.rank)
                {
                    case 1:
                        firstRankFxLoader.Play();
                        secondRankFxLoader.Stop();
                        thirdRankFxLoader.Stop();
                        break;
                    case 2:
                        secondRankFxLoader.Play();
                        firstRankFxLoader.Stop();
                        thirdRankFxLoader.Stop();
                        break;
                    case 3:
                        thirdRankFxLoader.Play();
                        firstRankFxLoader.Stop();
                        secondRankFxLoader.Stop();
                        break;
                    default:
                        firstRankFxLoader.Stop();
                        secondRankFxLoader.Stop();
                        thirdRankFxLoader.Stop();
                        break;
                }
            }
            else
            {
                firstRankFxLoader.Stop();
                secondRankFxLoader.Stop();
                thirdRankFxLoader.Stop();
            }
        }

        /// <summary>
        /// For ranks 1 to 3 the numeric rank text is swapped for the matching medal; any other rank
        /// shows the text and hides the medals. Without player info, nothing is changed.
        /// </summary>
        void UpdatForRankImage()
        {
            if (cellResourceInfo != null && cellResourceInfo.capturePlayerShowInfo != null)
            {
                switch (cellResourceInfo.capturePlayerShowInfo.rank)
                {
                    case 1:
                        topRankRootNode.SetActiveEfficiently(true);
                        rankTextExt.gameObject.SetActiveEfficiently(false);

                        firstImage.gameObject.SetActiveEfficiently(true);
                        secondImage.gameObject.SetActiveEfficiently(false);
                        thirdImage.gameObject.SetActiveEfficiently(false);
                        break;
                    case 2:
                        topRankRootNode.SetActiveEfficiently(true);
                        rankTextExt.gameObject.SetActiveEfficiently(false);

                        firstImage.gameObject.SetActiveEfficiently(false);
                        secondImage.gameObject.SetActiveEfficiently(true);
                        thirdImage.gameObject.SetActiveEfficiently(false);
                        break;
                    case 3:
                        topRankRootNode.SetActiveEfficiently(true);
                        rankTextExt.gameObject.SetActiveEfficiently(false);

                        firstImage.gameObject.SetActiveEfficiently(false);
                        secondImage.gameObject.SetActiveEfficiently(false);
                        thirdImage.gameObject.SetActiveEfficiently(true);
                        break;
                    default:
                        topRankRootNode.SetActiveEfficiently(false);
                        rankTextExt.gameObject.SetActiveEfficiently(true);

                        firstImage.gameObject.SetActiveEfficiently(false);
                        secondImage.gameObject.SetActiveEfficiently(false);
                        thirdImage.gameObject.SetActiveEfficiently(false);
                        break;
                }
            }
        }
    }
}
