/*
 * Turns one row of the rank table, looked up by rank level, into a RankInfo for display. The
 * result holds the rank names, required fight value, required item id and count, seven attribute
 * bonuses passed through UIMappings.SortAttribute, and the icon resource. IsMax uses the same
 * table to tell whether a next level exists.
 */
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    public class RankManager : GecaoMonoBehaviourSingleton4UnityScene<RankManager>
    {
        public RankInfo GetRankInfo(int rankLevel)
        {
            TrankRank4Proto tableData = TrankRank4ProtoArrayCsvHelper.GetById(rankLevel);
            // An unknown level logs an error when error logging is enabled and returns
            // default(RankInfo) instead of throwing.
            if (tableData == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogErrorFormat("rankLevel = {0}  be not found at csv file", rankLevel);
                }
                return default(RankInfo);
            }
            // The seven propType and propNum column pairs become key-value pairs in column order,
            // with each type number cast to MechaAttributeType. This same array is passed to
            // SortAttribute and then stored in the result.
            KeyValuePair<MechaAttributeType, long>[] attributes = new KeyValuePair<MechaAttributeType, long>[]
            {
                new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)tableData.propType1, tableData.propNum1),
                new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)tableData.propType2, tableData.propNum2),
                new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)tableData.propType3, tableData.propNum3),
                new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)tableData.propType4, tableData.propNum4),
                new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)tableData.propType5, tableData.propNum5),
                new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)tableData.propType6, tableData.propNum6),
                new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)tableData.propType7, tableData.propNum7)
            };
            UIMappings.SortAttribute(attributes);
            // requireProp pairs expendId as the key with expendNum as the value; iocn takes
            // rankResource.
            return new RankInfo
            {
                rankName = tableData.rankName,
                rankShortName = tableData.rankShortName,
                requireFightVal = tableData.battleNum,
                requireProp = new KeyValuePair<int, int>(tableData.expendId, tableData.expendNum),
                attributes = attributes,
                iocn = tableData.rankResource
            };
        }

        public bool IsMax(int rankLevel)
        {
            // True when no row exists for the next level; with rows 1 to 10, IsMax(10) is true and
            // IsMax(9) is false, and any level past the table is also true.
            return TrankRank4ProtoArrayCsvHelper.GetById(rankLevel + 1) == null;
        }
    }
}
