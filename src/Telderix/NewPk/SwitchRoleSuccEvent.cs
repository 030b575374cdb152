/*
 * Event carrying the zone, collection and main-role ids of a completed role switch. Like the other
 * view events, it reuses one instance stored on PKViewEventManager, and both NewEvent overloads
 * overwrite all three fields of that instance.
 */
namespace Telderix.NewPk
{
    using net.telderix.common;
    using net.telderix.gecaoshoulie.mgameproto.common;

    public class SwitchRoleSuccEvent : ViewEvent
    {
        public int zoneId;
        public int collectionId;
        public int mainRoleId;

        public SwitchRoleSuccEvent(int zoneId, int collectionId, int mainRoleId)
        {
            this.zoneId = zoneId;
            this.collectionId = collectionId;
            this.mainRoleId = mainRoleId;
        }

        public override string ToString()
        {
            return string.Format("[SwitchRoleSuccEvent: zoneId={0}, collectionId={1}, mainRoleId={2}]", zoneId, collectionId, mainRoleId);
        }

        /// <summary>
        /// The same object comes back on every call, so this overwrites the ids of any earlier
        /// event still being referenced.
        /// </summary>
        public static SwitchRoleSuccEvent NewEvent(int zoneId, int collectionId, int mainRoleId)
        {
            SwitchRoleSuccEvent evt = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.switchRoleSuccEvent;
            evt.zoneId = zoneId;
            evt.collectionId = collectionId;
            evt.mainRoleId = mainRoleId;

            return evt;
        }

        /// <summary>
        /// Zeroes every id, giving a blank event for the caller to fill in.
        /// </summary>
        public static SwitchRoleSuccEvent NewEvent()
        {
            SwitchRoleSuccEvent evt = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.switchRoleSuccEvent;
            evt.zoneId = 0;
            evt.collectionId = 0;
            evt.mainRoleId = 0;

            return evt;
        }
    }
}
