/*
 * Keeps one process-wide cache of gift bag exchange config rows and answers lookups against it.
 * Rows get in three ways: syncServerConfig replaces the array and rebuilds an id dictionary,
 * loadBytesOnAndroidOrIOS stores whatever loadProtobufBytes delivers, and the 2Memory loader
 * stores a freshly built array. Every query calls the no-argument loader, which returns the cached
 * localArray when it is set and otherwise a new array that is not kept. The query then scans that
 * array with the predicate helpers, and only GetById tries the dictionary first. saveProtobufBytes
 * writes an array into StreamingAssets on platforms other than Android and iOS, and those two
 * platforms read the same file back through loadProtobufBytes.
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
    public class TgiftbagexchangeGiftbagexchange4ProtoArrayCsvHelper 
    {
        /// <summary>
        /// Cached array shared by every lookup; while it is null, each query builds a fresh array
        /// through the path overload instead.
        /// </summary>
        private static TgiftbagexchangeGiftbagexchange4ProtoArray localArray = null;

        /// <summary>
        /// Id index built only by syncServerConfig; GetById uses it only when localArray is set and
        /// the index holds at least one entry.
        /// </summary>
        private static Dictionary<int,TgiftbagexchangeGiftbagexchange4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Runs on any platform: on Android and iOS it takes the bytes file result, and elsewhere
        /// loadProtobufBytes hands back the current array, so this reassigns it. Clearing localDic
        /// sends GetById back to linear scans of the new array until syncServerConfig rebuilds the
        /// index.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(delegate(TgiftbagexchangeGiftbagexchange4ProtoArray obj) {
                localArray = obj;
                localDic = null;
            },delegate(string msg) {
                BLDebug.LogError("TgiftbagexchangeGiftbagexchange4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 游戏内收到服务器配置下发 同步本地配置
        /// </summary>
        public static void syncServerConfig(TgiftbagexchangeGiftbagexchange4ProtoArray arr)
        {
            // A null argument leaves both caches untouched.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TgiftbagexchangeGiftbagexchange4Proto>();
                }
                else
                {
                    // The existing dictionary is reused, so no row from the previous config
                    // survives the rebuild.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tgiftbagexchangeGiftbagexchangeItems.Count; i++)
                {
                    TgiftbagexchangeGiftbagexchange4Proto temp = arr.tgiftbagexchangeGiftbagexchangeItems[i];
                    // Indexer assignment means duplicate ids don't throw and the later row wins:
                    // two rows with id 3 leave the second in the dictionary, while the linear scan
                    // would return the first. Each entry must be non-null, since temp.id is read
                    // directly.
                    localDic[temp.id] = temp;
                }
            }
        }

        public static List<TgiftbagexchangeGiftbagexchange4Proto> GetList()
        {
            // Returns the array's own list, not a copy, so changes the caller makes to it reach
            // the cached data when localArray is set.
            return TgiftbagexchangeGiftbagexchange4ProtoArrayCsvHelper.loadTgiftbagexchangeGiftbagexchange4ProtoArrayFromCsvFile().tgiftbagexchangeGiftbagexchangeItems;
		}

		public static TgiftbagexchangeGiftbagexchange4Proto GetById( int idTmp) {
            if (localArray != null)
            {
                if (localDic != null && localDic.Count > 0)
                {
                    TgiftbagexchangeGiftbagexchange4Proto outTemp = null;
                    // A miss here is not final: control falls through to the linear scan, which
                    // can still return the id -1000 row.
                    if (localDic.TryGetValue(idTmp, out outTemp))
                    {
                        return outTemp;
                    }
                }
            }
            
            return TgiftbagexchangeGiftbagexchange4ProtoArrayCsvHelper.getTgiftbagexchangeGiftbagexchange4ProtobyId(
				TgiftbagexchangeGiftbagexchange4ProtoArrayCsvHelper.loadTgiftbagexchangeGiftbagexchange4ProtoArrayFromCsvFile(),idTmp);
		}

		public static TgiftbagexchangeGiftbagexchange4Proto GetBy(Func<TgiftbagexchangeGiftbagexchange4Proto,bool> compareFunc) {
			return TgiftbagexchangeGiftbagexchange4ProtoArrayCsvHelper.getTgiftbagexchangeGiftbagexchange4Proto(
				TgiftbagexchangeGiftbagexchange4ProtoArrayCsvHelper.loadTgiftbagexchangeGiftbagexchange4ProtoArrayFromCsvFile(),compareFunc);
		}

		/// <summary>
		/// Because the lookup falls back to id -1000, this is true for any id when such a row
		/// exists; with rows {5, -1000}, ExistsById(7) returns true.
		/// </summary>
		public static bool ExistsById( int idTmp) {
			return TgiftbagexchangeGiftbagexchange4ProtoArrayCsvHelper.ExistsTgiftbagexchangeGiftbagexchange4ProtoById(
				TgiftbagexchangeGiftbagexchange4ProtoArrayCsvHelper.loadTgiftbagexchangeGiftbagexchange4ProtoArrayFromCsvFile(),idTmp);
		}


		public static bool ExistsBy(Func<TgiftbagexchangeGiftbagexchange4Proto,bool> compareFunc) {
			return TgiftbagexchangeGiftbagexchange4ProtoArrayCsvHelper.getTgiftbagexchangeGiftbagexchange4Proto(
				TgiftbagexchangeGiftbagexchange4ProtoArrayCsvHelper.loadTgiftbagexchangeGiftbagexchange4ProtoArrayFromCsvFile(),compareFunc) != null;
		}


        public static TgiftbagexchangeGiftbagexchange4ProtoArray loadTgiftbagexchangeGiftbagexchange4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
			string csvFilePath ="/csvfiles/Public/Common/TGiftBagExchange(礼包兑换)_Giftbagexchange(礼包兑换).csv";
			// The result is not stored, so without a cache each call builds a new array; the
			// 2Memory variant below stores it.
			return TgiftbagexchangeGiftbagexchange4ProtoArrayCsvHelper.loadTgiftbagexchangeGiftbagexchange4ProtoArrayFromCsvFile(csvFilePath);
		}
		public static TgiftbagexchangeGiftbagexchange4ProtoArray loadTgiftbagexchangeGiftbagexchange4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath ="/csvfiles/Public/Common/TGiftBagExchange(礼包兑换)_Giftbagexchange(礼包兑换).csv";
			localArray=TgiftbagexchangeGiftbagexchange4ProtoArrayCsvHelper.loadTgiftbagexchangeGiftbagexchange4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		/// <summary>
		/// Builds and returns a new array object, so the loaders above never receive null from this
		/// overload.
		/// </summary>
		public static TgiftbagexchangeGiftbagexchange4ProtoArray loadTgiftbagexchangeGiftbagexchange4ProtoArrayFromCsvFile( string csvFilePath) {
			TgiftbagexchangeGiftbagexchange4ProtoArray tcpa = new TgiftbagexchangeGiftbagexchange4ProtoArray();
			return tcpa;
		}

		/// <summary>
		/// Gettgiftbagexchangegiftbagexchange4protobyids the specified id.
		/// </summary>
		public static TgiftbagexchangeGiftbagexchange4Proto getTgiftbagexchangeGiftbagexchange4ProtobyId(TgiftbagexchangeGiftbagexchange4ProtoArray tcpa, int idTmp) {
			// The first match wins. When no row carries idTmp, the row with id -1000 is returned,
			// and the result is null only if neither exists.
			TgiftbagexchangeGiftbagexchange4Proto pData = TgiftbagexchangeGiftbagexchange4ProtoArrayCsvHelper.getTgiftbagexchangeGiftbagexchange4Proto(tcpa,(TgiftbagexchangeGiftbagexchange4Proto tcp) =>{ return tcp != null && tcp.id == idTmp; });
			if (pData == null) {
				pData = TgiftbagexchangeGiftbagexchange4ProtoArrayCsvHelper.getTgiftbagexchangeGiftbagexchange4Proto(tcpa,(TgiftbagexchangeGiftbagexchange4Proto tcp) =>{ return tcp != null && tcp.id == -1000; });
			}
			return pData;
		}

		/// <summary>
		/// Existstgiftbagexchangegiftbagexchange4protobyids the specified id.
		/// </summary>
		public static bool ExistsTgiftbagexchangeGiftbagexchange4ProtoById(TgiftbagexchangeGiftbagexchange4ProtoArray tcpa, int idTmp) {
			TgiftbagexchangeGiftbagexchange4Proto pData = TgiftbagexchangeGiftbagexchange4ProtoArrayCsvHelper.getTgiftbagexchangeGiftbagexchange4Proto(tcpa,(TgiftbagexchangeGiftbagexchange4Proto tcp) =>{ return tcp != null && tcp.id == idTmp; });
			if (pData == null) {
				pData = TgiftbagexchangeGiftbagexchange4ProtoArrayCsvHelper.getTgiftbagexchangeGiftbagexchange4Proto(tcpa,(TgiftbagexchangeGiftbagexchange4Proto tcp) =>{ return tcp != null && tcp.id == -1000; });
			}
			return pData != null;
		}

		/// <summary>
		/// Gets the tgiftbagexchangegiftbagexchange4proto.
		/// </summary>
		public static TgiftbagexchangeGiftbagexchange4Proto getTgiftbagexchangeGiftbagexchange4Proto (TgiftbagexchangeGiftbagexchange4ProtoArray tcpa, Func<TgiftbagexchangeGiftbagexchange4Proto,bool> compareFunc) {
			// Any null input yields null rather than an exception. Null rows in the list are
			// passed to compareFunc as they are, which is why the id predicates above check tcp !=
			// null.
			if (tcpa == null || tcpa.tgiftbagexchangeGiftbagexchangeItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.tgiftbagexchangeGiftbagexchangeItems.Count; i++) {
				TgiftbagexchangeGiftbagexchange4Proto pData = tcpa.tgiftbagexchangeGiftbagexchangeItems[i];
				if (compareFunc(pData)) {
					return pData;
				}
			}
			return null;
		}

		/// <summary>
		/// Gets the tgiftbagexchangegiftbagexchange4proto list.
		/// </summary>
		public static List<TgiftbagexchangeGiftbagexchange4Proto> getTgiftbagexchangeGiftbagexchange4ProtoList(TgiftbagexchangeGiftbagexchange4ProtoArray tcpa,Func<TgiftbagexchangeGiftbagexchange4Proto,bool> compareFunc) {
			// Null inputs return null while no matches return an empty list, so callers can tell
			// the two apart.
			if (tcpa == null || tcpa.tgiftbagexchangeGiftbagexchangeItems == null || compareFunc == null) {
				return null;
			}
			List<TgiftbagexchangeGiftbagexchange4Proto> dataList = new List<TgiftbagexchangeGiftbagexchange4Proto>();
			for (int i = 0; i < tcpa.tgiftbagexchangeGiftbagexchangeItems.Count; i++) {
				TgiftbagexchangeGiftbagexchange4Proto pData = tcpa.tgiftbagexchangeGiftbagexchangeItems[i];
				if (compareFunc(pData)) {
					dataList.Add(pData);
				}
			}
			return dataList;
		}
		/// <summary>
		/// 浅克隆
		/// </summary>
		/// <returns>The tgiftbagexchangegiftbagexchange4proto.</returns>
		/// <param name="src">Source.</param>
		public static TgiftbagexchangeGiftbagexchange4Proto CloneTgiftbagexchangeGiftbagexchange4Proto( TgiftbagexchangeGiftbagexchange4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			// Copies exactly these six fields; anything else the proto type holds stays at its
			// default in the copy.
			return new TgiftbagexchangeGiftbagexchange4Proto()
			{
				added_time_long = src.added_time_long,
					id = src.id,
					superclass = src.superclass,
					subclass = src.subclass,
					giftbagName = src.giftbagName,
					giftbagId = src.giftbagId,
			};
		}

		/// <summary>
		/// Saves the tgiftbagexchangegiftbagexchange4protoArray2.
		/// </summary>
		public static void saveProtobufBytes(TgiftbagexchangeGiftbagexchange4ProtoArray tcpa) {
			// Writing is skipped on Android and iOS; those platforms only read this file through
			// loadProtobufBytes.
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android
				|| UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
				return;
			}

			// Mutates the caller's object: lastUpdateTime is zeroed before serialisation, so the
			// file always stores 0 there.
			tcpa.lastUpdateTime = 0;
			string wPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TgiftbagexchangeGiftbagexchange4ProtoArray.bytes";
			// The FileInfo only supplies the name and full path for the log line.
			FileInfo file = new FileInfo (wPath);
			string fullName = file.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.tgiftbagexchangeGiftbagexchangeItems.Count +wPath+"|"+fullName );
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TgiftbagexchangeGiftbagexchange4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(wPath, bytes);
		}


		/// <summary>
		/// Loads the tgiftbagexchangegiftbagexchange4protoArray.
		/// </summary>
		public static void loadProtobufBytes(Action<TgiftbagexchangeGiftbagexchange4ProtoArray> loadSuccCallBack,Action<string> failCallBack) {

			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android
				|| UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
				string url = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TgiftbagexchangeGiftbagexchange4ProtoArray.bytes";
				if(!url.Contains("://"))
				{
					url = "file://"+url;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TgiftbagexchangeGiftbagexchange4ProtoArray>(url,loadSuccCallBack,failCallBack);
			} else {
                // Other platforms answer synchronously from the no-argument loader and pass either
                // the cached array or a freshly built one to loadSuccCallBack.
                TgiftbagexchangeGiftbagexchange4ProtoArray obj = loadTgiftbagexchangeGiftbagexchange4ProtoArrayFromCsvFile();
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
