/*
 * Keeps one shared cache of online-count snapshot records for the whole process and answers
 * lookups against it. The cached array is set in one of two ways. syncServerConfig sets it and
 * also builds an index keyed by recordId. loadBytesOnAndroidOrIOS sets it through
 * loadProtobufBytes, which on Android and iOS reads a protobuf file from streaming assets and on
 * other platforms falls back to the CSV loader. Every query first calls
 * loadTwebadminServeronlinestatussnapshot4ProtoArrayFromCsvFile, which returns the cached array
 * once one is set, and then scans the item list in order. saveProtobufBytes writes that same bytes
 * file, but only on platforms other than Android and iOS.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// 用于帮助获取TwebadminServeronlinestatussnapshot(在线人)表各个字段的协助类
	/// </summary>
	public class TwebadminServeronlinestatussnapshot4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cached array. Once it is non-null, the parameterless loaders return it instead of
        /// building another.
        /// </summary>
        static TwebadminServeronlinestatussnapshot4ProtoArray localArray = null;
        /// <summary>
        /// Index from recordId to item, filled only by syncServerConfig. Until that runs it stays
        /// null, so GetById falls back to a linear scan.
        /// </summary>
        static Dictionary<int, TwebadminServeronlinestatussnapshot4Proto> localDic = null;
        static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// The success callback stores the array but builds no index, so later GetById calls scan
        /// the list. A failure only logs and leaves the cache as it was.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(delegate (TwebadminServeronlinestatussnapshot4ProtoArray obj) {
                localArray = obj;
            }, delegate(string msg) {
                BLDebug.LogError("TwebadminServeronlinestatussnapshot4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+ msg);
            });
        }
        /// <summary>
        /// A null arr is ignored and the previous cache is kept. If two items share a recordId, the
        /// later one overwrites the earlier in the index. For ids 5 then 5, the index holds the
        /// second item while a list scan returns the first.
        /// </summary>
        public static void syncServerConfig(TwebadminServeronlinestatussnapshot4ProtoArray arr)
        {
            if(arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TwebadminServeronlinestatussnapshot4Proto>();
                }
                else
                {
                    // Clearing first removes ids that belonged to the previous array and are not
                    // in the new one.
                    localDic.Clear();
                }
                int sizeTmp = arr.twebadminServeronlinestatussnapshotItems.Count;
                for(int i=0;i < sizeTmp;i++)
                {
                    TwebadminServeronlinestatussnapshot4Proto tmp = arr.twebadminServeronlinestatussnapshotItems[i];
                    localDic[tmp.recordId] = tmp;
                }
            }
        }

        public static List<TwebadminServeronlinestatussnapshot4Proto> GetList()
        {
            // Returns the cached list object itself, not a copy, so adding or removing items here
            // changes what every later query sees.
            return loadTwebadminServeronlinestatussnapshot4ProtoArrayFromCsvFile().twebadminServeronlinestatussnapshotItems;
        }
        public static TwebadminServeronlinestatussnapshot4Proto GetById(int recordIdTmp)
        {
            // The index is used only when it is built and non-empty. A miss falls through to the
            // list scan, which can still return the -1000 fallback record.
            if(localArray != null && localDic != null && localDic.Count > 0)
            {
                TwebadminServeronlinestatussnapshot4Proto tmpProto = null;
                if (localDic.TryGetValue(recordIdTmp, out tmpProto))
                {
                    return tmpProto;
                }
            }
            return getTwebadminServeronlinestatussnapshot4ProtobyId(loadTwebadminServeronlinestatussnapshot4ProtoArrayFromCsvFile(), recordIdTmp);
        }

        public static TwebadminServeronlinestatussnapshot4Proto GetBy(Func<TwebadminServeronlinestatussnapshot4Proto, bool> compareFunc)
        {
            return getTwebadminServeronlinestatussnapshot4Proto(loadTwebadminServeronlinestatussnapshot4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int recordIdTmp)
        {
            // Also returns true when recordIdTmp is absent but a record with recordId -1000
            // exists.
            return ExistsTwebadminServeronlinestatussnapshot4ProtoById(loadTwebadminServeronlinestatussnapshot4ProtoArrayFromCsvFile(), recordIdTmp);
        }

        public static bool ExistsBy(Func<TwebadminServeronlinestatussnapshot4Proto, bool> compareFunc)
        {
            // Unlike ExistsById, there is no -1000 fallback here; only a real match counts.
            return getTwebadminServeronlinestatussnapshot4Proto(loadTwebadminServeronlinestatussnapshot4ProtoArrayFromCsvFile(), compareFunc)!= null;
        }


        /// <summary>
	    /// 从csv文件中加载数据
	    /// </summary>
        public static TwebadminServeronlinestatussnapshot4ProtoArray loadTwebadminServeronlinestatussnapshot4ProtoArrayFromCsvFile()
        {
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Serveronlinestatussnapshot(在线人).csv";
            return loadTwebadminServeronlinestatussnapshot4ProtoArrayFromCsvFile(csvFilePath);
        }
        /// <summary>
        /// 从csv文件中加载数据存在本地内存
        /// </summary>
        public static TwebadminServeronlinestatussnapshot4ProtoArray loadTwebadminServeronlinestatussnapshot4ProtoArrayFromCsvFile2Memory()
        {
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Serveronlinestatussnapshot(在线人).csv";
            // Differs from the parameterless loader by storing the result, so later calls reuse
            // this same object.
            localArray = loadTwebadminServeronlinestatussnapshot4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;

        }


        /// <summary>
        /// Returns a newly created array object on each call. Only the 2Memory variant keeps it in
        /// localArray.
        /// </summary>
        public static TwebadminServeronlinestatussnapshot4ProtoArray loadTwebadminServeronlinestatussnapshot4ProtoArrayFromCsvFile(string csvFilePath)
        {
			TwebadminServeronlinestatussnapshot4ProtoArray ret = new TwebadminServeronlinestatussnapshot4ProtoArray();

            return ret;
        }

        public static TwebadminServeronlinestatussnapshot4Proto getTwebadminServeronlinestatussnapshot4ProtobyId(TwebadminServeronlinestatussnapshot4ProtoArray tcpa, int recordIdTmp)
        {
            // Two passes over the list: first the exact id, then the record whose recordId is
            // -1000. With ids {3, -1000}, asking for 3 returns record 3, while asking for 7
            // returns the -1000 record. If neither exists, the result is null.
            TwebadminServeronlinestatussnapshot4Proto ret = getTwebadminServeronlinestatussnapshot4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.recordId == recordIdTmp;
                });
            if (ret == null)
            {
                ret = getTwebadminServeronlinestatussnapshot4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.recordId == -1000;
                });
            }
            
            return ret;
        }
        public static bool ExistsTwebadminServeronlinestatussnapshot4ProtoById(TwebadminServeronlinestatussnapshot4ProtoArray tcpa, int recordIdTmp)
        {
            // Same two-pass search as the by-id getter, so the result is true whenever the -1000
            // record is present.
            TwebadminServeronlinestatussnapshot4Proto ret = getTwebadminServeronlinestatussnapshot4Proto(tcpa, (tcp) =>
            {
                return tcp != null && tcp.recordId == recordIdTmp;
            });
            if (ret == null)
            {
                ret = getTwebadminServeronlinestatussnapshot4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.recordId == -1000;
                });
            }

            return ret != null;
        }

		public static TwebadminServeronlinestatussnapshot4Proto getTwebadminServeronlinestatussnapshot4Proto(TwebadminServeronlinestatussnapshot4ProtoArray tcpa,Func<TwebadminServeronlinestatussnapshot4Proto, bool> compareFunc)
        {
            // Null input gives null instead of an exception. Items passed to compareFunc may be
            // null, which is why the predicates above test tcp != null.
            if(tcpa == null || tcpa.twebadminServeronlinestatussnapshotItems == null || compareFunc == null)
			{
				return null;
			}
			
            int sizeTmp = tcpa.twebadminServeronlinestatussnapshotItems.Count;
			for(int i=0;i < sizeTmp;i++)
			{
				TwebadminServeronlinestatussnapshot4Proto tmp = tcpa.twebadminServeronlinestatussnapshotItems[i];
				if (compareFunc(tmp))
                {
                    // The first match in list order wins, even if later items also match.
                    return tmp; 
                }
			}

            return null; 
        }

		public static List<TwebadminServeronlinestatussnapshot4Proto> getTwebadminServeronlinestatussnapshot4ProtoList(TwebadminServeronlinestatussnapshot4ProtoArray tcpa,Func<TwebadminServeronlinestatussnapshot4Proto, bool> compareFunc)
        {
            if(tcpa == null || tcpa.twebadminServeronlinestatussnapshotItems == null || compareFunc == null)
			{
				// Bad input gives null, but no matches gives an empty list, so callers must handle
				// both.
				return null;
			}
			List<TwebadminServeronlinestatussnapshot4Proto> ret = new List<TwebadminServeronlinestatussnapshot4Proto>();
			
            int sizeTmp = tcpa.twebadminServeronlinestatussnapshotItems.Count;
			for(int i=0;i < sizeTmp;i++)
			{
				TwebadminServeronlinestatussnapshot4Proto tmp = tcpa.twebadminServeronlinestatussnapshotItems[i];
				if (compareFunc(tmp))
                {
                    ret.Add(tmp);
                }
			}

            return ret;
        }
        
		public static TwebadminServeronlinestatussnapshot4Proto CloneTwebadminServeronlinestatussnapshot4Proto(TwebadminServeronlinestatussnapshot4Proto src)
		{
			if (src == null)
            {
                return null;
            }
			// Builds a new object from the five listed fields. Any field not named here keeps its
			// default value.
			TwebadminServeronlinestatussnapshot4Proto ret = new TwebadminServeronlinestatussnapshot4Proto
			{
			added_time_long = src.added_time_long,
			recordId = src.recordId,
			zoneid = src.zoneid,
			currentonlineplayercount = src.currentonlineplayercount,
			currentonlineplayerlist = src.currentonlineplayerlist,
			};
			return ret;
		}
						

		public static void saveProtobufBytes(TwebadminServeronlinestatussnapshot4ProtoArray tcpa)
		{
			// Saving is skipped entirely on Android and iOS.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}

			// Changes the caller's object: lastUpdateTime is zeroed before serialising. tcpa must
			// be non-null, since its item count is read for the log.
			tcpa.lastUpdateTime = 0;
			string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminServeronlinestatussnapshot4ProtoArray.bytes";
			FileInfo fileInfo = new FileInfo(filePath);
			string fullne = fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" +fileInfo.Name+"|元素个数："+tcpa.twebadminServeronlinestatussnapshotItems.Count + filePath + "|" + fullne);
			
			byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes(filePath, bytes); 
		}
        public static void loadProtobufBytes(Action<TwebadminServeronlinestatussnapshot4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
			string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminServeronlinestatussnapshot4ProtoArray.bytes";
			if (!filePath.Contains("://"))
			{
				filePath = "file://" + filePath;
			}
			net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TwebadminServeronlinestatussnapshot4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
            }
            else
            {
            // On other platforms this returns the cached array if there is one, otherwise the CSV
            // loader's result. The fail callback with "obj is null" fires only when that result is
            // null.
            TwebadminServeronlinestatussnapshot4ProtoArray tmp = loadTwebadminServeronlinestatussnapshot4ProtoArrayFromCsvFile();
            if(tmp != null)
            {
                if(loadSuccCallBack != null)
                {
                    loadSuccCallBack(tmp);
                }
            }
            else
            {
                if(failCallBack!= null)
                {
                    failCallBack("obj is null");
                }
            }
            }
        }
		

    }
}
