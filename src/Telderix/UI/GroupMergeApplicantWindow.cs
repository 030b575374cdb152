/*
 * Shows the merge applications held in ArmyGroupManager. Opening the window asks the manager for
 * the application list. When the manager raises OnUpdatedMergeApplicantsData, the window sets its
 * content again and rebuilds the list from MergeApplicantsCache. The refuse-all button asks for
 * confirmation before discarding every application.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class GroupMergeApplicantWindow : Dialog
    {
        private UIListBase layoutUIList;
        private Button allRefuseButton;

        static System.Action cbk;
        public GroupMergeApplicantWindow()
        {

        }
    

        protected override void InitUI()
        {
            allRefuseButton = tran.GetChildComponent<Button>("Content/AllRefuseBtn");
            allRefuseButton.AppendClick(OnClickedAllRefuseButton);

            layoutUIList = tran.GetChildComponent<UIListBase>("Content/Layout");

            Button closeButton = tran.GetChildComponent<Button>("Header/CloseBtn");
            closeButton.AppendClick(OnClickedCloseButton);

            SetLocalization();
        }

        private void SetLocalization()
        {
            allRefuseButton.GetChildComponent<Text>("Text").SetLocalizationEx("armyGroup_allRefuse");
        }


        protected override void OnOpened()
        {
            // Only sends the request. The list is rebuilt when OnUpdatedMergeApplicantsData fires.
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ArmyGroupGetMergeApplicationList();
        }

        protected override void OnClosed()
        {
        }

        protected override void RegisterEvent()
        {
            // Add and remove name the same handler, so unregistering detaches exactly the listener
            // added here.
            Telderix.Common.CaltariaUnityEventManager.AddListener(ArmyGroupEvents.OnUpdatedMergeApplicantsData,OnUpdatedMergeApplicantsData);
        }
        protected override void UnregisterEvent()
        {
            Telderix.Common.CaltariaUnityEventManager.RemoveListener(ArmyGroupEvents.OnUpdatedMergeApplicantsData, OnUpdatedMergeApplicantsData);
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // Every cell is cleared before the cached applicants are added, so repeated updates do
            // not duplicate rows.
            layoutUIList.AddAfterClearAllCells(GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.MergeApplicantsCache);

            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

       
 
        private void OnUpdatedMergeApplicantsData()
        {
            // SetInnerContent ignores its data argument, so null is enough to rebuild the list
            // from the cache.
            SetContent(null);
        }

        private void OnClickedCloseButton()
        {
            Close();
        }

        private void OnClickedAllRefuseButton()
        {
           string text = Telderix.Common.Localization.GetTextByKey("armyGroup_confirmRefuseAllMerge");
            PanelDialog.Data dialogData = new PanelDialog.Data();
            dialogData.Text = text;
            dialogData.Mode = PanelDialog.Mode.YesOrNo;
            // The discard request runs only from the dialog's Yes handler.
            dialogData.OnYes = () => {
                GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ArmyGroupDiscardAllMergeApplication();
            };
            CaltariaWinManager.Show<PanelDialog>(dialogData);
        }
    }
}
