/*
 * A row in the group search results showing a group's name, leader, member count against maximum
 * and, where the row has the element, its id. A single button either applies to join or withdraws,
 * chosen by groupData.isCandidate. The same flag picks the button's label and sprite.
 */
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;

namespace Telderix.UI
{
    public class JoinGroupCell : UICell
    {

        private Transform tran;
        private Text groupCountText;
        private Text groupNameText;
        private Text leaderText;
        private Button operationBtnButton;
        private GroupSearchEntity groupData;
        private Text operationBtnText;
        private Text idText;
        private Image operationBgImage;

        protected override void Awake()
        {
            base.Awake();
            tran = transform;
            groupCountText = tran.GetChildComponent<Text>("Content/GroupCount");
            groupNameText = tran.GetChildComponent<Text>("Content/GroupName");
            leaderText = tran.GetChildComponent<Text>("Content/Leader");
            operationBtnButton = tran.GetChildComponent<Button>("Content/OperationBtn");
            operationBtnText = tran.GetChildComponent<Text>("Content/OperationBtn/Text");
            operationBgImage = tran.GetChildComponent<Image>("Content/OperationBtn");
            idText = tran.GetChildComponent<Text>("Content/Id");
            operationBtnButton.AppendClick(RequestJoinGroup);
        }

        public override void SetContent(params object[] args)
        {
            groupData = (GroupSearchEntity)args[0];
            // The Id text is optional; when it is null, the id is simply not shown.
            if (idText != null)
            {
                idText.text = groupData.groupId.ToString();
            }

            // The count is shown through a localized template, for example 12 of a maximum of 30.
            groupCountText.text = Localization.GetTextFormatEx("armyGroup_memberCountTemplate", groupData.memberCount, groupData.maxMemberCount);
            groupNameText.text = groupData.groupName;
            leaderText.text = groupData.leaderName;
            // When isCandidate is true, the button offers to cancel, using the orange sprite. When
            // it is false, the button offers to apply, using the default sprite.
            operationBtnText.text = groupData.isCandidate ? Localization.GetTextByKey("armyGroup_Cancel") : Localization.GetTextByKey("armyGroup_apply");
            operationBgImage.sprite = groupData.isCandidate ? SpriteManager.GetSprite("ui_common_anniu_orange", SpriteModule.Common) : SpriteManager.GetSprite("ui_common_anniu", SpriteModule.Common);
        }

        private void RequestJoinGroup()
        {
            // Uses the flag from the last SetContent. The label and action change only after
            // SetContent runs again with updated data.
            if (!groupData.isCandidate)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ArmyGroupApplyForArmyGroup(groupData.groupId);
            }
            else
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ArmyGroupWithdrawApplicationArmyGroup(groupData.groupId);
            }
        }
    }
}
