/*
 * Keeps one in-memory table of TtransformBossbossmodel24Proto records and answers lookups on it by
 * id or by predicate. The table lives in the static localArray. syncServerConfig fills it and also
 * builds the id dictionary localDic, while the protobuf loader sets only localArray. Every public
 * query goes through loadTtransformBossbossmodel24ProtoArrayFromCsvFile, which returns the cached
 * table when present and otherwise builds one without storing it. Id lookups fall back to the
 * record with id -1000 when the requested id is absent, and the save and load methods move the
 * table to and from a .bytes file under the streaming assets folder.
 */
using System;
using System.IO;
using System.Collections.Generic;

using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TtransformBossbossmodel24ProtoArrayCsvHelper
    {
        public TtransformBossbossmodel24ProtoArrayCsvHelper() { }

        /// <summary>
        /// Cached table shared by every query method. It is null until a load or sync assigns it,
        /// and while it is null each query builds a fresh table on every call.
        /// </summary>
        static TtransformBossbossmodel24ProtoArray localArray = null;

		/// <summary>
		/// Id index built only by syncServerConfig. When several items share an id, the last one in
		/// list order is kept, whereas the linear scans below return the first.
		/// </summary>
		static Dictionary<int,TtransformBossbossmodel24Proto> localDic = null;

        //单线程操作,不涉及多线程并发
        static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Sets localArray through loadProtobufBytes but leaves localDic untouched, so GetById
        /// keeps using the linear scan unless syncServerConfig has run. On failure the previous
        /// table stays in place and only the message is logged.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((TtransformBossbossmodel24ProtoArray obj) =>
            {
                localArray = obj;
            }
            , (string msg) =>
            {
                BLDebug.LogError("TtransformBossbossmodel24ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// A null argument is ignored and leaves the current table and index as they were.
        /// </summary>
        public static void syncServerConfig(TtransformBossbossmodel24ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;

                // The dictionary is reused and cleared rather than merged, so keys from an earlier
                // sync never outlive the new table.
                if (localDic == null)
                {
                    localDic = new Dictionary<int,TtransformBossbossmodel24Proto>();
                }
                else
                {
                    localDic.Clear();
                }

                for (int i = 0; i < arr.ttransformBossbossmodel2Items.Count; i++)
                {
                    var item = arr.ttransformBossbossmodel2Items[i];

                    // Indexer assignment rather than Add, so a duplicate id overwrites instead of
                    // throwing. For example, items with ids 3, 7, 3 leave two keys, with key 3
                    // mapped to the second item.
                    localDic[item.id] = item;
                }
            }
        }

        public static List<TtransformBossbossmodel24Proto> GetList()
        {
            return loadTtransformBossbossmodel24ProtoArrayFromCsvFile().ttransformBossbossmodel2Items;
        }

        public static TtransformBossbossmodel24Proto GetById(int idTmp) {
			// The fast path needs both a table and a non-empty index. A miss in the index is not
			// final, because control then drops to the scan below.
			if(localArray != null && localDic!=null && localDic.Count>0){

				TtransformBossbossmodel24Proto obj = null;
				if(localDic.TryGetValue(idTmp, out obj))
					return obj;
			}

            // Scans the current table and, failing the id, returns the id -1000 record. For
            // example, with index keys {1, 2} and no id 5 in the list, GetById(5) yields the -1000
            // item if the list holds one, else null.
            return getTtransformBossbossmodel24ProtobyId(loadTtransformBossbossmodel24ProtoArrayFromCsvFile(),idTmp);
        }

        public static TtransformBossbossmodel24Proto GetBy(Func<TtransformBossbossmodel24Proto, bool> compareFunc)
        {
            return getTtransformBossbossmodel24Proto(loadTtransformBossbossmodel24ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            return ExistsTtransformBossbossmodel24ProtoById(loadTtransformBossbossmodel24ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TtransformBossbossmodel24Proto, bool> compareFunc)
        {
            // True when any item satisfies compareFunc. A null predicate gives false.
            return getTtransformBossbossmodel24Proto(loadTtransformBossbossmodel24ProtoArrayFromCsvFile(), compareFunc) != null;
        }


        /// <summary>
        /// Unlike the 2Memory variant, this does not store the table it builds, so each call made
        /// while localArray is null builds a new one.
        /// </summary>
        public static TtransformBossbossmodel24ProtoArray loadTtransformBossbossmodel24ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePathTmp = "/csvfiles/Client/TTransform(3D模型在客户端中显示用信息)_Bossbossmodel2(boss试炼模型左侧显示).csv";
            return loadTtransformBossbossmodel24ProtoArrayFromCsvFile(csvFilePathTmp);
        }

        /// <summary>
        /// 从csv文件中读取列表数据并保存到内存，下次调用的时候直接原样返回数据
        /// </summary>
        public static TtransformBossbossmodel24ProtoArray loadTtransformBossbossmodel24ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePathTmp = "/csvfiles/Client/TTransform(3D模型在客户端中显示用信息)_Bossbossmodel2(boss试炼模型左侧显示).csv";
            // Storing here makes later calls, and every query method, return this same instance.
            localArray = loadTtransformBossbossmodel24ProtoArrayFromCsvFile(csvFilePathTmp);
            return localArray;
        }


        public static TtransformBossbossmodel24ProtoArray loadTtransformBossbossmodel24ProtoArrayFromCsvFile(string csvFilePath)
        {
            TtransformBossbossmodel24ProtoArray result = new TtransformBossbossmodel24ProtoArray();

            return result;
        }

        /// <summary>
        /// Makes two passes over the list: first for idTmp, then for id -1000 if nothing matched.
        /// Null from both passes means neither id exists, or tcpa or its list is null.
        /// </summary>
        public static TtransformBossbossmodel24Proto getTtransformBossbossmodel24ProtobyId(TtransformBossbossmodel24ProtoArray tcpa, int idTmp)
        {
            TtransformBossbossmodel24Proto resultObj = getTtransformBossbossmodel24Proto(tcpa, (TtransformBossbossmodel24Proto tcp) =>
            {
                return tcp != null && tcp.id == idTmp;
            }
                );

            if (resultObj == null)
            {
                resultObj = getTtransformBossbossmodel24Proto(tcpa, (TtransformBossbossmodel24Proto tcp) =>
                {
                    return tcp != null && tcp.id == -1000;
                }
                   );

            }

            return resultObj;
        }

        /// <summary>
        /// Uses the same two-pass rule as getTtransformBossbossmodel24ProtobyId, so it returns true
        /// for an absent id whenever a -1000 record exists.
        /// </summary>
        public static bool ExistsTtransformBossbossmodel24ProtoById(TtransformBossbossmodel24ProtoArray tcpa, int idTmp)
        {
            TtransformBossbossmodel24Proto resultObj = getTtransformBossbossmodel24Proto(tcpa, (TtransformBossbossmodel24Proto tcp) =>
            {
                return tcp != null && tcp.id == idTmp;
            }
                );

            if (resultObj == null)
            {
                resultObj = getTtransformBossbossmodel24Proto(tcpa, (TtransformBossbossmodel24Proto tcp) =>
                {
                    return tcp != null && tcp.id == -1000;
                }
                   );
            }

            return resultObj != null;
        }

        /// <summary>
        /// Linear search returning the first match in list order. A null table, null item list or
        /// null predicate yields null, as does finding no match.
        /// </summary>
        public static TtransformBossbossmodel24Proto getTtransformBossbossmodel24Proto(TtransformBossbossmodel24ProtoArray tcpa, Func<TtransformBossbossmodel24Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.ttransformBossbossmodel2Items == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.ttransformBossbossmodel2Items.Count; i++)
            {
                TtransformBossbossmodel24Proto tcp = tcpa.ttransformBossbossmodel2Items[i];
                // The predicate receives items as stored, possibly null, which is why the id
                // predicates above test tcp != null.
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        /// <summary>
        /// Collects every match in list order. It returns null for a null table, list or predicate
        /// but an empty list when nothing matches, so callers must tell the two apart.
        /// </summary>
        public static List<TtransformBossbossmodel24Proto> getTtransformBossbossmodel24ProtoList(TtransformBossbossmodel24ProtoArray tcpa, Func<TtransformBossbossmodel24Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.ttransformBossbossmodel2Items == null || compareFunc == null)
            {
                return null;
            }

            List<TtransformBossbossmodel24Proto> resultList = new List<TtransformBossbossmodel24Proto>();
            for (int i = 0; i < tcpa.ttransformBossbossmodel2Items.Count; i++)
            {
                TtransformBossbossmodel24Proto tcp = tcpa.ttransformBossbossmodel2Items[i];
                if (compareFunc(tcp))
                {
                    resultList.Add(tcp);
                }
            }
            return resultList;
        }

        /// <summary>
        /// Builds a new record copying added_time_long, id, modelName and localTransform. Null in
        /// gives null out.
        /// </summary>
        public static TtransformBossbossmodel24Proto CloneTtransformBossbossmodel24Proto(TtransformBossbossmodel24Proto src)
        {
            if (src == null)
            {
                return null;
            }
            return new TtransformBossbossmodel24Proto
            {
                added_time_long = src.added_time_long,
                id = src.id,
                modelName = src.modelName,
                localTransform = src.localTransform,
            };
        }

        /// <summary>
        /// Does nothing on Android and iOS. Elsewhere it serializes the whole table with
        /// ProtoBufUtil and writes it to the same streaming assets path that loadProtobufBytes
        /// reads on those platforms.
        /// </summary>
        public static void saveProtobufBytes(TtransformBossbossmodel24ProtoArray tcpa)
        {
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
			{
				return;
			}

            // Sets lastUpdateTime to 0 on the caller's object before serializing, so the written
            // bytes carry 0 and the passed-in table keeps that value afterwards.
            tcpa.lastUpdateTime = 0;


			var pb = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TtransformBossbossmodel24ProtoArray.bytes";

			var m_FileInfo = new System.IO.FileInfo (pb);

            string fullFilePath = m_FileInfo.FullName;

			// Logs the file name, item count, raw path and resolved full path of the file being
			// written.
			BLDebug.LogWarning("saveProtobufBytes=="+m_FileInfo.Name+"|元素个数："+tcpa.ttransformBossbossmodel2Items.Count+pb+"|"+fullFilePath);

            byte[] byteArray = ProtoBufUtil.ProtoBufToBytes<TtransformBossbossmodel24ProtoArray>(tcpa);

			FileUtil.WriteAllBytes(pb,byteArray);
        }

        public static void loadProtobufBytes(Action<TtransformBossbossmodel24ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                string path = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TtransformBossbossmodel24ProtoArray.bytes";

                if (!path.Contains("://"))
                {
                    path = "file://" + path;
                }

                WWWResLoadUtil.loadProtoBufObjectByWWW<TtransformBossbossmodel24ProtoArray>(path, loadSuccCallBack, failCallBack);

            }
            else
            {
                // Off mobile, the result is the cached table or a freshly built one, and the
                // callback runs before this method returns. failCallBack gets "obj is null" only
                // when that result is null.
                TtransformBossbossmodel24ProtoArray arr = loadTtransformBossbossmodel24ProtoArrayFromCsvFile();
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
