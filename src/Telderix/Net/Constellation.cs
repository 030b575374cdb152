/*
 * Sends constellation activate and upgrade requests and routes each typed reply to the
 * ConstellationManager singleton. Two string event-name constants are defined alongside. The
 * replies arrive as object and are converted with a hard cast, so a reply of the wrong type throws
 * InvalidCastException instead of becoming null.
 */
using UnityEngine;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.constellation;
using ProtoBuf;
using net.telderix.common.util;
using net.telderix.common;
namespace Telderix.Net {
    /// <summary>
    /// Each constant's value equals its own name, so listeners and senders must match on that exact
    /// string.
    /// </summary>
    public class ConstellationEvents {
        public const string OnConstellationInfosReceived = "OnConstellationInfosReceived";

        public const string OnShowCrityFx = "OnShowCrityFx";
    }

    public class ConstellationNet {
        //--------------------------------------------------------------------------------
        //激活一个星座请求
        //--------------------------------------------------------------------------------
        public void RequestActive(int constellationId) {
            ConstellationActiveSpecifyConstellationProtoBufRequest request = new ConstellationActiveSpecifyConstellationProtoBufRequest();
            request.constellationId = constellationId;
            ProtoBufRPCUtil.addReqTask(request, ResponseActive, true);
        }
        private void ResponseActive(object message) {
            ConstellationActiveSpecifyConstellationProtoBufResponse response = (ConstellationActiveSpecifyConstellationProtoBufResponse)message;
            GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.HandleRequestActive(response);
        }
        public void RequestLvUp(int constellationId, int count, bool useDiamond) {
            ConstellationUpgradeSpecifyConstellationProtoBufRequest request = new ConstellationUpgradeSpecifyConstellationProtoBufRequest();
            request.constellationId = constellationId;
            // count is sent without checks here, so a zero or negative value reaches the server
            // unchanged.
            request.count = count;
            // The bool is encoded as an int: useDiamond true sends type 1, and false sends type 0.
            request.type = useDiamond ? 1 : 0;
            ProtoBufRPCUtil.addReqTask(request, ResponseLvUp, true);
        }
        private void ResponseLvUp(object message) {
            ConstellationUpgradeSpecifyConstellationProtoBufResponse response = (ConstellationUpgradeSpecifyConstellationProtoBufResponse)message;
            GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.HandleRequestLevelUp(response);
        }
    }
}
