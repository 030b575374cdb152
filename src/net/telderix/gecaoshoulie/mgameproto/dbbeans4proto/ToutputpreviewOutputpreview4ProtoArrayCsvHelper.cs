/*
 * Serves rows of one configuration table from a static in-memory cache, looked up by id or by a
 * caller-supplied predicate. The cache is filled either by syncServerConfig, which also builds an
 * id dictionary, or by the loaders, which set only localArray. When localArray is still unset,
 * every lookup goes through loadToutputpreviewOutputpreview4ProtoArrayFromCsvFile on each call.
 * Lookups by id fall back to the row whose id is -1000 when the id itself is absent. On Android
 * and iOS, data comes from a protobuf bytes file under StreamingAssets. On other platforms, the
 * same file is written by saveProtobufBytes and the CSV path is used.
 */
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class ToutputpreviewOutputpreview4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cache read by every lookup; null until a loader or syncServerConfig assigns it.
        /// </summary>
        private static ToutputpreviewOutputpreview4ProtoArray localArray = null;
		/// <summary>
		/// Id index built only by syncServerConfig, so after loadBytesOnAndroidOrIOS alone it stays
		/// null and GetById scans the list.
		/// </summary>
		private static Dictionary<int, ToutputpreviewOutputpreview4Proto> localDic = null;
		private static System.Collections.Generic.HashSet<int> notExistIdList = new System.Collections.Generic.HashSet<int>();
		
		public static void loadBytesOnAndroidOrIOS()
		{
			// Whatever array the loader passes to the success callback becomes the shared cache.
			loadProtobufBytes((ToutputpreviewOutputpreview4ProtoArray obj) =>
			{
				localArray = obj;
			}, (string msg) =>
			{
				BLDebug.LogError("ToutputpreviewOutputpreview4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/// <summary>
		/// A null argument is ignored, so the previous cache and index stay in place.
		/// </summary>
		public static void syncServerConfig(ToutputpreviewOutputpreview4ProtoArray arr)
		{
			if (arr != null)
			{
				localArray = arr;
				if (localDic == null)
				{
					localDic = new Dictionary<int, ToutputpreviewOutputpreview4Proto>();
				} else
				{
					// The dictionary is reused and emptied rather than replaced, so ids missing
					// from the new array do not survive.
					localDic.Clear();
				}
				for (int i = 0; i < arr.toutputpreviewOutputpreviewItems.Count; i++)
				{
					var item = arr.toutputpreviewOutputpreviewItems[i];
					// With duplicate ids the last row wins here, while the linear scan used
					// elsewhere returns the first one.
					localDic[item.id] = item;
				}
			}
		}
		
		public static System.Collections.Generic.List<ToutputpreviewOutputpreview4Proto> GetList()
		{
			// When the cache is set, this returns the cached list itself, so changes to it are
			// seen by later lookups.
			return loadToutputpreviewOutputpreview4ProtoArrayFromCsvFile().toutputpreviewOutputpreviewItems;
		}

		public static ToutputpreviewOutputpreview4Proto GetById(int idTmp)
		{
			// Only a non-empty index is trusted; a miss here still falls through to the scan and
			// its -1000 fallback.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				ToutputpreviewOutputpreview4Proto item = null;
				if (localDic.TryGetValue(idTmp, out item))
				{
					return item;
				}
			}
			// Example: with rows 3 and -1000 but no index, GetById(7) scans, finds no 7, and
			// returns the -1000 row.
			return getToutputpreviewOutputpreview4ProtobyId(loadToutputpreviewOutputpreview4ProtoArrayFromCsvFile(), idTmp);
		}

		public static ToutputpreviewOutputpreview4Proto GetBy(Func<ToutputpreviewOutputpreview4Proto, bool> compareFunc)
		{
			return getToutputpreviewOutputpreview4Proto(loadToutputpreviewOutputpreview4ProtoArrayFromCsvFile(), compareFunc);
		}

		public static bool ExistsById(int idTmp)
		{
			// True for any id as long as a -1000 row exists, because the check shares the fallback
			// used by GetById.
			return ExistsToutputpreviewOutputpreview4ProtoById(loadToutputpreviewOutputpreview4ProtoArrayFromCsvFile(), idTmp);
		}

		public static bool ExistsBy(Func<ToutputpreviewOutputpreview4Proto, bool> compareFunc)
		{
			// Applies the predicate without the -1000 fallback, so only a real match counts.
			return getToutputpreviewOutputpreview4Proto(loadToutputpreviewOutputpreview4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

	    /// <summary>
	    /// Does not store its result, so when the cache is unset each call goes through the path
	    /// overload again.
	    /// </summary>
	    public static ToutputpreviewOutputpreview4ProtoArray loadToutputpreviewOutputpreview4ProtoArrayFromCsvFile()
        {
			if (localArray != null)
			{
				return localArray;
			}
            string filePath = "/csvfiles/Public/Common/TOutputPreview(产出预览)_Outputpreview(产出预览).csv";
            return loadToutputpreviewOutputpreview4ProtoArrayFromCsvFile(filePath);
        }

        /// <summary>
        /// Same as the method above, but stores the result so later calls return the cached array.
        /// </summary>
        public static ToutputpreviewOutputpreview4ProtoArray loadToutputpreviewOutputpreview4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string filePath = "/csvfiles/Public/Common/TOutputPreview(产出预览)_Outputpreview(产出预览).csv";
            localArray = loadToutputpreviewOutputpreview4ProtoArrayFromCsvFile(filePath);
            return localArray;
        }

        public static ToutputpreviewOutputpreview4ProtoArray loadToutputpreviewOutputpreview4ProtoArrayFromCsvFile(string csvFilePath)
        {
            ToutputpreviewOutputpreview4ProtoArray toutputpreviewOutputpreview4ProtoArray = new ToutputpreviewOutputpreview4ProtoArray();
			return toutputpreviewOutputpreview4ProtoArray;
        }

        public static ToutputpreviewOutputpreview4Proto getToutputpreviewOutputpreview4ProtobyId(ToutputpreviewOutputpreview4ProtoArray tcpa, int idTmp)
        {
			// The null check in the predicate skips null entries in the list.
			ToutputpreviewOutputpreview4Proto obj = getToutputpreviewOutputpreview4Proto(tcpa, (ToutputpreviewOutputpreview4Proto tcp) => {
                return tcp != null && tcp.id == idTmp;
            });
			// The second pass runs only on a miss and looks for the row with id -1000.
			if (obj == null)
			{
				obj = getToutputpreviewOutputpreview4Proto(tcpa, (ToutputpreviewOutputpreview4Proto tcp) => {
	                return tcp != null && tcp.id == -1000;
	            });
			}
            return obj;
        }
		
        public static bool ExistsToutputpreviewOutputpreview4ProtoById(ToutputpreviewOutputpreview4ProtoArray tcpa, int idTmp)
        {
            ToutputpreviewOutputpreview4Proto obj = getToutputpreviewOutputpreview4Proto(tcpa, (ToutputpreviewOutputpreview4Proto tcp) => {
                return tcp != null && tcp.id == idTmp;
            });
            if (obj == null)
            {
                obj = getToutputpreviewOutputpreview4Proto(tcpa, (ToutputpreviewOutputpreview4Proto tcp) => {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return obj != null;
        }

		public static ToutputpreviewOutputpreview4Proto getToutputpreviewOutputpreview4Proto(ToutputpreviewOutputpreview4ProtoArray tcpa, Func<ToutputpreviewOutputpreview4Proto, bool> compareFunc)
        {
            // A null array, item list or predicate all yield null, the same as finding no match.
            if (tcpa == null || tcpa.toutputpreviewOutputpreviewItems == null || compareFunc == null)
            {
                return null;
            }
            // Linear scan in list order; the first matching row is returned.
            for (int i = 0; i < tcpa.toutputpreviewOutputpreviewItems.Count; i++)
            {
				ToutputpreviewOutputpreview4Proto tcp = tcpa.toutputpreviewOutputpreviewItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

		public static System.Collections.Generic.List<ToutputpreviewOutputpreview4Proto> getToutputpreviewOutputpreview4ProtoList(ToutputpreviewOutputpreview4ProtoArray tcpa, Func<ToutputpreviewOutputpreview4Proto, bool> compareFunc)
        {
            // Null inputs give null, but no matches give an empty list, so callers must tell the
            // two apart.
            if (tcpa == null || tcpa.toutputpreviewOutputpreviewItems == null || compareFunc == null)
            {
                return null;
            }
			System.Collections.Generic.List<ToutputpreviewOutputpreview4Proto> list = new System.Collections.Generic.List<ToutputpreviewOutputpreview4Proto>();
            for (int i = 0; i < tcpa.toutputpreviewOutputpreviewItems.Count; i++)
            {
				ToutputpreviewOutputpreview4Proto tcp = tcpa.toutputpreviewOutputpreviewItems[i];
                if (compareFunc(tcp))
                {
					list.Add(tcp);
				}
            }
            return list;
        }
		
		/// <summary>
		/// Builds a new object holding only the fields listed below; any other fields of src keep
		/// their default values.
		/// </summary>
		public static ToutputpreviewOutputpreview4Proto CloneToutputpreviewOutputpreview4Proto(ToutputpreviewOutputpreview4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			ToutputpreviewOutputpreview4Proto m2i = new ToutputpreviewOutputpreview4Proto()
			{
				added_time_long = src.added_time_long,
				lastupdated_time_long = src.lastupdated_time_long,
				del_flag = src.del_flag,
				id = src.id,
				functionName = src.functionName,
			    functionTxt = src.functionTxt,
			    outputItem = src.outputItem,
				rank = src.rank
			};
			return m2i;
		}

		public static void saveProtobufBytes(ToutputpreviewOutputpreview4ProtoArray tcpa)
		{
			// Writing is skipped on Android and iOS, where these bytes are only read.
			if (UnityEngine.Application.platform == RuntimePlatform.Android || UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			// This sets the field on the caller's object before serializing it.
			tcpa.lastUpdateTime = 0;
			// Same path that loadProtobufBytes reads on mobile, so a desktop save feeds the mobile
			// load.
			string filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/" + "ToutputpreviewOutputpreview4ProtoArray.bytes";
			System.IO.FileInfo fi = new System.IO.FileInfo(filePath);
			string fullName = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.toutputpreviewOutputpreviewItems.Count + filePath + "|" + fullName);
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<ToutputpreviewOutputpreview4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(filePath, bytes);
		}

		public static void loadProtobufBytes(Action<ToutputpreviewOutputpreview4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (UnityEngine.Application.platform == RuntimePlatform.Android || UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/" + "ToutputpreviewOutputpreview4ProtoArray.bytes";
				if (!filePath.Contains("://"))
				{
					filePath = "file://" + filePath;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<ToutputpreviewOutputpreview4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
			} else
			{
				// Outside mobile, the result is passed to the callback directly within this call.
				ToutputpreviewOutputpreview4ProtoArray obj = loadToutputpreviewOutputpreview4ProtoArrayFromCsvFile();
				if (obj != null)
				{
					if (loadSuccCallBack != null)
					{
						loadSuccCallBack(obj);
					}
				}
				else if (failCallBack != null)
				{
					failCallBack("obj is null");
				}
			}
		}
	}
}
