/*
 * Shows the ranking of army groups in the destroy-rebel mode. Each time the dialog opens, it asks
 * the manager for the ranking. The result event calls SetContent, and SetInnerContent fills the
 * vertical list. It also shows a warning image when the list is empty. The main window's
 * scoreboard button opens it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
using net.telderix.common;
using Telderix.Common;
using net.telderix.utils;

namespace Telderix.UI{
	public class DestroyRebelScoreBoardWindow : Dialog {
        private UIListVertical layoutVList;
        private Button closeBtnButton;
        private Image emptyWarningImage;
        //--------------
		public DestroyRebelScoreBoardWindow() {
			
		}
		
		protected override void InitUI() {
            layoutVList = MonoExt.GetChildComponent<UIListVertical>(tran, "Content/Layout");
            closeBtnButton = MonoExt.GetChildComponent<Button>(tran, "Header/CloseBtn");
            emptyWarningImage = MonoExt.GetChildComponent<Image>(tran, "Content/EmptyWarning");
            // The warning starts hidden, so nothing is flagged while the ranking request is still
            // pending.
            emptyWarningImage.gameObject.SetActive(false);
            //-------------------
            MonoExt.AppendClick(closeBtnButton, this.Close);
            SetLocalization();
		}

        // 设置静态语言文本
        private void SetLocalization() {
            MonoExt.GetChildComponent<Text>(tran, "Content/Layout/Titles/Contribution/Value").SetLocalizationEx("destroyrebel_memberContribution");
            MonoExt.GetChildComponent<Text>(tran, "Content/Layout/Titles/Credit/Value").SetLocalizationEx("destroyrebel_score");
            MonoExt.GetChildComponent<Text>(tran, "Content/Layout/Titles/GroupName/Value").SetLocalizationEx("destroyrebel_name");
            MonoExt.GetChildComponent<Text>(tran, "Content/Layout/Titles/Rank/Value").SetLocalizationEx("destroyrebel_rank");
            MonoExt.GetChildComponent<Text>(tran, "Content/Layout/Titles/RewardPerPerson/Value").SetLocalizationEx("destroyrebel_rewardPerPerson");
        }

        protected override void OnOpened() {
            // The ranking is requested on every open, so reopening the dialog fetches fresh data.
            GecaoMonoBehaviourSingleton4UnityScene<DestroyRebelManager>.Instance.DestroyRebelGetGroupRanking();
        }
		protected override void OnClosed() {
            
		}

		protected override void RegisterEvent() {
            CaltariaUnityEventManager.AddListener<List<ArmyGroupRankEntity>>(DestroyRebelEvents.OnRetrievedGroupRankInfo, OnRetrievedGroupRankInfo);
		}

		protected override void UnregisterEvent() {
            CaltariaUnityEventManager.RemoveListener<List<ArmyGroupRankEntity>>(DestroyRebelEvents.OnRetrievedGroupRankInfo, OnRetrievedGroupRankInfo);
        }

		protected override UIWindow SetInnerContent(object data) {
            if(data != null) {
                var entityList = (List<ArmyGroupRankEntity>)data;
                // The warning shows only for an empty list. For example, 0 groups shows it, while
                // 1 or more hides it. The list is filled either way.
                emptyWarningImage.gameObject.SetActive(entityList.Count <= 0);
                layoutVList.AddByObjectPool(entityList);
            }
            else {
                // Null data only logs an error and leaves the warning and list in their previous
                // state.
                if(BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("数据对象为空");
                }
            }
			return this;
		}
		
		public override void RefreshContent() {
			
		}
		
		public override void ClearContent() {
			
		}

        private void OnRetrievedGroupRankInfo(List<ArmyGroupRankEntity> data) {
            SetContent(data);
        }
	}
}
