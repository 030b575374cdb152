/*
 * Declares the star-craft event-name strings and one payload type for the accepted-fight event.
 * The file holds no logic, only names and fields.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Telderix.GameData;
using Telderix.Active;
using Telderix.Net;
using GecaoUtil;
using net.telderix.gecaoshoulie.mgameproto.share;
using net.telderix.gecaoshoulie.mgameproto.starcraft;
using net.telderix.gecaoshoulie.mgameproto.equipcraft;
using net.telderix.gecaoshoulie.mgameproto.pk;
using net.telderix.gecaoshoulie.mgameproto.battle;
using net.telderix.gecaoshoulie.mgameproto.equipment;

namespace Telderix.UI
{
    public class StarCraftEvents
    {
        public static string OnRetrievedStarCraftBaseInfo = "OnRetrievedStarCraftBaseInfo";
        public static string OnRetrievedPlunderPlayers = "OnRetrievedPlunderPlayers";
        public static string OnChangedPlunderPlayer = "OnChangedPlunderPlayer";
        public static string OnChangedCapturePlayer = "OnChangedCapturePlayer";
        public static string OnAcceptedRequestFight = "OnAcceptedRequestFight";
        public static string OnUpdatedFoeList = "OnUpdatedFoeList";
        public static string OnBuyPlunderNumFeedback = "OnBuyPlunderNumFeedback";
        /// <summary>
        /// This payload is meant for OnAcceptedRequestFight. It carries three ints, and any field
        /// left unset reads as 0.
        /// </summary>
        public class OnAcceptedRequestFightData
        {
            public int zoneId;
            public int playerId;
            public int index;
        }
    }
}
