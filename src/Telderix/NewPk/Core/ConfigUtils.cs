/*
 * Serves float settings from the fight data table by key name through a static dictionary cache.
 * ResetDic clears the cache and refills it from every row. GetGlobalValue reads the cache and, on
 * a miss, scans the table and stores whatever it found, including 0 for an absent key.
 * GetFloatHeight reads a height from the pet table by id or from the role table by asset name.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 配置表通用工具类
    /// </summary>
    public class ConfigUtils
    {
        /// <summary>
        /// Shared by all callers; values stay until ResetDic runs, so changed table rows are not
        /// seen until then.
        /// </summary>
        private static Dictionary<string, float> dic = new Dictionary<string, float>();

        public static void ResetDic()
        {
            if (PkLogicManager.isLog2FileForceEnable)
            {
                PkLogicManager.Log2FileForce("ConfigUtils.重置战斗的配置表字典");
            }

            dic.Clear();
            InitDic();
        }

        private static void InitDic()
        {
            List<TblfightFightdata4Proto> infos = TblfightFightdata4ProtoArrayCsvHelper.GetList();
            int length = infos.Count;
            for (int i = 0; i < length; i++)
            {
                TblfightFightdata4Proto one = infos[i];
                float value = StringUtil.toFloat(one.valueStr, 0f);
                if (PkLogicManager.isLog2FileForceEnable)
                {
                    PkLogicManager.Log2FileForce("InitDic|" + one.keyName + "=" + value);
                }

                // Indexer assignment means a repeated keyName keeps the last row's value, whereas
                // GetGlobalValueInternal returns the first match.
                dic[one.keyName] = value;
            }
        }

        /// <summary>
        /// 获取全局配置值
        /// </summary>
        public static float GetGlobalValue(string key)
        {
            float value = 0.0f;
            if (dic.TryGetValue(key, out value))
            {
                return value;
            }

            value = GetGlobalValueInternal(key);
            // A missing key is cached as 0 too, so later lookups skip the scan; an unknown "abc"
            // returns 0 now and on every call until ResetDic.
            dic[key] = value;//作为缓存
            return value;
        }

        private static float GetGlobalValueInternal(string key)
        {
            List<TblfightFightdata4Proto> infos = TblfightFightdata4ProtoArrayCsvHelper.GetList();
            int length = infos.Count;
            for (int i = 0; i < length; i++)
            {
                TblfightFightdata4Proto one = infos[i];
                if (one.keyName == key)
                {
                    float value = StringUtil.toFloat(one.valueStr, 0f);
                    if (PkLogicManager.isLog2FileForceEnable)
                    {
                        PkLogicManager.Log2FileForce("GetGlobalValue|" + key + "=" + value);
                    }

                    return value;
                }
            }

            return 0.0f;
        }

        public static float GetFloatHeight(RoleType type, int key, string name)
        {
            // Pets are found by the numeric key and other role types by the name, so each call
            // uses only one of the two arguments; either lookup yields 0 when no row is found.
            if (type == RoleType.Pet)
            {
                TpetPetinfo4Proto one = TpetPetinfo4ProtoArrayCsvHelper.GetById(key);
                if (one != null)
                {
                    return one.feixinggaodu;
                }
                    
                return 0.0f;
            }
            else
            {
                TblfightRoleinfo4Proto one = TblfightRoleinfo4ProtoArrayCsvHelper.GetBy(delegate (TblfightRoleinfo4Proto item)
                {
                    return item.assetName == name;
                });

                if (one != null)
                {
                    return one.feixinggaodu;
                }

                return 0.0f;
            }
        }
    }
}
