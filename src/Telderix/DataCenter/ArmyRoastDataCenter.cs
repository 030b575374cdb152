/*
 * Stores the army-roast member info, roast info and answer info, plus the answer start and end
 * times, all pushed in by other code through the Update methods. The getters hand the objects
 * back. Registration and server sync are empty, so nothing here fetches data on its own. Partial
 * updates edit one field of a cached object in place. The member and answer updaters silently skip
 * when their object is null, while the roast updaters log an error and return.
 */
using Telderix.Common;
using net.telderix.common.resMgr;
using net.telderix.common.util;
using net.telderix.data;
using net.telderix.gecaoshoulie.logic.common;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.armyroast;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.mog.rpc.protobuf;
using net.telderix.player;
using net.telderix.utils;
using net.telderix.yolk;
using UnityEngine;

namespace Telderix.DataCenter
{
    public class ArmyRoastDataCenter : CaltariaDataCenterEnable
    {
        /// <summary>
        /// All three stay null until their Update method is called, and the getters return them as
        /// they are, null included.
        /// </summary>
        private ArmyRoastMemberInfo memberInfo;
        private ArmyRoastInfo roastInfo;
        private ArmyInvolvementAnswerInfo answerInfo;
        /// <summary>
        /// Set only through UpdateAnswerStartTime and UpdateAnswerEndTime.
        /// </summary>
        private long answerStartTime;
        private long answerEndTime;

        public ArmyRoastDataCenter()
        {
        }

        public void RegisterEvents()
        {
        }

        public void UnregisterEvents()
        {
        }

        public void RequestSyncAllDataFromServer()
        {
        }

        public ArmyRoastMemberInfo GetMemberInfo()
        {
            return memberInfo;
        }

        public ArmyRoastInfo GetRoastInfo()
        {
            return roastInfo;
        }

        public ArmyInvolvementAnswerInfo GetAnswerInfo()
        {
            return answerInfo;
        }

        public void UpdateMemberInfo(ArmyRoastMemberInfo info)
        {
            memberInfo = info;
        }

        public void UpdateMemberInfoBuyCount(int buyCount)
        {
            // A buy count that arrives before UpdateMemberInfo is dropped, not stored for later.
            if (memberInfo != null)
            {
                memberInfo.buyCount = buyCount;
            }
        }

        public void UpdateRoastInfo(ArmyRoastInfo info)
        {
            roastInfo = info;
        }

        public void UpdateRoastInfoMemberCount(int memberCount)
        {
            if(roastInfo == null)
            {
                // The message is built only when error logging is enabled; either way the count is
                // dropped.
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(GetType().Name + "|UpdateRoastInfoMemberCount|roastInfo|null");
                }
                return;
            }
            roastInfo.memberCount = memberCount;
        }

        public void UpdateRoastInfoMultipleCount(int multipleCount)
        {
            if(roastInfo == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(GetType().Name + "|UpdateRoastInfoMultipleCount|roastInfo|null");
                }
                return;
            }
            roastInfo.multipleCount = multipleCount;
        }

        public void UpdateAnswerInfo(ArmyInvolvementAnswerInfo info)
        {
            answerInfo = info;
        }

        public void UpdateAnswerStartTime(long time)
        {
            answerStartTime = time;
        }

        public void UpdateAnswerEndTime(long time)
        {
            answerEndTime = time;
        }

        public void UpdateAnswerInfoUsedHelpCount(int usedHelpCount)
        {
            // As with the buy count, an update that arrives before UpdateAnswerInfo is lost.
            if (answerInfo != null)
            {
                answerInfo.usedHelpCount = usedHelpCount;
            }
        }

    }
}
