using System;
using net.telderix.common.util;
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// 装备升级 数据表相关操作辅助类
    /// </summary>
    public class TequipEquipuplevel4ProtoArrayCsvHelper
    {
        static TequipEquipuplevel4ProtoArray localArray = null;

        /// <summary>
        /// dic 大小根据 服务器下来数据 动态分配
        /// </summary>
        static Dictionary<int, TequipEquipuplevel4Proto> localDic = null;

        /// <summary>
        /// Nothing in this class reads or writes this set.
        /// </summary>
        static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// 该方法 只用于 第一次从 资源文件读取数据
        /// 只用于 包里的资源
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(delegate (TequipEquipuplevel4ProtoArray obj)
            {
                // Once a server sync has built localDic, the synced table is kept so the array and
                // the dictionary stay the same data.
                if (localDic == null)
                {
                    localArray = obj;
                }
            }, delegate (string msg)
            {
                BLDebug.LogError("TequipEquipuplevel4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        /// <summary>
        /// 同步服务端配置
        /// arr 服务端配置
        /// </summary>
        public static void syncServerConfig(TequipEquipuplevel4ProtoArray arr)
        {
            if (arr != null)
            {
                // A null argument is ignored and the previous table and dictionary stay in place.
                localArray = arr;

                if (localDic == null)
                {
                    localDic = new Dictionary<int, TequipEquipuplevel4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                // A null item in the server list throws here, because info.level is read without a
                // check.
                for (int i = 0; i < arr.tequipEquipuplevelItems.Count; i++)
                {
                    TequipEquipuplevel4Proto info = arr.tequipEquipuplevelItems[i];

                    // Duplicate levels keep the last row here, while the linear scan returns the
                    // first one, so the two paths disagree if the server sends a level twice.
                    localDic[info.level] = info;
                }
            }
        }

        public static List<TequipEquipuplevel4Proto> GetList()
        {
            // With nothing loaded this returns the empty table's item list, and in that case
            // changes made to it are lost on the next call.
            return loadTequipEquipuplevel4ProtoArrayFromCsvFile().tequipEquipuplevelItems;
        }

        /// <summary>
        /// dic不为空 取dic
        /// dic为空或未找到 从 array取
        /// array为空 读取本地 csv文件
        /// </summary>
        /// <param name="levelTmp"></param>
        /// <returns></returns>
        public static TequipEquipuplevel4Proto GetById(int levelTmp)
        {
            // The dictionary is only built by syncServerConfig; after a bundled load alone it
            // stays null and every lookup takes the linear scan below.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TequipEquipuplevel4Proto infoTmp = null;
                if (localDic.TryGetValue(levelTmp, out infoTmp))
                {
                    return infoTmp;
                }
            }
            // A miss in the dictionary falls through to a linear scan of the current array, so a
            // level absent from the synced table still resolves to the level -1000 row when that
            // row exists.
            return getTequipEquipuplevel4ProtobyId(loadTequipEquipuplevel4ProtoArrayFromCsvFile(), levelTmp);
        }

        /// <summary>
        /// 根据delegate  内部匹配 TequipEquipuplevel4Proto 查找 TequipEquipuplevel4Proto
        /// 
        /// 如果返回的为空
        ///  请传入  delegate (TequipEquipuplevel4Proto item) { return item.id == 10000;  }
        /// 
        /// 其中return item.id == 10000 中的10000 可以替换为其他参数
        /// 用法 传入
        ///  TequipEquipuplevel4Proto task = GetBy((TequipEquipuplevel4Proto item) => { return item.id == 10000; });
        /// 
        /// </summary>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static TequipEquipuplevel4Proto GetBy(Func<TequipEquipuplevel4Proto, bool> compareFunc)
        {
            return getTequipEquipuplevel4Proto(loadTequipEquipuplevel4ProtoArrayFromCsvFile(), compareFunc);
           
        }

        /// <summary>
        /// 根据 level 判断 TequipEquipuplevel4Proto 是否存在
        /// </summary>
        /// <param name="levelTmp"></param>
        /// <returns></returns>
        public static bool ExistsById(int levelTmp)
        {
            return ExistsTequipEquipuplevel4ProtoById(loadTequipEquipuplevel4ProtoArrayFromCsvFile(), levelTmp);
        }

        /// <summary>
        /// 根据delegate  内部匹配 TequipEquipuplevel4Proto 查找 TequipEquipuplevel4Proto
        /// 请传入  delegate (TequipEquipuplevel4Proto item) { return item.id == 10000;  }
        /// 
        /// 其中return item.id == 10000 中的10000 可以替换为其他参数
        /// 用法 传入
        ///  TequipEquipuplevel4Proto task = ExistsBy((TequipEquipuplevel4Proto item) => { return item.id == 10000; });
        /// 
        /// </summary>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static bool ExistsBy(Func<TequipEquipuplevel4Proto, bool> compareFunc)
        {
            // The first match decides; a predicate that throws on null items needs its own null
            // check, since stored items are passed without filtering.
            return getTequipEquipuplevel4Proto(loadTequipEquipuplevel4ProtoArrayFromCsvFile(), compareFunc) == null ? false : true;
        }

        /// <summary>
        /// 从TEquip(装备信息)_Equipuplevel(装备升级).csv 文件中 读取信息
        /// </summary>
        /// <returns>The equipuplevel proto array from csv file.</returns>
        public static TequipEquipuplevel4ProtoArray loadTequipEquipuplevel4ProtoArrayFromCsvFile()
        {
            // Until localArray is set, each call builds a fresh empty table and does not cache it,
            // so callers get a different empty instance every time.
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TEquip(装备信息)_Equipuplevel(装备升级).csv";

            return loadTequipEquipuplevel4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// 从TEquip(装备信息)_Equipuplevel(装备升级).csv 文件中 读取信息
        /// </summary>
        /// <returns>The equipuplevel proto array from csv file.</returns>
        public static TequipEquipuplevel4ProtoArray loadTequipEquipuplevel4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TEquip(装备信息)_Equipuplevel(装备升级).csv";

            // Unlike the overload above, this caches the result, so a later bundled load or server
            // sync replaces it only through those paths.
            localArray = loadTequipEquipuplevel4ProtoArrayFromCsvFile(csvFilePath);

            return localArray;
        }
        /// <summary>
        /// 返回一个空的 装备升级表对象 数组
        /// </summary>
        /// <returns>The equipuplevel proto array.</returns>
        public static TequipEquipuplevel4ProtoArray loadTequipEquipuplevel4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // The path argument is never read; the result is always an empty table, which is what
            // desktop loadProtobufBytes passes to its success callback.
            TequipEquipuplevel4ProtoArray instanceTmp = new TequipEquipuplevel4ProtoArray();
            return instanceTmp;
        }
        /// <summary>
        /// 根据 装备升级表对象 数组 ,及一个待比较的int参数 查找满足 特殊条件下的  单个对象
        /// 耗时
        /// </summary>
        /// <returns>The equipuplevel proto by identifier.</returns>
        /// <param name="tcpa">Tcpa.</param>
        /// <param name="levelTmp">Level.</param>
        public static TequipEquipuplevel4Proto getTequipEquipuplevel4ProtobyId(TequipEquipuplevel4ProtoArray tcpa, int levelTmp)
        {
            TequipEquipuplevel4Proto proto = getTequipEquipuplevel4Proto(tcpa, delegate (TequipEquipuplevel4Proto tcp)
            {
                return tcp != null && tcp.level == levelTmp;
            });

            if (proto == null)
            {
                proto = getTequipEquipuplevel4Proto(tcpa, delegate (TequipEquipuplevel4Proto tcp)
                {
                    // Level -1000 acts as a fallback row: when no row matches the requested level,
                    // the row with this level is returned instead, and null only when neither
                    // exists.
                    return tcp != null && tcp.level == -1000;
                });
            }

            return proto;
        }

        /// <summary>
        /// 根据 装备升级表对象 数组 ,及一个待比较的int参数 查找满足 特殊条件下的  单个对象
        /// 耗时
        /// </summary>
        /// <returns>Whether the equipuplevel proto exists.</returns>
        /// <param name="tcpa">Tcpa.</param>
        /// <param name="levelTmp">Level.</param>
        public static bool ExistsTequipEquipuplevel4ProtoById(TequipEquipuplevel4ProtoArray tcpa, int levelTmp)
        {
            TequipEquipuplevel4Proto proto = getTequipEquipuplevel4Proto(tcpa, delegate (TequipEquipuplevel4Proto tcp)
            {
                return tcp != null && tcp.level == levelTmp;
            });

            if (proto == null)
            {
                // Because of the same -1000 fallback, this returns true for any level once a -1000
                // row exists in the table.
                proto = getTequipEquipuplevel4Proto(tcpa, delegate (TequipEquipuplevel4Proto tcp)
                {
                    return tcp != null && tcp.level == -1000;
                });
            }
            return proto == null ? false : true;
        }


        /// <summary>
        /// 根据delegate  内部匹配 TequipEquipuplevel4Proto 查找 TequipEquipuplevel4Proto
        /// 
        /// 如果返回的为空
        ///  请传入  delegate (TequipEquipuplevel4Proto item) { return item.id == 10000;  }
        /// 
        /// 其中return item.id == 10000 中的10000 可以替换为其他参数
        /// 用法 传入
        ///  TequipEquipuplevel4Proto task = GetBy((TequipEquipuplevel4Proto item) => { return item.id == 10000; });
        /// 
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static TequipEquipuplevel4Proto getTequipEquipuplevel4Proto(TequipEquipuplevel4ProtoArray tcpa, Func<TequipEquipuplevel4Proto, bool> compareFunc)
        {
            // Null table, item list or predicate gives null rather than throwing; callers cannot
            // tell this from "no match".
            if (tcpa == null || tcpa.tequipEquipuplevelItems == null || compareFunc == null)
            {
                return null;
            }

            for (int i = 0; i < tcpa.tequipEquipuplevelItems.Count; i++)
            {
                TequipEquipuplevel4Proto tcp = tcpa.tequipEquipuplevelItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        /// <summary>
        /// 根据delegate  内部匹配 TequipEquipuplevel4Proto 查找 TequipEquipuplevel4Proto
        /// 
        /// 请传入  delegate (TequipEquipuplevel4Proto item) { return item.id == 10000;  }
        /// 其中return item.id == 10000 中的10000 可以替换为其他参数
        /// 用法 传入
        ///  List&lt;TequipEquipuplevel4Proto&gt; list = getTequipEquipuplevel4ProtoList(loadTequipEquipuplevel4ProtoArrayFromCsvFile(), (TequipEquipuplevel4Proto item) => { return item.id == 10000; });
        /// 
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static List<TequipEquipuplevel4Proto> getTequipEquipuplevel4ProtoList(TequipEquipuplevel4ProtoArray tcpa, Func<TequipEquipuplevel4Proto, bool> compareFunc)
        {
            // Returns null, not an empty list, for bad input, so callers must check before
            // iterating.
            if (tcpa == null || tcpa.tequipEquipuplevelItems == null || compareFunc == null)
            {
                return null;
            }
            List<TequipEquipuplevel4Proto> list = new List<TequipEquipuplevel4Proto>();
            for (int i = 0; i < tcpa.tequipEquipuplevelItems.Count; i++)
            {
                TequipEquipuplevel4Proto tcp = tcpa.tequipEquipuplevelItems[i];
                if (compareFunc(tcp))
                {
                    list.Add(tcp);
                }
            }
            return list;
        }


        public static TequipEquipuplevel4Proto CloneTequipEquipuplevel4Proto(TequipEquipuplevel4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Every field is copied one by one; a field added to the proto and not listed here is
            // silently left at its default in the clone.
            return new TequipEquipuplevel4Proto()
            {
                added_time_long = src.added_time_long,
                level = src.level,
                maxExp = src.maxExp,
                expendMoney = src.expendMoney,
                sellPrice = src.sellPrice,
                returnMoney = src.returnMoney,
                returnItem1 = src.returnItem1,
                returnNum1 = src.returnNum1,
                returnItem2 = src.returnItem2,
                returnNum2 = src.returnNum2,
                returnItem3 = src.returnItem3,
                returnNum3 = src.returnNum3,
                returnItem4 = src.returnItem4,
                returnNum4 = src.returnNum4,
            };
        }





        public static void saveProtobufBytes(TequipEquipuplevel4ProtoArray tcpa)
        {
            // Writing to streamingAssetsPath is skipped on devices, where that location is inside
            // the packaged app; elsewhere it produces the file the device load reads.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }

            // This zeroes lastUpdateTime on the caller's own object, not on a copy, before it is
            // serialized.
            tcpa.lastUpdateTime = 0;
            string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/" + "TequipEquipuplevel4ProtoArray" + ".bytes";
            FileInfo t = new FileInfo(filePath);
            // tcpa is dereferenced here, so a null table throws before anything is written.
            BLDebug.LogWarning("saveProtobufBytes==" + t.Name + "|元素个数：" + tcpa.tequipEquipuplevelItems.Count + filePath + "|" + t.FullName);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TequipEquipuplevel4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(filePath, bytes);
        }

        public static void loadProtobufBytes(Action<TequipEquipuplevel4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string url = "/ProtoBufBytes/" + "TequipEquipuplevel4ProtoArray" + ".bytes";
                url = Application.streamingAssetsPath + url;
                if (!url.Contains("://"))
                {
                    url = "file://" + url;
                }

                // The load is asynchronous, so localArray stays null until the callback runs and
                // lookups made earlier see the empty default.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TequipEquipuplevel4ProtoArray>(url, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off device the success callback receives localArray if it is set, otherwise an
                // empty table; the failure branch below cannot run because that call never returns
                // null.
                TequipEquipuplevel4ProtoArray instanceTmp = loadTequipEquipuplevel4ProtoArrayFromCsvFile();
                if (instanceTmp != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(instanceTmp);
                    }
                }
                else
                {
                    if (failCallBack != null)
                    {
                        failCallBack("obj is null");
                    }
                }
            }
        }
    }
}
