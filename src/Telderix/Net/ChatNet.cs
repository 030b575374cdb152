/*
 * Sends chat requests: group text, voice given as a URL plus transcript, voice given as raw bytes,
 * system chat, facial expressions and voice-chat status. The four send methods pass a null
 * callback, so no reply is handled for them. The expression and voice-status requests route their
 * replies through private handlers to the ChatManager singleton. Every method builds a fresh
 * request, and the class holds no state.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.chat;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.UI;
namespace Telderix.Net
{
    public class ChatNet
    {
        //--------------------------------------------------------------------------------
        //聊天

        public void RequestSend(ChatMessageType type, string message)
        {
            ChatSendGroupChatProtoBufRequest request = new ChatSendGroupChatProtoBufRequest();
            // ChatMessageType is converted to ChatType by numeric value, so the two enums must
            // keep matching underlying values.
            request.chatType = (ChatType)type;
            request.message = message;
            // A null callback registers no reply handler, so this method gives its caller no
            // result.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(request, null, true);
        }

        public void RequestSendVoice(ChatMessageType type, string voiceUrl, long voiceLength, string soundToText)
        {
            ChatSendGroupChatProtoBufRequest request = new ChatSendGroupChatProtoBufRequest();
            request.chatType = (ChatType)type;
            // The transcript goes into message, while the audio is only referenced through
            // voiceMsgUrl.
            request.message = soundToText;
            request.voiceMsgUrl = voiceUrl;
            // The long length is narrowed to int, so a value above int.MaxValue (2147483647) does
            // not survive the cast intact.
            request.voiceLength = (int)voiceLength;

            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(request, null, true);
        }

        public void RequestSendBuffer(ChatMessageType type, byte[] buffer)
        {
            ChatSendGroupChatProtoBufRequest request = new ChatSendGroupChatProtoBufRequest();
            request.chatType = (ChatType)type;
            // Raw audio bytes travel in voiceMsg, and message carries a fixed caption saying voice
            // message, tap to play, instead of a transcript.
            request.message = "语音消息，点击播放";
            request.voiceMsg = buffer;
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(request, null, true);
        }

        public void RequestSendNoLimit(ChatMessageType type, string message)
        {
            //直接向客户端发送聊天消息
            ChatSendSystemChatProtoBufRequest request = new ChatSendSystemChatProtoBufRequest();
            // Uses the system-chat request type instead of the group-chat one, with the same enum
            // conversion.
            request.chatType = (ChatType)type;
            request.message = message;
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(request, null, true);
        }

        //--------------------------------------------------------------------------------
        //表情网络请求，粘合战斗服务器于房间服务器之间的聊天
        //--------------------------------------------------------------------------------
        public void RequestChatSendFacialExpress(int expressId, int fightType)
        {
            net.telderix.gecaoshoulie.mgameproto.chat.ChatSendFacialExpressProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.chat.ChatSendFacialExpressProtoBufRequest();
            request.expressId = expressId;
            request.fightType = fightType;
            // The reply is forwarded to ChatManager.HandleChatSendFacialExpress; fightType is sent
            // unchanged alongside expressId.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(request, HandleChatSendFacialExpressProtoBufResponse, true);
        }

        private void HandleChatSendFacialExpressProtoBufResponse(IExtensible obj)
        {
            net.telderix.gecaoshoulie.mgameproto.chat.ChatSendFacialExpressProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.chat.ChatSendFacialExpressProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<ChatManager>.Instance.HandleChatSendFacialExpress(response);
        }

        // --------------------------------------------------------------------------------
        //语音聊天状态

        public void RequestChatVoiceMsgStatusSync(List<IntIntMapEntry> targetFellow, int status, string teamId) {
            net.telderix.gecaoshoulie.mgameproto.chat.ChatVoiceMsgStatusSyncProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.chat.ChatVoiceMsgStatusSyncProtoBufRequest();
            // The caller's list object is not kept; its entries are added to the request's own
            // targetFellow collection.
            request.targetFellow.AddRange(targetFellow);
            request.status = status;
            request.teamId = teamId;
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask(request, HandleChatVoiceMsgStatusSyncProtoBufResponse, true);
        }
        private void HandleChatVoiceMsgStatusSyncProtoBufResponse(IExtensible obj) {
            // A reply of another type becomes null through the as cast and reaches ChatManager as
            // null.
            net.telderix.gecaoshoulie.mgameproto.chat.ChatVoiceMsgStatusSyncProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.chat.ChatVoiceMsgStatusSyncProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<ChatManager>.Instance.HandleChatVoiceMsgStatusSync(response);
        }
        //--------------------------------------------------------------------------------
    }
}
