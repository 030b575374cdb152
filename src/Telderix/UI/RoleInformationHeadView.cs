/*
 * Fills a role header with title badge, army group name and duty, rank, name, VIP and zone, from
 * one of two sources. SetContentBySelf reads the local player's managers and sets isListening, so
 * the events registered in OnEnable keep the header current. SetContentByData shows another role's
 * snapshot and clears isListening, so those events are then ignored. Init must run first to look
 * up the child widgets by path. Init also hides the embedded emotion sub-view, which callers show,
 * hide and fill separately.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.arena;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.title;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI {
    public class RoleInformationHeadView : HeadView {
        #region 控件
        private Image titleImage;
        private LayoutElement titleAdapter;
        private Transform groupTransform;
        private Text groupNameText;
        private Text groupPositionText;
        private HorizontalLayoutGroup layoutGroup;
        private Text militaryRankText;
        private Text playerNameText;
        private Text vipText;
        private Transform zoneTransform;
        private Text zoneNameText;
        private ChatEmotionSubView chatEmotionSubView;

        #endregion

        //监听角色属性的数据
        private bool isListening;

        #region 生命周期
        protected override void Init() {
            base.Init();
            titleImage = transform.GetChildComponent<Image>("Layout/Title");
            // The LayoutElement sits on the same child as the title Image; its preferred size is
            // set from the sprite, so the layout leaves room for the scaled badge.
            titleAdapter = transform.GetChildComponent<LayoutElement>("Layout/Title");
            groupTransform = transform.Find("Layout/GroupInformation");
            groupNameText = transform.GetChildComponent<Text>("Layout/GroupInformation/Name");
            groupPositionText = transform.GetChildComponent<Text>("Layout/GroupInformation/Position");
            layoutGroup = groupTransform.GetComponent<HorizontalLayoutGroup>();
            militaryRankText = transform.GetChildComponent<Text>("Layout/PersonalInformation/MilitaryRank");
            playerNameText = transform.GetChildComponent<Text>("Layout/PersonalInformation/PlayerName");
            vipText = transform.GetChildComponent<Text>("Layout/PersonalInformation/VIP");
            zoneTransform = transform.Find("Layout/PersonalZoneInformation");
            zoneNameText = transform.GetChildComponent<Text>("Layout/PersonalZoneInformation/ZoneName");
            chatEmotionSubView = transform.GetChildComponent<ChatEmotionSubView>("Layout/ChatEmotionSubView");
            // The emotion sub-view starts hidden until ShowChatEmotionSubView is called.
            chatEmotionSubView.Hide();
        }

        #endregion

        #region 监听
        void OnEnable() {
            // Each listener added here is removed in OnDisable with the same key and handler. The
            // two lists must stay matched, or a disabled view keeps receiving callbacks.
            CaltariaUnityEventManager.AddListener<DataNotifyPlayerTitleInfoChanged>("OnDataNotifyPlayerTitleInfoChanged", OnPlayerTitleInfoChanged);
            CaltariaUnityEventManager.AddListener(ArmyGroupEvents.OnUpdatedGroupInfo, OnUpdatedGroupInfo);
            // A group info update and a full member list both lead to the same group refresh.
            CaltariaUnityEventManager.AddListener(ArmyGroupEvents.OnGetAllMemebers, OnGetAllMembers);
            CaltariaUnityEventManager.AddListener<DataNotifyVipInfoChanged>("OnDataNotifyVipInfoChanged", OnVipLevelChanged);
            CaltariaUnityEventManager.AddListener(UserInfoEvents.OnChangedNickName, OnNicknameChanged);
            CaltariaUnityEventManager.AddListener("OnCommanderLvUpResponse", OnRankChanged);
        }

        void OnDisable() {
            CaltariaUnityEventManager.RemoveListener<DataNotifyPlayerTitleInfoChanged>("OnDataNotifyPlayerTitleInfoChanged", OnPlayerTitleInfoChanged);
            CaltariaUnityEventManager.RemoveListener(ArmyGroupEvents.OnUpdatedGroupInfo, OnUpdatedGroupInfo);
            CaltariaUnityEventManager.RemoveListener(ArmyGroupEvents.OnGetAllMemebers, OnGetAllMembers);
            CaltariaUnityEventManager.RemoveListener<DataNotifyVipInfoChanged>("OnDataNotifyVipInfoChanged", OnVipLevelChanged);
            CaltariaUnityEventManager.RemoveListener(UserInfoEvents.OnChangedNickName, OnNicknameChanged);
            CaltariaUnityEventManager.RemoveListener("OnCommanderLvUpResponse", OnRankChanged);
        }

        #endregion

        #region 数据相关
        public void SetContentBySelf() {
            isListening = true;
            ShowSelfTitleInformation();
            ShowSelfGroupInformation();
            ShowSelfPersonalInformation();
            // The zone row is always hidden for the local player.
            ShowSelfZoneInformation();
        }

        public void ShowChatEmotionSubView() {
            chatEmotionSubView.Show();
        }

        public void HideChatEmotionSubView() {
            chatEmotionSubView.Hide();
        }

        public void SetDataForChatEmotionSubView(ChatEmotionSubView.Data data) {
            chatEmotionSubView.SetContent(data);
        }

        public void SetContentByData(RoleInfo4HeadView data) {
            // Cleared before filling, so later player events leave this snapshot in place.
            isListening = false;

            //称号
            if (data.iconId <= 0) {
                titleImage.gameObject.SetActiveEfficiently(false);
            }
            else {
                TitleItem titleInfo = GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance.GetTitleInfoById(data.iconId);

                if (titleInfo == null) {
                    titleImage.gameObject.SetActiveEfficiently(false);
                    if (BLDebug.isLogErrorEnabled) {
                        BLDebug.LogError(data.iconId);
                    }
                }
                else {
                    titleImage.sprite = SpriteManager.GetSprite(TitleUtil.GetResource(titleInfo.titleId), SpriteModule.CommanderTitle);
                    titleImage.gameObject.SetActiveEfficiently(true);
                    // The badge is sized only when a sprite was found. For example, a 120x40
                    // sprite with scale 0.5 gives a preferred size of 60x20.
                    if (titleImage.sprite != null && titleAdapter != null) {
                        float scaleRatio = TitleUtil.GetImageScale(titleInfo.titleId);
                        titleAdapter.preferredWidth = titleImage.sprite.rect.width * scaleRatio;
                        titleAdapter.preferredHeight = titleImage.sprite.rect.height * scaleRatio;
                    }
                }
            }

            //军团信息
            if (string.IsNullOrEmpty(data.armyGroupName) && data.armyGroupRole == 0) {
                groupTransform.gameObject.SetActiveEfficiently(false);
            }
            else {
                groupTransform.gameObject.SetActiveEfficiently(true);
                groupNameText.text = data.armyGroupName;
                string dutyName = ArmyGroupUtil.GetDutyName(data.armyGroupRole);
                // The duty is wrapped in square brackets, while an empty duty name leaves the text
                // empty rather than showing "[]".
                groupPositionText.text = string.IsNullOrEmpty(dutyName) ? string.Empty : string.Format("[{0}]", dutyName);
                // Recalculates child widths right away so the name and duty do not overlap after
                // their text changes.
                layoutGroup.SetLayoutHorizontal();
            }

            //名字
            playerNameText.text = data.playerName;

            //vip
            vipText.text = data.vipInfo > 0 ? string.Format("v{0}", data.vipInfo) : string.Empty;

            //军衔
            if (data.rankLevel > 0) {
                // The rank short name comes from the scene-level RankManager, unlike the global
                // managers, and is shown in angle brackets.
                string rankShortName = GecaoMonoBehaviourSingleton4UnityScene<RankManager>.Instance.GetRankInfo(data.rankLevel).rankShortName;
                militaryRankText.text = string.Format("<{0}>", rankShortName);
            }
            else {
                militaryRankText.text = string.Empty;
            }

            //其他区
            if (data.zoneId == GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.zoneId) {
                zoneTransform.gameObject.SetActiveEfficiently(false);
            }
            else {
                zoneTransform.gameObject.SetActiveEfficiently(true);
                zoneNameText.text = string.Format("({0})", data.zoneName);
            }
        }

        /// <summary>
        /// Each handler ignores its payload and re-reads the managers' current state.
        /// </summary>
        private void OnPlayerTitleInfoChanged(DataNotifyPlayerTitleInfoChanged obj) {
            if (!isListening) {
                return;
            }
            ShowSelfTitleInformation();
        }

        private void OnUpdatedGroupInfo() {
            if (!isListening) {
                return;
            }
            ShowSelfGroupInformation();
        }

        private void OnGetAllMembers() {
            if (!isListening) {
                return;
            }
            ShowSelfGroupInformation();
        }

        /// <summary>
        /// VIP, nickname and rank changes all redraw the whole personal block.
        /// </summary>
        private void OnVipLevelChanged(DataNotifyVipInfoChanged obj) {
            if (!isListening) {
                return;
            }
            ShowSelfPersonalInformation();
        }

        private void OnNicknameChanged() {
            if (!isListening) {
                return;
            }
            ShowSelfPersonalInformation();
        }

        private void OnRankChanged() {
            if (!isListening) {
                return;
            }
            ShowSelfPersonalInformation();
        }

        private void ShowSelfTitleInformation() {
            // A mounted title id of zero or less hides the badge; an id with no title entry hides
            // it too and logs the id.
            int titleId = GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance.GetMountTitleId();
            if (titleId > 0) {
                TitleItem titleInfo = GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance.GetTitleInfoById(titleId);
                if (titleInfo == null) {
                    titleImage.gameObject.SetActiveEfficiently(false);
                    if (BLDebug.isLogErrorEnabled) {
                        BLDebug.LogError(titleId);
                    }
                    return;
                }
                titleImage.gameObject.SetActiveEfficiently(true);
                titleImage.sprite = SpriteManager.GetSprite(TitleUtil.GetResource(titleInfo.titleId), SpriteModule.CommanderTitle);
                if (titleImage.sprite != null && titleAdapter != null) {
                    float scaleRatio = TitleUtil.GetImageScale(titleInfo.titleId);
                    titleAdapter.preferredWidth = titleImage.sprite.rect.width * scaleRatio;
                    titleAdapter.preferredHeight = titleImage.sprite.rect.height * scaleRatio;
                }
            }
            else {
                titleImage.gameObject.SetActiveEfficiently(false);
            }
        }

        private void ShowSelfGroupInformation() {
            //军团信息只显示隶属于的军队
            bool hasJoinedArmy = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetArmyGroupId() > 0;
            if (hasJoinedArmy) {
                groupTransform.gameObject.SetActiveEfficiently(true);
                GroupDetailEntity groupInfo = GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GroupDataCache;
                groupNameText.text = groupInfo.groupName;
                ArmyGroupDuty dutyDetail = GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GetMyPermission();
                string dutyName = ArmyGroupUtil.GetDutyName((int)dutyDetail);
                groupPositionText.text = string.IsNullOrEmpty(dutyName) ? string.Empty : string.Format("[{0}]", dutyName);
                layoutGroup.SetLayoutHorizontal();
            }
            else {
                groupTransform.gameObject.SetActiveEfficiently(false);
            }
        }

        private void ShowSelfPersonalInformation() {
            playerNameText.text = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetNickName();

            PlayerVipInfo vipInfo = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetVipInfo();
            // When no VIP info exists, vipText keeps whatever it showed before.
            if (vipInfo != null) {
                int vipLevel = vipInfo.vipLevel;
                vipText.text = vipInfo.vipLevel > 0 ? string.Format("v{0}", vipLevel) : string.Empty;
            }

            // The player's level from UserInfoManager serves as the rank level for the short-name
            // lookup.
            int rankLevel = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetLevel();
            if (rankLevel > 0) {
                string rankShortName = GecaoMonoBehaviourSingleton4UnityScene<RankManager>.Instance.GetRankInfo(rankLevel).rankShortName;
                militaryRankText.text = string.Format("<{0}>", rankShortName);
            }
            else {
                militaryRankText.text = string.Empty;
            }
        }

        private void ShowSelfZoneInformation()
        {
            zoneTransform.gameObject.SetActiveEfficiently(false);
        }
        #endregion
    }
}
