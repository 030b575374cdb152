/*
 * Event names and payload for the legion hall-of-fame screen. OnGetLegionTopHistroy carries
 * OnGetLegionTopHistroyData, while OnLegionTopResult is sent with no payload.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.armygroup;

namespace Telderix.Net
{
    public sealed class LegionHallOfFameEvents
    {

        public const string OnGetLegionTopHistroy = "OnGetLegionTopHistroy";
        public class OnGetLegionTopHistroyData
        {
            public List<PlayerArmyGroupWorshipRecordInfo> records;
            public int count;
        }

        public const string OnLegionTopResult = "OnLegionTopResult";
    }
}
