/*
 * Hosts the forge-draw panels and runs the flow from a forge request to its outcome. Opening the
 * window subscribes to the forge result and failure events and requests the lottery info that the
 * child views wait for. A result opens LotteryForgeDrawingWindow and starts ShowFxByTime, which
 * waits until 1.8 seconds pass, the drawing window closes, or TryCloseDrawingWindow is called. It
 * then closes that window and shows either the reward window or the failure dialog. The reward
 * window receives the config and state of the child view whose type matches the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.common;
using net.telderix.core;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;

namespace Telderix.UI
{
	public class LotteryForgeWindow : FullScreenWindow
	{
        const float maxWaitTime = 1.8f;

		ForgeLotteryType type;
		List<RewardEntity> rewards;
        private bool isGetReward = false;
        private bool skipAnimation = false;
		private LotteryForgeDrawingWindow uiFxWin;
        private bool isFail = false;

		private UIListHorizontal previewList;
		private List<LotteryForgeView> viewList;

		protected override void InitUI () {
			tran.GetChildComponent<ButtonSimple> ("TopBar/Back").AppendClick (Close);
            viewList = new List<LotteryForgeView>();
            // Only children of Items that carry a LotteryForgeView are collected. ShowRewardWindow
            // searches this list by type.
            Transform itemsTrans = tran.Find("Items");
            for (int i = 0; i < itemsTrans.childCount; i++)
            {
                LotteryForgeView view = itemsTrans.GetChild(i).GetComponent<LotteryForgeView>();
                if (view != null)
                {
                    viewList.Add(view);
                }
            }

            previewList = tran.GetChildComponent<UIListHorizontal>("RewardList");
            // The preview list is filled 0.1 seconds after setup, through a method looked up by
            // name.
            Invoke("SetPreviewList", 0.1f);
        }

        void SetPreviewList()
        {
            List<RewardEntity> entityList = new List<RewardEntity>();
            // Preview row 2 holds reward ids separated by ';'. Each id becomes one entity of count
            // 1, so "a;b" yields two entries.
            TlotteryRecruitmakeequippreview4Proto recruitmakeequippreview4Proto = TlotteryRecruitmakeequippreview4ProtoArrayCsvHelper.GetById(2);
            string[] previewStringArr = recruitmakeequippreview4Proto.itemPreview.Split(';');
            for (int i = 0; i < previewStringArr.Length; i++)
            {
                RewardEntity entity = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(int.Parse(previewStringArr[i]), 1);
                entityList.Add(entity);
            }

            previewList.Clear();
            previewList.AddByObjectPool(entityList);
        }

		protected override void OnOpened () {
			CaltariaUnityEventManager.AddListener<LotteryEvents.OnGetForgeLotteryResultData>("OnGetForgeLotteryResult", OnGetEquipmentLotteryResult);
            CaltariaUnityEventManager.AddListener("OnGetLotteryForgeFail", OnGetLotteryForgeFail);

			GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.ReqeustLotteryInofList();
		}

		protected override void OnClosed () {
			CaltariaUnityEventManager.RemoveListener<LotteryEvents.OnGetForgeLotteryResultData>("OnGetForgeLotteryResult", OnGetEquipmentLotteryResult);
            CaltariaUnityEventManager.RemoveListener("OnGetLotteryForgeFail", OnGetLotteryForgeFail);
        }

		protected override UIWindow SetInnerContent (object data) {
			return this;
		}

		public override void RefreshContent () {
		}

		public override void ClearContent () {
		}

        void OnGetLotteryForgeFail()
        {
            // Failure sets isGetReward too, but no drawing animation runs for it, so the failure
            // dialog is shown straight away.
            isFail = true;
            isGetReward = true;
            ShowRecruitFail();
        }

		/// <summary>
		/// Only the three known types start the drawing animation. The type and rewards are stored
		/// after it starts, which works because ShowFxByTime yields at least one frame before
		/// reading them.
		/// </summary>
		void OnGetEquipmentLotteryResult(LotteryEvents.OnGetForgeLotteryResultData data) {
            switch (data.type)
            {
                case ForgeLotteryType.Common:
                    ShowDrawingAnimation(ForgeLotteryType.Common);
                    break;

                case ForgeLotteryType.Elite:
                    ShowDrawingAnimation(ForgeLotteryType.Elite);
                    break;

                case ForgeLotteryType.Legend:
                    ShowDrawingAnimation(ForgeLotteryType.Legend);
                    break;
            }

            type = data.type;
            rewards = data.rewards;
            isFail = false;
            isGetReward = true;
		}

		public void ShowDrawingAnimation(ForgeLotteryType pForgeType) {
            // Each draw clears any earlier skip request.
            skipAnimation = false;
            this.uiFxWin = CaltariaWinManager.Show<LotteryForgeDrawingWindow>(new LotteryForgeDrawingWindow.Data() { forgeWin = this, forgeType = pForgeType });

            StartCoroutine(ShowFxByTime());
		}

        public void TryCloseDrawingWindow() {
            skipAnimation = true;
        }

        IEnumerator ShowFxByTime()
        {
            float countdown = LotteryForgeWindow.maxWaitTime;
            bool shouldBeWaiting = true;
            while (shouldBeWaiting)
            {
                if (countdown <= 0)
                {                   
                    shouldBeWaiting = false;
                }
                else if (!this.uiFxWin.IsOpened())
                {
                    // 等待手动跳过, 这里与手动关闭的时间冲突
                    shouldBeWaiting = false;
                }
                else if (skipAnimation)
                {
                    // 等待手动跳过
                    shouldBeWaiting = false;
                }

                // Every pass yields a frame before the loop condition is checked again, so the
                // drawing window stays up at least one frame.
                countdown -= Time.deltaTime;
                yield return null;
            }
            this.uiFxWin.Close();
            
            // isFail is cleared by each successful result, so the failure dialog appears here only
            // if a failure arrived during the wait.
            if (this.isFail)
            {
                this.ShowRecruitFail();
            }
            else
            {
                ShowRewardWindow();
            }
        }

        private void ShowRewardWindow()
        {
            // Takes the first view whose type matches the last result and passes its config and
            // state on.
            LotteryForgeView lotteryForgeView = viewList.Find((LotteryForgeView lfv) =>
            {
                return lfv.forgeType == this.type;
            });

            CaltariaWinManager.Show<LotteryForgeResultWindow>(new LotteryForgeResultWindow.Data()
            {
                rewards = rewards,
                type = type,
                forgeConfig = lotteryForgeView.forgeConfig,
                forgeState = lotteryForgeView.forgeState
            });
        }

        private void ShowRecruitFail()
        {
            CaltariaWinManager.Show<PanelDialog>(new PanelDialog.Data() {
                Text = Localization.GetTextByKey("lottery_forgeFail"),
                Mode = PanelDialog.Mode.Ok
            });
        }
	}
}
