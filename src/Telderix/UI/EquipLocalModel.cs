/*
 * Maps a per-ten-thousand value to a quality color by finding its interval in the baptize odds
 * table.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.UI
{

    public static class EquipLocalModel
    {
        public static Color GetPolishAttrQualityColor(int per10000)
        {
            List<TequipBaptizeintervaodds4Proto> all = TequipBaptizeintervaodds4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < all.Count; i++)
            {
                TequipBaptizeintervaodds4Proto qualityResult = all[i];
                // Bounds are inclusive and the first matching row wins, so overlapping rows
                // resolve by table order.
                if (per10000 >= qualityResult.intervalNumMin1 && per10000 <= qualityResult.intervalNumMax1)
                {
                    return UIMappings.QualityToColor((PropQuality)qualityResult.intervaId);
                }
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("per10000 ={0} is error number, use White instead", per10000);
            }
            // A value outside every row logs an error and gets white.
            return Color.white;
        }
    }
}
