using net.telderix.common.util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
/// <summary>
/// Static helper over one cached scene buff table keyed by buffId; the same load and fallback rules
/// as the rank helper apply.
/// </summary>
public class TguardbaseScenebuff4ProtoArrayCsvHelper 
	{
        /// <summary>
        /// Replaced only by loadBytesOnAndroidOrIOS, syncServerConfig or the 2Memory loader; once
        /// set, every lookup reads it.
        /// </summary>
        private static TguardbaseScenebuff4ProtoArray localArray = null;
        /// <summary>
        /// Built only in syncServerConfig, so a table loaded from bytes leaves GetById scanning the
        /// list.
        /// </summary>
        private static Dictionary<int, TguardbaseScenebuff4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// The success callback fires later on devices; until then lookups run against an empty
        /// table.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((TguardbaseScenebuff4ProtoArray obj) =>
            {
                localArray = obj;
            }, (string msg) =>
            {
                BLDebug.LogError("TguardbaseScenebuff4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// sync server update need to use send bytes to update local cache
        /// </summary>
        public static void syncServerConfig(TguardbaseScenebuff4ProtoArray arr)
        {
            // A null argument leaves both the array and the dictionary as they were.
            if (arr != null)
            {
                localArray = arr;

                if (localDic == null)
                {
                    localDic = new Dictionary<int, TguardbaseScenebuff4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                // A null tguardbaseScenebuffItems list throws here after localArray has already
                // been replaced.
                for (int i = 0; i < arr.tguardbaseScenebuffItems.Count; i++)
                {
                    TguardbaseScenebuff4Proto tcpTmp = arr.tguardbaseScenebuffItems[i];
                    // Keyed by buffId; a repeated buffId keeps the last row, but the list scan
                    // returns the first.
                    localDic[tcpTmp.buffId] = tcpTmp;
                }
            }
        }

		/// <summary>
		/// get all TguardbaseScenebuff4Proto items
		/// </summary>
		/// <returns>TguardbaseScenebuff4Proto list</returns>
        public static List<TguardbaseScenebuff4Proto> GetList()
        {
            TguardbaseScenebuff4ProtoArray tguardbaseScenebuff4ProtoArray = loadTguardbaseScenebuff4ProtoArrayFromCsvFile();
            // The caller receives the shared cached list, not a copy.
            return tguardbaseScenebuff4ProtoArray.tguardbaseScenebuffItems;
        }

		/// <summary>
		/// find first by buffId  return
		/// </summary>
		/// <returns>Get TguardbaseScenebuff4Proto instance </returns>
		/// <param name="buffIdTmp">buffIdTmp </param>
        public static TguardbaseScenebuff4Proto GetById(int buffIdTmp)
        {
            // An empty dictionary is skipped, and a miss still runs the scan so the -1000 default
            // row can answer.
            if (localArray !=null && localDic != null && localDic.Count > 0 )
            {
                TguardbaseScenebuff4Proto tmp = null;

                if(localDic.TryGetValue(buffIdTmp, out tmp))
                {
                    return tmp;
                }
            }

            TguardbaseScenebuff4ProtoArray tguardbaseScenebuff4ProtoArray = loadTguardbaseScenebuff4ProtoArrayFromCsvFile();
            return getTguardbaseScenebuff4ProtobyId(tguardbaseScenebuff4ProtoArray, buffIdTmp);
        }

		/// <summary>
		/// find first by (Predicate) function
		/// </summary>
		/// <returns>Get TguardbaseScenebuff4Proto instance </returns>
		/// <param name="compareFunc">(Predicate) compareFunc</param>
        public static TguardbaseScenebuff4Proto GetBy(Func<TguardbaseScenebuff4Proto, bool> compareFunc)
        {
            TguardbaseScenebuff4ProtoArray tguardbaseScenebuff4ProtoArray = loadTguardbaseScenebuff4ProtoArrayFromCsvFile();
            return getTguardbaseScenebuff4Proto(tguardbaseScenebuff4ProtoArray, compareFunc);
		}

		/// <summary>
		/// Is there an TguardbaseScenebuff4Proto instance by buffId
		/// </summary>
		/// <returns><c>true</c>, if exist  found by buffId</returns>
		/// <param name="buffIdTmp">buffIdTmp .</param>
        public static bool ExistsById(int buffIdTmp)
        {
            TguardbaseScenebuff4ProtoArray tguardbaseScenebuff4ProtoArray = loadTguardbaseScenebuff4ProtoArrayFromCsvFile();

            return ExistsTguardbaseScenebuff4ProtoById(tguardbaseScenebuff4ProtoArray, buffIdTmp);
		}

		/// <summary>
		/// Is there an TguardbaseScenebuff4Proto instance by (Predicate) function
		/// </summary>
		/// <returns><c>true</c>, if exist  found (Predicate)</returns>
		/// <param name="compareFunc">(Predicate) compareFunc</param>
        public static bool ExistsBy(Func<TguardbaseScenebuff4Proto, bool> compareFunc)
        {
            TguardbaseScenebuff4ProtoArray tguardbaseScenebuff4ProtoArray = loadTguardbaseScenebuff4ProtoArrayFromCsvFile();

            // A match on a null element reports false, since only the returned value is tested.
            return !(getTguardbaseScenebuff4Proto(tguardbaseScenebuff4ProtoArray, compareFunc) == null);
		}

		/// <summary>
		/// load TguardbaseScenebuff4ProtoArray data from csv file
		/// </summary>
		/// <returns>load TguardbaseScenebuff4ProtoArray data.</returns>
        public static TguardbaseScenebuff4ProtoArray loadTguardbaseScenebuff4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }

            // This path is handed to the loader, which ignores it.
            string csvFilePackagePathTmp = "/csvfiles/Public/Common/TGuardBase(守卫基地)_Scenebuff(场景buff).csv";

            // Without a cache each call returns a new empty table and stores nothing.
            return loadTguardbaseScenebuff4ProtoArrayFromCsvFile(csvFilePackagePathTmp);
        }


        /// <summary>
        /// load TguardbaseScenebuff4ProtoArray data from csv file and keep it in memory
        /// </summary>
        /// <returns></returns>
        public static TguardbaseScenebuff4ProtoArray loadTguardbaseScenebuff4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePackagePathTmp = "/csvfiles/Public/Common/TGuardBase(守卫基地)_Scenebuff(场景buff).csv";

            // Stores the empty table, so both loaders keep returning it until real data replaces
            // localArray.
            localArray = loadTguardbaseScenebuff4ProtoArrayFromCsvFile(csvFilePackagePathTmp);

            return localArray;
        }

        /// <summary>
        /// csv files are not read in this build, an empty TguardbaseScenebuff4ProtoArray is returned
        /// </summary>
        /// <param name="csvFilePath">csv file path</param>
        /// <returns>empty TguardbaseScenebuff4ProtoArray</returns>
        public static TguardbaseScenebuff4ProtoArray loadTguardbaseScenebuff4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TguardbaseScenebuff4ProtoArray tguardbaseScenebuff4ProtoArray = new TguardbaseScenebuff4ProtoArray();

            return tguardbaseScenebuff4ProtoArray;
        }

        /// <summary>
        /// step1 find TguardbaseScenebuff4Proto instance  from TguardbaseScenebuff4ProtoArray by buffId
        /// step2 if step1 find nothing then will find the default item by buffId (-1000);
        /// </summary>
        /// <param name="tguardbaseScenebuff4ProtoArray">TguardbaseScenebuff4ProtoArray instance</param>
		/// <param name="buffIdTmp">buffIdTmp </param>
		/// <returns>find TguardbaseScenebuff4Proto instance by buffId</returns>
        public static TguardbaseScenebuff4Proto getTguardbaseScenebuff4ProtobyId(TguardbaseScenebuff4ProtoArray tguardbaseScenebuff4ProtoArray, int buffIdTmp)
        {
            // With buffIds 7 and -1000 present, asking for 9 misses here and the next pass returns
            // the -1000 row.
            TguardbaseScenebuff4Proto tuc = getTguardbaseScenebuff4Proto(tguardbaseScenebuff4ProtoArray, (tcp) =>
            {
                return tcp != null && (tcp.buffId == buffIdTmp);
            });

            if (tuc == null)
            {
                tuc = getTguardbaseScenebuff4Proto(tguardbaseScenebuff4ProtoArray, (tcp) =>
                {
                    return tcp != null && (tcp.buffId == -1000);
                });
            }

            return tuc;
        }

		/// <summary>
		/// Is there an TguardbaseScenebuff4Proto instance in the TguardbaseScenebuff4ProtoArray by buffId (or the default item -1000)
		/// </summary>
		/// <param name="tguardbaseScenebuff4ProtoArray"> .</param>
		/// <param name="buffIdTmp">buffIdTmp </param>
		/// <returns><c>true</c>, if exist instance in the TguardbaseScenebuff4ProtoArray by buffId, <c>false</c> otherwise.</returns>
        public static bool ExistsTguardbaseScenebuff4ProtoById(TguardbaseScenebuff4ProtoArray tguardbaseScenebuff4ProtoArray, int buffIdTmp)
        {
            TguardbaseScenebuff4Proto tuc = getTguardbaseScenebuff4Proto(tguardbaseScenebuff4ProtoArray, (tcp) =>
            {
                return tcp != null && (tcp.buffId == buffIdTmp);
            });

            if (tuc == null)
            {
                tuc = getTguardbaseScenebuff4Proto(tguardbaseScenebuff4ProtoArray, (tcp) =>
                {
                    return tcp != null && (tcp.buffId == -1000);
                });
            }

            // Reports true for any buffId once a -1000 row exists.
            return !(tuc == null);
        }

      

		/// <summary>
		/// find in first TguardbaseScenebuff4Proto list  by Predicate  
		/// </summary>
		/// <param name="tguardbaseScenebuff4ProtoArray">TguardbaseScenebuff4ProtoArray TguardbaseScenebuff4Proto</param>
		/// <param name="compareFunc">(Predicate) compareFunc.</param>
		/// <returns>return find TguardbaseScenebuff4Proto instance by Predicate (Predicate)</returns>
        public static TguardbaseScenebuff4Proto getTguardbaseScenebuff4Proto(TguardbaseScenebuff4ProtoArray tguardbaseScenebuff4ProtoArray, Func<TguardbaseScenebuff4Proto, bool> compareFunc)
        {
            // Any null input gives null, indistinguishable from a failed match.
            if (tguardbaseScenebuff4ProtoArray == null || tguardbaseScenebuff4ProtoArray.tguardbaseScenebuffItems == null || compareFunc == null)
            {
                return null;
            }

            for (int i = 0; i < tguardbaseScenebuff4ProtoArray.tguardbaseScenebuffItems.Count; i++)
            {
                TguardbaseScenebuff4Proto tuc = tguardbaseScenebuff4ProtoArray.tguardbaseScenebuffItems[i];

                // Null entries reach the predicate unchanged.
                if (compareFunc(tuc))
                {
                    return tuc;
                }
            }

            return null;
        }

        /// <summary>
        /// find in TguardbaseScenebuff4Proto list which match  the Predicate 
        /// </summary>
        /// <param name="tguardbaseScenebuff4ProtoArray">TguardbaseScenebuff4ProtoArray instance</param>
        /// <param name="compareFunc">(Predicate) compareFunc</param>
        /// <returns>return find TguardbaseScenebuff4Proto instance by (Predicate) </returns>
        public static List<TguardbaseScenebuff4Proto> getTguardbaseScenebuff4ProtoList(TguardbaseScenebuff4ProtoArray tguardbaseScenebuff4ProtoArray, Func<TguardbaseScenebuff4Proto, bool> compareFunc)
        {
            if (tguardbaseScenebuff4ProtoArray == null || tguardbaseScenebuff4ProtoArray.tguardbaseScenebuffItems == null || compareFunc == null)
            {
                // Invalid input gives null, while no matches give an empty list.
                return null;
            }

            List<TguardbaseScenebuff4Proto> rltList = new List<TguardbaseScenebuff4Proto>();

            for (int i = 0; i < tguardbaseScenebuff4ProtoArray.tguardbaseScenebuffItems.Count; i++)
            {
                TguardbaseScenebuff4Proto tuc = tguardbaseScenebuff4ProtoArray.tguardbaseScenebuffItems[i];

                if (compareFunc(tuc))
                {
                    rltList.Add(tuc);
                }
            }
            return rltList;
        }

		/// <summary>
		/// clones an TguardbaseScenebuff4Proto instance
		/// </summary>
		/// <returns>cloned instance</returns>
		/// <param name="src">src</param>
		public static TguardbaseScenebuff4Proto CloneTguardbaseScenebuff4Proto(TguardbaseScenebuff4Proto src) {
			if (src == null) {
				return null;
			}
			// Fields are copied by name; a new field on the proto type is dropped unless listed
			// here.
			return new TguardbaseScenebuff4Proto(){
				added_time_long = src.added_time_long,
				buffId = src.buffId,
				propType1 = src.propType1,
				propNum1 = src.propNum1,
				propHousandtimes1 = src.propHousandtimes1,
				effectResource = src.effectResource
			};
		}

        public static void saveProtobufBytes(TguardbaseScenebuff4ProtoArray tcpa)
        {
            // On Android and iOS the packaged data is only read, so saving returns early.
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                return;
            }

            // Resets lastUpdateTime on the caller's own object before serializing.
            tcpa.lastUpdateTime = 0;

            //保持bytes文件放到StreamingAssets目录下
            string protoBufByteFilePathStr = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TguardbaseScenebuff4ProtoArray.bytes";
            FileInfo fif = new FileInfo(protoBufByteFilePathStr);
            string fullFileName = fif.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fif.Name + "|元素个数：" + tcpa.tguardbaseScenebuffItems.Count + protoBufByteFilePathStr + "|" + fullFileName);
            byte[] bytesTmp = ProtoBufUtil.ProtoBufToBytes<TguardbaseScenebuff4ProtoArray>(tcpa);

            FileUtil.WriteAllBytes(protoBufByteFilePathStr, bytesTmp);
        }


        public static void loadProtobufBytes(Action<TguardbaseScenebuff4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                string protoBufByteFilePathStr = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TguardbaseScenebuff4ProtoArray.bytes";
                if (!protoBufByteFilePathStr.Contains("://"))
                {
                    protoBufByteFilePathStr = "file://" + protoBufByteFilePathStr;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW(protoBufByteFilePathStr, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Outside devices the bytes file is not loaded; the cached or empty table is
                // handed to the callback instead.
                object obj = loadTguardbaseScenebuff4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(obj as TguardbaseScenebuff4ProtoArray);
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
