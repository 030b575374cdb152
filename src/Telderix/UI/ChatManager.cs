/*
 * Keeps the client's chat state: a bounded message list per channel, a short list of recent
 * arrivals across channels, per-channel read times and per-channel send cooldowns. Incoming
 * messages enter through ReciveMessage, which trims the caches and raises events. UI code reads
 * them back through GetMessages, GetNextMessage, GetLastMessages and HasNewMessage. Outgoing text
 * goes through SendTextMessageWithCheck, which checks channel membership and cooldown, forwards to
 * a ChatNet, then starts a coroutine that counts that channel's cooldown down. Init must run
 * before any send, because it creates the ChatNet, reads cooldown lengths and subscribes to the
 * block event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Telderix.Common;
using Telderix.Net;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.chat;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using UnityEngine;

namespace Telderix.UI
{
    public class ChatManager : GecaoMonoBehaviourSingleton4UnityGolbal<ChatManager>
    {
        /// <summary>
        /// Composite format that puts a two-digit, zero-padded number after a percent sign;
        /// formatting 7 gives "%07" and 12 gives "%12".
        /// </summary>
        public const string smallEmotionParseTemplate = "%{0:d2}";

        /// <summary>
        /// Each channel holds at most this many messages; ReciveMessage drops the oldest to stay
        /// within it, and TestSetMaxMessages fills channels to exactly this count.
        /// </summary>
        private const int channelMessageCacheSize = 100;
        /// <summary>
        /// Upper bound of newMessageCache, so GetLastMessages never returns more than three
        /// messages whatever count it is asked for.
        /// </summary>
        private const int newMessageCacheSize = 3;

        /// <summary>
        /// Fixed order of the five channels, used where every channel must be visited, as in
        /// OnBlockPlayer and TestSetMaxMessages.
        /// </summary>
        private readonly List<ChatMessageType> messageTypes;
        private readonly Dictionary<ChatMessageType, ChatChannel> chatChannelTable;
        private readonly List<ChatMessage> newMessageCache;

        private ChatNet net;

        public ChatManager()
        {
            messageTypes = new List<ChatMessageType>
            {
                ChatMessageType.World,
                ChatMessageType.Guild,
                ChatMessageType.Team,
                ChatMessageType.System,
                ChatMessageType.CrossServer
            };
            // One channel per listed type; a message of any other type is dropped by
            // ReciveMessage, and the read methods return null or false for it.
            chatChannelTable = new Dictionary<ChatMessageType, ChatChannel>
            {
                { ChatMessageType.World, new ChatChannel(channelMessageCacheSize) },
                { ChatMessageType.Guild, new ChatChannel(channelMessageCacheSize) },
                { ChatMessageType.Team, new ChatChannel(channelMessageCacheSize) },
                { ChatMessageType.System, new ChatChannel(channelMessageCacheSize) },
                { ChatMessageType.CrossServer, new ChatChannel(channelMessageCacheSize) }
            };
            newMessageCache = new List<ChatMessage>(newMessageCacheSize);
        }

        /// <summary>
        /// Each ...Cd property is a configured cooldown length in seconds, and each ...Cding
        /// property is the seconds left. A channel counts as cooling down while its ...Cding value
        /// is above zero.
        /// </summary>
        public int WorldChatCd { get; private set; }

        public float WorldChatCding { get; private set; }

        public int ArmyGroupChatCd { get; private set; }

        public float ArmyGroupChatCding { get; private set; }

        public int TeamChatCd { get; private set; }

        public float TeamChatCding { get; private set; }

        public int CrossServerChatCd { get; private set; }

        public float CrossServerChatCding { get; private set; }

        protected override void Init()
        {
            net = new ChatNet();
            // Removed again in OnRelease; the listener receives the blocked player's id.
            CaltariaUnityEventManager.AddListener<int>("OnBlockPlayer", OnBlockPlayer);
            // Lengths come from config keys, with 3, 3, 1 and 3 passed as second arguments; they
            // are treated as seconds because the countdowns subtract unscaledDeltaTime from them.
            WorldChatCd = CommonConfManager.getInt("world_cd_time", 3);
            ArmyGroupChatCd = CommonConfManager.getInt("legion_cd_time", 3);
            TeamChatCd = CommonConfManager.getInt("team_cd_time", 1);
            CrossServerChatCd = CommonConfManager.getInt("cross_server_cd_time", 3);
            // Starts every channel out of cooldown, so the first send is never refused on timing.
            WorldChatCding = 0;
            ArmyGroupChatCding = 0;
            TeamChatCding = 0;
            CrossServerChatCding = 0;
        }

        protected override void OnRelease()
        {
            CaltariaUnityEventManager.RemoveListener<int>("OnBlockPlayer", OnBlockPlayer);
        }

        /// <summary>
        /// Only Guild and Team have membership rules: Guild needs an army group id above zero, and
        /// Team needs IsTeaming. World, System and CrossServer always pass. showTip decides whether
        /// a refusal also shows a toast.
        /// </summary>
        public bool IsChatChannelValid(ChatMessageType chatMessageType, bool showTip)
        {
            if (chatMessageType == ChatMessageType.Guild)
            {
                // 没有加入军团
                if (UserInfoManager.Instance.GetArmyGroupId() <= 0)
                {
                    if (showTip)
                    {
                        Toast.ShowTip(Localization.GetTextByKey("ChatManager.cs.toastTip"));
                    }
                    return false;
                }
            }
            else if (chatMessageType == ChatMessageType.Team)
            {
                // 没有加入组队
                if (!TeamRaidManager.Instance.IsTeaming())
                {
                    if (showTip)
                    {
                        Toast.ShowTip(Localization.GetTextByKey("ChatManager.cs.toastTip1"));
                    }
                    return false;
                }
            }
            return true;
        }

        public int GetChatEmotionIdFromIconName(string iconName)
        {
            // Returns the id of the emotion row whose icon name matches exactly, or 0 when none
            // does, so 0 means not found.
            TchatChatemotion4Proto chatEmotion = TchatChatemotion4ProtoArrayCsvHelper.GetBy(c => c.emotionIcon == iconName);
            if (chatEmotion != null)
            {
                return chatEmotion.id;
            }
            return 0;
        }

        public string GetChatFromIconNameFromEmotionId(int emotionId)
        {
            // Inverse lookup; gives an empty string when the id has no row.
            TchatChatemotion4Proto chatEmotion = TchatChatemotion4ProtoArrayCsvHelper.GetById(emotionId);
            if (chatEmotion != null)
            {
                return chatEmotion.emotionIcon;
            }
            return string.Empty;
        }

        public void StartCountDownChat(ChatMessageType chatMessageType)
        {
            // System and any unlisted type fall to default and get no cooldown, matching
            // IsChatInCd and GetChatCd, which report none for them.
            switch (chatMessageType)
            {
                case ChatMessageType.World:
                    {
                        StartCountDownWorldChat();
                    }
                    break;
                case ChatMessageType.Guild:
                    {
                        StartCountDownArmyGroupChat();
                    }
                    break;
                case ChatMessageType.Team:
                    {
                        StartCountDownTeamChat();
                    }
                    break;
                case ChatMessageType.CrossServer:
                    {
                        StartCountDownCrossServerChat();
                    }
                    break;
                default:
                    {

                    }
                    break;
            }
        }

        public bool IsChatInCd(ChatMessageType chatMessageType, bool showTip)
        {
            // Cooldown is active only while remaining time is strictly above zero. The tip appears
            // only when the channel is cooling down and showTip is true.
            bool result = false;
            switch (chatMessageType)
            {
                case ChatMessageType.World:
                    {
                        result = WorldChatCding > 0;
                    }
                    break;
                case ChatMessageType.Guild:
                    {
                        result = ArmyGroupChatCding > 0;
                    }
                    break;
                case ChatMessageType.Team:
                    {
                        result = TeamChatCding > 0;
                    }
                    break;
                case ChatMessageType.CrossServer:
                    {
                        result = CrossServerChatCding > 0;
                    }
                    break;
                default:
                    {

                    }
                    break;
            }
            if (result && showTip)
            {
                Toast.ShowTip(Localization.GetTextByKey("ChatManager.cs.toastTip2"));
            }
            return result;
        }

        public float GetChatCd(ChatMessageType chatMessageType)
        {
            // Can return a small negative number after a countdown ends, because the loop stops
            // only once the value reaches zero or below; 0.01 minus a 0.016 frame leaves -0.006.
            switch (chatMessageType)
            {
                case ChatMessageType.World:
                    {
                        return WorldChatCding;
                    }
                case ChatMessageType.Guild:
                    {
                        return ArmyGroupChatCding;
                    }
                case ChatMessageType.Team:
                    {
                        return TeamChatCding;
                    }
                case ChatMessageType.CrossServer:
                    {
                        return CrossServerChatCding;
                    }
                default:
                    {
                        return 0;
                    }
            }
        }

        private void StartCountDownWorldChat()
        {
            // Resets the remaining time to the full length and starts a coroutine on this
            // MonoBehaviour; the other three channels repeat this pattern with their own fields.
            WorldChatCding = WorldChatCd;
            StartCoroutine(CountDownWorldChat());
        }

        IEnumerator CountDownWorldChat()
        {
            // Subtracts unscaled frame time once per frame, so a changed time scale does not
            // stretch the cooldown; 3 seconds at 60 frames per second ends after about 180 frames.
            while (WorldChatCding > 0)
            {
                WorldChatCding -= Time.unscaledDeltaTime;
                yield return null;
            }
        }

        void StartCountDownArmyGroupChat()
        {
            ArmyGroupChatCding = ArmyGroupChatCd;
            StartCoroutine(CountDownArmyGroupChat());
        }

        IEnumerator CountDownArmyGroupChat()
        {
            while (ArmyGroupChatCding > 0)
            {
                ArmyGroupChatCding -= Time.unscaledDeltaTime;
                yield return null;
            }
        }

        void StartCountDownTeamChat()
        {
            TeamChatCding = TeamChatCd;
            StartCoroutine(CountDownTeamChat());
        }

        IEnumerator CountDownTeamChat()
        {
            while (TeamChatCding > 0)
            {
                TeamChatCding -= Time.unscaledDeltaTime;
                yield return null;
            }
        }

        void StartCountDownCrossServerChat()
        {
            CrossServerChatCding = CrossServerChatCd;
            StartCoroutine(CountDownCrossServerChat());
        }

        IEnumerator CountDownCrossServerChat()
        {
            while (CrossServerChatCding > 0)
            {
                CrossServerChatCding -= Time.unscaledDeltaTime;
                yield return null;
            }
        }

        //发送文字消息
        public bool SendTextMessageWithCheck(ChatMessageType chatMessageType, string text)
        {
            // Order of checks: channel and cooldown first, each of which may toast and return
            // false, then empty or null text. Only then is the text sent, and the cooldown starts
            // at once without waiting for any server reply.
            if (!CheckChatType(chatMessageType))
            {
                return false;
            }
            if (string.IsNullOrEmpty(text))
            {
                Toast.ShowTip(Localization.GetTextByKey("qing_shu_ru_liao_tian_wen_ben"));
                return false;
            }
            RequestSend(chatMessageType, text);
            StartCountDownChat(chatMessageType);
            return true;
        }

        // type 类型
        // voiceUrl //url地址
        // voiceTime 语音长度
        public void SendVoiceMessage(ChatMessageType type, string voiceUrl, long voiceTime)
        {
            // Unlike the text path, runs no channel or cooldown check and starts no cooldown; the
            // last argument is always "*".
            net.RequestSendVoice(type, voiceUrl, voiceTime, "*");
        }
        
        public bool CheckChatType(ChatMessageType chatMessageType)
        {
            // 检查频道
            if (!IsChatChannelValid(chatMessageType, true))
            {
                return false;
            }
            // 检查cd
            if (IsChatInCd(chatMessageType, true))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes every cached message with this playerId from all five channels. It matches on
        /// player id only, ignoring zone, and leaves newMessageCache unchanged.
        /// </summary>
        private void OnBlockPlayer(int id)
        {
            for (int i = 0; i < messageTypes.Count; i++)
            {
                ChatChannel channel = chatChannelTable[messageTypes[i]];
                channel.messageCache.RemoveAll(obj => obj.playerId == id);
            }
        }

        public ChatMessage[] GetMessages(ChatMessageType type)
        {
            // ToArray hands back a copy, so callers cannot alter the cache through it; null comes
            // back only for a type without a channel.
            if (chatChannelTable.ContainsKey(type))
            {
                return chatChannelTable[type].messageCache.ToArray();
            }
            return null;
        }

        public ChatMessage GetNextMessage(ChatMessage currentMessage, ChatMessageEventType eventType, bool ignoreMe)
        {
            // Finds the first message after currentMessage in its channel whose type matches and
            // whose eventType equals the one asked for. With ignoreMe, it skips the local player's
            // own messages, matched on both player id and zone id. Returns null when nothing
            // matches or the type has no channel.
            if (!chatChannelTable.ContainsKey(currentMessage.type))
            {
                return null;
            }
            int zoneId = GecaoshoulieGameManager.Instance.playerInfo.zoneId;
            int playerId = GecaoshoulieGameManager.Instance.playerInfo.playerId;
            ChatChannel channels = chatChannelTable[currentMessage.type];
            // LastIndexOf gives -1 when currentMessage is not in the cache, so the scan then
            // starts from the oldest message.
            int index = channels.messageCache.LastIndexOf(currentMessage);
            for (int i = index + 1; i < channels.messageCache.Count; i++)
            {
                ChatMessage msg = channels.messageCache[i];
                if (ignoreMe && msg.playerId == playerId && msg.zoneId == zoneId)
                {
                    continue;
                }
                if (msg.type == currentMessage.type && msg.eventType == eventType)
                {
                    return msg;
                }
            }
            return null;
        }

        public List<ChatMessage> GetLastMessages(int count)
        {
            List<ChatMessage> lastMessages = new List<ChatMessage>();
            // Walks newMessageCache from its end, so results are newest first and number the
            // smaller of count and the cache size. A cache [a, b, c] with count 2 gives [c, b]; a
            // count of 0 or less gives an empty list.
            for (int i = newMessageCache.Count - 1; i >= 0 && lastMessages.Count < count; i--)
            {
                lastMessages.Add(newMessageCache[i]);
            }
            return lastMessages;
        }

        public void ReadChatChannel(ChatMessageType chatMessageType)
        {
            if (chatChannelTable.ContainsKey(chatMessageType))
            {
                // Stores the current time in milliseconds from TimeUtil; HasNewMessage compares
                // arrival times against this value.
                chatChannelTable[chatMessageType].lastReadTime = TimeUtil.currentTimeMillis();
            }
        }

        /// <summary>
        /// True when the newest message not from the local player has an arriveTime later than the
        /// channel's lastReadTime. Since lastReadTime starts at 0, any such message with a positive
        /// arriveTime counts as new before the first read. The player's own messages never make
        /// this true.
        /// </summary>
        public bool HasNewMessage(ChatMessageType chatMessageType)
        {
            if (chatChannelTable.ContainsKey(chatMessageType))
            {
                ChatChannel chatChannel = chatChannelTable[chatMessageType];
                List<ChatMessage> messages = chatChannel.messageCache;
                ChatMessage uiMsg = GetLatestMessageNotMe(messages);
                if (uiMsg != null)
                {
                    return uiMsg.arriveTime > chatChannel.lastReadTime;
                }
            }
            return false;
        }

        private ChatMessage GetLatestMessageNotMe(List<ChatMessage> messageCache)
        {
            // Scans from newest to oldest and returns the first message whose player id and zone
            // id do not both equal the local player's. Returns null for an empty channel or one
            // holding only the player's own messages.
            for (int i = messageCache.Count - 1; i >= 0; i--)
            {
                var message = messageCache[i];
                bool isPlayer = message.playerId == UserInfoManager.Instance.GetPlayerId();
                bool isSameGuild = message.zoneId == GecaoshoulieGameManager.Instance.zoneId;

                if (!(isPlayer && isSameGuild))
                {
                    return message;
                }
            }
            return null;
        }

        /// <summary>
        /// This and the next two senders pass straight to ChatNet, with no channel check and no
        /// cooldown.
        /// </summary>
        public void RequestSend(ChatMessageType type, string message)
        {
            net.RequestSend(type, message);
        }

        public void ReqVoiceSend(ChatMessageType type, byte[] voiceBuffer)
        {
            net.RequestSendBuffer(type, voiceBuffer);
        }

        public void RequestSendNoLimit(ChatMessageType type, string message)
        {
            net.RequestSendNoLimit(type, message);
        }

        public void ReciveMessage(ChatMessage message)
        {
            ChatMessageType type = message.type;
            // A message with no matching channel is dropped before either cache is touched.
            if (!chatChannelTable.ContainsKey(type))
            {
                return;
            }
            // Trims from the front so the recent list holds at most three entries once the new one
            // is added.
            while (newMessageCache.Count >= newMessageCacheSize)
            {
                newMessageCache.RemoveAt(0);
            }
            newMessageCache.Add(message);
            ChatChannel channel = chatChannelTable[type];
            // Each eviction raises OnRemoveMessage once with the channel type, but only when a
            // listener is registered. At 100 stored messages, one new arrival evicts one and
            // raises one event, leaving 100.
            while (channel.messageCache.Count >= channelMessageCacheSize)
            {
                channel.messageCache.RemoveAt(0);
                if (CaltariaUnityEventManager.CheckListener<ChatMessageType>("OnRemoveMessage"))
                {
                    CaltariaUnityEventManager.Send<ChatMessageType>("OnRemoveMessage", type);
                }
            }
            channel.messageCache.Add(message);
            // Listeners are told only after the message is in the channel, so they can read it
            // back through GetMessages.
            if (CaltariaUnityEventManager.CheckListener<ChatMessage>("OnReciveMessage"))
            {
                CaltariaUnityEventManager.Send<ChatMessage>("OnReciveMessage", message);
            }
            // The trimmed content of every received message, from any channel, is handed to
            // GMUtility.
            GMUtility.DealRemoteGMCommandToLocal(message.content.Trim());
        }

        public void ChatSendFacialExpress(int expressId, int fightType)
        {
            net.RequestChatSendFacialExpress(expressId, fightType);
        }

        public void HandleChatSendFacialExpress(ChatSendFacialExpressProtoBufResponse resp)
        {

        }
        public void ChatVoiceMsgStatusSync(List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> targetFellow, int status, String teamId)
        {
            net.RequestChatVoiceMsgStatusSync(targetFellow, status, teamId);
        }

        public void HandleChatVoiceMsgStatusSync(ChatVoiceMsgStatusSyncProtoBufResponse resp)
        {

        }

        public void TestSetMaxMessages()
        {
            // Seeded from the current tick count, so each call produces a different mix.
            System.Random random = new System.Random((int)DateTime.Now.Ticks);
            // Debug fill: clears each of the five channels and refills it with 100 generated
            // messages, each randomly text or voice. Voice lengths run from 1000 to 60999. It
            // raises no events and leaves newMessageCache unchanged.
            for (int i = 0; i < messageTypes.Count; i++)
            {
                ChatMessageType chatMessageType = messageTypes[i];
                ChatChannel channel = chatChannelTable[chatMessageType];
                channel.messageCache.Clear();
                for (int j = 0; j < channelMessageCacheSize; j++)
                {
                    int x = random.Next(0, 2);
                    if (x == 0)
                    {
                        channel.messageCache.Add(new ChatMessage
                        {
                            chatId = 1,
                            zoneId = GecaoshoulieGameManager.Instance.zoneId,
                            playerId = 10035,
                            nick = "哈士奇",
                            vipLevel = 1,
                            playerLevel = 99,
                            type = chatMessageType,
                            eventType = ChatMessageEventType.TextOnly,
                            content = j.ToString(),
                            fightValue = 1,
                            guildName = "哈士奇天团",
                            icon = SpriteManager.GetSprite("ui_head_ailisi", SpriteModule.MechaHead)
                        });
                    }
                    else
                    {
                        channel.messageCache.Add(new ChatMessage
                        {
                            chatId = 1,
                            zoneId = GecaoshoulieGameManager.Instance.zoneId,
                            playerId = 10035,
                            nick = "哈士奇",
                            vipLevel = 1,
                            playerLevel = 99,
                            type = chatMessageType,
                            eventType = ChatMessageEventType.Voice,
                            content = j.ToString(),
                            fightValue = 1,
                            guildName = "哈士奇天团",
                            icon = SpriteManager.GetSprite("ui_head_ailisi", SpriteModule.MechaHead),
                            voiceUrl = string.Empty,
                            voiceLength = random.Next(1000, 61000)
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Per-channel state: messages in arrival order, oldest first, and the last read time in
        /// milliseconds, which stays 0 until ReadChatChannel runs. The constructor argument only
        /// sets the list's initial capacity; the cap itself is applied in ReciveMessage.
        /// </summary>
        private class ChatChannel
        {
            public List<ChatMessage> messageCache;
            public long lastReadTime;

            public ChatChannel(int channelMessageCacheSize)
            {
                this.messageCache = new List<ChatMessage>(channelMessageCacheSize);
                this.lastReadTime = 0L;
            }
        }
    }
}
