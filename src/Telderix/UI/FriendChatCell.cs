/*
 * Draws one friend-chat message, either as the local player's own bubble or as the other player's
 * bubble. Awake caches both child layouts, Self and Other, into two Info structs. SetContent
 * compares the message speaker with the local player id, fills the matching header, shows either
 * the text body or the voice body, and then activates only that layout. While enabled, the cell
 * listens for OnFriendVoiceStateChanged and re-reads the stored message's playing and played flags
 * to update the voice animation and red point. A click on the other player's avatar opens a
 * ChatObjectDialog for the speaker.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.social;
using net.telderix.common;

namespace Telderix.UI
{
    public class FriendChatCell : UICell
    {
        FriendMessageType eventType;
        Button msgBodyButton;
        /// <summary>
        /// Info is a struct, so Awake fills these fields in place; copies made later still point at
        /// the same components.
        /// </summary>
        Info self; Info other;
        Empty4Raycast msgRaycaster;

        FriendChatTab chatTab;
        /// <summary>
        /// The message last passed to SetContent; the event handler and the avatar click both read
        /// it, so neither works before the first SetContent.
        /// </summary>
        FriendMessage info;

        protected override void Awake()
        {
            base.Awake();

            var rec = MonoExt.GetChildComponent<RectTransform>(transform, "Self");
            // Both layouts are moved to the origin so they overlap; only one is active at a time.
            rec.anchoredPosition = Vector2.zero;
            self.node = rec.gameObject;
            self.icon = MonoExt.GetChildComponent<Image>(rec, "AvatarLayout/Icon/0");
            self.textContent = MonoExt.GetChildComponent<Text>(rec, "Panel/TextContent/TextLayout/Text");
            self.name = MonoExt.GetChildComponent<Text>(rec, "Panel/HeaderPanel/Name");
            self.title = MonoExt.GetChildComponent<Image>(rec, "Panel/HeaderPanel/Title");
            self.level = MonoExt.GetChildComponent<Text>(rec, "AvatarLayout/Icon/Lv");
            self.textContentNode = rec.Find("Panel/TextContent").gameObject;
            self.textContentBg = MonoExt.GetChildComponent<Image>(rec, "Panel/TextContent/TextLayout/ContentBg");
            self.voiceContentNode = rec.Find("Panel/VoiceContent").gameObject;
            self.voiceSpaceElement = MonoExt.GetChildComponent<LayoutElement>(rec, "Panel/VoiceContent/VoiceLayout/Space");
            self.voiceLengthText = MonoExt.GetChildComponent<Text>(rec, "Panel/VoiceContent/LabelLayout/Time");
            self.voiceContentBg = MonoExt.GetChildComponent<Image>(rec, "Panel/VoiceContent/VoiceLayout/ContentBg");
            self.voiceAnimation = MonoExt.GetChildComponent<ChatSpeakingAnimation>(rec, "Panel/VoiceContent/VoiceLayout/Voices");
            self.voiceRedPointNode = rec.Find("Panel/VoiceContent/VoiceLayout/RedPoint").gameObject;


            rec = MonoExt.GetChildComponent<RectTransform>(transform, "Other");
            rec.anchoredPosition = Vector2.zero;
            other.node = rec.gameObject;
            other.icon = MonoExt.GetChildComponent<Image>(rec, "AvatarLayout/Icon/0");
            // Only the other player's avatar gets a click handler; the own avatar opens nothing.
            MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(rec, "AvatarLayout/Icon"), OnShowPlayerDetail);
            other.textContent = MonoExt.GetChildComponent<Text>(rec, "Panel/TextContent/TextLayout/Text");
            other.name = MonoExt.GetChildComponent<Text>(rec, "Panel/HeaderPanel/Name");
            other.title = MonoExt.GetChildComponent<Image>(rec, "Panel/HeaderPanel/Title");
            other.level = MonoExt.GetChildComponent<Text>(rec, "AvatarLayout/Icon/Lv");
            other.textContentNode = rec.Find("Panel/TextContent").gameObject;
            other.textContentBg = MonoExt.GetChildComponent<Image>(rec, "Panel/TextContent/TextLayout/ContentBg");
            other.voiceContentNode = rec.Find("Panel/VoiceContent").gameObject;
            other.voiceSpaceElement = MonoExt.GetChildComponent<LayoutElement>(rec, "Panel/VoiceContent/VoiceLayout/Space");
            other.voiceLengthText = MonoExt.GetChildComponent<Text>(rec, "Panel/VoiceContent/LabelLayout/Time");
            other.voiceContentBg = MonoExt.GetChildComponent<Image>(rec, "Panel/VoiceContent/VoiceLayout/ContentBg");
            other.voiceAnimation = MonoExt.GetChildComponent<ChatSpeakingAnimation>(rec, "Panel/VoiceContent/VoiceLayout/Voices");
            other.voiceRedPointNode = rec.Find("Panel/VoiceContent/VoiceLayout/RedPoint").gameObject;

            // The root's Button and Empty4Raycast make the whole message body clickable;
            // SetContent turns both on only for voice messages.
            msgBodyButton = transform.GetComponent<Button>();
            msgBodyButton.onClick.AddListener(OnClickedMessageBody);

            msgRaycaster = transform.GetComponent<Empty4Raycast>();
        }

        /// <summary>
        /// The listener exists only while the cell is active, so disabled cells ignore voice state
        /// changes.
        /// </summary>
        void OnEnable()
        {
            CaltariaUnityEventManager.AddListener("OnFriendVoiceStateChanged", OnVoiceStateChanged);
        }

        void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener("OnFriendVoiceStateChanged", OnVoiceStateChanged);
        }

        void OnVoiceStateChanged()
        {
            // Text messages have no voice URL and nothing to update.
            if (info == null || string.IsNullOrEmpty(info.record.voiceMsgUrl)) return;
            var playerId = GecaoshoulieGameManager.Instance.playerInfo.playerId;
            // Picks the same layout SetContent chose, by comparing the speaker with the local
            // player id.
            Info infoData;
            if (playerId == info.record.speaker)
            {
                infoData = self;
            }
            else
            {
                infoData = other;
            }
            if (info.isVoicePlaying)
            {
                infoData.voiceAnimation.Play();
            }
            else
            {
                infoData.voiceAnimation.Stop();
                infoData.voiceAnimation.Reset(true);
            }
            // The red point stays visible until the message is marked as played.
            infoData.voiceRedPointNode.gameObject.SetActiveEfficiently(!info.isVoicePlayed);
        }

        void OnClickedMessageBody()
        {
            switch(eventType)
            {
                default:
                    if(BLDebug.isLogErrorEnabled) BLDebug.LogErrorFormat("eventType = {0} can not be parsed", eventType);
                    break;
            }
        }

        void OnShowPlayerDetail()
        {
            // This local shadows the field, which is reached through this.info; the lookup returns
            // a friend entry or a cached stranger for the speaker.
            var info = FriendManager.Instance.GetFriendOrCachedStranger(this.info.record.speaker);
            // The dialog gets the local player's own zone id and an empty zone name.
            CaltariaWinManager.Show<ChatObjectDialog>(new ChatObjectDialog.Data
            {
                zoneId = GecaoshoulieGameManager.Instance.zoneId,
                playerId = this.info.record.speaker,
                playerName = info.nickName,
                playerLevel = info.friendLeaderLevel,
                headIcon = SpriteManager.GetSprite(info.icon, SpriteModule.MechaHead),
                armyGroupName = info.playerLegionName,
                vipLevel = info.vipLevel,
                zoneName = string.Empty
            });
           
        }

        public override void SetContent(params object[] args)
        {
            chatTab = GetComponentInParent<FriendChatTab>();

            // args[0] must be a FriendMessage; with any other value the as-cast gives null and the
            // next access of info.record throws.
            var info = args[0] as FriendMessage;
            var selfInfo = false;
            var otherInfo = false;
            var playerId = GecaoshoulieGameManager.Instance.playerInfo.playerId;
            var isPlayerVoice = !string.IsNullOrEmpty(info.record.voiceMsgUrl);
            // Only voice messages enable the body button and its raycast target, so text bubbles
            // take no clicks.
            msgBodyButton.enabled = isPlayerVoice;
            msgRaycaster.raycastTarget = isPlayerVoice;
            eventType = isPlayerVoice ? FriendMessageType.Voice : FriendMessageType.Text;
            this.info = info;
            var theTimeStr = UIMappings.ServerToLocalDate(this.info.record.timeStampLong);
            // For the player's own message the header is the time followed by the own nickname,
            // and level, avatar and title come from the local user managers.
            if (playerId == info.record.speaker)
            {
                selfInfo = true;
                self.name.text = string.Format("{0} {1}", theTimeStr, UserInfoManager.Instance.GetNickName());
                self.level.text = UserInfoManager.Instance.GetPlayLevel().ToString();
                self.icon.sprite = SpriteManager.GetSprite(UserInfoManager.Instance.GetLeaderAvatarUrl(), SpriteModule.MechaHead);
                int titleId = TitleManager.Instance.GetMountTitleId();
                // A title id above zero shows the title image; zero or less hides it.
                self.title.enabled = titleId > 0;
                if (titleId > 0)
                {
                    var itemInfo = TitleManager.Instance.GetTitleInfoById(titleId);
                    self.title.sprite = SpriteManager.GetSprite(TitleUtil.GetResource(itemInfo.titleId), SpriteModule.CommanderTitle);
                }
            }
            else
            {
                // For the other player's message the header is the nickname followed by the time,
                // and the title comes from the record itself rather than from the player's
                // profile.
                otherInfo = true;
                var member = FriendManager.Instance.GetFriendOrCachedStranger(this.info.record.speaker);
                other.name.text = string.Format("{0} {1}", member.nickName, theTimeStr);
                other.level.text = member.friendLeaderLevel.ToString();
                other.icon.sprite = SpriteManager.GetSprite(member.icon, SpriteModule.MechaHead);
                int titleId = info.record.titleId;
                other.title.enabled = titleId > 0;
                if (titleId > 0)
                {
                    var itemInfo = TitleManager.Instance.GetTitleInfoById(titleId);
                    other.title.sprite = SpriteManager.GetSprite(TitleUtil.GetResource(itemInfo.titleId), SpriteModule.CommanderTitle);
                }
                
            }

            // Repeats the speaker test to get the layout whose body is filled below; as a struct
            // copy it still refers to the same components.
            var infoData = playerId == info.record.speaker ? self : other;
                

            switch (eventType)
            {
                case FriendMessageType.Voice:
                    infoData.textContentNode.SetActiveEfficiently(false);
                    infoData.voiceContentNode.SetActiveEfficiently(true);
                    // The voice bar grows linearly with length up to 60000, where it caps at 480:
                    // a length of 15000 gives 480 * 15000 / 60000 = 120.
                    infoData.voiceSpaceElement.preferredWidth = 480 * Mathf.Min(info.record.voiceMsgLength, 60000) / 60000;
                    // Adding 500 before dividing by 1000 rounds to the nearest thousand under
                    // integer division, so 15499 shows 15 and 15500 shows 16.
                    infoData.voiceLengthText.text = string.Format("{0}''", (info.record.voiceMsgLength + 500) / 1000);
                    // The button tints whichever background belongs to the body that is shown.
                    msgBodyButton.targetGraphic = infoData.voiceContentBg;
                    // Matches the animation to the current playing flag, as OnVoiceStateChanged
                    // does on later changes.
                    if (info.isVoicePlaying)
                    {
                        infoData.voiceAnimation.Play();
                    }
                    else
                    {
                        infoData.voiceAnimation.Stop();
                        infoData.voiceAnimation.Reset(true);
                    }
                    infoData.voiceRedPointNode.gameObject.SetActiveEfficiently(!info.isVoicePlayed);
                    break;
                default:
                    // Any non-voice type shows the text body with the record's content.
                    infoData.textContentNode.SetActiveEfficiently(true);
                    infoData.voiceContentNode.SetActiveEfficiently(false);
                    infoData.textContent.text = info.record.content;
                    msgBodyButton.targetGraphic = infoData.textContentBg;
                    break;
            }
            // Exactly one of the two flags is true, so only one layout is shown.
            self.node.gameObject.SetActiveEfficiently(selfInfo);
            other.node.gameObject.SetActiveEfficiently(otherInfo);
        }

        /// <summary>
        /// Holds references to one layout's header, text body and voice body widgets, filled once
        /// in Awake for Self and again for Other.
        /// </summary>
        struct Info
        {
            public Image icon;
            public Text level;
            public Text name;
            public Image title;
            public Text textContent;
            public GameObject node;
            public GameObject textContentNode;
            public Image textContentBg;
            public GameObject voiceContentNode;
            public LayoutElement voiceSpaceElement;
            public Text voiceLengthText;
            public Image voiceContentBg;
            public ChatSpeakingAnimation voiceAnimation;
            public GameObject voiceRedPointNode;
        }
    }


} // namespace Telderix.UI
