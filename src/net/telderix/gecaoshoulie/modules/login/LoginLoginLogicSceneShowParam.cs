/*
 * Show parameter for the login scene, with user id and password strings preset to fixed hint text.
 */
using net.telderix.gecaoshoulie.modules.login.abstracts;

namespace net.telderix.gecaoshoulie.modules.login
{
    public class LoginLoginLogicSceneShowParam : AbstractLoginLoginLogicSceneShowParam
    {
        public string loginedUserId="点游戏登录可直接进入";
		public string loginedPassword="点游客登录体验";
    }
}
