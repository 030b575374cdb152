/*
 * Concrete chat module; it takes everything from AbstractChatGameModule, which lists no scenes.
 */
using UnityEngine;

using net.telderix.gecaoshoulie.modules.chat.abstracts;

namespace net.telderix.gecaoshoulie.modules.chat
{
    public class ChatGameModule : AbstractChatGameModule
    {
        public ChatGameModule():base()
        {

        }
    }
}
