/*
 * Keeps one process-wide copy of the guide step table and answers lookups on it through static
 * methods. A table reaches localArray in one of two ways: syncServerConfig stores it and also
 * indexes it by guideId in localDic, while loadBytesOnAndroidOrIOS reads protobuf bytes from
 * StreamingAssets on phones and falls back to the CSV loader elsewhere. Lookups that miss localDic
 * go through loadTguideinfoGuideinfo4ProtoArrayFromCsvFile, so once localArray is set they all
 * read the same table. Id lookups fall back to a row whose guideId is -1000. saveProtobufBytes
 * writes the same bytes file that the phone path reads.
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
    /// CSV数据读取助手 - TguideinfoGuideinfo4ProtoArray
    /// </summary>
    public class TguideinfoGuideinfo4ProtoArrayCsvHelper
    {
        /// <summary>
        /// This is the shared table for every lookup. It is null until a sync or a loader assigns
        /// it, and each later assignment replaces it whole.
        /// </summary>
        private static TguideinfoGuideinfo4ProtoArray localArray = null;
        /// <summary>
        /// Only syncServerConfig fills this index from guideId to row. When two rows share an id,
        /// the index keeps the later row, while the linear scans return the first.
        /// </summary>
        private static Dictionary<int, TguideinfoGuideinfo4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// The loaded table reaches localArray through the success callback, but localDic is left
        /// untouched, so GetById after this call answers by linear scan.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((TguideinfoGuideinfo4ProtoArray obj) => { localArray = obj; }, (string msg) => { BLDebug.LogError("TguideinfoGuideinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg); });
        }
        /// <summary>
        /// A null argument leaves both caches as they were. Clearing the existing dictionary drops
        /// ids left from an earlier sync before the new rows go in.
        /// </summary>
        public static void syncServerConfig(TguideinfoGuideinfo4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TguideinfoGuideinfo4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tguideinfoGuideinfoItems.Count; i++)
                {
                    TguideinfoGuideinfo4Proto t = arr.tguideinfoGuideinfoItems[i];
                    localDic[t.guideId] = t;
                }
            }
        }
        /// <summary>
        /// Returns the item list of whatever table loadTguideinfoGuideinfo4ProtoArrayFromCsvFile
        /// yields, which is a freshly built array's list when nothing is cached yet.
        /// </summary>
        public static List<TguideinfoGuideinfo4Proto> GetList()
        {
            return loadTguideinfoGuideinfo4ProtoArrayFromCsvFile().tguideinfoGuideinfoItems;
        }

        /// <summary>
        /// An index hit returns at once. An id that is absent from the index, or an index that is
        /// missing or empty, leads to a full scan. Example: id 7 is not in the table but a row with
        /// guideId -1000 is, so the -1000 row is returned.
        /// </summary>
        public static TguideinfoGuideinfo4Proto GetById(int guideIdTmp)
        {
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TguideinfoGuideinfo4Proto t = null;
                if (localDic.TryGetValue(guideIdTmp, out t))
                {
                    return t;
                }
            }
            return getTguideinfoGuideinfo4ProtobyId(loadTguideinfoGuideinfo4ProtoArrayFromCsvFile(), guideIdTmp);
        }
        public static TguideinfoGuideinfo4Proto GetBy(Func<TguideinfoGuideinfo4Proto, bool> compareFunc)
        {
            return getTguideinfoGuideinfo4Proto(loadTguideinfoGuideinfo4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// This is also true when only the -1000 fallback row exists, so it reports whether GetById
        /// finds a row, not whether this exact id is present.
        /// </summary>
        public static bool ExistsById(int guideIdTmp)
        {
            return ExistsTguideinfoGuideinfo4ProtoById(loadTguideinfoGuideinfo4ProtoArrayFromCsvFile(), guideIdTmp);
        }

        public static bool ExistsBy(Func<TguideinfoGuideinfo4Proto, bool> compareFunc)
        {
            return getTguideinfoGuideinfo4Proto(loadTguideinfoGuideinfo4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
    
		/// <summary>
		/// A cached table is returned as is. Otherwise a table is built from the fixed path but not
		/// stored, so each call before caching gives a new object.
		/// </summary>
		public static TguideinfoGuideinfo4ProtoArray loadTguideinfoGuideinfo4ProtoArrayFromCsvFile()
		{
            if(localArray != null)
            {
                return localArray;
            }
			string fileName = "/csvfiles/Public/Common/TGuideInfo(引导)_Guideinfo(引导步骤).csv";
			return loadTguideinfoGuideinfo4ProtoArrayFromCsvFile(fileName);
		}

        /// <summary>
        /// Works like the method above, but keeps the built table in localArray so later lookups
        /// reuse it.
        /// </summary>
        public static TguideinfoGuideinfo4ProtoArray loadTguideinfoGuideinfo4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string fileName = "/csvfiles/Public/Common/TGuideInfo(引导)_Guideinfo(引导步骤).csv";
            localArray = loadTguideinfoGuideinfo4ProtoArrayFromCsvFile(fileName);
            return localArray;
        }

        /// <summary>
        /// Returns a newly constructed array object, so the loaders above never get null from it.
        /// </summary>
        public static TguideinfoGuideinfo4ProtoArray loadTguideinfoGuideinfo4ProtoArrayFromCsvFile(string csvFilePath)
		{
            TguideinfoGuideinfo4ProtoArray tguideinfoGuideinfo4ProtoArray = new TguideinfoGuideinfo4ProtoArray();
            return tguideinfoGuideinfo4ProtoArray;
        }

		/// <summary>
		/// Runs two passes: first an exact guideId match, then the -1000 row as a default. The
		/// result is null only if neither row exists or tcpa or its list is null.
		/// </summary>
		public static TguideinfoGuideinfo4Proto getTguideinfoGuideinfo4ProtobyId(TguideinfoGuideinfo4ProtoArray tcpa, int guideIdTmp)
		{
            TguideinfoGuideinfo4Proto proto = getTguideinfoGuideinfo4Proto(tcpa, tcp => tcp != null  && tcp.guideId == guideIdTmp);
            if(proto == null)
            {
                proto = getTguideinfoGuideinfo4Proto(tcpa, tcp => tcp != null && tcp.guideId == -1000);
            }
			return proto;
		}

        public static bool ExistsTguideinfoGuideinfo4ProtoById(TguideinfoGuideinfo4ProtoArray tcpa, int guideIdTmp)
        {
            TguideinfoGuideinfo4Proto proto = getTguideinfoGuideinfo4Proto(tcpa, tcp => tcp != null  && tcp.guideId == guideIdTmp);
            if(proto == null)
            {
                proto = getTguideinfoGuideinfo4Proto(tcpa, tcp => tcp != null && tcp.guideId == -1000);
            }
            return proto != null;
        }
		
		/// <summary>
		/// Returns the first match in list order. The predicates passed in by this class guard
		/// against null items themselves.
		/// </summary>
		public static TguideinfoGuideinfo4Proto getTguideinfoGuideinfo4Proto(TguideinfoGuideinfo4ProtoArray tcpa, Func<TguideinfoGuideinfo4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tguideinfoGuideinfoItems == null || compareFunc == null)
			{
				return null;
			}
			
			for (int i = 0; i < tcpa.tguideinfoGuideinfoItems.Count; i++)
			{
				TguideinfoGuideinfo4Proto tcp = tcpa.tguideinfoGuideinfoItems[i];
				if (compareFunc.Invoke(tcp))
				{
					return tcp;
				}
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns null, not an empty list, when tcpa, its list or compareFunc is null. When
		/// nothing matches, the result is an empty list.
		/// </summary>
		public static List<TguideinfoGuideinfo4Proto> getTguideinfoGuideinfo4ProtoList(TguideinfoGuideinfo4ProtoArray tcpa, Func<TguideinfoGuideinfo4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tguideinfoGuideinfoItems == null || compareFunc == null)
			{
				return null;
			}
			
			List<TguideinfoGuideinfo4Proto> retList = new List<TguideinfoGuideinfo4Proto>();
			for (int i = 0; i < tcpa.tguideinfoGuideinfoItems.Count; i++)
			{
				TguideinfoGuideinfo4Proto tcp = tcpa.tguideinfoGuideinfoItems[i];
				if (compareFunc.Invoke(tcp))
				{
					retList.Add(tcp);
				}
			}
			
			return retList;
		}

        public static TguideinfoGuideinfo4Proto CloneTguideinfoGuideinfo4Proto(TguideinfoGuideinfo4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            TguideinfoGuideinfo4Proto newTcp = new TguideinfoGuideinfo4Proto
            {
                added_time_long = src.added_time_long,
                guideId = src.guideId,
                guideName = src.guideName,
                triggerParam = src.triggerParam,
                url = src.url,
                guidePriority = src.guidePriority,
                autoCloseTime = src.autoCloseTime,
                guideType = src.guideType,
                skipType = src.skipType,
                stopType = src.stopType,
                screenType = src.screenType,
                finishStep = src.finishStep,
                triggerPoints = src.triggerPoints,
                triggerRestrictions = src.triggerRestrictions,
                guideStep = src.guideStep,
                guideStepTxt = src.guideStepTxt,
                dialogPosition = src.dialogPosition,
            };

            return newTcp;
        }

        /// <summary>
        /// Does nothing on Android and iOS. Elsewhere it sets lastUpdateTime to 0 on the caller's
        /// object before serializing it.
        /// </summary>
        public static void saveProtobufBytes(TguideinfoGuideinfo4ProtoArray tcpa)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            tcpa.lastUpdateTime = 0;
            string filePathAndName = Application.streamingAssetsPath + "/ProtoBufBytes/TguideinfoGuideinfo4ProtoArray.bytes";
            FileInfo fi = new FileInfo(filePathAndName);
            string pathName = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tguideinfoGuideinfoItems.Count + "" + filePathAndName + "|" + pathName);
            //转二进制
            byte[] destBytes = ProtoBufUtil.ProtoBufToBytes<TguideinfoGuideinfo4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(filePathAndName, destBytes);
        }

        /// <summary>
        /// On phones the work is handed to WWWResLoadUtil together with both callbacks. On other
        /// platforms the table comes from the CSV loader and loadSuccCallBack runs before this
        /// method returns.
        /// </summary>
        public static void loadProtobufBytes(Action<TguideinfoGuideinfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TguideinfoGuideinfo4ProtoArray.bytes";
                if (!filePath.Contains("://"))
                {
                    filePath = "file://" + filePath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TguideinfoGuideinfo4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                TguideinfoGuideinfo4ProtoArray tmpObj = loadTguideinfoGuideinfo4ProtoArrayFromCsvFile();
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
