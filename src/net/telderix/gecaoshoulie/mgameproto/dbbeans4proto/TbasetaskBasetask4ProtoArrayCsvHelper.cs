/*
 * Loads, caches and queries the base-task configuration rows (TbasetaskBasetask4Proto) held in a
 * TbasetaskBasetask4ProtoArray. Two static fields are shared by every method: localArray, the
 * cached row set, and localDic, an id index over it. syncServerConfig is the only method here that
 * fills localDic, while the load paths only set localArray. Lookups read localArray through
 * loadTbasetaskBasetask4ProtoArrayFromCsvFile and scan it in order. saveProtobufBytes and
 * loadProtobufBytes write and read the protobuf bytes file under StreamingAssets, which is how
 * Android and iOS get the data.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System;
using net.telderix.common.util; 

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// TbasetaskBasetask4ProtoArray助手，来源于数据库表tbasetask_Basetask，生成时间2023-08-08 16:55:25
    /// </summary>
    public class TbasetaskBasetask4ProtoArrayCsvHelper
    {
        /// <summary>
        /// 本地静态实例
        /// </summary>
        private static TbasetaskBasetask4ProtoArray localArray = null;
        /// <summary>
        /// 本地的Dictionary类型的字典
        /// </summary>
        private static Dictionary<int, TbasetaskBasetask4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// android或ios专用获取csv配置的字节数组，采用StreamingAssets目录可在android设备上可用的Bytes文件加载。
        /// 组要换场景时就加载本方法写加载到内存里
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // On success the loaded object replaces localArray and any existing index is cleared
            // but not rebuilt. GetById then skips its dictionary path, because that path needs
            // Count > 0, and scans the list until syncServerConfig runs.
            loadProtobufBytes((obj) =>
            {
                localArray = obj;
                if (localDic != null)
                {
                    localDic.Clear();
                }
            },
            (msg) =>
            {

                // On failure localArray is left as it was, so earlier data stays in use.
                BLDebug.LogError("TbasetaskBasetask4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        /// <summary>
        /// 从服务器端获取数据来替换本地的配置数据，该方法可以在项目运行过程中用于替换本地数据。
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TbasetaskBasetask4ProtoArray arr)
        {
            // A null argument is ignored and the current cache is kept.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TbasetaskBasetask4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                // If two rows share a baseTaskId, the later row wins in the dictionary. The linear
                // scan in getTbasetaskBasetask4Proto returns the earlier one, so the two lookup
                // paths can disagree on duplicates.
                for (int i = 0; i < arr.tbasetaskBasetaskItems.Count; i++)
                {
                    TbasetaskBasetask4Proto tcp = arr.tbasetaskBasetaskItems[i];
                    localDic[tcp.baseTaskId] = tcp;
                }
            }
        }
        /// <summary>
        /// 根据csv配置文件txt获取TbasetaskBasetask4ProtoArray对象，调用了loadTbasetaskBasetask4ProtoArrayFromCsvFile()方法，
        /// </summary>
        /// <returns></returns>
        public static List<TbasetaskBasetask4Proto> GetList()
        {
            return loadTbasetaskBasetask4ProtoArrayFromCsvFile().tbasetaskBasetaskItems; ;
        }



        /// <summary>
        /// 根据唯一id查询，若源数据没有，将返回id为-1000的默认项。
        /// </summary>
        /// <param name="baseTaskIdTmp">基地任务id</param>
        /// <returns></returns>
        public static TbasetaskBasetask4Proto GetById(int baseTaskIdTmp)
        {

            TbasetaskBasetask4Proto tcpp = null;



            // The dictionary path runs only after syncServerConfig has built a non-empty index. A
            // miss here is not final: it falls through to a scan that can still return the -1000
            // default row.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TbasetaskBasetask4Proto tcpl = null;
                if (localDic.TryGetValue(baseTaskIdTmp, out tcpl))
                {
                    return tcpl;
                }
            }
            // The scan source is localArray when set, otherwise a freshly built object from the
            // path overload.
            TbasetaskBasetask4ProtoArray tbasetaskBasetask_lastest = loadTbasetaskBasetask4ProtoArrayFromCsvFile();
            tcpp = getTbasetaskBasetask4ProtobyId(tbasetaskBasetask_lastest, baseTaskIdTmp);
            return tcpp;


        }




        /// <summary>
        /// Returns the first row, in list order, for which compareFunc is true, or null. Unlike
        /// GetById there is no fallback to the -1000 row.
        /// </summary>
        public static TbasetaskBasetask4Proto GetBy(Func<TbasetaskBasetask4Proto, bool> compareFunc)
        {

            TbasetaskBasetask4ProtoArray tbasetaskBasetask_lastest = loadTbasetaskBasetask4ProtoArrayFromCsvFile();
            return getTbasetaskBasetask4Proto(tbasetaskBasetask_lastest, compareFunc);


        }

        /// <summary>
        /// This is true whenever a -1000 row exists, even if baseTaskIdTmp itself is absent. See
        /// ExistsTbasetaskBasetask4ProtoById.
        /// </summary>
        public static bool ExistsById(int baseTaskIdTmp)
        {
            TbasetaskBasetask4ProtoArray tbasetaskBasetask_lastest = loadTbasetaskBasetask4ProtoArrayFromCsvFile();
            return ExistsTbasetaskBasetask4ProtoById(tbasetaskBasetask_lastest, baseTaskIdTmp);

        }

        public static bool ExistsBy(Func<TbasetaskBasetask4Proto, bool> compareFunc)
        {
            TbasetaskBasetask4ProtoArray tbasetaskBasetask_lastest = loadTbasetaskBasetask4ProtoArrayFromCsvFile();
            return getTbasetaskBasetask4Proto(tbasetaskBasetask_lastest, compareFunc) != null;

        }

        /// <summary>
        /// 根据默认的csv配置文件路径加载整个TbasetaskBasetask4ProtoArray对象
        /// </summary>
        /// <returns></returns>
        public static TbasetaskBasetask4ProtoArray loadTbasetaskBasetask4ProtoArrayFromCsvFile()
        {
            // The cached object is returned when present. Otherwise the result is built from the
            // path overload but not stored, so each call without a cache gets a new object.
            if (localArray != null)
            {
                return localArray;
            }
            string csvpath = "/csvfiles/Public/Common/TBaseTask(基地任务配置表)_Basetask(基地任务).csv";
            return loadTbasetaskBasetask4ProtoArrayFromCsvFile(csvpath);

        }



        /// <summary>
        /// Unlike the method above, this stores the built object in localArray, so later lookups
        /// reuse it. It does not build localDic.
        /// </summary>
        public static TbasetaskBasetask4ProtoArray loadTbasetaskBasetask4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray!=null)
            {
                return localArray;
            }
            string csvpath = "/csvfiles/Public/Common/TBaseTask(基地任务配置表)_Basetask(基地任务).csv";
            localArray = loadTbasetaskBasetask4ProtoArrayFromCsvFile(csvpath);
            return localArray;

        }



        /// <summary>
        /// 根据csv配置文件的路径加载整个TbasetaskBasetask4ProtoArray对象
        /// </summary>
        /// <param name="csvFilePath">TBaseTask(基地任务配置表)_Basetask(基地任务).csv文件的完整路径</param>
        /// <returns></returns>
        public static TbasetaskBasetask4ProtoArray loadTbasetaskBasetask4ProtoArrayFromCsvFile(string csvFilePath)
        {

            // A new TbasetaskBasetask4ProtoArray instance is created and returned on each call.
            TbasetaskBasetask4ProtoArray tcpa = new TbasetaskBasetask4ProtoArray();
            return tcpa;

        }



        public static TbasetaskBasetask4Proto getTbasetaskBasetask4ProtobyId(TbasetaskBasetask4ProtoArray tcpa, int baseTaskIdTmp)

        {

            // The search tries the exact id first and then the row with id -1000. Example: with
            // rows 1, 2 and -1000, asking for 5 returns the -1000 row. With only rows 1 and 2 it
            // returns null.
            TbasetaskBasetask4Proto tcp = getTbasetaskBasetask4Proto(tcpa, (item) =>
            {
                return item != null && item.baseTaskId == baseTaskIdTmp;
            });

            if (tcp == null)
            {
                tcp = getTbasetaskBasetask4Proto(tcpa, (item) =>
                {
                    return item != null && item.baseTaskId == -1000;
                });
            }
            return tcp;

        }



        public static bool ExistsTbasetaskBasetask4ProtoById(TbasetaskBasetask4ProtoArray tcpa, int baseTaskIdTmp)

        {

            TbasetaskBasetask4Proto tcp = getTbasetaskBasetask4Proto(tcpa, (item) =>
            {
                return item != null && item.baseTaskId == baseTaskIdTmp;
            });

            // Because of this fallback, the result means "the exact id or the default row exists",
            // not just the exact id.
            if (tcp == null)
            {
                tcp = getTbasetaskBasetask4Proto(tcpa, (item) =>
                {
                    return item != null && item.baseTaskId == -1000;
                });
            }
            return tcp != null;

        }

        public static TbasetaskBasetask4Proto getTbasetaskBasetask4Proto(TbasetaskBasetask4ProtoArray tcpa, Func<TbasetaskBasetask4Proto, bool> compareFunc)

        {

            // Null for any missing input, including a null compareFunc. Rows are passed to
            // compareFunc as they are, so a predicate must handle null items itself, as the id
            // lambdas above do.
            if (tcpa == null || tcpa.tbasetaskBasetaskItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tbasetaskBasetaskItems.Count; i++)
            {
                TbasetaskBasetask4Proto tcp = tcpa.tbasetaskBasetaskItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;

        }

        public static List<TbasetaskBasetask4Proto> getTbasetaskBasetask4ProtoList(TbasetaskBasetask4ProtoArray tcpa, Func<TbasetaskBasetask4Proto, bool> compareFunc)

        {

            // Returns null for missing input and an empty list when nothing matches, so callers
            // can tell the two cases apart.
            if (tcpa == null || tcpa.tbasetaskBasetaskItems == null || compareFunc == null)
            {
                return null;
            }
            List<TbasetaskBasetask4Proto> tcpList = new List<TbasetaskBasetask4Proto>();
            for (int i = 0; i < tcpa.tbasetaskBasetaskItems.Count; i++)
            {
                TbasetaskBasetask4Proto tcp = tcpa.tbasetaskBasetaskItems[i];
                if (compareFunc(tcp))
                {
                    tcpList.Add(tcp);
                }
            }
            return tcpList;

        }

        public static TbasetaskBasetask4Proto CloneTbasetaskBasetask4Proto(TbasetaskBasetask4Proto src)
        {
            // Each listed field is copied by plain assignment into a new object. A field not
            // listed here keeps its default value in the copy.
            if (src == null) { return null; }
            return new TbasetaskBasetask4Proto()
            {
                added_time_long = src.added_time_long,
                baseTaskId = src.baseTaskId,
                baseTaskName = src.baseTaskName,
                baseTaskDescribe = src.baseTaskDescribe,
                receiveNpc = src.receiveNpc,
                submitNpc = src.submitNpc,
                submitNpcDescribe = src.submitNpcDescribe,
                receiveTaskTargetDescribe = src.receiveTaskTargetDescribe,
                taskTargetDescribe = src.taskTargetDescribe,
                targetAppearPosition = src.targetAppearPosition,
                completeTaskTargetDescribe = src.completeTaskTargetDescribe,
                completeCondition = src.completeCondition,
                taskDialogue = src.taskDialogue,
                scheduleDescription = src.scheduleDescription,
                randomCoordinateId = src.randomCoordinateId,
            };
        }

        public static void saveProtobufBytes(TbasetaskBasetask4ProtoArray tcpa)
        {
            // Returns without writing on Android and iOS players, so the bytes file is produced
            // only on other platforms.
            if (Application.platform == RuntimePlatform.Android||Application.platform== RuntimePlatform.IPhonePlayer)
            {
                return ;
            }
            // This changes the caller's object as well, and the serialized bytes carry zero in
            // lastUpdateTime.
            tcpa.lastUpdateTime = 0;
            string targetfilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TbasetaskBasetask4ProtoArray.bytes";
            //写bytes文件
            FileInfo fi = new FileInfo(targetfilePath);
            string fnFullName = fi.FullName;
            // tcpa.tbasetaskBasetaskItems is read here for the count, before serialization.
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数："+ tcpa.tbasetaskBasetaskItems.Count + targetfilePath + "|" + fnFullName);
            byte[] tAllBytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(targetfilePath, tAllBytes);
        }
        /// <summary>
        /// 安卓平台，StreamingAssets路径下没法直接放csv文件，转bytes后可以放进去。该方法可以通用。
        /// 
        /// </summary>
        /// <param name="loadSuccCallBack"></param>
        /// <param name="failCallBack"></param>
        public static void loadProtobufBytes(System.Action<TbasetaskBasetask4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TbasetaskBasetask4ProtoArray.bytes";
                if (!filePath.Contains("://"))
                {
                    filePath = "file://" + filePath;
                }
                // The URL and both callbacks are handed to WWWResLoadUtil, which decides when they
                // are called.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TbasetaskBasetask4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On other platforms the success callback runs right away with the cached or newly
                // built object, so this call goes through the same source the lookups use.
                TbasetaskBasetask4ProtoArray tcpa_local = loadTbasetaskBasetask4ProtoArrayFromCsvFile();
                if (tcpa_local != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tcpa_local);
                    }
                }
                else
                {
                    if (failCallBack != null)
                        failCallBack("obj is null");
                }
            }




        }


    }


}
