/*
 * Keeps one in-memory, process-wide copy of the Tuser4WorldrecordTestrewardrecord4ProtoArray
 * table, keyed by the string elnolinId, and answers lookups against it. syncServerConfig installs
 * a supplied array and builds a string-keyed dictionary, loadBytesOnAndroidOrIOS fills the cached
 * array from protobuf bytes on mobile, and the 2Memory method caches an array on other platforms.
 * Each query reads the cached array when one is present and otherwise works on a newly built
 * array. Id lookups fall back to a row whose elnolinId is the text "null". saveProtobufBytes
 * produces the bytes file that the mobile loader reads.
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
    public class Tuser4WorldrecordTestrewardrecord4ProtoArrayCsvHelper
    {
		/// <summary>
        /// 本地Array
        /// </summary>
        private static Tuser4WorldrecordTestrewardrecord4ProtoArray localArray = null;
		/// <summary>
        /// 本地Dictionary
        /// </summary>
        private static Dictionary<string, Tuser4WorldrecordTestrewardrecord4Proto> localDic = null;
		/// <summary>
        /// 记录不存在的Id
        /// </summary>
        private static HashSet<string> notExistIdList = new HashSet<string>();

        /// <summary>
        /// 异步加载本地Bytes文件(IOS、Android)并赋值给localArray
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // Only localArray is assigned on success; the dictionary stays empty until
            // syncServerConfig runs, so GetById scans the list. A load failure is only logged.
            loadProtobufBytes((Tuser4WorldrecordTestrewardrecord4ProtoArray obj)=>{
                localArray = obj;
            }, 
            (string msg)=>{
                BLDebug.LogError("Tuser4WorldrecordTestrewardrecord4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

		/// <summary>
        /// 同步服务器下发的配置(如果传入的配置对象不为空，则用服务器下发的配置覆盖掉本地的配置)
        /// </summary>
        public static void syncServerConfig(Tuser4WorldrecordTestrewardrecord4ProtoArray arr) {
            // Passing null leaves the current cached array and dictionary unchanged.
            if(arr != null) {
                localArray = arr;
                if(localDic == null) {
                    localDic = new Dictionary<string, Tuser4WorldrecordTestrewardrecord4Proto>();
                }
                else {
                    // The dictionary is rebuilt from scratch on each sync, so keys that exist only
                    // in the previous config are no longer found through it.
                    localDic.Clear();
                }
                for(int i = 0;i < arr.tuser4WorldrecordTestrewardrecordItems.Count;i++) {
                    Tuser4WorldrecordTestrewardrecord4Proto item = arr.tuser4WorldrecordTestrewardrecordItems[i];
                    // Keys are elnolinId strings, and a duplicate elnolinId keeps the later row. A row
                    // with a null elnolinId makes the indexer throw.
                    localDic[item.elnolinId] = item;
                }
            }
        }
		/// <summary>
		/// 返回Tuser4WorldrecordTestrewardrecord4Proto列表
		/// </summary>
        public static List<Tuser4WorldrecordTestrewardrecord4Proto> GetList() {
			// The list returned is the cached one when localArray is set, so changes to it are
			// seen by every later lookup.
			return loadTuser4WorldrecordTestrewardrecord4ProtoArrayFromCsvFile().tuser4WorldrecordTestrewardrecordItems;
		}
        /// <summary>
        /// 根据taiqiIdTmp从Tuser4WorldrecordTestrewardrecord4Proto列表中获取Tuser4WorldrecordTestrewardrecord4Proto(此方法要求配置文件内必须有taiqiId=null的行数据，如果没有则会返回null)
        /// </summary>
        public static Tuser4WorldrecordTestrewardrecord4Proto GetById(string elnolinIdTmp) {
            // The dictionary path applies only once syncServerConfig has filled localDic. On this
            // path a null elnolinIdTmp makes TryGetValue throw ArgumentNullException.
            if(localArray != null && localDic != null && localDic.Count > 0) {
                Tuser4WorldrecordTestrewardrecord4Proto result = null;
                if(localDic.TryGetValue(elnolinIdTmp, out result)) {
                    return result;
                }
            }
			// The scan returns the row with the given elnolinId, otherwise the row whose elnolinId is
			// the literal text "null", otherwise null.
			return getTuser4WorldrecordTestrewardrecord4ProtobyId(loadTuser4WorldrecordTestrewardrecord4ProtoArrayFromCsvFile(), elnolinIdTmp);
        }
        /// <summary>
        /// 根据compareFunc从Tuser4WorldrecordTestrewardrecord4Proto列表中获取Tuser4WorldrecordTestrewardrecord4Proto(匹配不到返回null)
        /// </summary>
        public static Tuser4WorldrecordTestrewardrecord4Proto GetBy(Func<Tuser4WorldrecordTestrewardrecord4Proto, bool> compareFunc) {
			// Returns the first row in list order that satisfies compareFunc, with no default-row
			// fallback.
			return getTuser4WorldrecordTestrewardrecord4Proto(loadTuser4WorldrecordTestrewardrecord4ProtoArrayFromCsvFile(), compareFunc);
        }
        /// <summary>
        /// 根据taiqiIdTmp判断此配置是否存在于Tuser4WorldrecordTestrewardrecord4Proto列表中
        /// </summary>
        public static bool ExistsById(string elnolinIdTmp) {
			// Returns true for an elnolinId that has no row of its own whenever a row with
			// elnolinId "null" exists. Example: for rows ["a", "null"], ExistsById("b") is true.
			return ExistsTuser4WorldrecordTestrewardrecord4ProtoById(loadTuser4WorldrecordTestrewardrecord4ProtoArrayFromCsvFile(), elnolinIdTmp);
        }
        /// <summary>
        /// 根据compareFunc判断此配置是否存在于Tuser4WorldrecordTestrewardrecord4Proto列表中
        /// </summary>
        public static bool ExistsBy(Func<Tuser4WorldrecordTestrewardrecord4Proto, bool> compareFunc) {
			// Has no default-row fallback, so it is true only when compareFunc matches an actual
			// row.
			return getTuser4WorldrecordTestrewardrecord4Proto(loadTuser4WorldrecordTestrewardrecord4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// 根据CSV文件路径读取并解析为Tuser4WorldrecordTestrewardrecord4ProtoArray对象
        /// </summary>
	    public static Tuser4WorldrecordTestrewardrecord4ProtoArray loadTuser4WorldrecordTestrewardrecord4ProtoArrayFromCsvFile() {
			// When nothing is cached, each call builds a separate object and discards it, so
			// results from separate calls are not the same object.
			if(localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Testrewardrecord(内测充值返利)" + ".csv";
			return loadTuser4WorldrecordTestrewardrecord4ProtoArrayFromCsvFile(csvFilePath);
		}
        /// <summary>
        /// Caches the built array in localArray, so all later queries and the desktop branch of
        /// loadProtobufBytes return this instance.
        /// </summary>
        public static Tuser4WorldrecordTestrewardrecord4ProtoArray loadTuser4WorldrecordTestrewardrecord4ProtoArrayFromCsvFile2Memory() {
            if (localArray != null) {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Testrewardrecord(内测充值返利)" + ".csv";
            localArray = loadTuser4WorldrecordTestrewardrecord4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

		/// <summary>
        /// 根据CSV文件路径读取并解析为Tuser4WorldrecordTestrewardrecord4ProtoArray对象
        /// </summary>
	    public static Tuser4WorldrecordTestrewardrecord4ProtoArray loadTuser4WorldrecordTestrewardrecord4ProtoArrayFromCsvFile(string csvFilePath) {
			// Gives back a newly constructed array object; its contents come from that type's
			// constructor.
			Tuser4WorldrecordTestrewardrecord4ProtoArray result = new Tuser4WorldrecordTestrewardrecord4ProtoArray();
			return result;
		}
		/// <summary>
		/// The exact-match pass runs first, and the default-row pass runs only when it finds
		/// nothing. Example: for rows ["a", "null"], "a" returns row "a", "z" returns row "null",
		/// and without that row "z" returns null.
		/// </summary>
		public static Tuser4WorldrecordTestrewardrecord4Proto getTuser4WorldrecordTestrewardrecord4ProtobyId(Tuser4WorldrecordTestrewardrecord4ProtoArray tcpa, string elnolinIdTmp) {
			Tuser4WorldrecordTestrewardrecord4Proto result = getTuser4WorldrecordTestrewardrecord4Proto(tcpa, (Tuser4WorldrecordTestrewardrecord4Proto tcp) => {
                // The == on strings compares content, so equal elnolinId text matches even when the
                // string instances differ.
                return tcp != null && tcp.elnolinId == elnolinIdTmp;
            });
			if(result == null) {
				result = getTuser4WorldrecordTestrewardrecord4Proto(tcpa, (Tuser4WorldrecordTestrewardrecord4Proto tcp) => {
                    // The default row is matched by the four-character text "null", not by a null
                    // reference. A row whose elnolinId is actually null never serves as the default.
                    return tcp != null && tcp.elnolinId == "null";
                });
			}
			return result;
		}
		/// <summary>
		/// Performs the same two passes as getTuser4WorldrecordTestrewardrecord4ProtobyId but
		/// reports only whether either pass found a row.
		/// </summary>
		public static bool ExistsTuser4WorldrecordTestrewardrecord4ProtoById(Tuser4WorldrecordTestrewardrecord4ProtoArray tcpa, string elnolinIdTmp) {
			Tuser4WorldrecordTestrewardrecord4Proto result = getTuser4WorldrecordTestrewardrecord4Proto(tcpa, (Tuser4WorldrecordTestrewardrecord4Proto tcp) => {
                return tcp != null && tcp.elnolinId == elnolinIdTmp;
            });
			if(result == null) {
				result = getTuser4WorldrecordTestrewardrecord4Proto(tcpa, (Tuser4WorldrecordTestrewardrecord4Proto tcp) => {
                    return tcp != null && tcp.elnolinId == "null";
                });
			}
			return result != null;
		}
        public static Tuser4WorldrecordTestrewardrecord4Proto getTuser4WorldrecordTestrewardrecord4Proto(Tuser4WorldrecordTestrewardrecord4ProtoArray tcpa, Func<Tuser4WorldrecordTestrewardrecord4Proto, bool> compareFunc){
            // Null input of any kind returns null rather than throwing. List entries that are null
            // still reach compareFunc, so a custom predicate must check for them.
            if(tcpa == null || tcpa.tuser4WorldrecordTestrewardrecordItems == null || compareFunc == null) {
                return null;
            }
            // Stops at the first match, so with duplicate elnolinIds the scan returns the earliest
            // row, while the dictionary holds the latest.
            for(int i = 0;i < tcpa.tuser4WorldrecordTestrewardrecordItems.Count;i++) {
                Tuser4WorldrecordTestrewardrecord4Proto item = tcpa.tuser4WorldrecordTestrewardrecordItems[i];
                if(compareFunc(item)) return item;
            }
            return null;
        }
        public static List<Tuser4WorldrecordTestrewardrecord4Proto>getTuser4WorldrecordTestrewardrecord4ProtoList(Tuser4WorldrecordTestrewardrecord4ProtoArray tcpa, Func<Tuser4WorldrecordTestrewardrecord4Proto, bool> compareFunc){
            // Null input gives null, but no matches gives a new empty list, and the two cases are
            // distinguishable.
            if(tcpa == null || tcpa.tuser4WorldrecordTestrewardrecordItems == null || compareFunc == null) {
                return null;
            }
            List<Tuser4WorldrecordTestrewardrecord4Proto> result = new List<Tuser4WorldrecordTestrewardrecord4Proto>();
            // Matching rows are kept in their original list order.
            for(int i = 0;i < tcpa.tuser4WorldrecordTestrewardrecordItems.Count;i++) {
                Tuser4WorldrecordTestrewardrecord4Proto item = tcpa.tuser4WorldrecordTestrewardrecordItems[i];
                if(compareFunc(item)) result.Add(item);
            }
            return result;
        }

        public static Tuser4WorldrecordTestrewardrecord4Proto CloneTuser4WorldrecordTestrewardrecord4Proto(Tuser4WorldrecordTestrewardrecord4Proto src){
            if(src == null) return null;
			// Produces a new object whose listed fields are assigned from src.
			return new Tuser4WorldrecordTestrewardrecord4Proto(){
				added_time_long = src.added_time_long,
				elnolinId = src.elnolinId,
				vipExp = src.vipExp,
				diamond = src.diamond,
				status = src.status,
			};
        }

		/// <summary>
		/// Save ProtoArray Object To ProtobufBytes
		/// </summary>
        public static void saveProtobufBytes(Tuser4WorldrecordTestrewardrecord4ProtoArray tcpa){
            // No file is written on Android or iOS.
            if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                return;
            }
            // Modifies the caller's array by zeroing lastUpdateTime, so the serialized bytes
            // contain 0 for that field.
            tcpa.lastUpdateTime = 0L;
            string fpath = Application.streamingAssetsPath + "/ProtoBufBytes/" + "Tuser4WorldrecordTestrewardrecord4ProtoArray.bytes";
            FileInfo fi = new FileInfo(fpath);
            string fpathStr = fi.FullName;
            // Reading the item count for the log means a null tcpa or a null item list throws
            // before anything is written.
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tuser4WorldrecordTestrewardrecordItems.Count + fpath + "|" + fpathStr);
            // Serializes the array into the StreamingAssets/ProtoBufBytes file that the mobile
            // branch of loadProtobufBytes reads back.
            byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(fpath, bytes);
        }

		/// <summary>
        /// Load ProtobufBytes To ProtoArray Object
        /// </summary>
        public static void loadProtobufBytes(Action<Tuser4WorldrecordTestrewardrecord4ProtoArray> loadSuccCallBack, Action<string> failCallBack){
            // On mobile the serialized bytes file is loaded through a URL-based loader.
            if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                string fpath = Application.streamingAssetsPath + "/ProtoBufBytes/" + "Tuser4WorldrecordTestrewardrecord4ProtoArray.bytes";
                if(!fpath.Contains("://")) {
                    fpath = "file://" + fpath;
                }
                // Loading is asynchronous: the supplied callbacks are passed on, and this method
                // returns before either one runs.
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<Tuser4WorldrecordTestrewardrecord4ProtoArray>(fpath, loadSuccCallBack, failCallBack);
            }
            else {
                // Off mobile the data comes from the cache-or-build method, and the success
                // callback runs before this method returns.
                Tuser4WorldrecordTestrewardrecord4ProtoArray obj = loadTuser4WorldrecordTestrewardrecord4ProtoArrayFromCsvFile();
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
