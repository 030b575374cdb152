/*
 * Holds TaiGobalcfg4Proto rows in a static array, with an optional id dictionary, and serves
 * lookups by id or predicate. loadBytesOnAndroidOrIOS fills the array from serialized bytes in
 * streaming assets on mobile. syncServerConfig replaces the array with one from the caller and
 * indexes it by id. The 2Memory loader builds an array and caches it. Each lookup gets its array
 * from loadTaiGobalcfg4ProtoArrayFromCsvFile(), which prefers the cache and otherwise builds a
 * temporary array. Lookups by id fall back to the row with id -1000. saveProtobufBytes produces
 * the bytes file for the mobile path and is skipped on Android/iOS.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;


namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TaiGobalcfg4ProtoArrayCsvHelper
    {

        /// <summary>
        /// The shared array behind all lookups. It is null until syncServerConfig,
        /// loadBytesOnAndroidOrIOS or the 2Memory loader assigns it.
        /// </summary>
        static TaiGobalcfg4ProtoArray localArray = null;
        /// <summary>
        /// Only syncServerConfig fills this index. When another loader later swaps the array, the
        /// index still holds the rows from the last sync.
        /// </summary>
        static Dictionary<int, TaiGobalcfg4Proto> localDic = null;

        static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// A successful load overwrites localArray. A failure logs and keeps the previous array.
		/// The id index is left as it was.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			TaiGobalcfg4ProtoArrayCsvHelper.loadProtobufBytes((TaiGobalcfg4ProtoArray obj) => 
			{
				TaiGobalcfg4ProtoArrayCsvHelper.localArray = obj;
			},
			(string msg) => 
			{
				BLDebug.LogError("TaiGobalcfg4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

        /// <summary>
        /// Ignores a null arr. Otherwise it swaps in arr and refills the dictionary, reusing the
        /// existing instance after clearing it.
        /// </summary>
        public static void syncServerConfig(TaiGobalcfg4ProtoArray arr)
        {
            if (arr != null)
            {
                TaiGobalcfg4ProtoArrayCsvHelper.localArray = arr;

                if (TaiGobalcfg4ProtoArrayCsvHelper.localDic == null)
                {
                    TaiGobalcfg4ProtoArrayCsvHelper.localDic = new Dictionary<int, TaiGobalcfg4Proto>();
                }
                else
                {
                    TaiGobalcfg4ProtoArrayCsvHelper.localDic.Clear();
                }

                for (int i = 0; i < arr.taiGobalcfgItems.Count; i++)
                {
                    TaiGobalcfg4Proto item = arr.taiGobalcfgItems[i];
                    // If two rows share an id, the dictionary keeps the last one. The linear scan
                    // used by GetBy and the fallback path returns the first.
                    TaiGobalcfg4ProtoArrayCsvHelper.localDic[item.id] = item;
                }
            }
        }

        /// <summary>
        /// Uses the items of the array the loader hands back, which is a new array on every call
        /// while nothing is cached.
        /// </summary>
        public static List<TaiGobalcfg4Proto> GetList()
        {
            return loadTaiGobalcfg4ProtoArrayFromCsvFile().taiGobalcfgItems;
        }
        
        /// <summary>
        /// Uses the dictionary only when the array is cached and the index has entries. Otherwise,
        /// or on a miss, it scans linearly with the -1000 fallback. For example, asking for id 3
        /// with no such row but a -1000 row present returns the -1000 row.
        /// </summary>
        public static TaiGobalcfg4Proto GetById(int idTmp)
        {
            if (TaiGobalcfg4ProtoArrayCsvHelper.localArray != null)
            {
                if (TaiGobalcfg4ProtoArrayCsvHelper.localDic != null && TaiGobalcfg4ProtoArrayCsvHelper.localDic.Count > 0)
                {
                    TaiGobalcfg4Proto obj = null;
                    if (TaiGobalcfg4ProtoArrayCsvHelper.localDic.TryGetValue(idTmp, out obj))
                    {
                        return obj;
                    }
                }
            }

            return getTaiGobalcfg4ProtobyId(loadTaiGobalcfg4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TaiGobalcfg4Proto GetBy(Func<TaiGobalcfg4Proto, bool> compareFunc)
        {
            return getTaiGobalcfg4Proto(loadTaiGobalcfg4ProtoArrayFromCsvFile(), compareFunc);
        }


        /// <summary>
        /// Because of the -1000 fallback, this reports true for any id once a -1000 row exists.
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            return ExistsTaiGobalcfg4ProtoById(loadTaiGobalcfg4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// Checks only compareFunc and has no default-row fallback.
        /// </summary>
        public static bool ExistsBy(Func<TaiGobalcfg4Proto, bool> compareFunc)
        {
            return !(getTaiGobalcfg4Proto(loadTaiGobalcfg4ProtoArrayFromCsvFile(), compareFunc) == null);
        }

        /// <summary>
        /// Never writes to localArray, so without a cache each call works on its own new array.
        /// </summary>
        public static TaiGobalcfg4ProtoArray loadTaiGobalcfg4ProtoArrayFromCsvFile()
        {
            if (TaiGobalcfg4ProtoArrayCsvHelper.localArray != null)
            {
                return TaiGobalcfg4ProtoArrayCsvHelper.localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TAI(AI配置)_Gobalcfg(ai全局参数表).csv";
            return loadTaiGobalcfg4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Assigns the built array to localArray, after which both loaders return it directly.
        /// </summary>
        public static TaiGobalcfg4ProtoArray loadTaiGobalcfg4ProtoArrayFromCsvFile2Memory()
        {
            if (TaiGobalcfg4ProtoArrayCsvHelper.localArray != null)
            {
                return TaiGobalcfg4ProtoArrayCsvHelper.localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TAI(AI配置)_Gobalcfg(ai全局参数表).csv";
            TaiGobalcfg4ProtoArrayCsvHelper.localArray = loadTaiGobalcfg4ProtoArrayFromCsvFile(csvFilePath);
            return TaiGobalcfg4ProtoArrayCsvHelper.localArray;
        }

        public static TaiGobalcfg4ProtoArray loadTaiGobalcfg4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TaiGobalcfg4ProtoArray tcpaTmp = new TaiGobalcfg4ProtoArray();

            return tcpaTmp;
        }
        
        /// <summary>
        /// Searches for idTmp first and then for id -1000. Gives null only if both are missing or
        /// the array or list is null.
        /// </summary>
        public static TaiGobalcfg4Proto getTaiGobalcfg4ProtobyId(TaiGobalcfg4ProtoArray tcpa, int idTmp)
        {
            TaiGobalcfg4Proto tcp1 = getTaiGobalcfg4Proto(tcpa, (TaiGobalcfg4Proto tcp) => tcp != null && tcp.id == idTmp);
            if (tcp1 == null)
            {
                tcp1 = getTaiGobalcfg4Proto(tcpa, (TaiGobalcfg4Proto tcp) => tcp != null && tcp.id == -1000);
            }
            return tcp1;
        }

        public static bool ExistsTaiGobalcfg4ProtoById(TaiGobalcfg4ProtoArray tcpa, int idTmp)
        {
            TaiGobalcfg4Proto tcp1 = getTaiGobalcfg4Proto(tcpa, (TaiGobalcfg4Proto tcp) => tcp != null && tcp.id == idTmp);
            if (tcp1 == null)
            {
                tcp1 = getTaiGobalcfg4Proto(tcpa, (TaiGobalcfg4Proto tcp) => tcp != null && tcp.id == -1000);
            }
            return !(tcp1 == null);
        }

        /// <summary>
        /// Returns the first row in list order that matches. It returns null if tcpa, its list or
        /// compareFunc is null, or if nothing matches. Null rows still reach compareFunc.
        /// </summary>
        public static TaiGobalcfg4Proto getTaiGobalcfg4Proto(TaiGobalcfg4ProtoArray tcpa, Func<TaiGobalcfg4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.taiGobalcfgItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.taiGobalcfgItems.Count; i++)
            {
                TaiGobalcfg4Proto tcp = tcpa.taiGobalcfgItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns every match in list order. Null inputs give null rather than an empty list.
        /// </summary>
        public static List<TaiGobalcfg4Proto> getTaiGobalcfg4ProtoList(TaiGobalcfg4ProtoArray tcpa, Func<TaiGobalcfg4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.taiGobalcfgItems == null || compareFunc == null)
            {
                return null;
            }
            List<TaiGobalcfg4Proto> tcpList = new List<TaiGobalcfg4Proto>();
            for (int i = 0; i < tcpa.taiGobalcfgItems.Count; i++)
            {
                TaiGobalcfg4Proto tcp = tcpa.taiGobalcfgItems[i];
                if (compareFunc(tcp))
                {
                    tcpList.Add(tcp);
                }
            }
            return tcpList;
        }

        /// <summary>
        /// Builds a new object holding each of the seven field values. A null input returns null.
        /// </summary>
        public static TaiGobalcfg4Proto CloneTaiGobalcfg4Proto(TaiGobalcfg4Proto src)
        {
            if (src == null)
            {
                return null;
            }

            return new TaiGobalcfg4Proto()
            {
                added_time_long = src.added_time_long,

                del_flag = src.del_flag,

                lastupdated_time_long = src.lastupdated_time_long,

                id = src.id,

                confDesc = src.confDesc,

                keyName = src.keyName,

                confValue = src.confValue,

            };
        }


		/// <summary>
		/// Returns immediately on Android and iPhone. Otherwise it serializes the array to the
		/// streamingAssets file that loadProtobufBytes reads on those platforms.
		/// </summary>
		public static void saveProtobufBytes(TaiGobalcfg4ProtoArray tcpa)
        {
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
			{
				return;
			}

			// Writes 0 into the caller's array before serializing, so the saved bytes never carry
			// the earlier lastUpdateTime.
			tcpa.lastUpdateTime = 0;
			string tbts1 = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TaiGobalcfg4ProtoArray.bytes";
			FileInfo tbts1Info = new FileInfo(tbts1);
			string tbts1fullName = tbts1Info.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + tbts1Info.Name + "|元素个数：" + tcpa.taiGobalcfgItems.Count + tbts1 + "|" + tbts1fullName);

            byte[] vv = ProtoBufUtil.ProtoBufToBytes<TaiGobalcfg4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(tbts1, vv);
		}

		/// <summary>
		/// Mobile builds load the bytes file through WWWResLoadUtil. Other platforms go through the
		/// cache-first loader and invoke the callback before returning, skipping any callback that
		/// is null.
		/// </summary>
		public static void loadProtobufBytes(Action<TaiGobalcfg4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
			{
				string path1 = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TaiGobalcfg4ProtoArray.bytes";
				if(!path1.Contains("://"))
				{
					path1 = "file://" + path1;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TaiGobalcfg4ProtoArray>(path1, loadSuccCallBack, failCallBack);
			}
			else
			{
				// Prefers the cached array, so an earlier sync or load decides what the success
				// callback gets.
				TaiGobalcfg4ProtoArray arrTmp = loadTaiGobalcfg4ProtoArrayFromCsvFile();
				if (arrTmp != null)
				{
					if (loadSuccCallBack != null)
					{
						loadSuccCallBack(arrTmp);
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
