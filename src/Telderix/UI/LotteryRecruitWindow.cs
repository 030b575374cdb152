/*
 * Runs the main recruit screen and the sequence from a server draw result to the result window. On
 * open it requests the lottery info list and, one frame later, shows three slot models on its
 * RawImages; a mecha preview list is filled shortly after InitUI. A result event stores the type,
 * count and rewards, opens LotteryRecruitDrawingWindow and starts ShowFxByTime. That coroutine
 * waits until time runs out, the dialog closes or the dialog sets skipAnimation, then closes the
 * dialog and opens the result window or the fail dialog. The event handlers and that coroutine
 * share the stored result fields and isFail.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Telderix.Common;
using mproto.resources.raceres;
using net.telderix.common;
using net.telderix.fengjie.mgameproto.caltaria;
using net.telderix.fengjie.mgameproto.emaildata;
using net.telderix.fengjie.mgameproto.emaillottery;
using net.telderix.fengjie.mgameproto.emailplayer;
using net.telderix.fengjie.mgameproto.emaildatainternal;
using net.telderix.fengjie.mgameproto.emaildatainternallottery;
using net.telderix.fengjie.shared.logger;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.email;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.lottery;
using net.telderix.gecaoshoulie.mgameproto.mail;
using net.telderix.gecaoshoulie.mgameproto.PlayerVariables;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class LotteryRecruitWindow : FullScreenWindow
    {

        /// <summary>
        /// Longest wait for the drawing effect, in seconds, counted down with Time.deltaTime.
        /// </summary>
        private const float maxWaitTime = 1.1f;

        private LotteryRecruitDrawingWindow uiFxWin;
        private AbstractRenderTextureLoader renderTextureLoader;
        private RawImage[] rawImages;
        private bool isGetReward;
        private bool skipAnimation;
        
        // 需要显示的卡牌
        private RecruitLotteryType type;
        private RecruitTime time;
        /// <summary>
        /// Kept from the latest result event until ShowRewardWindow passes them on after the
        /// animation.
        /// </summary>
        private List<RewardEntity> rewards;
        private bool isFail;
        private UIListHorizontal previewList;  // 预览装备列表

        protected override void InitUI()
        {
            MonoExt.AppendClick(tran.GetChildComponent<ButtonSimple>("TopBar/Back"), Close);
            // true includes inactive children, so RawImages on hidden objects are also handed to
            // the model loader.
            rawImages = tran.GetComponentsInChildren<RawImage>(true);
            previewList = tran.GetChildComponent<UIListHorizontal>("RewardList");
            // 第一次进入页面设置的时候还没关闭savingUI黑幕
            Invoke("SetPreviewList", 0.1f);
        }

        /// <summary>
        /// Reads preview config id 1, whose itemPreview holds ';'-separated mecha ids. Each entry
        /// must parse as an int; an empty entry, such as one after a trailing ';', makes int.Parse
        /// throw. The list is cleared first, so repeated calls do not add duplicates.
        /// </summary>
        private void SetPreviewList()
        {
            List<MechaInfo> mechaInfoList = new List<MechaInfo>();
            var recruitMakeEquipPreview = TlotteryRecruitmakeequippreview4ProtoArrayCsvHelper.GetById(1);
            var mechaIdList = recruitMakeEquipPreview.itemPreview.Split(';');
            for (int i = 0; i < mechaIdList.Length; i++)
            {
                MechaInfo mechaInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetInitMechaInfo(int.Parse(mechaIdList[i]));
                mechaInfoList.Add(mechaInfo);
            }
            
            previewList.Clear();
            previewList.AddByObjectPool(mechaInfoList);
        }

        protected override void OnOpened()
        {
            LoadResource();
            // Asks LotteryManager for the lottery info list each time the window opens.
            GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ReqeustLotteryInofList();
        }

        protected override void OnClosed()
        {
            // Destroys the slot loader so the next open builds a fresh one in YieldShowModel.
            if (renderTextureLoader != null)
            {
                renderTextureLoader.DestroyMyself();
                renderTextureLoader = null;
            }
        }

        protected override void RegisterEvent()
        {
            // The same event names are removed in UnregisterEvent, so the strings must match on
            // both sides.
            CaltariaUnityEventManager.AddListener<LotteryEvents.OnGetRecruitLotteryResultData>("OnGetRecruitLotteryResult", OnGetRecruitLotteryResult);
            CaltariaUnityEventManager.AddListener("OnGetLotteryRecruitFail", OnGetLotteryRecruitFail);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener<LotteryEvents.OnGetRecruitLotteryResultData>("OnGetRecruitLotteryResult", OnGetRecruitLotteryResult);
            CaltariaUnityEventManager.RemoveListener("OnGetLotteryRecruitFail", OnGetLotteryRecruitFail);
        }

        private void LoadResource()
        {
            var resNames = new string[] { "effect_ui_zhaomuputong_17", "effect_ui_zhaomugaoji_18", "effect_ui_zhaomuteji_19" }; // 固定值

            StartCoroutine(YieldShowModel(resNames, rawImages));
        }

        /// <summary>
        /// The one-frame wait comes before the loader is created. A loader is made only if none
        /// exists, and then the three slot models are loaded.
        /// </summary>
        private IEnumerator YieldShowModel(string[] resNames, RawImage[] rawImages)
        {
            // yield return null 之后执行
            yield return null;

            // 初始化渲染器
            if (renderTextureLoader == null)
            {
                renderTextureLoader = RenderTextureLoaderFactory.Create3DModelDisplayPlateform<LotteryRecruitSlotsRenderTexture>();
            }

            // Relies on the loader type's conversion to bool; the models load only when that test
            // passes.
            if (renderTextureLoader)
            {
                // 加载并绘制3D模型
                string[] pResrouceNames = {"effect_ui_zhaomuputong_17", "effect_ui_zhaomugaoji_18", "effect_ui_zhaomuteji_19"};
                renderTextureLoader.LoadAndShow3DModel(pResrouceNames, rawImages);
            }
        }

        protected override UIWindow SetInnerContent(object data)
        {
            return this;
        }

        public override void RefreshContent()
        {
            // Sends OnGetLotteryInitResult only when something is listening for it.
            if (CaltariaUnityEventManager.CheckListener("OnGetLotteryInitResult"))
            {
                CaltariaUnityEventManager.Send("OnGetLotteryInitResult");
            }
        }

        public override void ClearContent()
        {
        }

        private void OnGetLotteryRecruitFail()
        {
            // No drawing animation runs for a failure, so the fail dialog is shown straight away.
            // The next draw's result clears the flag.
            isFail = true;
            // 服务器的回调直接拒绝了，这里剩下两种情况  1：道具不足   2：钻石不足
            // 检测是否退出的回调
            isGetReward = true;
            ShowRecruitFail();
        }

        // 显示抽卡动画
        private void ShowDrawingAnimation(RecruitLotteryType pRecruitType)
        {
            // Cleared first, so a skip left over from an earlier draw cannot end this animation at
            // once.
            skipAnimation = false;
            uiFxWin = CaltariaWinManager.Show<LotteryRecruitDrawingWindow>(new LotteryRecruitDrawingWindow.Data { recruitWindow = this, recruitType = pRecruitType });
            StartCoroutine(ShowFxByTime());
        }

        /// <summary>
        /// Called from the drawing dialog's background click; ShowFxByTime sees the flag on its
        /// next frame.
        /// </summary>
        public void TryCloseDrawingWindow()
        {
            skipAnimation = true;
        }

        /// <summary>
        /// Each frame it checks for timeout, a closed dialog or a skip, then subtracts
        /// Time.deltaTime and yields. After a stop is seen, one more frame passes before the dialog
        /// is closed. At 60 frames per second, 1.1 seconds runs out after about 66 frames.
        /// </summary>
        private IEnumerator ShowFxByTime()
        {
            // 播放动画
            float countdown = maxWaitTime;
            bool shouldBeWaiting = true;
            while (shouldBeWaiting)
            {
                // 如果用户点击则跳过动画
                if (countdown < 0)
                {
                    shouldBeWaiting = false;
                }
                else if (!uiFxWin.IsOpened())
                {
                    shouldBeWaiting = false;
                }
                else if (skipAnimation)
                {
                    shouldBeWaiting = false;
                }

                countdown -= Time.deltaTime;
                yield return null;
            }

            uiFxWin.Close();
            // isFail only matters here when a failure event arrives during the wait, since the
            // result handler resets it before the wait starts.
            if (isFail)
            {
                ShowRecruitFail();    
            }
            else
            {
                ShowRewardWindow();
            }
        }

        private void OnGetRecruitLotteryResult(LotteryEvents.OnGetRecruitLotteryResultData data)
        {
            type = data.type;
            time = data.time;
            rewards = data.rewards;
            isFail = false;

            // 检测是否退出的回调
            isGetReward = true;
            // The drawing dialog opens for every result; the reward window waits until
            // ShowFxByTime finishes.
            ShowDrawingAnimation(data.type);
        }

        private void ShowRewardWindow()
        {
            // Passes the fields stored by the last result event;
            // LotteryRecruitResultWindow.SetInnerContent reads them.
            CaltariaWinManager.Show<LotteryRecruitResultWindow>(new LotteryRecruitResultWindow.Data {recruitType = type, recruitTime = time, rewards = rewards});
        }
        
        private void ShowRecruitFail()
        {
            CaltariaWinManager.Show<PanelDialog>(new PanelDialog.Data
                {Text = Localization.GetTextByKey("lottery_recruitFail"), Mode = PanelDialog.Mode.Ok});
        }
    }
}
