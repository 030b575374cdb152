/*
 * Shows the result screen after a won defend-base fight: star effects, the star total, the bonus
 * distance tip, summed experience and gold, and the rewards of all floors in one layout. When a
 * PkSceneManager exists, it also renders a copy of the player's role into the window's raw images
 * and turns off the fight's main camera. Both buttons move the fight state machine to PkCompleted
 * when that scene manager exists and then open a window by a fixed jump code; continue and stop
 * differ only in the code they use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Telderix.Common;
using Telderix.NewPk;
using Telderix.NewPk.Core;
using Telderix.NewPk.Equipment;
using Telderix.NewPk.Managers;
using Telderix.NewPk.View;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.guardbase;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class DefendWinWindow : AbstractFightResultWindow
    {
        public struct Data
        {
            public BaseLadderPKResult pkResult;
            public BaseFloorEntity floorEntity;
            public List<List<RewardEntity>> rewardsListOfFloors;
        }

        /// <summary>
        /// Returned by GetAnimationDuration, so this value is read in milliseconds.
        /// </summary>
        private const Int64 startAnitaiomDurationMillisecond = 2000; // 开场动画播放的时长

        private List<UIFxGetFightStar> starFxs;

        // 底部信息
        private Text totalStarText;
        private Text bonusDistanceTipText;
        private Text expText;
        private Text moneyText;
        private Button continueBtnButton;
        private Button stopBtnButton;
        private UIFlowLayoutList flowLayout;
        /// <summary>
        /// Gathered with inactive children included, these raw images receive the rendered role
        /// model.
        /// </summary>
        private RawImage[] rawImages;

        protected override void InitUI()
        {
            // tran is set from transform before any child lookup uses it.
            tran = transform;
            rawImages = tran.GetComponentsInChildren<RawImage>(true);

            starFxs = tran.GetChildComponents<UIFxGetFightStar>("Stars");
            totalStarText = tran.GetChildComponent<Text>("FinalStar/TotalStarText");
            bonusDistanceTipText = tran.GetChildComponent<Text>("BonusDistance/BonusDistanceTip");
            expText = tran.GetChildComponent<Text>("RetrievedThing/ExpText");
            moneyText = tran.GetChildComponent<Text>("RetrievedThing/MoneyText");
            continueBtnButton = tran.GetChildComponent<Button>("ContinueBtn");
            stopBtnButton = tran.GetChildComponent<Button>("StopBtn");
            flowLayout = tran.GetChildComponent<UIFlowLayoutList>("RewardsLayout");

            stopBtnButton.AppendClick(OnStop);
            continueBtnButton.AppendClick(OnContinue);
            SetLocalization();
        }

        protected override long GetAnimationDuration()
        {
            return startAnitaiomDurationMillisecond;
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // Null data leaves the window untouched; other data is unboxed as Data, which throws
            // if it is any other type.
            if (data != null)
            {
                Data This = (Data)data;

                // The layout stays disabled while its content is replaced and is enabled again
                // after SetContent.
                flowLayout.enabled = false;
                // 显示动画的东西
                StartCoroutine(DelayShowStar(This.pkResult.ladderStepInfo.pkStar));

                // Shows stars and step type side by side, so 3 stars with step type 2 read "3x2".
                totalStarText.text = string.Format("{0}x{1}", This.pkResult.ladderStepInfo.pkStar, This.pkResult.ladderStepInfo.stepType);
                bonusDistanceTipText.text = This.floorEntity.getRewardBonusDistance;
                List<RewardEntity> rewardEntities = new List<RewardEntity>();
                // Flattens the per-floor lists in order; repeated entries are kept, so every one
                // counts toward the totals below.
                This.rewardsListOfFloors.ForEach(l => l.ForEach(e => rewardEntities.Add(e)));

                expText.text = string.Format("+{0}", GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetCurrencyItemCount(CurrencyType.Experiences, rewardEntities));
                moneyText.text = string.Format("+{0}", GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetCurrencyItemCount(CurrencyType.Gold, rewardEntities));

                flowLayout.SetContent(rewardEntities);
                flowLayout.enabled = true;

                //获取主角UI展示
                if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
                {
                    var playerRoleVeiwer = PkViewManager.GetInstance().GetCrtRoleViewer();
                    if (playerRoleVeiwer != null)
                    {
                        //主角拷贝展示
                        BLPKCamera.GetInstance().crtRoleViewer = null;
                        // The loader is created only once, so while it exists the model is not
                        // loaded again.
                        if (renderTextureLoader == null)
                        {
                            renderTextureLoader = RenderTextureLoaderFactory.Create3DModelDisplayPlateform<PveFightResultRenderTextureLoader>();
                            if (renderTextureLoader != null)
                            {
                                renderTextureLoader.LoadAndShow3DModel(new[] { playerRoleVeiwer.role.name }, rawImages);
                            }
                            else
                            {
                                if (BLDebug.isLogErrorEnabled)
                                    BLDebug.LogError("获取不到PveFightResultRenderTextureLoader in ArenaWinWindow");
                            }
                        }
                    }

                    // The main fight camera is turned off whenever the scene manager exists, even
                    // if no role viewer was found.
                    PkCameraManager.GetInstance().mainCamera.enabled = false;
                }
            }

            return this;
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {
        }

        private void SetLocalization()
        {
            /// 继续挑战
            tran.GetChildComponent<Text>("ContinueBtn/Text").text = Localization.GetTextByKey("ji_xu_tiao_zhan");
            /// 结束挑战
            tran.GetChildComponent<Text>("StopBtn/Text").text = Localization.GetTextByKey("jie_shu_tiao_zhan");
            ///  “最终星数”
            tran.GetChildComponent<Text>("FinalStar/Text").text = Localization.GetTextByKey("zui_zhong_de_xing");
        }

        /// <summary>
        /// Waits 0.2 seconds, then lights and animates the first pkStar effects and greys the rest;
        /// with 2 stars and 3 effects, effects 0 and 1 light up and effect 2 is greyed, and a
        /// pkStar above the count lights all of them.
        /// </summary>
        System.Collections.IEnumerator DelayShowStar(Int32 pkStar)
        {
            yield return new WaitForSeconds(0.2f);

            for (Int32 i = 0; i < starFxs.Count; i++)
            {
                if (i < pkStar)
                {
                    starFxs[i].SetColorIn();
                    starFxs[i].gameObject.SetActive(true);
                    starFxs[i].GetComponent<Animator>().enabled = true;
                }
                else
                {
                    starFxs[i].Stop();
                    starFxs[i].SetGreyOut();
                    starFxs[i].GetComponent<Animator>().enabled = false;
                }
            }
        }

        /// <summary>
        /// Continue and stop differ only in the jump code passed to the window manager.
        /// </summary>
        private void OnContinue()
        {
            if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
            {
                PkLogicManager.GetInstance().stateMachine.ChangeState(BLSceneState.PkCompleted);
            }

            string jumpCode = FixedJumpPointUtil.GetDefendBaseWonContinueReopenJumpCode();
            CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene(jumpCode);
        }

        private void OnStop()
        {
            if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
            {
                PkLogicManager.GetInstance().stateMachine.ChangeState(BLSceneState.PkCompleted);
            }

            string jumpCode = FixedJumpPointUtil.GetDefendBaseWonStopReopenJumpCode();
            CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene(jumpCode);
        }
    }
}
