/*
 * Holds one table of TroleadvancedMorion4Proto rows in static memory and answers lookups by
 * morionTypeId or by predicate. The table arrives through syncServerConfig (which also builds an
 * id dictionary), through loadBytesOnAndroidOrIOS (a protobuf bytes file on phones, the path-based
 * loader elsewhere), or through the memory-caching load method. Every query funnels through
 * loadTroleadvancedMorion4ProtoArrayFromCsvFile(), which hands back the cached array when one is
 * set. Id lookups fall back to the row whose morionTypeId is -1000 when no row matches.
 * saveProtobufBytes writes the table out as the bytes file that the phone loader reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TroleadvancedMorion4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Shared cache read by every query; set by syncServerConfig, loadBytesOnAndroidOrIOS and
		/// the 2Memory loader, and never cleared here.
		/// </summary>
		static TroleadvancedMorion4ProtoArray localArray = null;
        /// <summary>
        /// Index by morionTypeId, filled only by syncServerConfig, so tables loaded any other way
        /// are searched linearly.
        /// </summary>
        static Dictionary<int, TroleadvancedMorion4Proto> localDic = null;

        static HashSet<int> notExistIdList = new HashSet<int>();

        // Android/IOS 中直接加载bytes文件。
        public static void loadBytesOnAndroidOrIOS()
        {
            TroleadvancedMorion4ProtoArrayCsvHelper.loadProtobufBytes(
                (TroleadvancedMorion4ProtoArray obj) =>
                {
                    // Only the array is cached here, not localDic, so GetById then uses the linear
                    // scan with its -1000 fallback.
                    TroleadvancedMorion4ProtoArrayCsvHelper.localArray = obj;
                },
                (string msg) =>
                {
                    BLDebug.LogError("TroleadvancedMorion4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                }
            );
        }

        // 同步服务器配置
        public static void syncServerConfig(TroleadvancedMorion4ProtoArray arr)
        {
            // A null array is ignored and the previous cache stays in place.
            if (arr != null)
            {
                TroleadvancedMorion4ProtoArrayCsvHelper.localArray = arr;

                if (TroleadvancedMorion4ProtoArrayCsvHelper.localDic == null)
                {
                    TroleadvancedMorion4ProtoArrayCsvHelper.localDic = new Dictionary<int, TroleadvancedMorion4Proto>();
                }
                else
                {
                    // Clearing instead of reallocating keeps the same dictionary instance; the
                    // array cache has already been replaced above.
                    TroleadvancedMorion4ProtoArrayCsvHelper.localDic.Clear();
                }

                for (int i = 0; i < arr.troleadvancedMorionItems.Count; i++)
                {
                    var tcp = arr.troleadvancedMorionItems[i];
                    // Indexer assignment means that when two rows share a morionTypeId, the later
                    // row wins in the dictionary.
                    TroleadvancedMorion4ProtoArrayCsvHelper.localDic[tcp.morionTypeId] = tcp;
                }
            }
        }

        public static List<TroleadvancedMorion4Proto> GetList()
		{
            if (localArray != null)
            {
                return localArray.troleadvancedMorionItems;
            }


            // With no cache this returns the list of a freshly constructed array, so each call
            // gets a different list object.
            return TroleadvancedMorion4ProtoArrayCsvHelper.loadTroleadvancedMorion4ProtoArrayFromCsvFile().troleadvancedMorionItems;
        }
        public static TroleadvancedMorion4Proto GetById(int morionTypeIdTmp)
		{
            // The dictionary path runs only when both caches are set and the dictionary has
            // entries; a miss here still falls through to the scan below.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TroleadvancedMorion4Proto m = null;
                if (localDic.TryGetValue(morionTypeIdTmp , out m))
                {
                    return m;
                }
            }

            // With the array cached this scans the same array. For example, id 7 missing from the
            // dictionary returns the -1000 row if the table has one, else null.
            return TroleadvancedMorion4ProtoArrayCsvHelper.getTroleadvancedMorion4ProtobyId(TroleadvancedMorion4ProtoArrayCsvHelper.loadTroleadvancedMorion4ProtoArrayFromCsvFile(), morionTypeIdTmp);
		}
		public static TroleadvancedMorion4Proto GetBy(Func<TroleadvancedMorion4Proto, bool> compareFunc)
		{
			// Returns the first row in list order for which compareFunc is true, with no -1000
			// fallback.
			return TroleadvancedMorion4ProtoArrayCsvHelper.getTroleadvancedMorion4Proto(TroleadvancedMorion4ProtoArrayCsvHelper.loadTroleadvancedMorion4ProtoArrayFromCsvFile(), compareFunc);
		}

		public static bool ExistsById(int morionTypeIdTmp)
		{
			// Because of the -1000 fallback, this is true for any id whenever the table contains a
			// -1000 row.
			return TroleadvancedMorion4ProtoArrayCsvHelper.ExistsTroleadvancedMorion4ProtoById(TroleadvancedMorion4ProtoArrayCsvHelper.loadTroleadvancedMorion4ProtoArrayFromCsvFile(), morionTypeIdTmp);
		}
		public static bool ExistsBy(Func<TroleadvancedMorion4Proto, bool> compareFunc)
		{
			return (TroleadvancedMorion4ProtoArrayCsvHelper.getTroleadvancedMorion4Proto(TroleadvancedMorion4ProtoArrayCsvHelper.loadTroleadvancedMorion4ProtoArrayFromCsvFile(), compareFunc) != null);
		}

		/// <summary>
		/// Unlike the 2Memory variant, a freshly loaded result is not stored, so repeated calls
		/// without a cache load again each time.
		/// </summary>
		public static TroleadvancedMorion4ProtoArray loadTroleadvancedMorion4ProtoArrayFromCsvFile()
		{
			if (localArray != null)
			{
				return localArray;
			}

			string csvFilePath = "/csvfiles/Public/Common/TRoleAdvanced(机甲改造)_Morion(黑晶矿).csv";

			return loadTroleadvancedMorion4ProtoArrayFromCsvFile(csvFilePath);
		}

        // 从CSV文件中加载，并且加载到内存中，多次读取可以变快
        public static TroleadvancedMorion4ProtoArray loadTroleadvancedMorion4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TRoleAdvanced(机甲改造)_Morion(黑晶矿).csv";

            // Storing the result makes later GetList, GetById and Exists calls take their cached
            // branches.
            localArray = loadTroleadvancedMorion4ProtoArrayFromCsvFile(csvFilePath);

            return localArray;
        }

        public static TroleadvancedMorion4ProtoArray loadTroleadvancedMorion4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Returns a newly constructed TroleadvancedMorion4ProtoArray on every call.
            return new TroleadvancedMorion4ProtoArray();
		}
		

		#region 工具方法区
		public static TroleadvancedMorion4Proto getTroleadvancedMorion4ProtobyId(TroleadvancedMorion4ProtoArray tcpa, int morionTypeIdTmp)
		{
			// The first matching row in list order is returned; null rows are skipped by the
			// predicate.
			TroleadvancedMorion4Proto tcp = TroleadvancedMorion4ProtoArrayCsvHelper.getTroleadvancedMorion4Proto(tcpa, (tcp1) => {
				return (tcp1 != null && tcp1.morionTypeId == morionTypeIdTmp);
			});

			// Only when no exact id exists is a second full scan made for the -1000 row.
			if (tcp == null)
			{
				// 使用默认，表示找不到时应用
				tcp = TroleadvancedMorion4ProtoArrayCsvHelper.getTroleadvancedMorion4Proto(tcpa, (tcp1) => { return (tcp1 != null && tcp1.morionTypeId == -1000); });
			}
			return tcp;
		}
		public static bool ExistsTroleadvancedMorion4ProtoById(TroleadvancedMorion4ProtoArray tcpa, int morionTypeIdTmp)
		{
			TroleadvancedMorion4Proto tcp = TroleadvancedMorion4ProtoArrayCsvHelper.getTroleadvancedMorion4Proto(tcpa, (tcp1) => {
				return (tcp1 != null && tcp1.morionTypeId == morionTypeIdTmp);
			});

			if (tcp == null)
			{
				// 使用默认，表示找不到时应用
				tcp = TroleadvancedMorion4ProtoArrayCsvHelper.getTroleadvancedMorion4Proto(tcpa, (tcp1) => { return (tcp1 != null && tcp1.morionTypeId == -1000); });
			}
			// True means either the exact id or the -1000 row was found.
			return (tcp != null);
		}

		public static TroleadvancedMorion4Proto getTroleadvancedMorion4Proto(TroleadvancedMorion4ProtoArray tcpa, Func<TroleadvancedMorion4Proto, bool> compareFunc)
		{
			// Null input yields null, the same result as "not found".
			if (tcpa == null || tcpa.troleadvancedMorionItems == null || compareFunc == null)
			{
				return null;
			}

			for (int i = 0; i < tcpa.troleadvancedMorionItems.Count; i++)
			{
				var tcp = tcpa.troleadvancedMorionItems[i];
				if (compareFunc(tcp))
				{
					return tcp;
				}
			}
			return null;
		}

		public static List<TroleadvancedMorion4Proto> getTroleadvancedMorion4ProtoList(TroleadvancedMorion4ProtoArray tcpa, Func<TroleadvancedMorion4Proto, bool> compareFunc)
		{
			// Null input returns null, while valid input with no matches returns an empty list.
			if (tcpa == null || tcpa.troleadvancedMorionItems == null || compareFunc == null)
			{
				return null;
			}

			List<TroleadvancedMorion4Proto> retList = new List<TroleadvancedMorion4Proto>();
			for (int i = 0; i < tcpa.troleadvancedMorionItems.Count; i++)
			{
				var tcp = tcpa.troleadvancedMorionItems[i];
				if (compareFunc(tcp))
				{
					retList.Add(tcp);
				}
			}
			return retList;
		}


		public static TroleadvancedMorion4Proto CloneTroleadvancedMorion4Proto(TroleadvancedMorion4Proto src)
		{
			if (src == null)
			{
				return null;
			}

			// Copies these fields into a new object; the source row and the cached table are not
			// modified.
			var cloneObj = new TroleadvancedMorion4Proto()
			{
				added_time_long = src.added_time_long,
				morionTypeId = src.morionTypeId,
				morionNameId = src.morionNameId,
				morionName = src.morionName,
				morionIcon = src.morionIcon,
				currencyType = src.currencyType,
				currencyInitialValue = src.currencyInitialValue,
				initialValueWeight = src.initialValueWeight,
			};

			return cloneObj;
		}

		// 保存protobuf文件。
		public static void saveProtobufBytes(TroleadvancedMorion4ProtoArray tcpa)
		{
            var appPlatform = UnityEngine.Application.platform;
            // On iPhone and Android the method returns before writing anything.
            if (appPlatform == UnityEngine.RuntimePlatform.IPhonePlayer || appPlatform == UnityEngine.RuntimePlatform.Android)
			{
				// 手机版不需要进行保存操作,
				// 导出的版本没有作为保存，手机版本。
                return;
			}

			// This resets the caller's object itself, not a copy, before it is serialized; a null
			// tcpa throws here.
			tcpa.lastUpdateTime = 0;

			var bytesAbsolutePath = UnityEngine.Application.streamingAssetsPath + 
				"/ProtoBufBytes/TroleadvancedMorion4ProtoArray.bytes";
			FileInfo fi = new FileInfo(bytesAbsolutePath);
			var tmp2 = fi.FullName;


			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.troleadvancedMorionItems.Count
				+ bytesAbsolutePath + "|" + tmp2);

            byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            // The target path is the same bytes file that loadProtobufBytes reads on phones.
            FileUtil.WriteAllBytes(bytesAbsolutePath, bytes);
        }

		// 加载protobuf文件。
		public static void loadProtobufBytes(Action<TroleadvancedMorion4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
            var appPlatform = UnityEngine.Application.platform;
            if (appPlatform == UnityEngine.RuntimePlatform.IPhonePlayer || appPlatform == UnityEngine.RuntimePlatform.Android)
			{
				string bytesAbsolutePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TroleadvancedMorion4ProtoArray.bytes";

                if (bytesAbsolutePath.Contains("://") == false)
                {
                    bytesAbsolutePath = "file://" + bytesAbsolutePath;
                }

                // On phones the callbacks run whenever the loader completes, so the cache may
                // still be null right after this call returns.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TroleadvancedMorion4ProtoArray>
                (
				    bytesAbsolutePath,
                    loadSuccCallBack,
                    failCallBack
				);
			}
			else
			{
				// 编辑器中，直接从CSV文件中读取出来
                var obj = TroleadvancedMorion4ProtoArrayCsvHelper.loadTroleadvancedMorion4ProtoArrayFromCsvFile();
                // Off-device both callbacks run synchronously before this method returns.
                if (obj != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(obj);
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

		#endregion
	}
}
