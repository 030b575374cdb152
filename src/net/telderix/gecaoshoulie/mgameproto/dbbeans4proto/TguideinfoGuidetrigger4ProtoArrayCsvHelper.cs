/*
 * A static cache and lookup helper for the guide trigger table, keyed by triggerId. A table enters
 * localArray in three ways: syncServerConfig stores it and also builds the triggerId index,
 * loadBytesOnAndroidOrIOS reads protobuf bytes from StreamingAssets on phones and uses the CSV
 * loader elsewhere, and the 2Memory loader builds and keeps one. Every read except an index hit
 * goes through loadTguideinfoGuidetrigger4ProtoArrayFromCsvFile and scans its item list in order.
 * A row with triggerId -1000 serves as the fallback for id lookups. saveProtobufBytes produces the
 * bytes file that the phone path later reads.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using flyu.toolbox.io;
using UnityEngine.SceneManagement;
using net.telderix.gecaoshoulie.mgameproto.loadway;
using net.telderix.gecaoshoulie.mgameproto.loadway.config;
    
using net.telderix.csvloadhelpler;
using net.telderix.gecaoshoulie.mgameproto.contant;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// CSV数据读取助手 - TguideinfoGuidetrigger4ProtoArray
    /// </summary>
    public class TguideinfoGuidetrigger4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Null until a loader or a server sync stores a table. After that, all lookups share this
        /// single instance.
        /// </summary>
        private static TguideinfoGuidetrigger4ProtoArray localArray = null;
        /// <summary>
        /// Built only by syncServerConfig, so it stays null when loadBytesOnAndroidOrIOS alone has
        /// run.
        /// </summary>
        private static Dictionary<int, TguideinfoGuidetrigger4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // The success lambda writes localArray directly. Errors are only logged, so any
            // earlier table stays in place.
            loadProtobufBytes((TguideinfoGuidetrigger4ProtoArray obj) => { localArray = obj; }, (string msg) => { BLDebug.LogError("TguideinfoGuidetrigger4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg); });
        }
        /// <summary>
        /// Null is ignored. For a non-null table, localArray is swapped and the index is
        /// repopulated from scratch. If two rows share triggerId 3, the index keeps the later row,
        /// whereas a scan returns the earlier one.
        /// </summary>
        public static void syncServerConfig(TguideinfoGuidetrigger4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TguideinfoGuidetrigger4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tguideinfoGuidetriggerItems.Count; i++)
                {
                    TguideinfoGuidetrigger4Proto t = arr.tguideinfoGuidetriggerItems[i];
                    localDic[t.triggerId] = t;
                }
            }
        }
        /// <summary>
        /// Before any table is cached, this list belongs to a newly built array that is not kept.
        /// </summary>
        public static List<TguideinfoGuidetrigger4Proto> GetList()
        {
            return loadTguideinfoGuidetrigger4ProtoArrayFromCsvFile().tguideinfoGuidetriggerItems;
        }

        /// <summary>
        /// A miss in the index is not final. The table is rescanned, and the -1000 fallback row may
        /// be returned instead of null.
        /// </summary>
        public static TguideinfoGuidetrigger4Proto GetById(int triggerIdTmp)
        {
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TguideinfoGuidetrigger4Proto t = null;
                if (localDic.TryGetValue(triggerIdTmp, out t))
                {
                    return t;
                }
            }
            return getTguideinfoGuidetrigger4ProtobyId(loadTguideinfoGuidetrigger4ProtoArrayFromCsvFile(), triggerIdTmp);
        }
        public static TguideinfoGuidetrigger4Proto GetBy(Func<TguideinfoGuidetrigger4Proto, bool> compareFunc)
        {
            return getTguideinfoGuidetrigger4Proto(loadTguideinfoGuidetrigger4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Checks the exact id and then the -1000 row, so a table that has a fallback row answers
        /// true for every id.
        /// </summary>
        public static bool ExistsById(int triggerIdTmp)
        {
            return ExistsTguideinfoGuidetrigger4ProtoById(loadTguideinfoGuidetrigger4ProtoArrayFromCsvFile(), triggerIdTmp);
        }

        /// <summary>
        /// Unlike ExistsById, no -1000 fallback applies here; only compareFunc decides.
        /// </summary>
        public static bool ExistsBy(Func<TguideinfoGuidetrigger4Proto, bool> compareFunc)
        {
            return getTguideinfoGuidetrigger4Proto(loadTguideinfoGuidetrigger4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
    
		/// <summary>
		/// Without a cached table, this builds a new table on each call and discards it. The
		/// 2Memory variant keeps it instead.
		/// </summary>
		public static TguideinfoGuidetrigger4ProtoArray loadTguideinfoGuidetrigger4ProtoArrayFromCsvFile()
		{
            if(localArray != null)
            {
                return localArray;
            }
			string fileName = "/csvfiles/Public/Common/TGuideInfo(引导)_Guidetrigger(引导触发点).csv";
			return loadTguideinfoGuidetrigger4ProtoArrayFromCsvFile(fileName);
		}

        public static TguideinfoGuidetrigger4ProtoArray loadTguideinfoGuidetrigger4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string fileName = "/csvfiles/Public/Common/TGuideInfo(引导)_Guidetrigger(引导触发点).csv";
            localArray = loadTguideinfoGuidetrigger4ProtoArrayFromCsvFile(fileName);
            return localArray;
        }

        /// <summary>
        /// Always hands back a new non-null object, which lets the loaders above skip null checks.
        /// </summary>
        public static TguideinfoGuidetrigger4ProtoArray loadTguideinfoGuidetrigger4ProtoArrayFromCsvFile(string csvFilePath)
		{
            TguideinfoGuidetrigger4ProtoArray tguideinfoGuidetrigger4ProtoArray = new TguideinfoGuidetrigger4ProtoArray();
            return tguideinfoGuidetrigger4ProtoArray;
        }

		/// <summary>
		/// An exact match wins. Otherwise the -1000 row is returned, or null if the table has
		/// neither.
		/// </summary>
		public static TguideinfoGuidetrigger4Proto getTguideinfoGuidetrigger4ProtobyId(TguideinfoGuidetrigger4ProtoArray tcpa, int triggerIdTmp)
		{
            TguideinfoGuidetrigger4Proto proto = getTguideinfoGuidetrigger4Proto(tcpa, tcp => tcp != null  && tcp.triggerId == triggerIdTmp);
            if(proto == null)
            {
                proto = getTguideinfoGuidetrigger4Proto(tcpa, tcp => tcp != null && tcp.triggerId == -1000);
            }
			return proto;
		}

        public static bool ExistsTguideinfoGuidetrigger4ProtoById(TguideinfoGuidetrigger4ProtoArray tcpa, int triggerIdTmp)
        {
            TguideinfoGuidetrigger4Proto proto = getTguideinfoGuidetrigger4Proto(tcpa, tcp => tcp != null  && tcp.triggerId == triggerIdTmp);
            if(proto == null)
            {
                proto = getTguideinfoGuidetrigger4Proto(tcpa, tcp => tcp != null && tcp.triggerId == -1000);
            }
            return proto != null;
        }
		
		/// <summary>
		/// A null table, null list or null predicate gives null. Otherwise the earliest item for
		/// which compareFunc returns true is returned.
		/// </summary>
		public static TguideinfoGuidetrigger4Proto getTguideinfoGuidetrigger4Proto(TguideinfoGuidetrigger4ProtoArray tcpa, Func<TguideinfoGuidetrigger4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tguideinfoGuidetriggerItems == null || compareFunc == null)
			{
				return null;
			}
			
			for (int i = 0; i < tcpa.tguideinfoGuidetriggerItems.Count; i++)
			{
				TguideinfoGuidetrigger4Proto tcp = tcpa.tguideinfoGuidetriggerItems[i];
				if (compareFunc.Invoke(tcp))
				{
					return tcp;
				}
			}
			
			return null;
		}
		
		/// <summary>
		/// Callers must tell apart two empty outcomes: null for a null argument or list, and an
		/// empty list when no item matches.
		/// </summary>
		public static List<TguideinfoGuidetrigger4Proto> getTguideinfoGuidetrigger4ProtoList(TguideinfoGuidetrigger4ProtoArray tcpa, Func<TguideinfoGuidetrigger4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tguideinfoGuidetriggerItems == null || compareFunc == null)
			{
				return null;
			}
			
			List<TguideinfoGuidetrigger4Proto> retList = new List<TguideinfoGuidetrigger4Proto>();
			for (int i = 0; i < tcpa.tguideinfoGuidetriggerItems.Count; i++)
			{
				TguideinfoGuidetrigger4Proto tcp = tcpa.tguideinfoGuidetriggerItems[i];
				if (compareFunc.Invoke(tcp))
				{
					retList.Add(tcp);
				}
			}
			
			return retList;
		}

        /// <summary>
        /// Builds a fresh object by assigning the seven listed members one by one from src. A null
        /// src gives null.
        /// </summary>
        public static TguideinfoGuidetrigger4Proto CloneTguideinfoGuidetrigger4Proto(TguideinfoGuidetrigger4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            TguideinfoGuidetrigger4Proto newTcp = new TguideinfoGuidetrigger4Proto
            {
                added_time_long = src.added_time_long,
                triggerId = src.triggerId,
                windowName = src.windowName,
                triggerType = src.triggerType,
                triggerAddress = src.triggerAddress,
                controlParams = src.controlParams,
                gameobjectPath = src.gameobjectPath,
            };

            return newTcp;
        }

        /// <summary>
        /// Skipped on phones, where the bytes file is only read. Elsewhere it zeroes lastUpdateTime
        /// on the passed table, then serializes it with ProtoBufUtil to the StreamingAssets path
        /// that loadProtobufBytes uses.
        /// </summary>
        public static void saveProtobufBytes(TguideinfoGuidetrigger4ProtoArray tcpa)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            tcpa.lastUpdateTime = 0;
            string filePathAndName = Application.streamingAssetsPath + "/ProtoBufBytes/TguideinfoGuidetrigger4ProtoArray.bytes";
            FileInfo fi = new FileInfo(filePathAndName);
            string pathName = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tguideinfoGuidetriggerItems.Count + "" + filePathAndName + "|" + pathName);
            //转二进制
            byte[] destBytes = ProtoBufUtil.ProtoBufToBytes<TguideinfoGuidetrigger4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(filePathAndName, destBytes);
        }

        /// <summary>
        /// On phones, a URL is built for the bytes file and loading is delegated to WWWResLoadUtil.
        /// On other platforms, the table is read through the CSV loader and the success callback is
        /// invoked synchronously.
        /// </summary>
        public static void loadProtobufBytes(Action<TguideinfoGuidetrigger4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TguideinfoGuidetrigger4ProtoArray.bytes";
                if (!filePath.Contains("://"))
                {
                    filePath = "file://" + filePath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TguideinfoGuidetrigger4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                TguideinfoGuidetrigger4ProtoArray tmpObj = loadTguideinfoGuidetrigger4ProtoArrayFromCsvFile();
                if (tmpObj != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tmpObj);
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
