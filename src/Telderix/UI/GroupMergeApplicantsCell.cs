/*
 * A row listing another army group that has asked to merge, with agree and refuse buttons.
 * Agreeing takes two steps. First, the click sends ArmyGroupCheckMerge for this group. Then, when
 * the OnReceivedCheckOKForMergableGroup event returns a group id, the row holding that id shows a
 * Yes/No dialog whose Yes sends the acceptance. Refusing sends the discard request at once.
 */
using System;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;
using UMAPI;
using UMAPI.UI;

namespace Telderix.UI
{
    public class GroupMergeApplicantsCell : UICell
    {

        private Transform tran;
        private Text groupNameText;
        private Text leaderText;
        private Text memCountText;
        private Button agreeButton;
        private Button refuseButton;
        private Text doWhat;
        private ArmyGroupItemModel entity;

        protected override void Awake()
        {
            base.Awake();
            tran = transform;
            agreeButton = tran.GetChildComponent<Button>("AgreeBtn");
            agreeButton.AppendClick(OnClickedAgreeButton);
            groupNameText = tran.GetChildComponent<Text>("GroupTop/GroupName");
            doWhat = tran.GetChildComponent<Text>("GroupTop/DoWhat");
            leaderText = tran.GetChildComponent<Text>("Leader");
            memCountText = tran.GetChildComponent<Text>("MemCount");
            refuseButton = tran.GetChildComponent<Button>("RefuseBtn");
            refuseButton.AppendClick(OnClickedRefuseButton);
            // Every row subscribes to the same event, which is why the handler compares the
            // received id with its own group. It is removed in OnDestroy.
            CaltariaUnityEventManager.AddListener<int>(ArmyGroupEvents.OnReceivedCheckOKForMergableGroup, OnReceivedCheckOKForMergableGroup);
			
			SetLocalization ();
        }
		
		private void SetLocalization()
		{
			doWhat.SetLocalizationEx("armyGroup_mergeGroupTip");
			agreeButton.GetChildComponent<Text>("Text")
				.SetLocalizationEx("armyGroup_agree");
			refuseButton.GetChildComponent<Text>("Text")
				.SetLocalizationEx("armyGroup_refuse");
		}

        void OnDestroy()
        {
            CaltariaUnityEventManager.RemoveListener<int>(ArmyGroupEvents.OnReceivedCheckOKForMergableGroup, OnReceivedCheckOKForMergableGroup);
        }

        public override void SetContent(params object[] args)
        {
            entity = (ArmyGroupItemModel)args[0];
            // The applicant's level selects the level-table row; that row's legionPopulation is
            // shown as the capacity.
            TlegionBasetable4Proto levelCfg = TlegionBasetable4ProtoArrayCsvHelper.GetById(entity.armyGroupLevel);
            groupNameText.text = entity.armyGroupName;
			
            leaderText.SetLocalizationFormatEx("armyGroup_leaderTemplate", entity.commanderName);
            // Fills a localized template with the current count and the capacity, for example 12
            // and 30.
            memCountText.SetLocalizationFormatEx("armyGroup_groupMemberCountTemplate", entity.memberCount, levelCfg.legionPopulation);
        }

        private void OnClickedAgreeButton()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ArmyGroupCheckMerge(entity.armyGroupId);
        }

        private void OnReceivedCheckOKForMergableGroup(int groupId)
        {
            // Rows holding other groups ignore the event, so only rows for the checked group open
            // a dialog.
            if (groupId == entity.armyGroupId)
            {
                // The confirmation text is a localized template filled with the applicant group's
                // name.
                string text = Localization.GetTextFormatEx("armyGroup_confirmMerge", entity.armyGroupName);
                Action callBack = () =>
                {
                    // Reads entity when Yes is pressed, so it uses the group this row holds at
                    // that moment.
                    GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ArmyGroupAcceptMergeApplication(entity.armyGroupId);
                };
                PanelDialog.Data bData = new PanelDialog.Data()
                {
                    Text = text,
                    Mode = PanelDialog.Mode.YesOrNo,
                    OnYes = callBack
                };
                CaltariaWinManager.Show<PanelDialog>(bData);
            }
        }

        private void OnClickedRefuseButton()
        {
            // Refusing goes out directly, with no confirmation dialog.
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ArmyGroupDiscardMergeApplication(entity.armyGroupId);
        }
    }
}
