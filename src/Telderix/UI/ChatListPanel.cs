/*
 * Runs the expanded chat view. Five toggles choose a channel, and each switch loads that channel's
 * messages from ChatManager into a drag list, shows or hides the input area, greys the send button
 * by channel validity and cooldown, and may show a VIP free-message tip. Show must be called to
 * open the panel: it resets the tip flags and refreshes even when the stored channel's toggle is
 * already on. While enabled, the panel listens for received and removed messages and updates the
 * list only when they belong to the selected channel. selType is the state every handler reads,
 * and Update polls the cooldown each frame.
 */
using Telderix.Common;
using UnityEngine;

namespace Telderix.UI
{
	/// <summary>
	/// 公共社交聊天聊天窗口
	/// </summary>
	public class ChatListPanel : MonoBehaviour
	{
		private UIListDragController list;
		private UnityEngine.UI.InputField input;

		/// <summary>
		/// Defaults to World, so the first Show selects World. The value survives Hide, so the
		/// panel reopens on the last channel used.
		/// </summary>
		private ChatMessageType selType = ChatMessageType.World;

		//======================================闲聊免费Tip
		private GameObject chatFreeTipNode;
		private UnityEngine.UI.Text currentVipFreeTipText;
		private UnityEngine.UI.Text nextVipFreeTipText;

		private ButtonDown voiceBtn;
		private ButtonSimple sendBtn;
		private UnityEngine.UI.Text sendButtonText;
		private UnityEngine.UI.Text sendCdText;
		private Transform waringBarTran; //频道不能发言警示条

		private UnityEngine.UI.InputField msgInputFiled;

		private UnityEngine.UI.Toggle worldToggle;
		private UnityEngine.UI.Toggle armyGroupToggle;
		private UnityEngine.UI.Toggle teamToggle;
		private UnityEngine.UI.Toggle systemToggle;
		private UnityEngine.UI.Toggle crossServerToggle;
		private GameObject armyGroupRedPoint;
		private GameObject teamRedPoint;

		//捣鼓一个客户端表情面板出来===================
		private ChatSmallEmotionPanel smallEmotionPanel;

		/// <summary>
		/// These one-shot flags are set by every Show and cleared by SetFreeTip after it shows the
		/// tip once for World or CrossServer. As a result the tip appears at most once per channel
		/// each time the panel is opened.
		/// </summary>
		private bool shouldShowWorldChatFreeTip;
		private bool shouldShowCrossServerWarChatFreeTip;

		private void Awake()
		{
			var root = transform.FindChild("Root");
			var ui_list = root.GetComponentInChildren<UIListVerticalByAutoLayout>();
			ui_list.cache = true;
			list = new UIListDragController(ui_list, 12, 2);
			// This is the first InputField that GetComponentInChildren finds under Root. Its text
			// is the one sent, cleared and extended with emotion codes.
			input = root.GetComponentInChildren<UnityEngine.UI.InputField>();
			chatFreeTipNode = root.Find("ListVertical/Mask/FreeTip").gameObject;
			currentVipFreeTipText = root.GetChildComponent<UnityEngine.UI.Text>("ListVertical/Mask/FreeTip/CurrentVipText");
			nextVipFreeTipText = root.GetChildComponent<UnityEngine.UI.Text>("ListVertical/Mask/FreeTip/NextVipText");
			sendBtn = root.GetChildComponent<ButtonSimple>("Send");
			sendBtn.AppendClick(OnSend);
			sendButtonText = root.GetChildComponent<UnityEngine.UI.Text>("Send/Text");
			sendCdText = root.GetChildComponent<UnityEngine.UI.Text>("Send/CdText");
			voiceBtn = root.GetChildComponent<ButtonDown>("Voice");
			voiceBtn.AppendDownCallback(OnRecordButtonDown);
			voiceBtn.AppendUpCallback(OnRecordButtonUp);
			smallEmotionPanel = root.GetChildComponent<ChatSmallEmotionPanel>("Emotion");
			smallEmotionPanel.onEmotionSelected = OnEmotionSelected;
			Transform toggles = root.FindChild("Menu");
			// Toggles are fetched by child index under Menu. Children 0 to 4 must stay in the
			// order World, Guild, Team, System, CrossServer.
			worldToggle = toggles.GetChildComponent<UnityEngine.UI.Toggle>(0);
			worldToggle.onValueChanged.AddListener(OnWorld);
			armyGroupToggle = toggles.GetChildComponent<UnityEngine.UI.Toggle>(1);
			armyGroupToggle.onValueChanged.AddListener(OnGuild);
			teamToggle = toggles.GetChildComponent<UnityEngine.UI.Toggle>(2);
			teamToggle.onValueChanged.AddListener(OnTeam);
			systemToggle = toggles.GetChildComponent<UnityEngine.UI.Toggle>(3);
			systemToggle.onValueChanged.AddListener(OnSystem);
			crossServerToggle = toggles.GetChildComponent<UnityEngine.UI.Toggle>(4);
			crossServerToggle.onValueChanged.AddListener(OnCrossServer);

			armyGroupRedPoint = armyGroupToggle.transform.Find("Red").gameObject;
			teamRedPoint = teamToggle.transform.Find("Red").gameObject;

			input.text = string.Empty;
			msgInputFiled = root.GetChildComponent<UnityEngine.UI.InputField>("InputField");
			// Trimming is hooked to msgInputFiled's change event, but OnValueChanged applies it to
			// input.
			msgInputFiled.onValueChanged.AddListener(OnValueChanged);
			waringBarTran = root.GetChildComponent<Transform>("WarinningText");
			root.GetChildComponent<UnityEngine.UI.Text>("WarinningText/Text").SetLocalizationEx("ci_pin_dao_bu_neng_fa_yan");
		}

