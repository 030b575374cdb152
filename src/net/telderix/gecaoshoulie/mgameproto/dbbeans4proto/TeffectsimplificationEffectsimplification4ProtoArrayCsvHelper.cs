/*
 * Serves rows of the effect-simplification table (id, cpu, gpu, added time) from a static cache
 * shared by all callers. The cache, localArray, is filled by syncServerConfig with a server-sent
 * array, which also builds the id dictionary, or by loadBytesOnAndroidOrIOS or the 2Memory loader.
 * Until one of these runs, lookups go through the parameterless loader, which builds a new array
 * on each call. Lookups by id try the dictionary first, then scan the list in order and fall back
 * to the row with id -1000. saveProtobufBytes and loadProtobufBytes move the array to and from a
 * protobuf file under StreamingAssets.
 */
using System;
using System.IO;
using System.Collections.Generic;
using net.telderix.common.excel;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TeffectsimplificationEffectsimplification4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Shared cache for every lookup; once set, both parameterless loaders return it instead of
		/// building a new array.
		/// </summary>
		private static TeffectsimplificationEffectsimplification4ProtoArray localArray = null;
		/// <summary>
		/// Id index, built only by syncServerConfig, so arrays loaded through the bytes path or the
		/// 2Memory loader leave it null and GetById scans the list instead.
		/// </summary>
		private static Dictionary<int,TeffectsimplificationEffectsimplification4Proto> localDic = null;

		private static HashSet<int> notExistIdList = new HashSet<int>();




        public static void loadBytesOnAndroidOrIOS()
        {
            // Stores the loaded array straight into localArray without touching localDic; a
            // failure is only logged, and the previous cache stays in place.
            loadProtobufBytes((TeffectsimplificationEffectsimplification4ProtoArray obj) => { localArray = obj; }, (workmsg) => {

                BLDebug.LogError("TeffectsimplificationEffectsimplification4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + workmsg);
            });
        }



        /// <summary>
        /// A null argument is ignored, keeping the current cache. Otherwise the array replaces
        /// localArray and the dictionary is rebuilt. With duplicate ids the dictionary keeps the
        /// last row: rows [id 3 cpu 1, id 3 cpu 2] map 3 to cpu 2, while the linear scans below
        /// would return the first.
        /// </summary>
        public static void syncServerConfig(TeffectsimplificationEffectsimplification4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TeffectsimplificationEffectsimplification4Proto>();
                }
                else
                {
                    // Cleared rather than kept, so rows from an earlier sync cannot survive when
                    // the new array lacks them.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.teffectsimplificationEffectsimplificationItems.Count; i++)
                {
                    TeffectsimplificationEffectsimplification4Proto obj = arr.teffectsimplificationEffectsimplificationItems[i];
                    localDic[obj.id] = obj;
                }

            }
        }
		
		/// <summary>
		/// Goes through the parameterless loader, so before any cache is set it returns the items
		/// of a newly built array.
		/// </summary>
		public static List<TeffectsimplificationEffectsimplification4Proto> GetList()
		{
			return loadTeffectsimplificationEffectsimplification4ProtoArrayFromCsvFile().teffectsimplificationEffectsimplificationItems;
		}
		
		public static TeffectsimplificationEffectsimplification4Proto GetById(int idTmp)
		{
            if(localArray!=null)//已经从服务器拉取到数据
            {
                // An empty dictionary or a missing key drops through to the linear scan below
                // rather than returning null. Example: with rows 7 and -1000 synced, GetById(5)
                // misses here, and the scan returns the -1000 row.
                if(localDic!=null&&localDic.Count>0)
                {
                    TeffectsimplificationEffectsimplification4Proto obj = null;
                    if (localDic.TryGetValue(idTmp, out obj))
                    {
                        return obj;
                    }
                }
            }
            return getTeffectsimplificationEffectsimplification4ProtobyId(loadTeffectsimplificationEffectsimplification4ProtoArrayFromCsvFile(), idTmp);
		}
		
		public static TeffectsimplificationEffectsimplification4Proto GetBy(Func<TeffectsimplificationEffectsimplification4Proto,bool> compareFunc)
		{
			return getTeffectsimplificationEffectsimplification4Proto(loadTeffectsimplificationEffectsimplification4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		/// <summary>
		/// Also true for an absent id whenever a -1000 row exists, because it uses the same
		/// fallback as the id lookup.
		/// </summary>
		public static bool ExistsById(int idTmp)
		{
			return ExistsTeffectsimplificationEffectsimplification4ProtoById(loadTeffectsimplificationEffectsimplification4ProtoArrayFromCsvFile(), idTmp);
		}

		/// <summary>
		/// Unlike ExistsById, there is no -1000 fallback; only a row matching the predicate counts.
		/// </summary>
		public static bool ExistsBy(Func<TeffectsimplificationEffectsimplification4Proto,bool> compareFunc)
		{
			return getTeffectsimplificationEffectsimplification4Proto(loadTeffectsimplificationEffectsimplification4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		
		/// <summary>
		/// Returns the cache when it is set; otherwise builds an array without storing it, so each
		/// call made before any load gets a separate object.
		/// </summary>
		public static TeffectsimplificationEffectsimplification4ProtoArray loadTeffectsimplificationEffectsimplification4ProtoArrayFromCsvFile()
		{
            if (localArray != null) return localArray;
			string csvFilePath = "/csvfiles/Public/Common/TEffectSimplification(特效精简)_Effectsimplification(特效精简).csv";
			return loadTeffectsimplificationEffectsimplification4ProtoArrayFromCsvFile(csvFilePath);
		}
		
		/// <summary>
		/// Same as the loader above, but stores the built array in localArray, so later calls and
		/// GetById use it; localDic stays unset.
		/// </summary>
		public static TeffectsimplificationEffectsimplification4ProtoArray loadTeffectsimplificationEffectsimplification4ProtoArrayFromCsvFile2Memory()
		{
            if (localArray != null) return localArray;
			string csvFilePath = "/csvfiles/Public/Common/TEffectSimplification(特效精简)_Effectsimplification(特效精简).csv";

			localArray = loadTeffectsimplificationEffectsimplification4ProtoArrayFromCsvFile(csvFilePath);

			return localArray;
		}
		
		/// <summary>
		/// Returns a new array instance on every call.
		/// </summary>
		public static TeffectsimplificationEffectsimplification4ProtoArray loadTeffectsimplificationEffectsimplification4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TeffectsimplificationEffectsimplification4ProtoArray tcpa = new TeffectsimplificationEffectsimplification4ProtoArray();

			return tcpa;
		}

		
		/// <summary>
		/// Two passes in list order: the first row with the exact id, else the first row with id
		/// -1000, else null.
		/// </summary>
		public static TeffectsimplificationEffectsimplification4Proto getTeffectsimplificationEffectsimplification4ProtobyId(TeffectsimplificationEffectsimplification4ProtoArray tcpa, int idTmp)
		{
			TeffectsimplificationEffectsimplification4Proto result = getTeffectsimplificationEffectsimplification4Proto(tcpa, (TeffectsimplificationEffectsimplification4Proto tcp)=>{
				return tcp != null && tcp.id == idTmp;
			});
			if(result == null)
			{
				result = getTeffectsimplificationEffectsimplification4Proto(tcpa, (TeffectsimplificationEffectsimplification4Proto tcp)=>{
					return tcp != null && tcp.id == -1000;
				});
            }
			
			return result;
		}

        public static bool ExistsTeffectsimplificationEffectsimplification4ProtoById(TeffectsimplificationEffectsimplification4ProtoArray tcpa, int idTmp)
        {
            TeffectsimplificationEffectsimplification4Proto result = getTeffectsimplificationEffectsimplification4Proto(tcpa, (TeffectsimplificationEffectsimplification4Proto tcp) => {
                return tcp != null && tcp.id == idTmp;
            });
            if (result == null)
            {
                result = getTeffectsimplificationEffectsimplification4Proto(tcpa, (TeffectsimplificationEffectsimplification4Proto tcp) => {
                    return tcp != null && tcp.id == -1000;
                });
            }

            return result != null;
        }

        /// <summary>
        /// Returns null for a null array, a null list, a null predicate, or no match; otherwise
        /// returns the first match in list order.
        /// </summary>
        public static TeffectsimplificationEffectsimplification4Proto getTeffectsimplificationEffectsimplification4Proto(TeffectsimplificationEffectsimplification4ProtoArray tcpa, Func<TeffectsimplificationEffectsimplification4Proto,bool> compareFunc)
		{
			if(tcpa == null || tcpa.teffectsimplificationEffectsimplificationItems == null || compareFunc == null)
			{
				return null;
			}

			for(int i=0;i<tcpa.teffectsimplificationEffectsimplificationItems.Count;i++)
			{
				TeffectsimplificationEffectsimplification4Proto tcp = tcpa.teffectsimplificationEffectsimplificationItems[i];
				if(compareFunc(tcp))
				{
					return tcp;
				}
			}
			
			return null;
		}
		
		/// <summary>
		/// Null inputs give null as in the single lookup, but no matches give an empty list rather
		/// than null.
		/// </summary>
		public static List<TeffectsimplificationEffectsimplification4Proto> getTeffectsimplificationEffectsimplification4ProtoList(TeffectsimplificationEffectsimplification4ProtoArray tcpa, Func<TeffectsimplificationEffectsimplification4Proto,bool> compareFunc)
		{
			if(tcpa == null || tcpa.teffectsimplificationEffectsimplificationItems == null || compareFunc == null)
			{
				return null;
			}
			
			List<TeffectsimplificationEffectsimplification4Proto> result = new List<TeffectsimplificationEffectsimplification4Proto>();
			
			for(int i=0;i<tcpa.teffectsimplificationEffectsimplificationItems.Count;i++)
			{
				TeffectsimplificationEffectsimplification4Proto temp = tcpa.teffectsimplificationEffectsimplificationItems[i];
				if(compareFunc(temp))
				{
					result.Add(temp);
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Copies the four columns field by field; any other member of the row is left at its
		/// default in the copy.
		/// </summary>
		public static TeffectsimplificationEffectsimplification4Proto CloneTeffectsimplificationEffectsimplification4Proto(TeffectsimplificationEffectsimplification4Proto src)
		{
			if(src == null)
			{
				return null;
			}

			TeffectsimplificationEffectsimplification4Proto newTarget = new TeffectsimplificationEffectsimplification4Proto()
			{
				added_time_long = src.added_time_long,
				id = src.id,
				cpu = src.cpu,
				gpu = src.gpu
			};

			return newTarget;
		}

		
		
		public static void saveProtobufBytes(TeffectsimplificationEffectsimplification4ProtoArray tcpa)
		{
            // Writing is skipped on Android and iOS, which only read this file.
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
                return;


			// The written file always carries lastUpdateTime 0; the assignment also changes the
			// caller's array in memory.
			tcpa.lastUpdateTime = 0L;

			string protoBufFilePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TeffectsimplificationEffectsimplification4ProtoArray.bytes";
			FileInfo fi = new FileInfo(protoBufFilePath);
			string fullname = fi.FullName;
			
			BLDebug.LogWarning("saveProtobufBytes=="+fi.Name+"|元素个数："+tcpa.teffectsimplificationEffectsimplificationItems.Count+protoBufFilePath+"|"+fullname);


			
			byte[] arrBytes = ProtoBufUtil.ProtoBufToBytes<TeffectsimplificationEffectsimplification4ProtoArray>(tcpa);
			
			FileUtil.WriteAllBytes(protoBufFilePath, arrBytes);
		}
		
		
		public static void loadProtobufBytes(System.Action<TeffectsimplificationEffectsimplification4ProtoArray> loadSuccCallBack,System.Action<string> failCallBack)
		{
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                string www_protoBuf_bytes = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TeffectsimplificationEffectsimplification4ProtoArray.bytes";
                if (!www_protoBuf_bytes.Contains("://"))
                {
                    www_protoBuf_bytes = "file://" + www_protoBuf_bytes;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TeffectsimplificationEffectsimplification4ProtoArray>(www_protoBuf_bytes, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off-device, the table comes from the parameterless loader, which returns the
                // cache or a new array, and the success callback is called directly within this
                // method.
                TeffectsimplificationEffectsimplification4ProtoArray arr = loadTeffectsimplificationEffectsimplification4ProtoArrayFromCsvFile();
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
