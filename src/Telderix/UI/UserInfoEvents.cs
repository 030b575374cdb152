/*
 * Event-name keys whose values match their field names; they are static fields, not constants, so
 * they are read at run time.
 */
using UnityEngine;

namespace Telderix.UI
{
    public class UserInfoEvents
    {
        public static string OnReceivedRandomNickName = "OnReceivedRandomNickName";
        public static string OnChangedNickName = "OnChangedNickName";
        public static string PlayerApperanceChanged = "PlayerApperanceChanged";
        public static string OnPlayerActivityInfoChanged = "OnPlayerActivityInfoChanged";
    }

}