		private void OnValueChanged(string text)
		{
			this.input.CutOffExtraInputText("max_chat_input_text_length", text);
		}

		//相应到本地的自定义表情输入
		private void OnEmotionSelected(string emotionCode)
		{
			// The emotion code is appended at the end of the text, not at the caret.
			input.text = input.text + emotionCode;
		}

		/// <summary>
		/// ShowInputZone and HideInputZone mirror each other. The warning bar is visible exactly
		/// when the send button, emotion panel and message field are hidden. The voice button is
		/// never toggled here.
		/// </summary>
		private void ShowInputZone()
		{
			waringBarTran.gameObject.SetActiveEfficiently(false);

			sendBtn.gameObject.SetActiveEfficiently(true);
			smallEmotionPanel.gameObject.SetActiveEfficiently(true);
			msgInputFiled.gameObject.SetActiveEfficiently(true);
		}

		private void HideInputZone()
		{
			waringBarTran.gameObject.SetActiveEfficiently(true);

			sendBtn.gameObject.SetActiveEfficiently(false);
			smallEmotionPanel.gameObject.SetActiveEfficiently(false);
			msgInputFiled.gameObject.SetActiveEfficiently(false);
		}

		public void Show()
		{
			//显示的时候应该重置开关了
			shouldShowWorldChatFreeTip = true;
			shouldShowCrossServerWarChatFreeTip = true;

			// Setting isOn to a value it already has does not raise onValueChanged, so an
			// already-on toggle needs a direct refresh. Otherwise, turning the toggle on runs its
			// handler, which sets selType and refreshes.
			switch (selType)
			{
				case ChatMessageType.World:
					if (worldToggle.isOn)
					{
						//这里强制再刷新
						OnChatChannelChanged();
					}
					else
					{
						worldToggle.isOn = true;
					}
					break;
				case ChatMessageType.Guild:
					if (armyGroupToggle.isOn)
					{
						//这里强制再刷新
						OnChatChannelChanged();
					}
					else
					{
						armyGroupToggle.isOn = true;
					}
					break;
				case ChatMessageType.Team:
					if (teamToggle.isOn)
					{
						//这里强制再刷新
						OnChatChannelChanged();
					}
					else
					{
						teamToggle.isOn = true;
					}
					break;
				case ChatMessageType.System:
					if (systemToggle.isOn)
					{
						//这里强制再刷新
						OnChatChannelChanged();
					}
					else
					{
						systemToggle.isOn = true;
					}
					break;
				case ChatMessageType.CrossServer:
					if (crossServerToggle.isOn)
					{
						//这里强制再刷新
						OnChatChannelChanged();
					}
					else
					{
						crossServerToggle.isOn = true;
					}
					break;
			}

			// Activating the object runs OnEnable, which subscribes to message events. Messages
			// that arrived while the panel was hidden are covered by the full reload above.
			this.gameObject.SetActiveEfficiently(true);
			smallEmotionPanel.SetContent(null); //清空当前表情输入
		}

