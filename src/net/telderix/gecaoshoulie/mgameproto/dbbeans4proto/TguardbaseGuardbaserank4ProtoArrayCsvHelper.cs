/*
 * Holds one process-wide static cache of TguardbaseGuardbaserank4Proto rows and answers lookups by
 * id or by predicate against it. The cache is filled by syncServerConfig (which also builds an id
 * dictionary), by loadBytesOnAndroidOrIOS, or by
 * loadTguardbaseGuardbaserank4ProtoArrayFromCsvFile2Memory. Until one of these runs, each lookup
 * scans a freshly constructed array. Id lookups fall back to the row whose id is -1000 when the
 * requested id is absent. On desktop platforms saveProtobufBytes serializes an array into
 * StreamingAssets, and on Android or iOS loadProtobufBytes reads that file back through
 * WWWResLoadUtil.
 */
using net.telderix.common.util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
public class TguardbaseGuardbaserank4ProtoArrayCsvHelper 
	{
        /// <summary>
        /// Shared cached array; once set, every parameterless load returns it instead of building a
        /// new one.
        /// </summary>
        private static TguardbaseGuardbaserank4ProtoArray localArray = null;
        /// <summary>
        /// Id index over localArray, built only by syncServerConfig; the other loaders set
        /// localArray but leave this null, so GetById then uses the linear scan.
        /// </summary>
        private static Dictionary<int, TguardbaseGuardbaserank4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // On Android or iOS the success callback receives the deserialized bytes file.
            // Elsewhere it receives the result of the parameterless load, so the newly built array
            // becomes the cache.
            loadProtobufBytes((TguardbaseGuardbaserank4ProtoArray obj) =>
            {
                localArray = obj;
            }, (string msg) =>
            {
                BLDebug.LogError("TguardbaseGuardbaserank4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// sync server update need to use send bytes to update local cache
        /// </summary>
        public static void syncServerConfig(TguardbaseGuardbaserank4ProtoArray arr)
        {
            // A null argument is ignored, leaving both the array and the dictionary as they were.
            if (arr != null)
            {
                localArray = arr;

                if (localDic == null)
                {
                    localDic = new Dictionary<int, TguardbaseGuardbaserank4Proto>();
                }
                else
                {
                    // Clearing before refilling drops ids that the new array no longer contains.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tguardbaseGuardbaserankItems.Count; i++)
                {
                    TguardbaseGuardbaserank4Proto tcpTmp = arr.tguardbaseGuardbaserankItems[i];
                    // Indexer assignment rather than Add, so a duplicate id does not throw; the
                    // later row wins. For example, two rows with id 5 leave the second one in the
                    // dictionary, while the linear scan would return the first.
                    localDic[tcpTmp.id] = tcpTmp;
                }
            }
        }

		/// <summary>
		/// get all TguardbaseGuardbaserank4Proto items
		/// </summary>
		/// <returns>TguardbaseGuardbaserank4Proto list</returns>
        public static List<TguardbaseGuardbaserank4Proto> GetList()
        {
            TguardbaseGuardbaserank4ProtoArray tguardbaseGuardbaserank4ProtoArray = loadTguardbaseGuardbaserank4ProtoArrayFromCsvFile();
            // Returns the items of the cached array when one is set; otherwise the items of a
            // newly constructed array that is not kept.
            return tguardbaseGuardbaserank4ProtoArray.tguardbaseGuardbaserankItems;
        }

		/// <summary>
		/// find first by id  return
		/// </summary>
		/// <returns>Get TguardbaseGuardbaserank4Proto instance </returns>
		/// <param name="idTmp">idTmp </param>
        public static TguardbaseGuardbaserank4Proto GetById(int idTmp)
        {
            // The dictionary fast path is used only when syncServerConfig has filled it with at
            // least one entry.
            if (localArray !=null && localDic != null && localDic.Count > 0 )
            {
                TguardbaseGuardbaserank4Proto tmp = null;

                if(localDic.TryGetValue(idTmp, out tmp))
                {
                    return tmp;
                }
            }

            // Reached on a dictionary miss too, so an unknown id still gets the -1000 fallback row
            // from the linear scan.
            TguardbaseGuardbaserank4ProtoArray tguardbaseGuardbaserank4ProtoArray = loadTguardbaseGuardbaserank4ProtoArrayFromCsvFile();
            return getTguardbaseGuardbaserank4ProtobyId(tguardbaseGuardbaserank4ProtoArray, idTmp);
        }

		/// <summary>
		/// find first by (Predicate) function
		/// </summary>
		/// <returns>Get TguardbaseGuardbaserank4Proto instance </returns>
		/// <param name="compareFunc">(Predicate) compareFunc</param>
        public static TguardbaseGuardbaserank4Proto GetBy(Func<TguardbaseGuardbaserank4Proto, bool> compareFunc)
        {
            TguardbaseGuardbaserank4ProtoArray tguardbaseGuardbaserank4ProtoArray = loadTguardbaseGuardbaserank4ProtoArrayFromCsvFile();
            return getTguardbaseGuardbaserank4Proto(tguardbaseGuardbaserank4ProtoArray, compareFunc);
		}

		/// <summary>
		/// Is there an TguardbaseGuardbaserank4Proto instance by id
		/// </summary>
		/// <returns><c>true</c>, if exist  found by id</returns>
		/// <param name="idTmp">idTmp .</param>
        public static bool ExistsById(int idTmp)
        {
            TguardbaseGuardbaserank4ProtoArray tguardbaseGuardbaserank4ProtoArray = loadTguardbaseGuardbaserank4ProtoArrayFromCsvFile();

            return ExistsTguardbaseGuardbaserank4ProtoById(tguardbaseGuardbaserank4ProtoArray, idTmp);
		}

		/// <summary>
		/// Is there an TguardbaseGuardbaserank4Proto instance by (Predicate) function
		/// </summary>
		/// <returns><c>true</c>, if exist  found (Predicate)</returns>
		/// <param name="compareFunc">(Predicate) compareFunc</param>
        public static bool ExistsBy(Func<TguardbaseGuardbaserank4Proto, bool> compareFunc)
        {
            TguardbaseGuardbaserank4ProtoArray tguardbaseGuardbaserank4ProtoArray = loadTguardbaseGuardbaserank4ProtoArrayFromCsvFile();

            // True when any row satisfies the predicate; false also when the predicate or the item
            // list is null.
            return !(getTguardbaseGuardbaserank4Proto(tguardbaseGuardbaserank4ProtoArray, compareFunc) == null);
		}

		/// <summary>
		/// load TguardbaseGuardbaserank4ProtoArray data from csv file
		/// </summary>
		/// <returns>load TguardbaseGuardbaserank4ProtoArray data.</returns>
        public static TguardbaseGuardbaserank4ProtoArray loadTguardbaseGuardbaserank4ProtoArrayFromCsvFile()
        {
            // Without a cache, the result below is returned but not stored, so each call builds a
            // separate array.
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePackagePathTmp = "/csvfiles/Public/Common/TGuardBase(守卫基地)_Guardbaserank(排行奖).csv";

            return loadTguardbaseGuardbaserank4ProtoArrayFromCsvFile(csvFilePackagePathTmp);
        }


        /// <summary>
        /// load TguardbaseGuardbaserank4ProtoArray data from csv file and keep it in memory
        /// </summary>
        /// <returns></returns>
        public static TguardbaseGuardbaserank4ProtoArray loadTguardbaseGuardbaserank4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePackagePathTmp = "/csvfiles/Public/Common/TGuardBase(守卫基地)_Guardbaserank(排行奖).csv";

            // Storing the result makes later parameterless loads return this same array instead of
            // constructing a new one.
            localArray = loadTguardbaseGuardbaserank4ProtoArrayFromCsvFile(csvFilePackagePathTmp);

            return localArray;
        }

        /// <summary>
        /// csv files are not read in this build, an empty TguardbaseGuardbaserank4ProtoArray is returned
        /// </summary>
        /// <param name="csvFilePath">csv file path</param>
        /// <returns>empty TguardbaseGuardbaserank4ProtoArray</returns>
        public static TguardbaseGuardbaserank4ProtoArray loadTguardbaseGuardbaserank4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // The path argument is not used; the result is just a new
            // TguardbaseGuardbaserank4ProtoArray.
            TguardbaseGuardbaserank4ProtoArray tguardbaseGuardbaserank4ProtoArray = new TguardbaseGuardbaserank4ProtoArray();

            return tguardbaseGuardbaserank4ProtoArray;
        }

        /// <summary>
        /// step1 find TguardbaseGuardbaserank4Proto instance  from TguardbaseGuardbaserank4ProtoArray by id
        /// step2 if step1 find nothing then will find the default item by id (-1000);
        /// </summary>
        /// <param name="tguardbaseGuardbaserank4ProtoArray">TguardbaseGuardbaserank4ProtoArray instance</param>
		/// <param name="idTmp">idTmp </param>
		/// <returns>find TguardbaseGuardbaserank4Proto instance by id</returns>
        public static TguardbaseGuardbaserank4Proto getTguardbaseGuardbaserank4ProtobyId(TguardbaseGuardbaserank4ProtoArray tguardbaseGuardbaserank4ProtoArray, int idTmp)
        {
            // First pass over the rows, in list order, for an exact id match.
            TguardbaseGuardbaserank4Proto tuc = getTguardbaseGuardbaserank4Proto(tguardbaseGuardbaserank4ProtoArray, (tcp) =>
            {
                return tcp != null && (tcp.id == idTmp);
            });

            // Second full pass only on a miss. For example, asking for id 42 with rows 7 and -1000
            // returns the -1000 row, and with rows 7 and 8 it returns null.
            if (tuc == null)
            {
                tuc = getTguardbaseGuardbaserank4Proto(tguardbaseGuardbaserank4ProtoArray, (tcp) =>
                {
                    return tcp != null && (tcp.id == -1000);
                });
            }

            return tuc;
        }

		/// <summary>
		/// Is there an TguardbaseGuardbaserank4Proto instance in the TguardbaseGuardbaserank4ProtoArray by id (or the default item -1000)
		/// </summary>
		/// <param name="tguardbaseGuardbaserank4ProtoArray"> .</param>
		/// <param name="idTmp">idTmp </param>
		/// <returns><c>true</c>, if exist instance in the TguardbaseGuardbaserank4ProtoArray by id, <c>false</c> otherwise.</returns>
        public static bool ExistsTguardbaseGuardbaserank4ProtoById(TguardbaseGuardbaserank4ProtoArray tguardbaseGuardbaserank4ProtoArray, int idTmp)
        {
            // Uses the same two-pass rule as getTguardbaseGuardbaserank4ProtobyId, so any id
            // counts as existing while a -1000 row is present.
            TguardbaseGuardbaserank4Proto tuc = getTguardbaseGuardbaserank4Proto(tguardbaseGuardbaserank4ProtoArray, (tcp) =>
            {
                return tcp != null && (tcp.id == idTmp);
            });

            if (tuc == null)
            {
                tuc = getTguardbaseGuardbaserank4Proto(tguardbaseGuardbaserank4ProtoArray, (tcp) =>
                {
                    return tcp != null && (tcp.id == -1000);
                });
            }

            return !(tuc == null);
        }

      

		/// <summary>
		/// find in first TguardbaseGuardbaserank4Proto list  by Predicate  
		/// </summary>
		/// <param name="tguardbaseGuardbaserank4ProtoArray">TguardbaseGuardbaserank4ProtoArray TguardbaseGuardbaserank4Proto</param>
		/// <param name="compareFunc">(Predicate) compareFunc.</param>
		/// <returns>return find TguardbaseGuardbaserank4Proto instance by Predicate (Predicate)</returns>
        public static TguardbaseGuardbaserank4Proto getTguardbaseGuardbaserank4Proto(TguardbaseGuardbaserank4ProtoArray tguardbaseGuardbaserank4ProtoArray, Func<TguardbaseGuardbaserank4Proto, bool> compareFunc)
        {
            // Invalid input gives null, the same as "no match", so callers cannot tell the two
            // apart.
            if (tguardbaseGuardbaserank4ProtoArray == null || tguardbaseGuardbaserank4ProtoArray.tguardbaseGuardbaserankItems == null || compareFunc == null)
            {
                return null;
            }

            for (int i = 0; i < tguardbaseGuardbaserank4ProtoArray.tguardbaseGuardbaserankItems.Count; i++)
            {
                TguardbaseGuardbaserank4Proto tuc = tguardbaseGuardbaserank4ProtoArray.tguardbaseGuardbaserankItems[i];

                // Items reach the predicate unchecked and may be null; the id lambdas above guard
                // against that themselves.
                if (compareFunc(tuc))
                {
                    return tuc;
                }
            }

            return null;
        }

        /// <summary>
        /// find in TguardbaseGuardbaserank4Proto list which match  the Predicate 
        /// </summary>
        /// <param name="tguardbaseGuardbaserank4ProtoArray">TguardbaseGuardbaserank4ProtoArray instance</param>
        /// <param name="compareFunc">(Predicate) compareFunc</param>
        /// <returns>return find TguardbaseGuardbaserank4Proto instance by (Predicate) </returns>
        public static List<TguardbaseGuardbaserank4Proto> getTguardbaseGuardbaserank4ProtoList(TguardbaseGuardbaserank4ProtoArray tguardbaseGuardbaserank4ProtoArray, Func<TguardbaseGuardbaserank4Proto, bool> compareFunc)
        {
            // Null here means invalid input. A valid array with no matching rows returns an empty
            // list instead.
            if (tguardbaseGuardbaserank4ProtoArray == null || tguardbaseGuardbaserank4ProtoArray.tguardbaseGuardbaserankItems == null || compareFunc == null)
            {
                return null;
            }

            List<TguardbaseGuardbaserank4Proto> rltList = new List<TguardbaseGuardbaserank4Proto>();

            for (int i = 0; i < tguardbaseGuardbaserank4ProtoArray.tguardbaseGuardbaserankItems.Count; i++)
            {
                TguardbaseGuardbaserank4Proto tuc = tguardbaseGuardbaserank4ProtoArray.tguardbaseGuardbaserankItems[i];

                if (compareFunc(tuc))
                {
                    // Matches keep their order in the source list.
                    rltList.Add(tuc);
                }
            }
            return rltList;
        }

		/// <summary>
		/// clones an TguardbaseGuardbaserank4Proto instance
		/// </summary>
		/// <returns>cloned instance</returns>
		/// <param name="src">src</param>
		public static TguardbaseGuardbaserank4Proto CloneTguardbaseGuardbaserank4Proto(TguardbaseGuardbaserank4Proto src) {
			if (src == null) {
				return null;
			}
			// Copies only the five listed fields; a field added to the proto type keeps its
			// constructor default in the copy until it is listed here.
			return new TguardbaseGuardbaserank4Proto(){
				added_time_long = src.added_time_long,
				id = src.id,
				rankUp = src.rankUp,
				rankDown = src.rankDown,
				rewardId = src.rewardId
			};
		}

        public static void saveProtobufBytes(TguardbaseGuardbaserank4ProtoArray tcpa)
        {
            // Writing is skipped on Android and iOS, where this StreamingAssets location is read
            // through WWWResLoadUtil in loadProtobufBytes.
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                return;
            }

            // Mutates the caller's array before serializing, so lastUpdateTime is zero in the
            // written bytes. tcpa must not be null, because it is dereferenced here.
            tcpa.lastUpdateTime = 0;

            //保持bytes文件放到StreamingAssets目录下
            string protoBufByteFilePathStr = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TguardbaseGuardbaserank4ProtoArray.bytes";
            // The FileInfo is used only to log the resolved full path and file name.
            FileInfo fif = new FileInfo(protoBufByteFilePathStr);
            string fullFileName = fif.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fif.Name + "|元素个数：" + tcpa.tguardbaseGuardbaserankItems.Count + protoBufByteFilePathStr + "|" + fullFileName);
            // The bytes are written to the same path that loadProtobufBytes reads on mobile.
            byte[] bytesTmp = ProtoBufUtil.ProtoBufToBytes<TguardbaseGuardbaserank4ProtoArray>(tcpa);

            FileUtil.WriteAllBytes(protoBufByteFilePathStr, bytesTmp);
        }


        public static void loadProtobufBytes(Action<TguardbaseGuardbaserank4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                string protoBufByteFilePathStr = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TguardbaseGuardbaserank4ProtoArray.bytes";
                if (!protoBufByteFilePathStr.Contains("://"))
                {
                    protoBufByteFilePathStr = "file://" + protoBufByteFilePathStr;
                }
                // Success and failure are reported through the callbacks passed in, not through a
                // return value.
                WWWResLoadUtil.loadProtoBufObjectByWWW(protoBufByteFilePathStr, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off mobile, no bytes file is read; the cached array or a newly built one is
                // handed to the success callback.
                object obj = loadTguardbaseGuardbaserank4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(obj as TguardbaseGuardbaserank4ProtoArray);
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
