/*
 * Renders one chat message in one of three child layouts (Self, Other and System) and handles taps
 * on the message body and on another player's avatar. Awake caches each layout's widgets into an
 * Info struct. SetContent picks a layout from the message type and from whether the sender's
 * player and zone ids match the local player's, fills it, and activates only that layout. The
 * message, its event type and its args are kept for the body click, which turns ApplyJoinTeam
 * messages into a join-team request. SetContent must follow Awake.
 */
using System;
using System.Linq;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class ChatCell : UICell
	{
		/// <summary>
		/// Holds the widgets of one layout. The System layout fills only node, textContent, name,
		/// typeBg and type; its other fields stay null.
		/// </summary>
		private struct Info
		{
			public Image icon;

			public Text level;

			public Image typeBg;

			public Text type;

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

		private ChatMessageEventType eventType;

		/// <summary>
		/// The message's event args, kept so the body click can parse them later.
		/// </summary>
		private string[] enventArgs;

		private Button msgBodyButton;

		private Info self;

		private Info other;

		private Info sys;

		/// <summary>
		/// The message last shown. The avatar click and the voice display read it.
		/// </summary>
		internal ChatMessage info;

		private Empty4Raycast msgRaycaster;

		protected override void Awake()
		{
			base.Awake();
			RectTransform childComponent = base.transform.GetChildComponent<RectTransform>("Self");
			// Each layout's anchored position is reset to zero, so all three share one origin and
			// only the active one is visible.
			childComponent.anchoredPosition = Vector2.zero;
			self.node = childComponent.gameObject;
			self.icon = childComponent.GetChildComponent<Image>("AvatarLayout/Icon/0");
			self.textContent = childComponent.GetChildComponent<Text>("Panel/TextContent/TextLayout/Text");
			self.name = childComponent.GetChildComponent<Text>("Panel/HeaderPanel/Name");
			self.title = childComponent.GetChildComponent<Image>("Panel/HeaderPanel/Title");
			self.level = childComponent.GetChildComponent<Text>("AvatarLayout/Icon/Lv");
			self.typeBg = childComponent.GetChildComponent<Image>("Panel/HeaderPanel/Head");
			self.type = childComponent.GetChildComponent<Text>("Panel/HeaderPanel/Head/0");
			self.textContentNode = childComponent.transform.Find("Panel/TextContent").gameObject;
			self.textContentBg = childComponent.GetChildComponent<Image>("Panel/TextContent/TextLayout/ContentBg");
			self.voiceContentNode = childComponent.transform.Find("Panel/VoiceContent").gameObject;
			self.voiceSpaceElement = childComponent.GetChildComponent<LayoutElement>("Panel/VoiceContent/VoiceLayout/Space");
			self.voiceLengthText = childComponent.GetChildComponent<Text>("Panel/VoiceContent/LabelLayout/Time");
			self.voiceContentBg = childComponent.GetChildComponent<Image>("Panel/VoiceContent/VoiceLayout/ContentBg");
			self.voiceAnimation = childComponent.GetChildComponent<ChatSpeakingAnimation>("Panel/VoiceContent/VoiceLayout/Voices");
			self.voiceRedPointNode = childComponent.transform.Find("Panel/VoiceContent/VoiceLayout/RedPoint").gameObject;
			childComponent = base.transform.GetChildComponent<RectTransform>("Other");
			childComponent.anchoredPosition = Vector2.zero;
			other.node = childComponent.gameObject;
			other.icon = childComponent.GetChildComponent<Image>("AvatarLayout/Icon/0");
			// Only the Other layout gets an avatar click that opens the player detail panel; the
			// Self layout has none.
			childComponent.GetChildComponent<Button>("AvatarLayout/Icon").AppendClick(OnShowPlayerDetail);
			other.textContent = childComponent.GetChildComponent<Text>("Panel/TextContent/TextLayout/Text");
			other.name = childComponent.GetChildComponent<Text>("Panel/HeaderPanel/Name");
			other.title = childComponent.GetChildComponent<Image>("Panel/HeaderPanel/Title");
			other.level = childComponent.GetChildComponent<Text>("AvatarLayout/Icon/Lv");
			other.typeBg = childComponent.GetChildComponent<Image>("Panel/HeaderPanel/Head");
			other.type = childComponent.GetChildComponent<Text>("Panel/HeaderPanel/Head/0");
			other.textContentNode = childComponent.transform.Find("Panel/TextContent").gameObject;
			other.textContentBg = childComponent.GetChildComponent<Image>("Panel/TextContent/TextLayout/ContentBg");
			other.voiceContentNode = childComponent.transform.Find("Panel/VoiceContent").gameObject;
			other.voiceSpaceElement = childComponent.GetChildComponent<LayoutElement>("Panel/VoiceContent/VoiceLayout/Space");
			other.voiceLengthText = childComponent.GetChildComponent<Text>("Panel/VoiceContent/LabelLayout/Time");
			other.voiceContentBg = childComponent.GetChildComponent<Image>("Panel/VoiceContent/VoiceLayout/ContentBg");
			other.voiceAnimation = childComponent.GetChildComponent<ChatSpeakingAnimation>("Panel/VoiceContent/VoiceLayout/Voices");
			other.voiceRedPointNode = childComponent.transform.Find("Panel/VoiceContent/VoiceLayout/RedPoint").gameObject;
			childComponent = base.transform.GetChildComponent<RectTransform>("System");
			childComponent.anchoredPosition = Vector2.zero;
			sys.node = childComponent.gameObject;
			sys.textContent = childComponent.GetChildComponent<Text>("Layout/TextContent/TextLayout/Text");
			sys.name = childComponent.GetChildComponent<Text>("Layout/HeaderPanel/Title");
			sys.typeBg = childComponent.GetChildComponent<Image>("Layout/HeaderPanel/Head");
			sys.type = childComponent.GetChildComponent<Text>("Layout/HeaderPanel/Head/0");
			msgBodyButton = base.transform.GetComponent<Button>();
			msgBodyButton.onClick.AddListener(OnClickedMessageBody);
			msgRaycaster = base.transform.GetComponent<Empty4Raycast>();
		}

		private void OnClickedMessageBody()
		{
			switch (eventType)
			{
			case ChatMessageEventType.ApplyJoinTeam:
				// The join request needs three args: a long and two ints. An arg that fails to
				// parse becomes 0, because TryParse sets its output to 0 on failure. For example,
				// args "123", "4", "5" give 123, 4 and 5.
				if (enventArgs.Length >= 3)
				{
					long num = 0L;
					long.TryParse(enventArgs[0], out num);
					int num2 = 0;
					int.TryParse(enventArgs[1], out num2);
					int num3 = 0;
					int.TryParse(enventArgs[2], out num3);
					GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.RequestJoinTeamWithCheck(num, num2, num3);
				}
				else if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogErrorFormat("eventType = {0} can not be parsed|eventArgs length = {1}", eventType, enventArgs.Length);
				}
				break;
			case ChatMessageEventType.Test:
				UnityEngine.Debug.Log("Test");
				break;
			default:
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogErrorFormat("eventType = {0} can not be parsed", eventType);
				}
				break;
			}
		}

		private void OnShowPlayerDetail()
		{
			// Looks up the ChatModule among the parents and passes it the message stored by the
			// last SetContent.
			ChatModule componentInParent = base.transform.GetComponentInParent<ChatModule>();
			componentInParent.ShowChatObjectPanel(info);
		}

		public override void SetContent(params object[] args)
		{
			ChatMessage chatMessage = (ChatMessage)args[0];
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			int zoneId = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.zoneId;
			int playerId = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo.playerId;
			// The body is clickable only for event types above TextOnly, so plain messages neither
			// react nor block raycasts.
			msgBodyButton.enabled = (chatMessage.eventType > ChatMessageEventType.TextOnly);
			msgRaycaster.raycastTarget = (chatMessage.eventType > ChatMessageEventType.TextOnly);
			eventType = chatMessage.eventType;
			enventArgs = chatMessage.args;
			info = chatMessage;
			switch (chatMessage.type)
			{
			case ChatMessageType.World:
			case ChatMessageType.Guild:
			case ChatMessageType.Team:
			case ChatMessageType.CrossServer:
			{
				// Info is a struct, so this copies it, but its fields are references, so writes
				// through the copy still change the chosen layout's widgets.
				Info info;
				// A message counts as the player's own only when both player id and zone id match.
				// The same player id from another zone is drawn as Other.
				if (playerId == chatMessage.playerId && zoneId == chatMessage.zoneId)
				{
					info = self;
					flag = true;
				}
				else
				{
					info = other;
					flag2 = true;
				}
				info.name.text = ChatUtil.GetCrossServerPlayerShowName(chatMessage);
				info.level.text = chatMessage.playerLevel.ToString();
				info.type.text = UIMappings.GetChatTypeHead(chatMessage.type);
				info.typeBg.sprite = UIMappings.GetChatBgTypeHead(chatMessage.type);
				info.icon.sprite = chatMessage.icon;
				int titleId = chatMessage.titleId;
				// The title image is hidden when the title id is 0 or below, and loaded from the
				// title's resource otherwise.
				info.title.enabled = (titleId > 0);
				if (titleId > 0)
				{
					net.telderix.gecaoshoulie.mgameproto.title.TitleItem titleInfoById = GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance.GetTitleInfoById(titleId);
					info.title.sprite = SpriteManager.GetSprite(TitleUtil.GetResource(titleInfoById.titleId), SpriteModule.CommanderTitle);
				}
				if (eventType == ChatMessageEventType.Voice)
				{
					info.textContentNode.SetActiveEfficiently(false);
					info.voiceContentNode.SetActiveEfficiently(true);
					// The voice bar width grows linearly with length, capped at 60000 ms and 200
					// wide. For example, 15000 ms gives 200*15000/60000 = 50, and 90000 ms gives
					// 200.
					info.voiceSpaceElement.preferredWidth = 200L * Mathf.Min(this.info.voiceLength, 60000) / 60000L;
					// Adds half a second before dividing by 1000, so whole-millisecond lengths
					// round to the nearest second. For example, 1499 gives 1 and 1500 gives 2.
					info.voiceLengthText.text = $"{(this.info.voiceLength + 500) / 1000}''";
					// The body button's target graphic follows whichever bubble background is
					// showing, so its press tint appears on that bubble.
					msgBodyButton.targetGraphic = info.voiceContentBg;
					// Cells are reused, so the animation is reset as well as stopped when this
					// message is not playing.
					if (this.info.isVoicePlaying)
					{
						info.voiceAnimation.Play();
					}
					else
					{
						info.voiceAnimation.Stop();
						info.voiceAnimation.Reset(true);
					}
					// The red point stays visible until the message's voice has been played.
					info.voiceRedPointNode.gameObject.SetActiveEfficiently(!this.info.isVoicePlayed);
				}
				else
				{
					info.textContentNode.SetActiveEfficiently(true);
					info.voiceContentNode.SetActiveEfficiently(false);
					info.textContent.text = chatMessage.content;
					msgBodyButton.targetGraphic = info.textContentBg;
				}
				break;
			}
			case ChatMessageType.System:
				flag3 = true;
				// The system layout shows no sender name.
				sys.name.text = string.Empty;
				sys.textContent.text = chatMessage.content;
				sys.type.text = UIMappings.GetChatTypeHead(chatMessage.type);
				if (eventType == ChatMessageEventType.Voice)
				{
					// A voice system message has no voice bar; its length in seconds is written
					// into the text instead.
					sys.textContent.text = TimeSpan.FromMilliseconds(this.info.voiceLength).TotalSeconds + "'' (((";
				}
				msgBodyButton.targetGraphic = msgRaycaster;
				break;
			}
			// Any message type not handled by the switch leaves all three flags false and hides
			// every layout.
			self.node.SetActiveEfficiently(flag);
			other.node.SetActiveEfficiently(flag2);
			sys.node.SetActiveEfficiently(flag3);
		}
	}
}