		private void SetFreeTip()
		{
			// The tip shows only for World or CrossServer while that channel's flag is still set.
			// For example, after Show, switching to Guild hides it; switching back to World leaves
			// it hidden, because World's flag was already cleared.
			if ((((shouldShowWorldChatFreeTip && selType == ChatMessageType.World) || (shouldShowCrossServerWarChatFreeTip && selType == ChatMessageType.CrossServer))))
			{
				//激活该Node
				chatFreeTipNode.SetActive(false);
				// Turning the node off and then on again makes Unity rerun OnDisable and OnEnable
				// on its components, even if it was already active.
				chatFreeTipNode.SetActive(true);
				var vipInfo = VipManager.Instance.GetMyVipConfig();
				if (vipInfo != null)
				{
					currentVipFreeTipText.gameObject.SetActiveEfficiently(true);
					currentVipFreeTipText.text = Localization.GetTextFormatEx("chat_mei_ri_mian_fei_fa_yan", vipInfo.worldChatExtraNum);
				}
				else
				{
					currentVipFreeTipText.gameObject.SetActiveEfficiently(false);
				}

				// The next level's tip shows that level's number and its worldChatExtraNum. It is
				// hidden when GetNextVipConfig returns null.
				var vipInfoOfNextlevel = VipManager.Instance.GetNextVipConfig();
				if (vipInfoOfNextlevel != null)
				{
					nextVipFreeTipText.gameObject.SetActiveEfficiently(true);
					nextVipFreeTipText.text = Localization.GetTextFormatEx("chat_next_vip_mei_ri_mian_fei_fa_yan", vipInfoOfNextlevel.vipLevel,
					                                                       vipInfoOfNextlevel.worldChatExtraNum);
				}
				else
				{
					nextVipFreeTipText.gameObject.SetActiveEfficiently(false);
				}
				//设置一次后就失效
				if (selType == ChatMessageType.World)
				{
					shouldShowWorldChatFreeTip = false;
				}
				else if (selType == ChatMessageType.CrossServer)
				{
					shouldShowCrossServerWarChatFreeTip = false;
				}
			}
			else
			{
				chatFreeTipNode.SetActive(false); //防御性写法
			}
		}

		public void Hide()
		{
			this.gameObject.SetActiveEfficiently(false);
		}

		private void OnEnable()
		{
			// Listeners exist only while the panel is enabled. The event name strings must match
			// the ones used by whoever raises them.
			CaltariaUnityEventManager.AddListener<ChatMessage>("OnReciveMessage", OnReceiveMessage);
			CaltariaUnityEventManager.AddListener<ChatMessageType>("OnRemoveMessage", OnRemoveMessage);
		}

		private void OnDisable()
		{
			CaltariaUnityEventManager.RemoveListener<ChatMessage>("OnReciveMessage", OnReceiveMessage);
			CaltariaUnityEventManager.RemoveListener<ChatMessageType>("OnRemoveMessage", OnRemoveMessage);
		}

		private void OnSend()
		{
			// The field is cleared only when SendTextMessageWithCheck returns true, so rejected
			// text stays for editing.
			if (ChatManager.Instance.SendTextMessageWithCheck(selType, input.text))
			{
				input.text = string.Empty;
			}
		}

		#region 发送语音消息相关

		private void OnRecordButtonDown()
		{
		}

		private void OnRecordButtonUp()
		{
		}

		#endregion

		#region 发送可点击聊天条

		public void SendLink(string text, ChatMessageType type, ChatMessageEventType eventType, string[] eventArgs)
		{
			// The link goes to the channel in type, not to selType. JsonUtility serializes the
			// public fields of ChatLinkData, and the resulting JSON becomes the message body sent
			// through RequestSendNoLimit.
			var data = new ChatLinkData();
			data.eventType = eventType;
			data.text = text;
			data.eventArgs = eventArgs;

			var url = JsonUtility.ToJson(data);
			ChatManager.Instance.RequestSendNoLimit(type, url);
		}

		#endregion

		//切换到世界频道，即刷新为世界频道的聊天记录
		private void OnWorld(bool isOn)
		{
			// Turning a toggle off does nothing. Only the toggle being turned on changes selType
			// and refreshes, which avoids running the refresh twice for the same switch.
			if (!isOn)
			{
				return;
			}
			selType = ChatMessageType.World;
			OnChatChannelChanged();
		}

		//切换到联盟频道
		private void OnGuild(bool isOn)
		{
			if (!isOn)
			{
				return;
			}
			selType = ChatMessageType.Guild;
			OnChatChannelChanged();
		}

		//切换到战队频道
		private void OnTeam(bool isOn)
		{
			if (!isOn)
			{
				return;
			}
			selType = ChatMessageType.Team;
			OnChatChannelChanged();
		}

		//切换系统频道
		private void OnSystem(bool isOn)
		{
			if (!isOn)
			{
				return;
			}
			selType = ChatMessageType.System;
			OnChatChannelChanged();
		}

		//切换跨服频道
		private void OnCrossServer(bool isOn)
		{
			if (!isOn)
			{
				return;
			}
			selType = ChatMessageType.CrossServer;
			OnChatChannelChanged();
		}

