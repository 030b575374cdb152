/*
 * Concrete mail module that inherits everything from AbstractMailGameModule.
 */
using net.telderix.gecaoshoulie.modules.mail.abstracts;

namespace net.telderix.gecaoshoulie.modules.mail
{
    public class MailGameModule : AbstractMailGameModule
	{
        public MailGameModule()
        {
        }
	}
}
