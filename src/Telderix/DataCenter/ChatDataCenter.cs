/*
 * Turns each incoming group-chat notification into a ChatMessage and hands it to the global
 * ChatManager. Messages from blocked players are dropped before any parsing. The raw text is split
 * into an event type, body and arguments, and voice messages override the parsed type.
 */
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using UnityEngine;

namespace Telderix.DataCenter
{
    public class ChatDataCenter : CaltariaDataCenterEnable
    {
        public ChatDataCenter()
        {
        }

        public void RegisterEvents()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyReceiveGroupChatChanged>("OnDataNotifyReceiveGroupChatChanged",  ReciveMessage);
        }

        public void UnregisterEvents()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyReceiveGroupChatChanged>("OnDataNotifyReceiveGroupChatChanged",  ReciveMessage);
        }

        private void ReciveMessage(DataNotifyReceiveGroupChatChanged notify)
        {
            if (BlockManager.InstanceWithNotCreate == null)
            {
                // Logs the message's type, zone, text and sender id as an error when the block
                // manager has not yet been created.
                Debug.LogError(notify.message.type + "|" + notify.message.roleInfo.zoneId + "|" + notify.message.roleInfo.message + "|" + notify.message.roleInfo.player_id);
            }
            if (BlockManager.Instance.IsBlock(notify.message.roleInfo.player_id))
            {
                return;
            }
            ChatMessageEventType eventT; string body; string[] args;
            // Splits the raw message text into an event type, display body and argument array,
            // which fill eventType, content and args below.
            ChatMessage.GetMessageInfo(notify.message.roleInfo.message, out eventT, out body, out args);
            // Any non-empty voice URL marks the message as Voice, whatever the text parsing
            // produced.
            if (!string.IsNullOrEmpty(notify.message.roleInfo.voiceMessageUrl))
            {
                eventT = ChatMessageEventType.Voice;
            }
            // The local zone and player id decide below whether the message is the player's own.
            int areaId = GecaoshoulieGameManager.Instance.zoneId; int playerId = GecaoshoulieGameManager.Instance.playerInfo.playerId;
            // isVoicePlayed is true only for the player's own messages: with local player 1001 in
            // zone 3, a message from 1001 in zone 3 counts as played, but one from 1001 in zone 4
            // does not.
            ChatMessage chatMessage = new ChatMessage()
            {
                chatId = notify.message.roleInfo.msg_id,
                type = (ChatMessageType)notify.message.type,
                zoneId = notify.message.roleInfo.zoneId,
                zoneName = notify.message.roleInfo.zoneName,
                playerId = notify.message.roleInfo.player_id,
                vipLevel = notify.message.roleInfo.player_vip_lv,
                playerLevel = notify.message.roleInfo.player_lv,
                icon = SpriteManager.GetSprite(notify.message.roleInfo.player_icon,  SpriteModule.MechaHead),
                time = UIMappings.ServerToLocalDate(notify.message.roleInfo.chat_time_long),
                nick = notify.message.roleInfo.player_name,
                titleId = notify.message.roleInfo.titleId,
                content = body,
                args = args,
                eventType = eventT,
                fightValue = notify.message.roleInfo.fightValue,
                guildName = notify.message.roleInfo.legionName,
                soundBytes = notify.message.roleInfo.voiceMessage,
                voiceUrl = notify.message.roleInfo.voiceMessageUrl,
                voiceLength = notify.message.roleInfo.voiceMessageLength,
                isVoicePlaying = false,
                isVoicePlayed = notify.message.roleInfo.player_id == playerId && notify.message.roleInfo.zoneId == areaId, //是否已播放
                autoPlayNextVoice = false,
                arriveTime = TimeUtil.currentTimeMillis()
            };
            GecaoMonoBehaviourSingleton4UnityGolbal<ChatManager>.Instance.ReciveMessage(chatMessage);
        }
    }
}
