/*
 * Holds one process-wide, in-memory copy of the Tuser4WorldrecordTaiqitransnotify4ProtoArray table
 * and answers lookups against it. Data arrives in three ways: syncServerConfig stores a supplied
 * array and indexes it by id, loadBytesOnAndroidOrIOS fills the cached array from protobuf bytes
 * on mobile, and loadTuser4WorldrecordTaiqitransnotify4ProtoArrayFromCsvFile2Memory builds and
 * caches an array elsewhere. Every query first uses the cached array when one is set and otherwise
 * builds a fresh array. Id lookups fall back to a row with id -1000. saveProtobufBytes writes the
 * bytes file that the mobile loader later reads.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// CSV文件解析类
	/// 由二进制协议方式访问的解析帮助类，此类由程序生成器自动生成
    /// </summary>
    public class Tuser4WorldrecordTaiqitransnotify4ProtoArrayCsvHelper
    {
		/// <summary>
        /// 本地Array
        /// </summary>
        private static Tuser4WorldrecordTaiqitransnotify4ProtoArray localArray = null;
		/// <summary>
        /// 本地Dictionary
        /// </summary>
        private static Dictionary<int, Tuser4WorldrecordTaiqitransnotify4Proto> localDic = null;
		/// <summary>
        /// 记录不存在的Id
        /// </summary>
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// 异步加载本地Bytes文件(IOS、Android)并赋值给localArray
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // On success only localArray is replaced; localDic is not built here, so GetById keeps
            // using the linear scan until syncServerConfig runs. On failure the message is logged
            // and localArray keeps its previous value.
            loadProtobufBytes((Tuser4WorldrecordTaiqitransnotify4ProtoArray obj)=>{
                localArray = obj;
            }, 
            (string msg)=>{
                BLDebug.LogError("Tuser4WorldrecordTaiqitransnotify4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

		/// <summary>
        /// 同步服务器下发的配置(如果传入的配置对象不为空，则用服务器下发的配置覆盖掉本地的配置)
        /// </summary>
        public static void syncServerConfig(Tuser4WorldrecordTaiqitransnotify4ProtoArray arr) {
            // A null argument is ignored, so the current cached data stays in place.
            if(arr != null) {
                localArray = arr;
                if(localDic == null) {
                    localDic = new Dictionary<int, Tuser4WorldrecordTaiqitransnotify4Proto>();
                }
                else {
                    // The dictionary is emptied before it is refilled, so ids that existed only in
                    // an earlier config are not found through it afterwards.
                    localDic.Clear();
                }
                for(int i = 0;i < arr.tuser4WorldrecordTaiqitransnotifyItems.Count;i++) {
                    Tuser4WorldrecordTaiqitransnotify4Proto item = arr.tuser4WorldrecordTaiqitransnotifyItems[i];
                    // For a duplicated id the later row overwrites the earlier one here, while the
                    // linear scan in getTuser4WorldrecordTaiqitransnotify4ProtobyId returns the
                    // first one.
                    localDic[item.id] = item;
                }
            }
        }
		/// <summary>
		/// 返回Tuser4WorldrecordTaiqitransnotify4Proto列表
		/// </summary>
        public static List<Tuser4WorldrecordTaiqitransnotify4Proto> GetList() {
			// When localArray is set, the cached list object itself is returned, so adding to it
			// or removing from it changes what every later lookup sees.
			return loadTuser4WorldrecordTaiqitransnotify4ProtoArrayFromCsvFile().tuser4WorldrecordTaiqitransnotifyItems;
		}
        /// <summary>
        /// 根据idTmp从Tuser4WorldrecordTaiqitransnotify4Proto列表中获取Tuser4WorldrecordTaiqitransnotify4Proto(此方法要求配置文件内必须有id=-1000的行数据，如果没有则会返回null)
        /// </summary>
        public static Tuser4WorldrecordTaiqitransnotify4Proto GetById(int idTmp) {
            // The dictionary path is taken only after syncServerConfig has filled localDic with at
            // least one row. A miss here still falls through to the scan below.
            if(localArray != null && localDic != null && localDic.Count > 0) {
                Tuser4WorldrecordTaiqitransnotify4Proto result = null;
                if(localDic.TryGetValue(idTmp, out result)) {
                    return result;
                }
            }
			// Example: for rows with ids [-1000, 5], GetById(5) returns row 5 and GetById(7)
			// returns the -1000 row. With no -1000 row, GetById(7) returns null.
			return getTuser4WorldrecordTaiqitransnotify4ProtobyId(loadTuser4WorldrecordTaiqitransnotify4ProtoArrayFromCsvFile(), idTmp);
        }
        /// <summary>
        /// 根据compareFunc从Tuser4WorldrecordTaiqitransnotify4Proto列表中获取Tuser4WorldrecordTaiqitransnotify4Proto(匹配不到返回null)
        /// </summary>
        public static Tuser4WorldrecordTaiqitransnotify4Proto GetBy(Func<Tuser4WorldrecordTaiqitransnotify4Proto, bool> compareFunc) {
			// Returns the first row in list order for which compareFunc is true. No -1000 fallback
			// is applied.
			return getTuser4WorldrecordTaiqitransnotify4Proto(loadTuser4WorldrecordTaiqitransnotify4ProtoArrayFromCsvFile(), compareFunc);
        }
        /// <summary>
        /// 根据idTmp判断此配置是否存在于Tuser4WorldrecordTaiqitransnotify4Proto列表中
        /// </summary>
        public static bool ExistsById(int idTmp) {
			// Because of the -1000 fallback, this returns true for any id, even one with no row of
			// its own, whenever the list contains a row with id -1000.
			return ExistsTuser4WorldrecordTaiqitransnotify4ProtoById(loadTuser4WorldrecordTaiqitransnotify4ProtoArrayFromCsvFile(), idTmp);
        }
        /// <summary>
        /// 根据compareFunc判断此配置是否存在于Tuser4WorldrecordTaiqitransnotify4Proto列表中
        /// </summary>
        public static bool ExistsBy(Func<Tuser4WorldrecordTaiqitransnotify4Proto, bool> compareFunc) {
			// Unlike ExistsById, this has no default-row fallback and is true only for a real
			// match.
			return getTuser4WorldrecordTaiqitransnotify4Proto(loadTuser4WorldrecordTaiqitransnotify4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// 根据CSV文件路径读取并解析为Tuser4WorldrecordTaiqitransnotify4ProtoArray对象
        /// </summary>
	    public static Tuser4WorldrecordTaiqitransnotify4ProtoArray loadTuser4WorldrecordTaiqitransnotify4ProtoArrayFromCsvFile() {
			// Without a cached array, every call builds a new object and does not store it, so
			// separate calls do not share results.
			if(localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Taiqitransnotify(泰奇交易通知)" + ".csv";
			return loadTuser4WorldrecordTaiqitransnotify4ProtoArrayFromCsvFile(csvFilePath);
		}
        /// <summary>
        /// Unlike the method above, this stores the built array in localArray, so later queries and
        /// loadProtobufBytes on desktop return this same object.
        /// </summary>
        public static Tuser4WorldrecordTaiqitransnotify4ProtoArray loadTuser4WorldrecordTaiqitransnotify4ProtoArrayFromCsvFile2Memory() {
            if (localArray != null) {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Taiqitransnotify(泰奇交易通知)" + ".csv";
            localArray = loadTuser4WorldrecordTaiqitransnotify4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

		/// <summary>
        /// 根据CSV文件路径读取并解析为Tuser4WorldrecordTaiqitransnotify4ProtoArray对象
        /// </summary>
	    public static Tuser4WorldrecordTaiqitransnotify4ProtoArray loadTuser4WorldrecordTaiqitransnotify4ProtoArrayFromCsvFile(string csvFilePath) {
			// Returns a newly constructed array object; what it holds comes from that type's
			// constructor.
			Tuser4WorldrecordTaiqitransnotify4ProtoArray result = new Tuser4WorldrecordTaiqitransnotify4ProtoArray();
			return result;
		}
		/// <summary>
		/// Two passes over the list: the first looks for the exact id, and the second, run only
		/// when the first finds nothing, looks for the -1000 default row.
		/// </summary>
		public static Tuser4WorldrecordTaiqitransnotify4Proto getTuser4WorldrecordTaiqitransnotify4ProtobyId(Tuser4WorldrecordTaiqitransnotify4ProtoArray tcpa, int idTmp) {
			Tuser4WorldrecordTaiqitransnotify4Proto result = getTuser4WorldrecordTaiqitransnotify4Proto(tcpa, (Tuser4WorldrecordTaiqitransnotify4Proto tcp) => {
                return tcp != null && tcp.id == idTmp;
            });
			if(result == null) {
				result = getTuser4WorldrecordTaiqitransnotify4Proto(tcpa, (Tuser4WorldrecordTaiqitransnotify4Proto tcp) => {
                    return tcp != null && tcp.id == -1000;
                });
			}
			return result;
		}
		/// <summary>
		/// Uses the same two-pass search as getTuser4WorldrecordTaiqitransnotify4ProtobyId and
		/// reports only whether either pass found a row.
		/// </summary>
		public static bool ExistsTuser4WorldrecordTaiqitransnotify4ProtoById(Tuser4WorldrecordTaiqitransnotify4ProtoArray tcpa, int idTmp) {
			Tuser4WorldrecordTaiqitransnotify4Proto result = getTuser4WorldrecordTaiqitransnotify4Proto(tcpa, (Tuser4WorldrecordTaiqitransnotify4Proto tcp) => {
                return tcp != null && tcp.id == idTmp;
            });
			if(result == null) {
				result = getTuser4WorldrecordTaiqitransnotify4Proto(tcpa, (Tuser4WorldrecordTaiqitransnotify4Proto tcp) => {
                    return tcp != null && tcp.id == -1000;
                });
			}
			return result != null;
		}
        public static Tuser4WorldrecordTaiqitransnotify4Proto getTuser4WorldrecordTaiqitransnotify4Proto(Tuser4WorldrecordTaiqitransnotify4ProtoArray tcpa, Func<Tuser4WorldrecordTaiqitransnotify4Proto, bool> compareFunc){
            // A null array, list or predicate gives null rather than an exception. Null entries in
            // the list are still passed to compareFunc, so a custom predicate has to handle a null
            // item the way the built-in id predicates do.
            if(tcpa == null || tcpa.tuser4WorldrecordTaiqitransnotifyItems == null || compareFunc == null) {
                return null;
            }
            // A linear scan that stops at the first match, so the earliest row in list order wins.
            for(int i = 0;i < tcpa.tuser4WorldrecordTaiqitransnotifyItems.Count;i++) {
                Tuser4WorldrecordTaiqitransnotify4Proto item = tcpa.tuser4WorldrecordTaiqitransnotifyItems[i];
                if(compareFunc(item)) return item;
            }
            return null;
        }
        public static List<Tuser4WorldrecordTaiqitransnotify4Proto>getTuser4WorldrecordTaiqitransnotify4ProtoList(Tuser4WorldrecordTaiqitransnotify4ProtoArray tcpa, Func<Tuser4WorldrecordTaiqitransnotify4Proto, bool> compareFunc){
            // Returns null for invalid input but a new, possibly empty list when nothing matches,
            // so callers can tell the two cases apart.
            if(tcpa == null || tcpa.tuser4WorldrecordTaiqitransnotifyItems == null || compareFunc == null) {
                return null;
            }
            List<Tuser4WorldrecordTaiqitransnotify4Proto> result = new List<Tuser4WorldrecordTaiqitransnotify4Proto>();
            for(int i = 0;i < tcpa.tuser4WorldrecordTaiqitransnotifyItems.Count;i++) {
                Tuser4WorldrecordTaiqitransnotify4Proto item = tcpa.tuser4WorldrecordTaiqitransnotifyItems[i];
                if(compareFunc(item)) result.Add(item);
            }
            return result;
        }

        public static Tuser4WorldrecordTaiqitransnotify4Proto CloneTuser4WorldrecordTaiqitransnotify4Proto(Tuser4WorldrecordTaiqitransnotify4Proto src){
            if(src == null) return null;
			// Builds a new object and copies each listed field from src into it.
			return new Tuser4WorldrecordTaiqitransnotify4Proto(){
				added_time_long = src.added_time_long,
				id = src.id,
				transId = src.transId,
				channelId = src.channelId,
				amount = src.amount,
				usdkUserid = src.usdkUserid,
				markMsg = src.markMsg,
				payType = src.payType,
				currency = src.currency,
				signature = src.signature,
				respCode = src.respCode,
				zoneId = src.zoneId,
				playerId = src.playerId,
				userId = src.userId,
				orderSeq = src.orderSeq,
				productId = src.productId,
				paySuccessTime = src.paySuccessTime,
				sendGoodsTime = src.sendGoodsTime,
			};
        }

		/// <summary>
		/// Save ProtoArray Object To ProtobufBytes
		/// </summary>
        public static void saveProtobufBytes(Tuser4WorldrecordTaiqitransnotify4ProtoArray tcpa){
            // Does nothing on Android and iOS, so the bytes file is written only from other
            // platforms.
            if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                return;
            }
            // Sets lastUpdateTime to 0 on the caller's object itself before it is serialized, so
            // the written bytes carry 0 in that field.
            tcpa.lastUpdateTime = 0L;
            string fpath = Application.streamingAssetsPath + "/ProtoBufBytes/" + "Tuser4WorldrecordTaiqitransnotify4ProtoArray.bytes";
            FileInfo fi = new FileInfo(fpath);
            string fpathStr = fi.FullName;
            // This log line reads the item count, so the method throws if tcpa or its item list is
            // null.
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tuser4WorldrecordTaiqitransnotifyItems.Count + fpath + "|" + fpathStr);
            // Serializes the whole array and writes it under StreamingAssets/ProtoBufBytes, the
            // same path the mobile branch of loadProtobufBytes reads.
            byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(fpath, bytes);
        }

		/// <summary>
        /// Load ProtobufBytes To ProtoArray Object
        /// </summary>
        public static void loadProtobufBytes(Action<Tuser4WorldrecordTaiqitransnotify4ProtoArray> loadSuccCallBack, Action<string> failCallBack){
            // On mobile the bytes file is read through a URL-based loader rather than being parsed
            // from the table.
            if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                string fpath = Application.streamingAssetsPath + "/ProtoBufBytes/" + "Tuser4WorldrecordTaiqitransnotify4ProtoArray.bytes";
                if(!fpath.Contains("://")) {
                    fpath = "file://" + fpath;
                }
                // The result arrives later: the callbacks are handed to the loader, and this
                // method returns before they run.
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<Tuser4WorldrecordTaiqitransnotify4ProtoArray>(fpath, loadSuccCallBack, failCallBack);
            }
            else {
                // On other platforms the array comes from the cache-or-build method, and the
                // success callback runs synchronously before this method returns.
                Tuser4WorldrecordTaiqitransnotify4ProtoArray obj = loadTuser4WorldrecordTaiqitransnotify4ProtoArrayFromCsvFile();
                if(obj != null) {
                    if(loadSuccCallBack != null) {
                        loadSuccCallBack(obj);
                    }
                }
                else {
                    if(failCallBack != null) {
                        failCallBack("obj is null");
                    }
                }
            }
        }
    }
}
