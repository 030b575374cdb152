/*
 * Shows the result screen after a won destroy-rebel fight. It displays the credit gained, the
 * group money and the item rewards from a reward package, and places the items in a fixed set of
 * reward cells. SetInnerContent expects the Data struct and also hides the fight camera. The OK
 * button quits the fight through the fight scene manager, but only when that manager exists.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.protogen;
using net.telderix.common;
using net.telderix.utils;
using Telderix.NewPk;
using Telderix.Common;

namespace Telderix.UI{
	public class DestroyRebelWonWindow : AbstractFightResultWindow {
        private Text creditText;
        private Text groupMoneyText;
        /// <summary>
        /// These cells are found once under Content/Reward. Their count caps how many reward items
        /// can be shown.
        /// </summary>
        private List<UICell> rewardCells;
        private Button okBtnButton;
        //------
        public struct Data {
            public int groupMoney;
            public int credit;
            public int rewardId;
        }

		public DestroyRebelWonWindow() {
			
		}
		
		protected override void InitUI() {
            creditText = MonoExt.GetChildComponent<Text>(tran, "Content/CreditRewardLabel/Credit");
            groupMoneyText = MonoExt.GetChildComponent<Text>(tran, "Content/GroupMoneyLabel/GroupMoney");
            rewardCells = MonoExt.GetChildComponents<UICell>(tran, "Content/Reward");
            okBtnButton = MonoExt.GetChildComponent<Button>(tran, "OkBtn");
            MonoExt.AppendClick(okBtnButton, OnClickedOkButton);
            SetLocalization();
		}
		
		protected override void OnOpened() {
            
		}

		protected override void OnClosed() {
            
        }

        private void OnClickedOkButton() {
            // InstanceWithNotCreate returns an existing manager without creating one. Outside a
            // fight scene it is null, and the button does nothing.
            if(GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null) {
                GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate.QuitFight();
            }
        }

		protected override UIWindow SetInnerContent(object data) {
            if(data != null) {
                // The data must be a boxed Data struct, or the cast fails.
                var cellData = (Data)data;
                groupMoneyText.text = cellData.groupMoney.ToString();
                creditText.text = cellData.credit.ToString();
                var rewardInfos = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(cellData.rewardId);
                // Every cell is hidden first, so cells this reward does not use drop any earlier
                // content.
                for(int i = 0; i < rewardCells.Count; i++) {
                    rewardCells[i].gameObject.SetActive(false);
                }
                // The loop is bounded by both counts. For example, 5 rewards with 3 cells shows 3,
                // and 2 rewards with 3 cells shows cells 0 and 1.
                for(int i = 0; i < rewardInfos.Count && i < rewardCells.Count; i++) {
                    rewardCells[i].gameObject.SetActive(true);
                    rewardCells[i].SetContent(rewardInfos[i]);
                }
            }
            else {
                if(BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("数据对象为空");
                }
            }
            // The fight camera is hidden even when the data is null, as long as a fight scene
            // manager exists.
            if(GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null) {
                GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate.pkViewManager.pkCameraManager.pkCameraComponent.gameObject.SetActive(false);
            }
            return this;
		}
		
		public override void RefreshContent() {
			
		}
		
		public override void ClearContent() {
			
		}

        // 设置静态语言文本
        private void SetLocalization() {
            MonoExt.GetChildComponent<Text>(tran, "Content/CreditRewardLabel").SetLocalizationEx("destroyrebel_scoreReward");
            MonoExt.GetChildComponent<Text>(tran, "Content/GroupMoneyLabel").SetLocalizationEx("destroyrebel_groupMoney");
            // Content/Reward carries its own label text, in addition to holding the reward cells.
            MonoExt.GetChildComponent<Text>(tran, "Content/Reward").SetLocalizationEx("destroyrebel_itemReward");
            MonoExt.GetChildComponent<Text>(tran, "OkBtn/Text").SetLocalizationEx("destroyrebel_ok");
        }
	}
}
