/*
 * Serves lookups over one configuration table of TblfightFightclasscfg4Proto rows, keyed by
 * integer id. The rows come from a static cache. That cache is filled in one of three ways:
 * asynchronously from a protobuf bytes file on Android and iOS, by a server sync that also builds
 * an id dictionary, or by the in-memory loader. Until the cache is set, each lookup goes through a
 * loader that builds a new array. Id lookups fall back to the row with id -1000 when the requested
 * id is absent. saveProtobufBytes writes the bytes file that the mobile load path later reads.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TblfightFightclasscfg4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cache. Once it is non-null, every parameterless loader returns this same
        /// instance. It is set by the device load callback, syncServerConfig and the 2Memory
        /// loader.
        /// </summary>
        private static TblfightFightclasscfg4ProtoArray localArray = null;
        /// <summary>
        /// Id index that only syncServerConfig builds. GetById consults it first, and only while it
        /// is non-empty.
        /// </summary>
        private static Dictionary<int, TblfightFightclasscfg4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// 从起始目录中读取所有配置表（只在IOS或Android设备中调用）
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // On devices the load may finish later through WWW, so localArray stays null until the
            // success callback runs. Errors are only logged and leave the cache untouched.
            loadProtobufBytes((obj) =>
            {
                localArray = obj;
            }, (msg) =>
            {
                BLDebug.LogError("TblfightFightclasscfg4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /** 把服务器返回过来的最新配置列表保存到本地 */
        public static void syncServerConfig(TblfightFightclasscfg4ProtoArray arr)
        {
            // A null array is ignored, so whatever cache and dictionary already exist are kept.
            if (arr == null) return;
            localArray = arr;
            if (localDic == null)
            {
                localDic = new Dictionary<int, TblfightFightclasscfg4Proto>();
            }
            else
            {
                // Clearing rather than keeping old entries means ids missing from the new list no
                // longer hit the dictionary.
                localDic.Clear();
            }
            for (int i = 0; i < arr.tblfightFightclasscfgItems.Count; i++)
            {
                TblfightFightclasscfg4Proto tcp = arr.tblfightFightclasscfgItems[i];
                // Indexer assignment lets a duplicate id overwrite the earlier row. The dictionary
                // therefore holds the last row for each id, while the linear scans return the
                // first.
                localDic[tcp.id] = tcp;
            }
        }

        /// <summary>
        /// 获得整个文件列表
        /// </summary>
        public static List<TblfightFightclasscfg4Proto> GetList()
        {
            return loadTblfightFightclasscfg4ProtoArrayFromCsvFile().tblfightFightclasscfgItems;
        }

        /// <summary>
        /// 根据Id来查找配置
        /// </summary>
        /// <param name="idTmp">如果没有找到 将返回id为-1000的默认数据</param>
        /// <returns></returns>
        public static TblfightFightclasscfg4Proto GetById(int idTmp)
        {
            // The dictionary path is taken only after syncServerConfig has filled it. Loading
            // through loadBytesOnAndroidOrIOS sets localArray alone, so those lookups use the
            // linear scan below.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TblfightFightclasscfg4Proto target = null;
                if (localDic.TryGetValue(idTmp, out target))
                {
                    return target;
                }
            }
            // A dictionary miss also reaches this scan. It returns the first matching row, else
            // the -1000 row, else null. For example, id 5 absent with a -1000 row present yields
            // the -1000 row.
            return getTblfightFightclasscfg4ProtobyId(loadTblfightFightclasscfg4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 根据具体的筛选函数来查找配置
        /// </summary>
        /// <param name="compareFunc"></param>
        public static TblfightFightclasscfg4Proto GetBy(Func<TblfightFightclasscfg4Proto, bool> compareFunc)
        {
            return getTblfightFightclasscfg4Proto(loadTblfightFightclasscfg4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// 根据Id来查找是否存在配置
        /// </summary>
        /// <param name="idTmp">如果没有找到 将查找id为-1000是否存在</param>
        /// <returns></returns>
        public static bool ExistsById(int idTmp)
        {
            // Because of the -1000 fallback, this returns true for any id once a row with id -1000
            // is loaded. For example, id 42 absent still gives true.
            return ExistsTblfightFightclasscfg4ProtoById(loadTblfightFightclasscfg4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 根据具体的筛选函数来查找是否存在配置
        /// </summary>
        /// <param name="compareFunc"></param>
        public static bool ExistsBy(Func<TblfightFightclasscfg4Proto, bool> compareFunc)
        {
            // Unlike ExistsById there is no -1000 fallback here. The result is true only if some
            // row satisfies the predicate.
            return getTblfightFightclasscfg4Proto(loadTblfightFightclasscfg4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// 加载csv数组文件
        /// </summary>
        public static TblfightFightclasscfg4ProtoArray loadTblfightFightclasscfg4ProtoArrayFromCsvFile()
        {
            if (localArray != null) return localArray;
            string csvFilePath = "/csvfiles/Public/Common/TBLFight(战斗相关属性表)_Fightclasscfg(玩法个性设置表).csv";
            // The result is not stored, so while the cache is empty each call builds a new array.
            return loadTblfightFightclasscfg4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// 加载csv数组文件
        /// </summary>
        public static TblfightFightclasscfg4ProtoArray loadTblfightFightclasscfg4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null) return localArray;
            string csvFilePath = "/csvfiles/Public/Common/TBLFight(战斗相关属性表)_Fightclasscfg(玩法个性设置表).csv";
            // Storing the result here makes later calls, including GetById, GetList and the Exists
            // methods, reuse this instance.
            localArray = loadTblfightFightclasscfg4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// 重新加载CSV文件（参数带有csv文件路径）
        /// </summary>
        /// <param name="csvFilePath"></param>
        public static TblfightFightclasscfg4ProtoArray loadTblfightFightclasscfg4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TblfightFightclasscfg4ProtoArray tcpaResult = new TblfightFightclasscfg4ProtoArray();
            return tcpaResult;
        }


        /// <summary>
        /// 根据id值查找枚举cmd的值
        /// </summary>
        /// <param name="tcpa">枚举cmd数组</param>
        /// <param name="idTmp">枚举值，请传入枚举cmd.id</param>
        /// <returns></returns>
        public static TblfightFightclasscfg4Proto getTblfightFightclasscfg4ProtobyId(TblfightFightclasscfg4ProtoArray tcpa, int idTmp)
        {
            TblfightFightclasscfg4Proto result = getTblfightFightclasscfg4Proto(tcpa, (tcp) =>
            {
                // Null rows are guarded here because the core scan passes every element, nulls
                // included, to the predicate.
                return tcp != null && tcp.id == idTmp;
            });
            if (result == null)
            {
                // This second full pass runs only when the id misses, so a miss costs two scans of
                // the list.
                result = getTblfightFightclasscfg4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return result;
        }

        /// <summary>
        /// 根据id值查找枚举cmd是否存在
        /// </summary>
        /// <param name="tcpa">枚举cmd数组</param>
        /// <param name="idTmp">枚举值，请传入枚举cmd.id</param>
        /// <returns></returns>
        public static bool ExistsTblfightFightclasscfg4ProtoById(TblfightFightclasscfg4ProtoArray tcpa, int idTmp)
        {
            TblfightFightclasscfg4Proto result = getTblfightFightclasscfg4Proto(tcpa, (tcp) =>
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (result == null)
            {
                result = getTblfightFightclasscfg4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return result != null;
        }

        /// <summary>
        /// 核心函数，根据比较函数查找到对应的cmd
        /// </summary>
        /// <param name="tcpa">枚举cmd数组</param>
        /// <param name="compareFunc">判断相等比较函数</param>
        /// <returns></returns>
        public static TblfightFightclasscfg4Proto getTblfightFightclasscfg4Proto(TblfightFightclasscfg4ProtoArray tcpa, Func<TblfightFightclasscfg4Proto, bool> compareFunc)
        {
            // A null array, null item list or null predicate yields null instead of throwing, and
            // the id lookups treat that as not found.
            if (tcpa == null || tcpa.tblfightFightclasscfgItems == null || compareFunc == null) { return null; }
            // Scans in list order and stops at the first match, so earlier rows win over later
            // duplicates.
            for (int i = 0; i < tcpa.tblfightFightclasscfgItems.Count; i++)
            {
                TblfightFightclasscfg4Proto tcp = tcpa.tblfightFightclasscfgItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        /// <summary>
        /// 核心函数，批量查找符合条件的列表
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static List<TblfightFightclasscfg4Proto> getTblfightFightclasscfg4ProtoList(TblfightFightclasscfg4ProtoArray tcpa, Func<TblfightFightclasscfg4Proto, bool> compareFunc)
        {
            // Returns null for missing inputs but an empty list when the inputs exist and nothing
            // matches, so callers must handle both results.
            if (tcpa == null || tcpa.tblfightFightclasscfgItems == null || compareFunc == null) { return null; }
            List<TblfightFightclasscfg4Proto> resultList = new List<TblfightFightclasscfg4Proto>();
            for (int i = 0; i < tcpa.tblfightFightclasscfgItems.Count; i++)
            {
                TblfightFightclasscfg4Proto tcp = tcpa.tblfightFightclasscfgItems[i];
                if (compareFunc(tcp))
                {
                    resultList.Add(tcp);
                }
            }
            return resultList;
        }

        /// <summary>
        /// 复制一个一模一样的TblfightFightclasscfg4Proto拷贝
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public static TblfightFightclasscfg4Proto CloneTblfightFightclasscfg4Proto(TblfightFightclasscfg4Proto src)
        {
            if (src == null) return null;
            return new TblfightFightclasscfg4Proto()
            {
                added_time_long = src.added_time_long,
                id = src.id,
                pkFightClassName = src.pkFightClassName,
                forceUseSimplePkEffect = src.forceUseSimplePkEffect,
                useSimplePkEffectByLowMobile = src.useSimplePkEffectByLowMobile,
                enableShield = src.enableShield,
                enableBigSkillMianshang = src.enableBigSkillMianshang,
                ispvp = src.ispvp,
                enableassisskill = src.enableassisskill,
                enablehpmpfly = src.enablehpmpfly,
                enablefightvalueplus = src.enablefightvalueplus,
                enablegabolsuodi = src.enablegabolsuodi,
                enablehuntingmecha = src.enablehuntingmecha,
                recordAutoFightInfo = src.recordAutoFightInfo,
                fightInMaxcount = src.fightInMaxcount
            };
        }

        #region 管理ProtoBuf字节文件

        /// <summary>
        /// 保存为Protobuf字节【只用于离线生成编辑器资源数据，运行时对应设备上的此方法的代码段会被“精灵”代码为静默，无任何功能逻辑】
        /// </summary>
        /// <param name="tcpa"></param>
        public static void saveProtobufBytes(TblfightFightclasscfg4ProtoArray tcpa)
        {
            // On Android and iPhone players the method returns at once without touching tcpa or
            // any file.
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                return;
            }

            // tcpa and its item list must be non-null, since both are dereferenced here and in the
            // log line. lastUpdateTime is zeroed on the caller's own object before it is
            // serialized.
            tcpa.lastUpdateTime = 0;
            // This is the same path that loadProtobufBytes reads on devices, so the file written
            // here is what the mobile path deserializes.
            string filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TblfightFightclasscfg4ProtoArray.bytes";

            // FileInfo is used only to produce the file name and full path for the log line.
            System.IO.FileInfo f = new System.IO.FileInfo(filePath);
            string path = f.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + f.Name + "|元素个数：" + tcpa.tblfightFightclasscfgItems.Count + filePath + "|" + path);

            byte[] bs = ProtoBufUtil.ProtoBufToBytes<TblfightFightclasscfg4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(filePath, bs);
        }

        /// <summary>
        /// 读取Protobuf字节文件【跨平台读取，若Android或IOS中，资源存储在加密了的jar包中，需要使用WWW类来读取里面的内容】
		/// 跨平台在模拟器间读文件，只能用异步的WWW类来读否则会引起异常错误
        /// </summary>
        public static void loadProtobufBytes(Action<TblfightFightclasscfg4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                string filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TblfightFightclasscfg4ProtoArray.bytes";
                if (!filePath.Contains("://"))
                {
                    filePath = "file://" + filePath;
                }
                // Either callback runs when the WWW load completes, which can be after this method
                // has returned.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TblfightFightclasscfg4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off-device, the data comes from the synchronous loader, so the callback runs
                // before this method returns. Null callbacks are simply skipped.
                TblfightFightclasscfg4ProtoArray tcpa = loadTblfightFightclasscfg4ProtoArrayFromCsvFile();
                if (tcpa != null)
                {
                    if (loadSuccCallBack != null)
                        loadSuccCallBack(tcpa);
                }
                else
                {
                    // Failure is reported only when the loader returns null. An array with no rows
                    // still counts as success.
                    if (failCallBack != null)
                        failCallBack("obj is null");
                }
            }

        }

        #endregion
    }
}
