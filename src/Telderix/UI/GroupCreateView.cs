/*
 * Panel for founding a new army group. It shows the founding price and sends the typed name to
 * ArmyGroupManager when the create button is pressed. The price is read from the level table again
 * on every enable.
 */
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;
using UMAPI;
using UMAPI.UI;

namespace Telderix.UI
{
    public class GroupCreateView : MonoBehaviour
    {
        private Transform tran;
        private Button createGroupBtnButton;
        private InputField groupNameInputField;
        private Text priceText;

        /// <summary>
        /// Used as the row id for the level-table lookup in SetContent.
        /// </summary>
        private const int createCostItemId = 1;

        void Awake()
        {
            tran = transform;
            createGroupBtnButton = tran.GetChildComponent<Button>("CreateGroupBtn");
            groupNameInputField = tran.GetChildComponent<InputField>("NameInput/GroupName");
            priceText = tran.GetChildComponent<Text>("Price/Price");
            ButtonSimple btnSimple = tran.GetChildComponent<ButtonSimple>("NameInput/GroupName");
            // Tapping the name field empties it, so the player starts from a blank name.
            btnSimple.AppendClick(OnClickedGroupNameButton);
            createGroupBtnButton.AppendClick(RequestCreateArmyGroup);

            SetLocalization();

        }

        private void SetLocalization()
        {
            tran.GetChildComponent<Text>("CreateGroupBtn/Text").SetLocalizationEx("armyGroup_createGroup");
            tran.GetChildComponent<Text>("GroupName").SetLocalizationEx("armyGroup_groupName");
            groupNameInputField.placeholder.GetComponent<Text>().SetLocalizationEx("armyGroup_groupNameTip");
        }

        void OnEnable()
        {
            SetContent();
        }

        private void OnClickedGroupNameButton()
        {
            groupNameInputField.text = string.Empty;
        }

        private void SetContent()
        {
            // Only establishCost is read from this row, and it is shown as plain number text.
            TlegionBasetable4Proto levelCfg = TlegionBasetable4ProtoArrayCsvHelper.GetById(createCostItemId);

            priceText.text = levelCfg.establishCost.ToString();
            groupNameInputField.SetLocalizationEx("armyGroup_groupNameTip");
        }

        private void RequestCreateArmyGroup()
        {
            string text = groupNameInputField.text;
            // The view only forwards the name. Any result of the creation is not handled in this
            // class.
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ArmyGroupCreateArmyGroup(text);
        }
    }
}
