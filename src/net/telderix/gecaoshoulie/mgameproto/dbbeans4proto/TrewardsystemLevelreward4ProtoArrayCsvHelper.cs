/*
 * Keeps a table of TrewardsystemLevelreward4Proto rows (id, level, rewardId) in static state and
 * answers lookups over it. syncServerConfig fills both the shared localArray and an id dictionary.
 * loadBytesOnAndroidOrIOS and the 2Memory loader set only localArray. Every query reads localArray
 * when present, or otherwise a newly built array, and scans its item list in order. Id lookups
 * substitute the row with id -1000 for a missing id. saveProtobufBytes, which runs only outside
 * iOS and Android, writes the bytes file that loadProtobufBytes reads on those platforms.
 */
using UnityEngine;
using ProtoBuf;
using System.Collections.Generic;
using System;
using net.telderix.common.util;

using net.telderix.gecaoshoulie.mgameproto;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
		public class TrewardsystemLevelreward4ProtoArrayCsvHelper
		{
		
		/// <summary>
		/// Static cache shared by all queries. It stays null until a loader or syncServerConfig
		/// assigns it, and it is never reloaded once set.
		/// </summary>
		private static TrewardsystemLevelreward4ProtoArray localArray = null;

        /// <summary>
        /// id --> {@link TrewardsystemLevelreward4Proto}
        /// </summary>
	    private static Dictionary<int, TrewardsystemLevelreward4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();
				/// <summary>
				/// Puts the delivered array into localArray and logs any failure message. The id
				/// dictionary is not built here, so GetById keeps scanning the list unless
				/// syncServerConfig runs too.
				/// </summary>
				public static void loadBytesOnAndroidOrIOS (){
		loadProtobufBytes(obj =>
				{
					localArray = obj;
				},msg =>
				{
					BLDebug.LogError("TrewardsystemLevelreward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
				});
		}
        /// <summary>
        /// Swaps in arr as the cache and rebuilds localDic from its rows. A null arr changes
        /// nothing. For repeated ids the last row stays: rows {id 4, X}, {id 4, Y} give localDic[4]
        /// = Y. A null row throws when its id is read.
        /// </summary>
        public static void syncServerConfig(TrewardsystemLevelreward4ProtoArray arr) {
            if (arr != null)
            {
				localArray = arr;

                if (localDic == null)
                {
                    localDic = new Dictionary<int, TrewardsystemLevelreward4Proto>();
                }
                else
                {
                    // Emptied before refilling, so ids from an earlier array do not linger.
                    localDic.Clear();
                }

                for (int i = 0; i < arr.trewardsystemLevelrewardItems.Count; i++)
                {
                    TrewardsystemLevelreward4Proto tmp = arr.trewardsystemLevelrewardItems[i];
                    localDic[tmp.id] = tmp;
                }
            }
        }
		
        /// <summary>
        /// Hands out the cached array's list itself, so edits made by callers change later lookups.
        /// </summary>
        public static List<TrewardsystemLevelreward4Proto> GetList(){
			return loadTrewardsystemLevelreward4ProtoArrayFromCsvFile().trewardsystemLevelrewardItems;
		}

        /// <summary>
        /// Uses the dictionary only when syncServerConfig has loaded at least one row. On a
        /// dictionary miss it scans the list, where a row with id -1000 can be returned in place of
        /// the requested one.
        /// </summary>
        public static TrewardsystemLevelreward4Proto GetById(int idTmp) {
            if (localArray != null
                && localDic != null
                && localDic.Count > 0)
            {
                TrewardsystemLevelreward4Proto rv = null;
                if (localDic.TryGetValue(idTmp, out rv))
                {
                    return rv;
                }
            }
            return getTrewardsystemLevelreward4ProtobyId(loadTrewardsystemLevelreward4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TrewardsystemLevelreward4Proto GetBy(Func<TrewardsystemLevelreward4Proto, bool> compareFunc){
            return getTrewardsystemLevelreward4Proto(loadTrewardsystemLevelreward4ProtoArrayFromCsvFile(), compareFunc);
        }
        /// <summary>
        /// Counts the -1000 row as a match: with rows {2, -1000}, ExistsById(8) is true. It is
        /// false only when neither id is present.
        /// </summary>
        public static bool ExistsById(int idTmp) {
            return ExistsTrewardsystemLevelreward4ProtoById(loadTrewardsystemLevelreward4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// Has no -1000 fallback: the result reflects only whether compareFunc accepts some row.
        /// </summary>
        public static bool ExistsBy(Func<TrewardsystemLevelreward4Proto, bool> compareFunc){
            return getTrewardsystemLevelreward4Proto(loadTrewardsystemLevelreward4ProtoArrayFromCsvFile(), compareFunc) != null;
        }


        /// <summary>
        /// 加载第一个{@link TrewardsystemLevelreward4ProtoArray}对象
        /// </summary>
        public static TrewardsystemLevelreward4ProtoArray loadTrewardsystemLevelreward4ProtoArrayFromCsvFile()
        {
			// A cached array is returned directly. Otherwise the path overload's array is returned
			// without being cached, so repeated calls each build one.
			if (localArray != null) {
				return localArray;
			}
			
            string csvFilePath = "/csvfiles/Public/Common/TRewardsystem(奖励大厅)_Levelreward(等级礼包).csv";
            return loadTrewardsystemLevelreward4ProtoArrayFromCsvFile(csvFilePath);
        }
		
		/// <summary>
        /// 加载第一个{@link TrewardsystemLevelreward4ProtoArray}对象
        /// </summary>
        public static TrewardsystemLevelreward4ProtoArray loadTrewardsystemLevelreward4ProtoArrayFromCsvFile2Memory()
        {
			if (localArray != null) {
				return localArray;
			}
			
            string csvFilePath = "/csvfiles/Public/Common/TRewardsystem(奖励大厅)_Levelreward(等级礼包).csv";
			// Caching the result here makes every later loader call return this same array.
			localArray = loadTrewardsystemLevelreward4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// 加载第一个{@link TrewardsystemLevelreward4ProtoArray}对象
        /// </summary>
        /// <param name="csvFilePath"> {@link TrewardsystemLevelreward4Proto}的csv文件路径</param>
        public static TrewardsystemLevelreward4ProtoArray loadTrewardsystemLevelreward4ProtoArrayFromCsvFile(string csvFilePath) {

            // A fresh array is created and returned without reading csvFilePath, so the result is
            // never null.
            TrewardsystemLevelreward4ProtoArray rv = new TrewardsystemLevelreward4ProtoArray();
            return rv; 
        }
        /// <summary>
        /// 根据id来获取{@link TrewardsystemLevelreward4Proto}对象
        /// </summary>
        /// <param name="tcpa">csv文件的{@link TrewardsystemLevelreward4ProtoArray}</param>
        /// <param name="idTmp">{@link TrewardsystemLevelreward4Proto}对象的id</param>
        public static TrewardsystemLevelreward4Proto getTrewardsystemLevelreward4ProtobyId(TrewardsystemLevelreward4ProtoArray tcpa, int idTmp)
        {
            TrewardsystemLevelreward4Proto rv = getTrewardsystemLevelreward4Proto(tcpa, delegate (TrewardsystemLevelreward4Proto tcp)
            {
                return tcp != null && tcp.id == idTmp;
            });
            // Fallback pass: when no row has idTmp, the first row with id -1000 is returned
            // instead. Null comes back only if that is missing too.
            if (rv == null)
            {
                rv = getTrewardsystemLevelreward4Proto(tcpa, delegate (TrewardsystemLevelreward4Proto tcp)
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return rv;
        }
        
        /// <summary>
        /// 根据id来判断是否存在{@link TrewardsystemLevelreward4Proto}对象
        /// </summary>
        /// <param name="tcpa">csv文件的{@link TrewardsystemLevelreward4ProtoArray}</param>
        /// <param name="idTmp">{@link TrewardsystemLevelreward4Proto}对象的id</param>
        public static bool ExistsTrewardsystemLevelreward4ProtoById(TrewardsystemLevelreward4ProtoArray tcpa, int idTmp)
        {
            TrewardsystemLevelreward4Proto rv = getTrewardsystemLevelreward4Proto(tcpa, delegate (TrewardsystemLevelreward4Proto tcp)
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (rv == null)
            {
                rv = getTrewardsystemLevelreward4Proto(tcpa, delegate (TrewardsystemLevelreward4Proto tcp)
                {
                    return tcp != null && tcp.id == -1000; ;
                });
            }
            return (rv != null);
        }

				/// <summary>
        /// 获取第一个满足条件的{@link TrewardsystemLevelreward4Proto}对象
        /// </summary>
        /// <param name="tcpa">csv文件的{@link TrewardsystemLevelreward4ProtoArray}对象</param>
        /// <param name="compareFunc">条件函数</param>
        public static TrewardsystemLevelreward4Proto getTrewardsystemLevelreward4Proto(TrewardsystemLevelreward4ProtoArray tcpa, Func<TrewardsystemLevelreward4Proto, bool> compareFunc) {
            // Gives null for a null array, list or predicate, or when nothing matches. Otherwise
            // it gives the earliest matching row. Rows may be null when handed to compareFunc.
            if (tcpa != null && tcpa.trewardsystemLevelrewardItems != null && compareFunc != null) {
                for (int i = 0; i < tcpa.trewardsystemLevelrewardItems.Count; i++) {
						TrewardsystemLevelreward4Proto tcp = tcpa.trewardsystemLevelrewardItems[i];
				
                    if (compareFunc(tcp))
                    {
                        return tcp;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 获取满足条件的{@link TrewardsystemLevelreward4Proto}对象
        /// </summary>
        /// <param name="tcpa">csv文件的{@link TrewardsystemLevelreward4ProtoArray}对象</param>
        /// <param name="compareFunc">条件函数</param>
        public static List<TrewardsystemLevelreward4Proto> getTrewardsystemLevelreward4ProtoList(TrewardsystemLevelreward4ProtoArray tcpa, Func<TrewardsystemLevelreward4Proto, bool> compareFunc)
        {
            // Returns null for null inputs but an empty list when nothing matches, so the two
            // cases differ for callers.
            if (tcpa != null && tcpa.trewardsystemLevelrewardItems != null && compareFunc != null)
            {
                List<TrewardsystemLevelreward4Proto> list = new List<TrewardsystemLevelreward4Proto>();
                for (int i = 0; i < tcpa.trewardsystemLevelrewardItems.Count; i++)
                {
					TrewardsystemLevelreward4Proto tcp = tcpa.trewardsystemLevelrewardItems[i];

                    if (compareFunc(tcp))
                    {
                        list.Add(tcp);
                    }
                }
                return list;
            }
            return null;
        }

					/// <summary>
        /// 深拷贝{@link TrewardsystemLevelreward4Proto}对象
        /// </summary>
        public static TrewardsystemLevelreward4Proto CloneTrewardsystemLevelreward4Proto(TrewardsystemLevelreward4Proto src)
        {
			if(src == null)
            {
				return null;
			}
            // Fields are copied by plain assignment, so any reference-type field is shared with
            // src.
            return new TrewardsystemLevelreward4Proto()
            {
					added_time_long = src.added_time_long,
				id = src.id,
level = src.level,
rewardId = src.rewardId,

            };
        }

				        public static void saveProtobufBytes(TrewardsystemLevelreward4ProtoArray tcpa)
        {
            // Saving is a no-op on iOS and Android, which only read this file.
            if (Application.platform == RuntimePlatform.IPhonePlayer ||
              Application.platform == RuntimePlatform.Android)
            {
                return;
            }

            // Cleared to 0 before serialising, so saved bytes always hold a zero update time.
            tcpa.lastUpdateTime = 0L;
            string path = Application.streamingAssetsPath + "/ProtoBufBytes/TrewardsystemLevelreward4ProtoArray.bytes";
            System.IO.FileInfo file = new System.IO.FileInfo(path);
            string fullName = file.FullName;
            // Reading the item count throws for a null tcpa or list, so nothing is written in that
            // case.
            BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.trewardsystemLevelrewardItems.Count + path + "|" + fullName);
            byte[] b = ProtoBufUtil.ProtoBufToBytes<TrewardsystemLevelreward4ProtoArray>(tcpa);

            FileUtil.WriteAllBytes(path, b);
        }

				        public static void loadProtobufBytes(Action<TrewardsystemLevelreward4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
			// On iOS and Android, loading is delegated to WWWResLoadUtil together with both
			// callbacks.
			if (Application.platform == RuntimePlatform.IPhonePlayer ||
              Application.platform == RuntimePlatform.Android)
            {
				string path = Application.streamingAssetsPath + "/ProtoBufBytes/TrewardsystemLevelreward4ProtoArray.bytes";

				if (!path.Contains("://"))
                {
					path = "file://" + path;
				}
				
				WWWResLoadUtil.loadProtoBufObjectByWWW<TrewardsystemLevelreward4ProtoArray>(path, loadSuccCallBack, failCallBack);
			}else{
				
			// Elsewhere the array is obtained synchronously from the cache-or-new loader, so the
			// callback fires before this method returns.
			TrewardsystemLevelreward4ProtoArray obj = loadTrewardsystemLevelreward4ProtoArrayFromCsvFile();
            if (obj != null)
            {
                if (loadSuccCallBack != null)
                {
                    loadSuccCallBack.Invoke(obj);
                }
            }
            else
            {
                if (failCallBack != null)
                {
                    failCallBack.Invoke("obj is null");
                }
            }
				}
        }

    }
}
