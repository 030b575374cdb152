/*
 * Serves rows of the startup-activity schedule table, keyed by activitySeq, from one static cache
 * that every method shares. The cache is filled in one of two ways. syncServerConfig sets the
 * array and also builds an activitySeq dictionary. loadBytesOnAndroidOrIOS and the 2Memory loader
 * set only the array. Lookups read localArray when it is set and otherwise use a freshly built
 * array that is not kept; only GetById consults the dictionary first. saveProtobufBytes and
 * loadProtobufBytes move the whole array to and from a protobuf bytes file under the streaming
 * assets folder, which mobile platforms read while other platforms go through the table loader
 * instead.
 */
using net.telderix.common.util;
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TwebadminStartupactivityschedule4ProtoArrayCsvHelper
    {
        private static System.Action<TwebadminStartupactivityschedule4ProtoArray> loadSuccCallBack;
        private static System.Action<string> failCallBack;
        private static System.Func<TwebadminStartupactivityschedule4Proto, bool> compareFunc;
        private static System.Func<TwebadminStartupactivityschedule4Proto, bool> whereFunc;
        /**保存数据的本地变量**/
        private static TwebadminStartupactivityschedule4ProtoArray localArray = null;
        /// <summary>
        /// Filled only by syncServerConfig; the other loaders replace localArray but leave this
        /// dictionary as it was, so GetById may then fall through to a linear scan.
        /// </summary>
        private static Dictionary<int, TwebadminStartupactivityschedule4Proto> localDic = null;
        /**记录不存在的Id**/
        private static HashSet<int> notExistIdList = new HashSet<int>();
        /**
         * 加载在Android或IOS平台加载protobuf文件，生成dbbeans对象实例
         **/
        public static void loadBytesOnAndroidOrIOS()
        {
            // On success the loaded array becomes the cache without rebuilding localDic; on
            // failure the message is only logged and the cache keeps its old value. Off mobile,
            // the success callback runs before this call returns.
            loadProtobufBytes(
                (TwebadminStartupactivityschedule4ProtoArray obj) => { localArray = obj; },
                (string msg) => { BLDebug.LogError("TwebadminStartupactivityschedule4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg); }
            );
        }

        public static void syncServerConfig(TwebadminStartupactivityschedule4ProtoArray arr)
        {
            // A null argument is ignored, so whatever cache was there stays in place.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TwebadminStartupactivityschedule4Proto>();
                }
                else
                {
                    localDic.Clear();
                }

                // Indexer assignment keeps the last row for a repeated activitySeq: with items 5,
                // 7, 5 the dictionary maps 5 to the third row, while GetBy and the scan fallback
                // in GetById return the first.
                for (int i = 0; i < arr.twebadminStartupactivityscheduleItems.Count; i++)
                {
                    TwebadminStartupactivityschedule4Proto proto = arr.twebadminStartupactivityscheduleItems[i];
                    localDic[proto.activitySeq] = proto;
                }
            }
        }

        /**
        * 获取csv中的所有行信息
        */
        public static List<TwebadminStartupactivityschedule4Proto> GetList()
        {
            // Returns the cached array's own list, so changing it changes what every later lookup
            // sees; with no cache it is the list of a new array that is not stored.
            return loadTwebadminStartupactivityschedule4ProtoArrayFromCsvFile().twebadminStartupactivityscheduleItems;
        }

        public static TwebadminStartupactivityschedule4Proto GetById(int activitySeqTmp)
        {
            // The dictionary path is taken only after syncServerConfig has stored a non-empty
            // table; a miss here continues to the scan below, which can still return the -1000
            // fallback row.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TwebadminStartupactivityschedule4Proto ret = null;
                if (localDic.TryGetValue(activitySeqTmp, out ret))
                {
                    return ret;
                }
            }
            return getTwebadminStartupactivityschedule4ProtobyId(loadTwebadminStartupactivityschedule4ProtoArrayFromCsvFile(), activitySeqTmp);
        }

        public static TwebadminStartupactivityschedule4Proto GetBy(System.Func<TwebadminStartupactivityschedule4Proto, bool> compareFunc)
        {
            return getTwebadminStartupactivityschedule4Proto(loadTwebadminStartupactivityschedule4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Does not use localDic. Because the scan also accepts the row with activitySeq -1000,
        /// this returns true for every id once such a row exists.
        /// </summary>
        public static bool ExistsById(int activitySeqTmp)
        {
            return ExistsTwebadminStartupactivityschedule4ProtoById(loadTwebadminStartupactivityschedule4ProtoArrayFromCsvFile(), activitySeqTmp);
        }

        public static bool ExistsBy(System.Func<TwebadminStartupactivityschedule4Proto, bool> compareFunc)
        {
            TwebadminStartupactivityschedule4Proto obj = getTwebadminStartupactivityschedule4Proto(loadTwebadminStartupactivityschedule4ProtoArrayFromCsvFile(), compareFunc);
            return obj != null;
        }


        /**
         * 获取数据数组，本地已有则直接返回
         */
        public static TwebadminStartupactivityschedule4ProtoArray loadTwebadminStartupactivityschedule4ProtoArrayFromCsvFile()
        {
            // Without a cache the result is not stored, so each call builds and returns a separate
            // array.
            if (localArray != null)
                return localArray;

			string csvFilePath = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Startupactivityschedule(狂欢活动排期).csv";
			return loadTwebadminStartupactivityschedule4ProtoArrayFromCsvFile(csvFilePath);

        }
        /**
        * 获取数据数组，并保存到本地变量
        */
        public static TwebadminStartupactivityschedule4ProtoArray loadTwebadminStartupactivityschedule4ProtoArrayFromCsvFile2Memory()
        {
            // Unlike the overload above, stores the result so later calls and lookups reuse it.
            if (localArray != null)
                return localArray;
                
			string csvFilePath = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Startupactivityschedule(狂欢活动排期).csv";
			localArray = loadTwebadminStartupactivityschedule4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;

        }

        /// <summary>
        /// Returns a newly constructed array on every call, with whatever item list its constructor
        /// sets up.
        /// </summary>
        public static TwebadminStartupactivityschedule4ProtoArray loadTwebadminStartupactivityschedule4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TwebadminStartupactivityschedule4ProtoArray ret = new TwebadminStartupactivityschedule4ProtoArray();
            return ret;
        }

        /**
         * 通过id获取对象实体
         */
        public static TwebadminStartupactivityschedule4Proto getTwebadminStartupactivityschedule4ProtobyId(TwebadminStartupactivityschedule4ProtoArray tcpa, int activitySeqTmp)
        {
            // Two passes: an exact activitySeq match first, then a row whose activitySeq is -1000;
            // null comes back only when neither exists.
            TwebadminStartupactivityschedule4Proto ret = getTwebadminStartupactivityschedule4Proto(tcpa, (TwebadminStartupactivityschedule4Proto tcp) => { return tcp != null && tcp.activitySeq == activitySeqTmp; });
            if (ret == null)
            {
                ret = getTwebadminStartupactivityschedule4Proto(tcpa, (TwebadminStartupactivityschedule4Proto tcp) => { return tcp != null && tcp.activitySeq == -1000; });
            }
            return ret;
        }

        /**
         * 通过id判断对象实体是否存在
         */
        public static bool ExistsTwebadminStartupactivityschedule4ProtoById(TwebadminStartupactivityschedule4ProtoArray tcpa, int activitySeqTmp)
        {
            // Always scans tcpa linearly, whatever localDic holds.
            TwebadminStartupactivityschedule4Proto targetObj = getTwebadminStartupactivityschedule4Proto(tcpa, (TwebadminStartupactivityschedule4Proto tcp) => { return tcp != null && tcp.activitySeq == activitySeqTmp; });
            if (targetObj == null)
            {
                targetObj = getTwebadminStartupactivityschedule4Proto(tcpa, (TwebadminStartupactivityschedule4Proto tcp) => { return tcp != null && tcp.activitySeq == -1000; });
            }
            return targetObj != null;
        }

        /**
         * 获取符合查询条件的（第一条）对象
         **/
        public static TwebadminStartupactivityschedule4Proto getTwebadminStartupactivityschedule4Proto(TwebadminStartupactivityschedule4ProtoArray tcpa, System.Func<TwebadminStartupactivityschedule4Proto, bool> compareFunc)
        {
            // A null array, item list or predicate yields null instead of an exception; null items
            // are handed to compareFunc as they are, so predicates must tolerate them, as the id
            // lambdas above do.
            if (tcpa == null || tcpa.twebadminStartupactivityscheduleItems == null || compareFunc == null)
            {
                return null;
            }

            for (int i = 0; i < tcpa.twebadminStartupactivityscheduleItems.Count; i++)
            {
                TwebadminStartupactivityschedule4Proto target = tcpa.twebadminStartupactivityscheduleItems[i];
                // Stops at the first match in list order.
                if (compareFunc(target))
                {
                    return target;
                }
            }
            return null;
        }

        /**
         * 获取符合所有查询条件的TwebadminStartupactivityschedule4Proto列表
         **/
        public static List<TwebadminStartupactivityschedule4Proto> getTwebadminStartupactivityschedule4ProtoList(TwebadminStartupactivityschedule4ProtoArray tcpa, System.Func<TwebadminStartupactivityschedule4Proto, bool> compareFunc)
        {
            // Returns null, not an empty list, for missing inputs; an empty list means the inputs
            // were present but no row matched.
            if (tcpa == null || tcpa.twebadminStartupactivityscheduleItems == null || compareFunc == null)
            {
                return null;
            }

            List<TwebadminStartupactivityschedule4Proto> ret = new List<TwebadminStartupactivityschedule4Proto>();
            for (int i = 0; i < tcpa.twebadminStartupactivityscheduleItems.Count; i++)
            {
                TwebadminStartupactivityschedule4Proto target = tcpa.twebadminStartupactivityscheduleItems[i];
                if (compareFunc(target))
                {
                    ret.Add(target);
                }
            }
            return ret;
        }

        /// <summary>
        /// Copies the listed fields by plain assignment, so any reference-typed field is shared
        /// with src; a proto field not listed here stays at its default in the clone.
        /// </summary>
        public static TwebadminStartupactivityschedule4Proto CloneTwebadminStartupactivityschedule4Proto(TwebadminStartupactivityschedule4Proto src)
        {
            if (src == null)
                return null;

            return new TwebadminStartupactivityschedule4Proto()
            {
	        added_time_long = src.added_time_long,
	        del_flag = src.del_flag,
	        lastupdated_time_long = src.lastupdated_time_long,
	        activitySeq = src.activitySeq,
	        zoneId = src.zoneId,
	        activityIcon = src.activityIcon,
	        activityTitle = src.activityTitle,
	        activityDesc = src.activityDesc,
	        hot = src.hot,
	        activityTimeConfig = src.activityTimeConfig,
	        activityConfig = src.activityConfig,
	        startTime = src.startTime,
	        endTime = src.endTime
            };
        }

        /**
         * 保存protobuf的bytes文件
         **/
        public static void saveProtobufBytes(TwebadminStartupactivityschedule4ProtoArray tcpa)
        {
            // Writing happens only outside Android and iOS; there the call returns without
            // touching disk.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)//Android或iOS平台不保存
            {
                return;
            }
            // Mutates the caller's array: lastUpdateTime is reset to 0 before serializing, so the
            // written bytes carry 0 in that field.
            tcpa.lastUpdateTime = 0;
            string path = Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminStartupactivityschedule4ProtoArray.bytes";
            // FileInfo serves only the log line; the write below uses the raw path.
            FileInfo fi = new FileInfo(path);
            string fullName = fi.FullName;//获取文件的完全限定名。
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.twebadminStartupactivityscheduleItems.Count + path + "|" + fullName);
            // The whole array is serialized into one buffer and written to the same file that the
            // mobile branch of loadProtobufBytes reads.
            byte[] data = ProtoBufUtil.ProtoBufToBytes<TwebadminStartupactivityschedule4ProtoArray>(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(path, data);
        }

        /**
         * 加载protobuf的bytes文件
         **/
        public static void loadProtobufBytes(System.Action<TwebadminStartupactivityschedule4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)//Android或iOS平台
            {
                string bytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminStartupactivityschedule4ProtoArray.bytes";
                if (!bytesPath.Contains("://"))
                {
                    bytesPath = "file://" + bytesPath;
                }
                //调用WWW类加载bytes文件中的协议数据
                WWWResLoadUtil.loadProtoBufObjectByWWW<TwebadminStartupactivityschedule4ProtoArray>(bytesPath, loadSuccCallBack, failCallBack);
            }
            else
            {
                /**其他平台（非Android、iOS平台）PC、Mac、Windows**/
                TwebadminStartupactivityschedule4ProtoArray tcpa = loadTwebadminStartupactivityschedule4ProtoArrayFromCsvFile();
                // This branch loads synchronously, so the chosen callback fires before the method
                // returns.
                if (tcpa != null)
                {
                    if (loadSuccCallBack != null)
                        loadSuccCallBack(tcpa);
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
