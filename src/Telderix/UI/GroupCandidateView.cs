/*
 * Shows the pending requests to join the player's army group and lets an officer refuse or accept
 * them all at once. Each time the view is enabled it asks ArmyGroupManager for the request list.
 * The reply arrives later as the OnGetAllCandiates event, which refills the cached list and the
 * vertical layout. The cache is read only to decide whether the bulk buttons have anything to act
 * on.
 */
using UnityEngine;
using System;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
using UnityEngine.UI;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common;
using UMAPI;
using UMAPI.UI;

namespace Telderix.UI
{
    public class GroupCandidateView : MonoBehaviour
    {
        private Transform tran;
        /// <summary>
        /// Holds a copy of the last received request list. Its Count decides whether the bulk
        /// buttons send a request or only show a tip.
        /// </summary>
        private List<ArmyGroupJoinApplyMemberModel> cachedCandiates = new List<ArmyGroupJoinApplyMemberModel>();
        private UIListVertical layoutVList;

        void Awake()
        {
            tran = transform;
            layoutVList = tran.GetChildComponent<UIListVertical>("Layout");
            var allRefuseBtn = tran.GetChildComponent<Button>("Layout/AllRefuseBtn");
            allRefuseBtn.AppendClick(OnAllRefuseButtonClicked);
            var allAgreeBtn = tran.GetChildComponent<Button>("Layout/AllAgreeBtn");
            allAgreeBtn.AppendClick(OnAllAgreeButtonClicked);
            // Registered once for the object's whole life and removed in OnDestroy, so replies are
            // still received while the view is disabled.
            CaltariaUnityEventManager.AddListener<List<ArmyGroupJoinApplyMemberModel>>(ArmyGroupEvents.OnGetAllCandiates, OnGetAllCandiates);
			
			SetLocalization ();
        }
		
		private void SetLocalization()
		{
			tran.GetChildComponent<Text>("Layout/Titles/Last7dActivity/Value").SetLocalizationEx("armyGroup_last7dActivity");
			tran.GetChildComponent<Text>("Layout/Titles/Level/Value").SetLocalizationEx("armyGroup_level");
			tran.GetChildComponent<Text>("Layout/Titles/Online/Value").SetLocalizationEx("armyGroup_onlineState");
			tran.GetChildComponent<Text>("Layout/Titles/Operantion/Value").SetLocalizationEx("armyGroup_operation");
			tran.GetChildComponent<Text>("Layout/Titles/PlayerName/Value").SetLocalizationEx("armyGroup_playerName");
		}

        void OnDestroy()
        {
            CaltariaUnityEventManager.RemoveListener<List<ArmyGroupJoinApplyMemberModel>>(ArmyGroupEvents.OnGetAllCandiates, OnGetAllCandiates);
        }

        void OnEnable()
        {
            // Requested again on every enable so the list includes requests that arrived while the
            // view was hidden.
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ArmyGroupGetApplyArmyGroupList();
        }

        private void OnGetAllCandiates(List<ArmyGroupJoinApplyMemberModel> candiates)
        {
            // Clearing before AddRange makes the cache mirror only the latest reply. For example,
            // a reply of 3 requests after one of 5 leaves Count at 3.
            cachedCandiates.Clear();
            cachedCandiates.AddRange(candiates);
            layoutVList.AddByObjectPool(candiates);
        }

        private void OnAllRefuseButtonClicked()
        {
            if (cachedCandiates.Count > 0)
            {
                string text = Localization.GetTextByKey("armyGroup_confirmRefuseAllJoin");
                // Runs only if the player picks Yes. The group id is read from the manager's cache
                // at that moment, not when the button was pressed.
                Action callBack = () =>
                {
                    GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ArmyGroupDiscardAllApplication(GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GroupDataCache.groupdId);
                };
                PanelDialog.Data bData = new PanelDialog.Data()
                {
                    Text = text,
                    Mode = PanelDialog.Mode.YesOrNo,
                    OnYes = callBack
                };
                CaltariaWinManager.Show<PanelDialog>(bData);
            }
            else
            {
                Toast.ShowTip(Localization.GetTextByKey("mei_you_ru_tuan_shen_qing_xin_xi"));
            }
        }

        private void OnAllAgreeButtonClicked()
        {
            if (cachedCandiates.Count > 0)
            {
                // Unlike refusing, accepting all is sent immediately with no confirmation dialog.
                GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ArmyGroupAcceptAllGroupApplication();
            }
            else
            {
                Toast.ShowTip(Localization.GetTextByKey("mei_you_ru_tuan_shen_qing_xin_xi"));
            }
        }

    }
}
