/*
 * Builds a sender's display name: cross-server messages get the zone name, looked up by zone id or
 * else taken from the message, a space, then the nick; other messages get the nick alone.
 */
using net.telderix.gecaoshoulie.mgameproto.chat;

namespace Telderix.UI
{
    public static class ChatUtil
    {
        public static string GetCrossServerPlayerShowName(ChatMessage chatMessage)
        {
            if (chatMessage.type == ChatMessageType.CrossServer)
            {
                string zoneName = LoginUtil.GetZoneName(chatMessage.zoneId);
                if (string.IsNullOrEmpty(zoneName))
                {
                    zoneName = chatMessage.zoneName;
                }
                return string.Format("{0} {1}", zoneName, chatMessage.nick);
            }
            return chatMessage.nick;
        }
    }
}
