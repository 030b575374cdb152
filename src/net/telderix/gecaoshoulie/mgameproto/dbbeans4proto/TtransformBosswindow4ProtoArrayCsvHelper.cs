/*
 * Keeps one in-memory table of TtransformBosswindow4Proto records, cached in the static
 * localArray, and serves id and predicate lookups from it. syncServerConfig replaces the table and
 * rebuilds the localDic id index, while loadBytesOnAndroidOrIOS replaces only the table. Queries
 * obtain the table through loadTtransformBosswindow4ProtoArrayFromCsvFile, which returns the
 * cached instance or builds an uncached one. A lookup for an absent id falls back to the record
 * whose id is -1000, and the table can be written to or read from a protobuf .bytes file under the
 * streaming assets folder depending on the platform.
 */
using System;
using System.IO;
using System.Collections.Generic;

using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TtransformBosswindow4ProtoArrayCsvHelper
    {
        public TtransformBosswindow4ProtoArrayCsvHelper() { }

        /// <summary>
        /// Shared by every lookup. While it is null, each call rebuilds a table instead of reusing
        /// one.
        /// </summary>
        static TtransformBosswindow4ProtoArray localArray = null;

		/// <summary>
		/// Populated only by syncServerConfig, never by the byte loader. For a repeated id it holds
		/// the last item, whereas linear scans return the first.
		/// </summary>
		static Dictionary<int,TtransformBosswindow4Proto> localDic = null;

        //单线程操作,不涉及多线程并发
        static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Updates localArray only if the success callback is invoked, and keeps localDic as it
        /// was. Errors are just logged and the old table remains.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((TtransformBosswindow4ProtoArray obj) =>
            {
                localArray = obj;
            }
            , (string msg) =>
            {
                BLDebug.LogError("TtransformBosswindow4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// Does nothing for null input. Otherwise it swaps in the new table and rebuilds the index
        /// from scratch.
        /// </summary>
        public static void syncServerConfig(TtransformBosswindow4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;

                // The index is cleared, not merged, so ids removed from the new table disappear
                // from lookups.
                if (localDic == null)
                {
                    localDic = new Dictionary<int,TtransformBosswindow4Proto>();
                }
                else
                {
                    localDic.Clear();
                }

                for (int i = 0; i < arr.ttransformBosswindowItems.Count; i++)
                {
                    var item = arr.ttransformBosswindowItems[i];

                    // Uses the indexer so duplicates overwrite rather than throw. For example, ids
                    // 4, 4, 9 give keys 4 and 9, with 4 pointing at the second item.
                    localDic[item.id] = item;
                }
            }
        }

        public static List<TtransformBosswindow4Proto> GetList()
        {
            return loadTtransformBosswindow4ProtoArrayFromCsvFile().ttransformBosswindowItems;
        }

        public static TtransformBosswindow4Proto GetById(int idTmp) {
			// The dictionary is consulted only when a table exists and the index has entries. A
			// key that is not found still falls through to the scan.
			if(localArray != null && localDic!=null && localDic.Count>0){

				TtransformBosswindow4Proto obj = null;
				if(localDic.TryGetValue(idTmp, out obj))
					return obj;
			}

            // The scan tries idTmp, then id -1000. For example, after a sync with ids {10, 20} and
            // a -1000 row, GetById(30) returns the -1000 row; without that row it returns null.
            return getTtransformBosswindow4ProtobyId(loadTtransformBosswindow4ProtoArrayFromCsvFile(),idTmp);
        }

        public static TtransformBosswindow4Proto GetBy(Func<TtransformBosswindow4Proto, bool> compareFunc)
        {
            return getTtransformBosswindow4Proto(loadTtransformBosswindow4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            return ExistsTtransformBosswindow4ProtoById(loadTtransformBosswindow4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TtransformBosswindow4Proto, bool> compareFunc)
        {
            // False for a null predicate or when no item matches.
            return getTtransformBosswindow4Proto(loadTtransformBosswindow4ProtoArrayFromCsvFile(), compareFunc) != null;
        }


        /// <summary>
        /// The built table is not kept, so repeated calls before any load or sync each produce a
        /// separate instance.
        /// </summary>
        public static TtransformBosswindow4ProtoArray loadTtransformBosswindow4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePathTmp = "/csvfiles/Client/TTransform(3D模型在客户端中显示用信息)_Bosswindow(boss试炼界面显示).csv";
            return loadTtransformBosswindow4ProtoArrayFromCsvFile(csvFilePathTmp);
        }

        /// <summary>
        /// 从csv文件中读取列表数据并保存到内存，下次调用的时候直接原样返回数据
        /// </summary>
        public static TtransformBosswindow4ProtoArray loadTtransformBosswindow4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePathTmp = "/csvfiles/Client/TTransform(3D模型在客户端中显示用信息)_Bosswindow(boss试炼界面显示).csv";
            // Caches what it builds, so from then on every query shares this instance.
            localArray = loadTtransformBosswindow4ProtoArrayFromCsvFile(csvFilePathTmp);
            return localArray;
        }


        public static TtransformBosswindow4ProtoArray loadTtransformBosswindow4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TtransformBosswindow4ProtoArray result = new TtransformBosswindow4ProtoArray();

            return result;
        }

        /// <summary>
        /// Tries an exact id first and then the id -1000 record. It returns null only if neither is
        /// present, or if the table or list is null.
        /// </summary>
        public static TtransformBosswindow4Proto getTtransformBosswindow4ProtobyId(TtransformBosswindow4ProtoArray tcpa, int idTmp)
        {
            TtransformBosswindow4Proto resultObj = getTtransformBosswindow4Proto(tcpa, (TtransformBosswindow4Proto tcp) =>
            {
                return tcp != null && tcp.id == idTmp;
            }
                );

            if (resultObj == null)
            {
                resultObj = getTtransformBosswindow4Proto(tcpa, (TtransformBosswindow4Proto tcp) =>
                {
                    return tcp != null && tcp.id == -1000;
                }
                   );

            }

            return resultObj;
        }

        /// <summary>
        /// True for an absent id whenever a -1000 record exists, because it applies the same
        /// fallback as getTtransformBosswindow4ProtobyId.
        /// </summary>
        public static bool ExistsTtransformBosswindow4ProtoById(TtransformBosswindow4ProtoArray tcpa, int idTmp)
        {
            TtransformBosswindow4Proto resultObj = getTtransformBosswindow4Proto(tcpa, (TtransformBosswindow4Proto tcp) =>
            {
                return tcp != null && tcp.id == idTmp;
            }
                );

            if (resultObj == null)
            {
                resultObj = getTtransformBosswindow4Proto(tcpa, (TtransformBosswindow4Proto tcp) =>
                {
                    return tcp != null && tcp.id == -1000;
                }
                   );
            }

            return resultObj != null;
        }

        /// <summary>
        /// Returns the first item in list order for which compareFunc is true. A null table, list
        /// or predicate returns null without scanning.
        /// </summary>
        public static TtransformBosswindow4Proto getTtransformBosswindow4Proto(TtransformBosswindow4ProtoArray tcpa, Func<TtransformBosswindow4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.ttransformBosswindowItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.ttransformBosswindowItems.Count; i++)
            {
                TtransformBosswindow4Proto tcp = tcpa.ttransformBosswindowItems[i];
                // Items may be null here, which is why the id predicates guard with tcp != null.
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null for a null table, list or predicate, but an empty list when there are no
        /// matches. Matches keep list order.
        /// </summary>
        public static List<TtransformBosswindow4Proto> getTtransformBosswindow4ProtoList(TtransformBosswindow4ProtoArray tcpa, Func<TtransformBosswindow4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.ttransformBosswindowItems == null || compareFunc == null)
            {
                return null;
            }

            List<TtransformBosswindow4Proto> resultList = new List<TtransformBosswindow4Proto>();
            for (int i = 0; i < tcpa.ttransformBosswindowItems.Count; i++)
            {
                TtransformBosswindow4Proto tcp = tcpa.ttransformBosswindowItems[i];
                if (compareFunc(tcp))
                {
                    resultList.Add(tcp);
                }
            }
            return resultList;
        }

        /// <summary>
        /// Copies the four listed fields into a new record and returns null for null input.
        /// </summary>
        public static TtransformBosswindow4Proto CloneTtransformBosswindow4Proto(TtransformBosswindow4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            return new TtransformBosswindow4Proto
            {
                added_time_long = src.added_time_long,
                id = src.id,
                modelName = src.modelName,
                localTransform = src.localTransform,
            };
        }

        /// <summary>
        /// Returns at once on Android and iOS. On other platforms it writes the serialized table to
        /// the .bytes file that the mobile branch of loadProtobufBytes reads.
        /// </summary>
        public static void saveProtobufBytes(TtransformBosswindow4ProtoArray tcpa)
        {
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
			{
				return;
			}

            // Mutates the caller's table: lastUpdateTime is 0 both in the saved bytes and on the
            // object after the call.
            tcpa.lastUpdateTime = 0;


			var pb = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TtransformBosswindow4ProtoArray.bytes";

			var m_FileInfo = new System.IO.FileInfo (pb);

            string fullFilePath = m_FileInfo.FullName;

			// Reports the file name, item count and both paths so the written file can be located.
			BLDebug.LogWarning("saveProtobufBytes=="+m_FileInfo.Name+"|元素个数："+tcpa.ttransformBosswindowItems.Count+pb+"|"+fullFilePath);

            byte[] byteArray = ProtoBufUtil.ProtoBufToBytes<TtransformBosswindow4ProtoArray>(tcpa);

			FileUtil.WriteAllBytes(pb,byteArray);
        }

        public static void loadProtobufBytes(Action<TtransformBosswindow4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                string path = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TtransformBosswindow4ProtoArray.bytes";

                if (!path.Contains("://"))
                {
                    path = "file://" + path;
                }

                WWWResLoadUtil.loadProtoBufObjectByWWW<TtransformBosswindow4ProtoArray>(path, loadSuccCallBack, failCallBack);

            }
            else
            {
                // The desktop branch invokes the callbacks synchronously with the cached or
                // freshly built table. failCallBack fires only when that table is null.
                TtransformBosswindow4ProtoArray arr = loadTtransformBosswindow4ProtoArrayFromCsvFile();
                if (arr != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(arr);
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
