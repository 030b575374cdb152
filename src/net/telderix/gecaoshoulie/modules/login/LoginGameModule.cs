/*
 * Login game module type; it adds no members and takes all its behaviour from
 * AbstractLoginGameModule.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameprotorpc;
using net.telderix.gecaoshoulie.mgameprotorpc.common;
using net.telderix.gecaoshoulie.modules.login.abstracts;

namespace net.telderix.gecaoshoulie.modules.login
{
    public class LoginGameModule : AbstractLoginGameModule
    {
    }
}
