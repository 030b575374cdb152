/*
 * Defines the names of army group events as public static string fields, each holding a value
 * equal to its own field name.
 */
using UnityEngine;

namespace Telderix.UI
{
    public class ArmyGroupEvents
    {
        /// <summary>
        /// These fields are static but not readonly, so code can reassign them; a sender and a
        /// listener match only if they read the same current value.
        /// </summary>
        public static string OnGetGroupList = "OnGetGroupList";
        public static string OnGetSearchGroupResult = "OnGetSearchGroupResult";
        public static string OnUpdatedGroupInfo = "OnUpdatedGroupInfo";
        public static string OnSetJoinConditionSuccess = "OnSetJoinConditionSuccess";
        /// <summary>
        /// Spellings such as Candiates and Memebers are part of the key values, so code that
        /// matches these events by literal must use them exactly.
        /// </summary>
        public static string OnGetAllCandiates = "OnGetAllCandiates";
        public static string OnGetAllMemebers = "OnGetAllMemebers";
        public static string OnUpdatedMergeApplicantsData = "OnUpdatedMergeApplicantsData";
        public static string OnRetrievedChoicalbeMergeGroup = "OnRetrievedChoicalbeMergeGroup";
        public static string OnReceivedCheckOKForMergableGroup = "OnReceivedCheckOKForMergableGroup";


        /// <summary>
        /// The notify keys all start with OnDataNotify and end in Changed.
        /// </summary>
        public static string OnDataNotifyGroupDutyChangeChanged = "OnDataNotifyGroupDutyChangeChanged";
        public static string OnDataNotifyGroupJoinChangeChanged = "OnDataNotifyGroupJoinChangeChanged";
        public static string OnDataNotifyGroupKickoutChangeChanged = "OnDataNotifyGroupKickoutChangeChanged";
        public static string OnDataNotifyGroupDisbandChangeChanged = "OnDataNotifyGroupDisbandChangeChanged";
        public static string OnDataNotifyGroupMergeChanged = "OnDataNotifyGroupMergeChanged";
        public static string OnDataNotifyGroupLevelChangeChanged = "OnDataNotifyGroupLevelChangeChanged";

        public static string OnDataNotifyInviteJoinArmyGroupChanged = "OnDataNotifyInviteJoinArmyGroupChanged";

    }
}
