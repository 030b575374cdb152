/*
 * Static helpers that turn mecha ids, lists and key/value entries into id-keyed dictionaries, plus
 * one record conversion. Some copy selected fields into new MechaInfo objects, while the two list
 * overloads store the list's entries as found. The array, entity-list and key/value converters use
 * Add, so a repeated id throws. The list overloads keep the first entry for an id and skip the
 * rest.
 */
using System.Collections.Generic;
using Telderix.UI;
using Google.Protobuf.Collections;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;

namespace Telderix.Gecaoshoulie
{
    public class MechaUtil
    {
        /// <summary>
        /// Only positive ids are kept, and each level is read from the HeroGrowManager singleton.
        /// For example, {0, 5, 7} yields keys 5 and 7, while {5, 5} throws on the second Add.
        /// </summary>
        public static Dictionary<int, MechaInfo> MechaListToMap(int[] array)
        {
            Dictionary<int, MechaInfo> dicMecha = new Dictionary<int, MechaInfo>();
            for (int i = 0; i < array.Length; i++)
            {
                if (array[i] > 0)
                {
                    MechaInfo mechaInfo = new MechaInfo();
                    mechaInfo.mechaId = array[i];
                    mechaInfo.level = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(array[i]).level;
                    dicMecha.Add(array[i], mechaInfo);
                }
            }
            return dicMecha;
        }

        /// <summary>
        /// 战机列表转table
        /// </summary>
        public static Dictionary<int, MechaInfo> MechaEntityListToMap(List<MechaInfo> array)
        {
            // Entries for which IsNullOrEmptyMecha is true are skipped. Kept ones are rebuilt with
            // only id and level, so other fields are not carried over.
            Dictionary<int, MechaInfo> dicMecha = new Dictionary<int, MechaInfo>();
            for (int i = 0; i < array.Count; i++)
            {
                if (!array[i].IsNullOrEmptyMecha())
                {
                    MechaInfo mechaInfo = new MechaInfo();
                    mechaInfo.mechaId = array[i].mechaId;
                    mechaInfo.level = array[i].level;
                    dicMecha.Add(array[i].mechaId, mechaInfo);
                }
            }
            return dicMecha;
        }
        /// <summary>
        /// id列表转战机列表
        /// </summary>
        public static List<MechaInfo> IdListToMechaList(List<int> mechaIds)
        {
            // Produces one MechaInfo per id, in order and with duplicates kept, and sets nothing
            // but mechaId.
            List<MechaInfo> array = new List<MechaInfo>();
            for (int i = 0; i < mechaIds.Count; i++)
            {
                array.Add(new MechaInfo() { mechaId = mechaIds[i] });
            }
            return array;
        }
        /// <summary>
        /// 战机列表转table
        /// </summary>
        public static Dictionary<int, MechaInfo> MechaListToMap(List<MechaInfo> list)
        {
            // A null list gives an empty map. For a repeated id, the first occurrence wins.
            Dictionary<int, MechaInfo> dicMecha = new Dictionary<int, MechaInfo>();
            if (list != null)
            {
                int count = list.Count;
                for (int i = 0; i < count; i++)
                {
                    if (!dicMecha.ContainsKey(list[i].mechaId))
                    {
                        dicMecha.Add(list[i].mechaId, list[i]);
                    }
                }
            }
            return dicMecha;
        }

        /// <summary>
        /// Same null-to-empty, first-wins behaviour as the MechaInfo overload, for fight records.
        /// </summary>
        public static Dictionary<int, MechaInfo4Fight> MechaListToMap(List<MechaInfo4Fight> list)
        {
            Dictionary<int, MechaInfo4Fight> dicMecha = new Dictionary<int, MechaInfo4Fight>();
            if (list != null)
            {
                int count = list.Count;
                for (int i = 0; i < count; i++)
                {
                    if (!dicMecha.ContainsKey(list[i].mechaId))
                    {
                        dicMecha.Add(list[i].mechaId, list[i]);
                    }
                }
            }
            return dicMecha;
        }

        public static Dictionary<int, MechaInfo> IntIntMapToDict(List<IntIntMapEntry> map)
        {
            // Each entry's value becomes the max expedition hp, and half of it, by integer
            // division, becomes the current hp. For example, value 101 gives max 101 and current
            // 50.
            Dictionary<int, MechaInfo> hp4Trial = new Dictionary<int, MechaInfo>();
            for (int i = 0; i < map.Count; i++)
            {
                MechaInfo value = new MechaInfo();
                value.mechaId = map[i].key;
                value.maxHp4Expedition = map[i].value;
                value.crtHp4Expedition = map[i].value/2;
                hp4Trial.Add(map[i].key, value);
            }
            return hp4Trial;
        }

        public static MechaInfo FightMechaToShowMecha(MechaInfo4Fight fightMecha)
        {
            // Only id, star level, hp and level are carried over; every other MechaInfo field
            // keeps its default.
            return new MechaInfo
            {
                mechaId = fightMecha.mechaId,
                starLevel = fightMecha.starLevel,
                crtHp4Expedition = (int)fightMecha.crtHp,
                maxHp4Expedition = (int)fightMecha.maxHp,
                level = fightMecha.level
            };
        }

    }
}