		//通常，切换到不同聊天频道，都会导致视图中的聊天数据改变
		//因而这里有必要刷新当前视图
		private void OnChatChannelChanged()
		{
			// Red points are updated first, so ReadChatChannel has already run for the new
			// channel. The System channel hides input and skips the send-state updates. The free
			// tip is set last because it depends on selType.
			this.SetRedPointState();
			var messges = ChatManager.Instance.GetMessages(selType);
			list.SetContent(messges);
			if (selType == ChatMessageType.System)
			{
				this.HideInputZone();
			}
			else
			{
				this.ShowInputZone();
				this.SetChatChannelState();
				this.SetCdState();
			}
			SetFreeTip();
		}

		private void OnReceiveMessage(ChatMessage receivedMessage)
		{
			// Red points are refreshed on every received message, whatever its channel.
			SetRedPointState();

			if (receivedMessage.type != selType)
			{
				return;
			}
			list.Add(receivedMessage);
		}

		private void OnRemoveMessage(ChatMessageType removedMessageType)
		{
			if (removedMessageType != selType)
			{
				return;
			}
			// Only the first row is removed. The list stays in step only while removals for this
			// channel are always of its oldest message.
			list.RemoveAt(0);
		}

		/// <summary>
		/// 设置联盟和战队的红点状态
		/// </summary>
		private void SetRedPointState()
		{
			// ReadChatChannel runs before the HasNewMessage checks, so its effect on the selected
			// channel is reflected in the red points set below.
			ChatManager.Instance.ReadChatChannel(selType);
			//比较花时间，但保证正确
			if (ChatManager.Instance.HasNewMessage(ChatMessageType.Guild))
			{
				armyGroupRedPoint.SetActiveEfficiently(true);
			}
			else
			{
				armyGroupRedPoint.SetActiveEfficiently(false);
			}

			if (ChatManager.Instance.HasNewMessage(ChatMessageType.Team))
			{
				teamRedPoint.SetActiveEfficiently(true);
			}
			else
			{
				teamRedPoint.SetActiveEfficiently(false);
			}
		}

		//设置当前聊天频道的状态，是否可以发送语音和文字，注意控制是否可以输入文字的显隐在一个单独的方法里
		//这个方法应该在刷新聊天频道的时候调用，在创建，切换频道，和接受到服务器消息的时候
		private void SetChatChannelState()
		{
			// Channel validity greys or restores both the send and voice buttons. The labels are
			// reset to plain send text here, and SetCdState switches them when a cooldown is
			// running.
			if (ChatManager.Instance.IsChatChannelValid(selType, false))
			{
				this.sendBtn.image.material = null;
				voiceBtn.image.material = null;
			}
			else
			{
				this.sendBtn.image.material = UIMappings.GreyMaterial;
				voiceBtn.image.material = UIMappings.GreyMaterial;
			}
			this.sendButtonText.gameObject.SetActiveEfficiently(true);
			this.sendCdText.gameObject.SetActiveEfficiently(false);
		}

		private void SetCdState()
		{
			// For an invalid channel this returns before touching anything, so the grey material
			// set by SetChatChannelState stays even though Update calls this every frame.
			if (!ChatManager.Instance.IsChatChannelValid(selType, false))
			{
				return; //总体的聊天频道都是无效的，只能由切换频道界面
			}

			// During cooldown the label shows whole seconds rounded up: a remaining 4.2 becomes
			// CeilToInt 5, shown as "5秒". The comparisons avoid reassigning the material and text
			// on every frame.
			if (ChatManager.Instance.IsChatInCd(selType, false))
			{
				if (this.sendBtn.image.material != UIMappings.GreyMaterial)
				{
					this.sendBtn.image.material = UIMappings.GreyMaterial;
				}
				this.sendCdText.gameObject.SetActiveEfficiently(true);
				int leftSeconds = Mathf.CeilToInt(ChatManager.Instance.GetChatCd(selType));
				string content = leftSeconds.ToString() + "秒";
				if (this.sendCdText.text != content)
				{
					this.sendCdText.text = content;
				}
				this.sendButtonText.gameObject.SetActiveEfficiently(false);
			}
			else
			{
				if (this.sendBtn.image.material != null)
				{
					this.sendBtn.image.material = null;
				}
				this.sendCdText.gameObject.SetActiveEfficiently(false);
				this.sendButtonText.gameObject.SetActiveEfficiently(true);
			}
		}

		//我碼先临时用Update做
		private void Update()
		{
			//do chat cd
			SetCdState();
			// The drag list gets its per-frame update after the cooldown label is refreshed above.
			list.DoUpdate();
		}
	}
}
