/*
 * Lists the members of one army group ranked by contribution. A caller opens the dialog and calls
 * RetrieveMamRankData. The manager answers with the member rank event, and the handler passes the
 * list through SetContent to SetInnerContent, which fills the vertical list from pooled cells. The
 * dialog also opens the player rank detail window whenever the rank player info event arrives
 * while it is registered.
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
	public class DestroyRebelMemContributionWindow : Dialog {
        private UIListVertical layoutVList;
        private Button closeBtnButton;
        //---------
		
		public DestroyRebelMemContributionWindow() {
			
		}
		
		protected override void InitUI() {
            layoutVList = MonoExt.GetChildComponent<UIListVertical>(tran, "Content/Layout");
            closeBtnButton = MonoExt.GetChildComponent<Button>(tran, "Header/CloseBtn");
            MonoExt.AppendClick(closeBtnButton, this.Close);
            SetLocalization();
		}

        // 设置静态语言文本
        private void SetLocalization() {
            MonoExt.GetChildComponent<Text>(tran, "Content/Layout/Titles/ContributionCredit/Value").SetLocalizationEx("destroyrebel_contributionScore");
            MonoExt.GetChildComponent<Text>(tran, "Content/Layout/Titles/ExtraReward/Value").SetLocalizationEx("destroyrebel_extraReward");
            MonoExt.GetChildComponent<Text>(tran, "Content/Layout/Titles/PlayerInfo/Value").SetLocalizationEx("destroyrebel_playerInfo");
            MonoExt.GetChildComponent<Text>(tran, "Content/Layout/Titles/PlayerName/Value").SetLocalizationEx("destroyrebel_name");
        }

        protected override void OnOpened() {
            
		}

		protected override void OnClosed() {
            
		}

		protected override void RegisterEvent() {
            CaltariaUnityEventManager.AddListener<List<ArmyGroupMemberRankEntity>>(DestroyRebelEvents.OnRetrievedGroupMemberRankInfo, OnRetrievedGroupMemberRankInfo);
            // This handler is not tied to this dialog's own cells. Any rank player info change
            // raised while the dialog is registered opens the detail window.
            CaltariaUnityEventManager.AddListener(LeaderboardEvent.OnRankPlayerInfoChanged, OnGetPlayerRankingInfo);
		}

		protected override void UnregisterEvent() {
            CaltariaUnityEventManager.RemoveListener<List<ArmyGroupMemberRankEntity>>(DestroyRebelEvents.OnRetrievedGroupMemberRankInfo, OnRetrievedGroupMemberRankInfo);
            CaltariaUnityEventManager.RemoveListener(LeaderboardEvent.OnRankPlayerInfoChanged, OnGetPlayerRankingInfo);
        }

		protected override UIWindow SetInnerContent(object data) {
            // Null data only logs an error, and the list keeps whatever it showed before.
            if(data != null) {
                var entityList = (List<ArmyGroupMemberRankEntity>)data;
                // The data must be a List of ArmyGroupMemberRankEntity, or the cast fails. Each
                // entity becomes one pooled row.
                layoutVList.AddByObjectPool(entityList);
            }
            else {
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

        private void OnGetPlayerRankingInfo() {
            CommonWindowUtil.OpenPlayerRankDetailWindow();
        }

        private void OnRetrievedGroupMemberRankInfo(List<ArmyGroupMemberRankEntity> data) {
            SetContent(data);
        }

        /// <summary>
        /// Both the group id and its rank are forwarded to the manager. The result returns through
        /// the member rank event.
        /// </summary>
        public void RetrieveMamRankData(int groupId,int groupRank) {
            GecaoMonoBehaviourSingleton4UnityScene<DestroyRebelManager>.Instance.DestroyRebelGetGroupMemberRanking(groupId, groupRank);
        }
	}
}
