/*
 * Lets an officer edit the army group's join conditions: minimum activity, minimum force, and
 * whether applicants join automatically. On enable, the fields are filled from ArmyGroupManager's
 * cached group data. Pressing Set parses both fields and sends the new conditions with the cached
 * group id. When the OnSetJoinConditionSuccess event arrives, the view requests the group's detail
 * info so the cache can pick up the new values.
 */
using System;
using Telderix.Common;
using net.telderix.utils;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;
using UMAPI;
using UMAPI.UI;

namespace Telderix.UI
{

    public class GroupJoinConditionView : MonoBehaviour
    {
        private Transform tran;
        private InputField activityLimitInputField;
        private InputField forceLimitInputField;
        private Button setBtnButton;
        private Toggle autoJoinToggleToggle;
        private Text setBtnText;

        void Awake()
        {
            tran = transform;
            activityLimitInputField = tran.GetChildComponent<InputField>("ActivityInput/ActivityLimit");
            forceLimitInputField = tran.GetChildComponent<InputField>("ForceInput/ForceLimit");
            setBtnButton = tran.GetChildComponent<Button>("SetBtn");
            autoJoinToggleToggle = tran.GetChildComponent<Toggle>("AutoJoinToggle");
            setBtnButton.AppendClick(OnClickedSetButton);
            setBtnText = tran.GetChildComponent<Text>("SetBtn/Text");
            // Paired with the removal in OnDestroy, so the listener stays active while the view is
            // disabled.
            CaltariaUnityEventManager.AddListener(ArmyGroupEvents.OnSetJoinConditionSuccess, OnSetJoinConditionSuccess);

            SetLocalization();
        }

        private void SetLocalization()
        {
            activityLimitInputField.GetChildComponent<Text>("PlaceHolder").SetLocalizationEx("armyGroup_activityLimit");
            tran.GetChildComponent<Text>("ActivityTitle").SetLocalizationEx("armyGroup_activityTitle");
            tran.GetChildComponent<Text>("AutoJoinToggle/Label").SetLocalizationEx("armyGroup_autoJoinGroup");
            forceLimitInputField.GetChildComponent<Text>("PlaceHolder").SetLocalizationEx("armyGroup_forceLimit");
            tran.GetChildComponent<Text>("ForceTitle").SetLocalizationEx("armyGroup_forceTitle");
            setBtnText.SetLocalizationEx("armyGroup_set");
        }

        void OnDestroy()
        {
            CaltariaUnityEventManager.RemoveListener(ArmyGroupEvents.OnSetJoinConditionSuccess, OnSetJoinConditionSuccess);
        }

        private void OnSetJoinConditionSuccess()
        {
            // The id here comes from UserInfoManager, while the settings request takes it from the
            // group cache.
            int myArmyGroupId = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetArmyGroupId();
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ArmyGroupGetArmyGroupDetailInfo(myArmyGroupId);
        }

        void OnEnable()
        {
            SetContent();
        }

        private void SetContent()
        {
            var groupData = GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GroupDataCache;
            // A limit of 0 is shown as an empty field so the placeholder appears. For example, 0
            // gives "" and 500 gives "500".
            activityLimitInputField.text = groupData.activityLimit == 0 ? string.Empty : groupData.activityLimit.ToString();
            forceLimitInputField.text = groupData.forceLimit == 0 ? string.Empty : groupData.forceLimit.ToString();
            autoJoinToggleToggle.isOn = groupData.autoAccept;
        }

        private void OnClickedSetButton()
        {
            try
            {
				int armyGroupId = GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GroupDataCache.groupdId;
                // The toggle is sent as an int flag: 1 when on, 0 when off.
                bool autoJoin = autoJoinToggleToggle.isOn;
                // If parsing either field throws, the settings request below is skipped and
                // control goes to the catch.
                int forceLimit = StringUtil.ToInteger(forceLimitInputField.text);
                int activityLimit = StringUtil.ToInteger(activityLimitInputField.text);
                GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.ArmyGroupSettingArmyGroupCondition(armyGroupId, autoJoin ? 1 : 0, activityLimit, forceLimit);
            }
            catch (Exception ex)
            {
                // A number outside the int range is reported to the player with a tip. Any other
                // exception is only logged, and only when exception logging is enabled.
                if (ex is OverflowException)
                {
                    Toast.ShowTip(Localization.GetTextByKey("shu_ru_de_shu_zi_guo_da"));
                    return;
                }
                else
                {
                    if (BLDebug.isLogExceptionEnabled)
                    {
                        BLDebug.LogException(ex);
                    }
                }
            }
        }
    }
}
