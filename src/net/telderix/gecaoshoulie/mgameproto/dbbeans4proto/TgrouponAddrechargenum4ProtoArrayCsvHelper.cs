/*
 * Holds a static cache of groupon recharge-count config rows and serves id and predicate lookups
 * from it. syncServerConfig installs a server-sent array and indexes it by id,
 * loadBytesOnAndroidOrIOS installs the loadProtobufBytes result, and the 2Memory loader installs a
 * freshly built array. The query methods all go through the no-argument loader, which prefers
 * localArray and otherwise builds an uncached array, and then run linear predicate scans over it.
 * GetById checks the id dictionary first. saveProtobufBytes serialises an array to the
 * StreamingAssets bytes file on platforms other than Android and iOS.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.util;
using System.IO;

/// <summary>
///一份适用于Unity的C# CSV 读写类 
/// </summary>
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TgrouponAddrechargenum4ProtoArrayCsvHelper 
    {
        /// <summary>
        /// Shared cache; when null, each query works on a newly built array that is thrown away
        /// afterwards.
        /// </summary>
        private static TgrouponAddrechargenum4ProtoArray localArray = null;

        /// <summary>
        /// Filled only by syncServerConfig and read only by GetById, and only while localArray is
        /// non-null and this holds entries.
        /// </summary>
        private static Dictionary<int,TgrouponAddrechargenum4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Only localArray is replaced here. A dictionary built earlier by syncServerConfig stays
        /// in place, so GetById keeps answering ids found in it with rows from that earlier array.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(delegate(TgrouponAddrechargenum4ProtoArray obj) {
                localArray = obj;
            },delegate(string msg) {
                BLDebug.LogError("TgrouponAddrechargenum4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 游戏内收到服务器配置下发 同步本地配置
        /// </summary>
        public static void syncServerConfig(TgrouponAddrechargenum4ProtoArray arr)
        {
            // Null is ignored and the current caches stay as they are.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TgrouponAddrechargenum4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tgrouponAddrechargenumItems.Count; i++)
                {
                    TgrouponAddrechargenum4Proto temp = arr.tgrouponAddrechargenumItems[i];
                    // A repeated id overwrites the earlier row without throwing, so the index
                    // keeps the last row for that id, whereas the scan helpers return the first.
                    // Null entries or a null item list would throw here.
                    localDic[temp.id] = temp;
                }
            }
        }

        public static List<TgrouponAddrechargenum4Proto> GetList()
        {
            // Hands out the live list of the cached array, not a copy.
            return TgrouponAddrechargenum4ProtoArrayCsvHelper.loadTgrouponAddrechargenum4ProtoArrayFromCsvFile().tgrouponAddrechargenumItems;
		}

		public static TgrouponAddrechargenum4Proto GetById( int idTmp) {
            if (localArray != null)
            {
                if (localDic != null && localDic.Count > 0)
                {
                    TgrouponAddrechargenum4Proto outTemp = null;
                    // Only a hit returns early; ids absent from the index fall through to the scan
                    // with its -1000 fallback.
                    if (localDic.TryGetValue(idTmp, out outTemp))
                    {
                        return outTemp;
                    }
                }
            }
            
            return TgrouponAddrechargenum4ProtoArrayCsvHelper.getTgrouponAddrechargenum4ProtobyId(
				TgrouponAddrechargenum4ProtoArrayCsvHelper.loadTgrouponAddrechargenum4ProtoArrayFromCsvFile(),idTmp);
		}

		public static TgrouponAddrechargenum4Proto GetBy(Func<TgrouponAddrechargenum4Proto,bool> compareFunc) {
			return TgrouponAddrechargenum4ProtoArrayCsvHelper.getTgrouponAddrechargenum4Proto(
				TgrouponAddrechargenum4ProtoArrayCsvHelper.loadTgrouponAddrechargenum4ProtoArrayFromCsvFile(),compareFunc);
		}

		/// <summary>
		/// The -1000 fallback applies here too: with rows {2, -1000}, ExistsById(9) is true, and it
		/// is false only when neither id 9 nor -1000 is present.
		/// </summary>
		public static bool ExistsById( int idTmp) {
			return TgrouponAddrechargenum4ProtoArrayCsvHelper.ExistsTgrouponAddrechargenum4ProtoById(
				TgrouponAddrechargenum4ProtoArrayCsvHelper.loadTgrouponAddrechargenum4ProtoArrayFromCsvFile(),idTmp);
		}


		public static bool ExistsBy(Func<TgrouponAddrechargenum4Proto,bool> compareFunc) {
			return TgrouponAddrechargenum4ProtoArrayCsvHelper.getTgrouponAddrechargenum4Proto(
				TgrouponAddrechargenum4ProtoArrayCsvHelper.loadTgrouponAddrechargenum4ProtoArrayFromCsvFile(),compareFunc) != null;
		}


        public static TgrouponAddrechargenum4ProtoArray loadTgrouponAddrechargenum4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
			string csvFilePath ="/csvfiles/Public/World/TGroupon(团购)_Addrechargenum(增加充值人数).csv";
			// Not cached here, so repeated queries before any cache is set each build a new array.
			return TgrouponAddrechargenum4ProtoArrayCsvHelper.loadTgrouponAddrechargenum4ProtoArrayFromCsvFile(csvFilePath);
		}
		public static TgrouponAddrechargenum4ProtoArray loadTgrouponAddrechargenum4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath ="/csvfiles/Public/World/TGroupon(团购)_Addrechargenum(增加充值人数).csv";
			// Storing the result means later calls return this same object until syncServerConfig
			// or loadBytesOnAndroidOrIOS replaces it.
			localArray=TgrouponAddrechargenum4ProtoArrayCsvHelper.loadTgrouponAddrechargenum4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		public static TgrouponAddrechargenum4ProtoArray loadTgrouponAddrechargenum4ProtoArrayFromCsvFile( string csvFilePath) {
			TgrouponAddrechargenum4ProtoArray tcpa = new TgrouponAddrechargenum4ProtoArray();
			return tcpa;
		}

		/// <summary>
		/// Gettgroupon addrechargenum4protobyids the specified id.
		/// </summary>
		public static TgrouponAddrechargenum4Proto getTgrouponAddrechargenum4ProtobyId(TgrouponAddrechargenum4ProtoArray tcpa, int idTmp) {
			// This takes two passes when idTmp is missing: the first looks for idTmp, the second
			// for id -1000, and null comes back only if both fail.
			TgrouponAddrechargenum4Proto pData = TgrouponAddrechargenum4ProtoArrayCsvHelper.getTgrouponAddrechargenum4Proto(tcpa,(TgrouponAddrechargenum4Proto tcp) =>{ return tcp != null && tcp.id == idTmp; });
			if (pData == null) {
				pData = TgrouponAddrechargenum4ProtoArrayCsvHelper.getTgrouponAddrechargenum4Proto(tcpa,(TgrouponAddrechargenum4Proto tcp) =>{ return tcp != null && tcp.id == -1000; });
			}
			return pData;
		}

		/// <summary>
		/// Existstgroupon addrechargenum4protobyids the specified id.
		/// </summary>
		public static bool ExistsTgrouponAddrechargenum4ProtoById(TgrouponAddrechargenum4ProtoArray tcpa, int idTmp) {
			TgrouponAddrechargenum4Proto pData = TgrouponAddrechargenum4ProtoArrayCsvHelper.getTgrouponAddrechargenum4Proto(tcpa,(TgrouponAddrechargenum4Proto tcp) =>{ return tcp != null && tcp.id == idTmp; });
			if (pData == null) {
				pData = TgrouponAddrechargenum4ProtoArrayCsvHelper.getTgrouponAddrechargenum4Proto(tcpa,(TgrouponAddrechargenum4Proto tcp) =>{ return tcp != null && tcp.id == -1000; });
			}
			return pData != null;
		}

		/// <summary>
		/// Gets the tgroupon addrechargenum4proto.
		/// </summary>
		public static TgrouponAddrechargenum4Proto getTgrouponAddrechargenum4Proto (TgrouponAddrechargenum4ProtoArray tcpa, Func<TgrouponAddrechargenum4Proto,bool> compareFunc) {
			// Null array, list or predicate gives null; otherwise rows are tested in list order
			// and the first true result is returned.
			if (tcpa == null || tcpa.tgrouponAddrechargenumItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.tgrouponAddrechargenumItems.Count; i++) {
				TgrouponAddrechargenum4Proto pData = tcpa.tgrouponAddrechargenumItems[i];
				if (compareFunc(pData)) {
					return pData;
				}
			}
			return null;
		}

		/// <summary>
		/// Gets the tgroupon addrechargenum4proto list.
		/// </summary>
		public static List<TgrouponAddrechargenum4Proto> getTgrouponAddrechargenum4ProtoList(TgrouponAddrechargenum4ProtoArray tcpa,Func<TgrouponAddrechargenum4Proto,bool> compareFunc) {
			// The result is null for null inputs and an empty list when nothing matches.
			if (tcpa == null || tcpa.tgrouponAddrechargenumItems == null || compareFunc == null) {
				return null;
			}
			List<TgrouponAddrechargenum4Proto> dataList = new List<TgrouponAddrechargenum4Proto>();
			for (int i = 0; i < tcpa.tgrouponAddrechargenumItems.Count; i++) {
				TgrouponAddrechargenum4Proto pData = tcpa.tgrouponAddrechargenumItems[i];
				if (compareFunc(pData)) {
					dataList.Add(pData);
				}
			}
			return dataList;
		}
		/// <summary>
		/// 浅克隆
		/// </summary>
		/// <returns>The tgroupon addrechargenum4proto.</returns>
		/// <param name="src">Source.</param>
		public static TgrouponAddrechargenum4Proto CloneTgrouponAddrechargenum4Proto( TgrouponAddrechargenum4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			// The copy is a new instance holding exactly these five fields.
			return new TgrouponAddrechargenum4Proto()
			{
				added_time_long = src.added_time_long,
					id = src.id,
					conditionType = src.conditionType,
					grouponTime = src.grouponTime,
					addRechargeNum = src.addRechargeNum,
			};
		}

		/// <summary>
		/// Saves the tgroupon addrechargenum4protoArray2.
		/// </summary>
		public static void saveProtobufBytes(TgrouponAddrechargenum4ProtoArray tcpa) {
			// On Android and iOS nothing is written.
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android
				|| UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
				return;
			}

			// lastUpdateTime on the passed object is set to 0 before it is serialised, so the
			// caller sees that change too.
			tcpa.lastUpdateTime = 0;
			string wPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TgrouponAddrechargenum4ProtoArray.bytes";
			FileInfo file = new FileInfo (wPath);
			string fullName = file.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.tgrouponAddrechargenumItems.Count +wPath+"|"+fullName );
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TgrouponAddrechargenum4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(wPath, bytes);
		}


		/// <summary>
		/// Loads the tgroupon addrechargenum4protoArray.
		/// </summary>
		public static void loadProtobufBytes(Action<TgrouponAddrechargenum4ProtoArray> loadSuccCallBack,Action<string> failCallBack) {

			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android
				|| UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
				string url = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TgrouponAddrechargenum4ProtoArray.bytes";
				if(!url.Contains("://"))
				{
					url = "file://"+url;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TgrouponAddrechargenum4ProtoArray>(url,loadSuccCallBack,failCallBack);
			} else {
                // Off Android and iOS the callback fires synchronously with the cached or newly
                // built array instead of reading the bytes file.
                TgrouponAddrechargenum4ProtoArray obj = loadTgrouponAddrechargenum4ProtoArrayFromCsvFile();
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
    }
}
