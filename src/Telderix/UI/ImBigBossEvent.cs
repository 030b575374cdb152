/*
 * Declares the string names of the ImBigBoss mode's events as constants; because they are const,
 * their text is compiled into every place that uses them, so changing a value needs those callers
 * rebuilt.
 */
using LitJson;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.imbigboss;
using net.telderix.gecaoshoulie.mgameproto.mechanoid;
using net.telderix.gecaoshoulie.mgameproto.role;
using net.telderix.gecaoshoulie.mgameproto.warstatistics;
using UnityEngine;

namespace Telderix.UI
{
    public class ImBigBossEvent
    {
        /// <summary>
        /// The constant's name and its value put the words in different orders; listeners match on
        /// the value text.
        /// </summary>
        public const string WaitStartMatchEvent = "ImBigBossEventStartMatchWaitEvent";

        public const string OnDataNotifyImBigBossOnMatchFinishChanged = "ImBigBossEventOnMatchFinishChanged";

        //ImBigBossEvent卡牌刷新事件
        public const string OnDataNotifyImBigBossDrawCardUpdateChanged = "ImBigBossEventDrawCardUpdateChanged";

        public const string OnDataNotifyImBigBossStartFightUpdateChanged = "ImBigBossEventStartFightUpdateChanged";

        public const string OnDataNotifyImBigBossShowFightResultUpdateChanged = "ImBigBossEventShowFightResultUpdateChanged";
    }
}
