/*
 * Event name constants for login success, random nickname replies and registration success.
 */
namespace Telderix.UI.Net
{
    public class LoginEvents
    {

        public const string OnLoginSucResult = "OnLoginSucResult";

        public const string OnRandomNickName = "OnRandomNickName";

        public const string OnRegisterSuc = "OnRegisterSuc";
    }
}
