/*
 * Static config table for equipment affix baptize rows, kept in two shared fields: localArray
 * holds the whole array and localDic indexes it by id. localArray can come from syncServerConfig,
 * from loadBytesOnAndroidOrIOS on devices, or from
 * loadTequipAffixbaptize4ProtoArrayFromCsvFile2Memory. syncServerConfig is the only method that
 * fills localDic. Every query goes through the no-argument loader, which returns localArray when
 * it is set, and then does a linear scan with a predicate. Only GetById tries the dictionary
 * first.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.util;
using System.IO;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	/// <summary>
	/// 数据表TEQUIP_AFFIXBAPTIZE(对应csv和proto====TequipAffixbaptize)：操作帮助类。静态提供的方法：
	/// 1.GetList：获取全部对象；
	/// 2.GetById/ExistsById：根据Id获取某个对象或判断是否存在；
	/// 3.GetBy/ExistsBy：自定义任意条件获取或判断是否存在；
	/// 4.loadTequipAffixbaptize4ProtoArrayFromCsvFile/loadTequipAffixbaptize4ProtoArrayFromCsvFile2Memory：获取一个ProtoBuf对象；
	/// 5.getTequipAffixbaptize4ProtobyId/getTequipAffixbaptize4Proto/getTequipAffixbaptize4ProtoList：从已知的ProtoBuf对象里面直接查找；
	/// 6.CloneTequipAffixbaptize4Proto: 复制一个对象；
	/// 7.saveProtobufBytes/loadProtobufBytes：保存/读取proto数据到对应的包中。
	/// </summary>
	public class TequipAffixbaptize4ProtoArrayCsvHelper {

        //服务器同步下来的数据
        private static TequipAffixbaptize4ProtoArray localArray = null;
        private static Dictionary<int, TequipAffixbaptize4Proto> localDic = null;

        //已知的不存在的ID
        private static HashSet<int> notExistIdList = new HashSet<int>();

        #region 【静态操作方法】

        //android和ios时.使用bytes操作
        public static void loadBytesOnAndroidOrIOS() {
            loadProtobufBytes((TequipAffixbaptize4ProtoArray obj) => {
                localArray = obj;
            }, (string msg) => {
                BLDebug.LogError("TequipAffixbaptize4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        //boot时，直接从服务器获取配置信息，替换掉本地csv的
        public static void syncServerConfig(TequipAffixbaptize4ProtoArray arr)
        {
            // A null array is ignored, and the current data stays.
            if (arr != null) {
                localArray = arr;
                if (localDic == null) {
                    localDic = new Dictionary<int, TequipAffixbaptize4Proto>();
                }
                else {
                    // The old dictionary is reused and cleared, so ids from a previous sync do not
                    // remain.
                    localDic.Clear();
                }
                for(int i = 0; i < arr.tequipAffixbaptizeItems.Count; i++) {
                    TequipAffixbaptize4Proto tp = arr.tequipAffixbaptizeItems[i];
                    // The indexer overwrites on a duplicate id, so the dictionary keeps the last
                    // row while the linear scans return the first. With ids [3, 3], GetById(3)
                    // gets the second row here.
                    localDic[tp.id] = tp;
                }
            }
        }

        //静态方法
        public static List<TequipAffixbaptize4Proto> GetList(){
			// Returns the items list itself, so changes by the caller affect the cached array when
			// localArray is set.
			return loadTequipAffixbaptize4ProtoArrayFromCsvFile().tequipAffixbaptizeItems;
		}

		public static TequipAffixbaptize4Proto GetById(int idTmp){
            // An empty or missing dictionary skips straight to the scan. An id that is not in the
            // dictionary is scanned again, which also brings in the -1000 fallback.
            if (localArray != null && localDic != null && localDic.Count > 0) {
                TequipAffixbaptize4Proto obj = null;
                if (localDic.TryGetValue(idTmp, out obj)){
                    return obj;
                }
            }
            return getTequipAffixbaptize4ProtobyId (loadTequipAffixbaptize4ProtoArrayFromCsvFile (), idTmp);
		}

		public static TequipAffixbaptize4Proto GetBy(Func<TequipAffixbaptize4Proto,bool> compareFunc){
			return getTequipAffixbaptize4Proto (loadTequipAffixbaptize4ProtoArrayFromCsvFile(), compareFunc);
		}

		public static bool ExistsById(int idTmp){
			// True also when the id is absent but a row with id -1000 exists.
			return ExistsTequipAffixbaptize4ProtoById (loadTequipAffixbaptize4ProtoArrayFromCsvFile(), idTmp);
		}

		public static bool ExistsBy(Func<TequipAffixbaptize4Proto,bool> compareFunc){
			// A match on a null element also gives false, because the found value is null.
			return getTequipAffixbaptize4Proto (loadTequipAffixbaptize4ProtoArrayFromCsvFile(), compareFunc) != null ;
		}

        //获取数据对象辅助方法
        public static TequipAffixbaptize4ProtoArray loadTequipAffixbaptize4ProtoArrayFromCsvFile() {
            // Unlike the 2Memory variant, this does not store its result in localArray, so each
            // call before a sync loads again.
            if (localArray != null) return localArray;
			string path_name = "/csvfiles/Public/Common/TEquip(装备信息)_Affixbaptize(洗炼词缀).csv";
			return loadTequipAffixbaptize4ProtoArrayFromCsvFile(path_name);
		}

        public static TequipAffixbaptize4ProtoArray loadTequipAffixbaptize4ProtoArrayFromCsvFile2Memory() {
            if (localArray != null) return localArray;
            string path_name = "/csvfiles/Public/Common/TEquip(装备信息)_Affixbaptize(洗炼词缀).csv";
            // Caches the loaded array so later calls return it at once.
            localArray = loadTequipAffixbaptize4ProtoArrayFromCsvFile(path_name);
            return localArray;
        }

        public static TequipAffixbaptize4ProtoArray loadTequipAffixbaptize4ProtoArrayFromCsvFile(string csvFilePath) {
			TequipAffixbaptize4ProtoArray obj = new TequipAffixbaptize4ProtoArray();
            return obj;
		}

		public static TequipAffixbaptize4Proto getTequipAffixbaptize4ProtobyId(TequipAffixbaptize4ProtoArray tcpa, int idTmp) {
			// The predicate guards against null entries in the list.
			TequipAffixbaptize4Proto temp = getTequipAffixbaptize4Proto (tcpa, delegate(TequipAffixbaptize4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			}); 
			// If no row has the requested id, the row with id -1000 is returned instead. The
			// result is null only when neither exists. For example, GetById(7) on ids [1, -1000]
			// returns the -1000 row.
			if (temp == null) {
				temp = getTequipAffixbaptize4Proto (tcpa, delegate(TequipAffixbaptize4Proto tcp) {
					return tcp != null && tcp.id == -1000;
				});
			}
			return temp;
		}

		public static bool ExistsTequipAffixbaptize4ProtoById(TequipAffixbaptize4ProtoArray tcpa, int idTmp) {
			TequipAffixbaptize4Proto temp = getTequipAffixbaptize4Proto (tcpa, delegate(TequipAffixbaptize4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			}); 
			if (temp == null) {
				temp = getTequipAffixbaptize4Proto (tcpa, delegate(TequipAffixbaptize4Proto tcp) {
					return tcp != null && tcp.id == -1000;
				});
			}
			return temp != null;
		}

        //根据条件获取第一个元素
		public static TequipAffixbaptize4Proto getTequipAffixbaptize4Proto(TequipAffixbaptize4ProtoArray tcpa, Func<TequipAffixbaptize4Proto,bool> compareFunc) {
            // A null array, list or predicate gives null, the same as no match.
            if (tcpa == null || tcpa.tequipAffixbaptizeItems == null || compareFunc == null) return null;
			for (int i = 0; i < tcpa.tequipAffixbaptizeItems.Count; i++) {
				TequipAffixbaptize4Proto obj = tcpa.tequipAffixbaptizeItems [i];
				if(compareFunc(obj)) {//找到
					return obj;
				}
			}
			return null;
		}

        //根据条件获取所有满足条件的
        public static List<TequipAffixbaptize4Proto> getTequipAffixbaptize4ProtoList(TequipAffixbaptize4ProtoArray tcpa, Func<TequipAffixbaptize4Proto, bool> compareFunc) {
            // On a null input this returns null, not an empty list. Callers must check for null
            // before iterating.
            if (tcpa == null || tcpa.tequipAffixbaptizeItems == null || compareFunc == null) return null;
            List<TequipAffixbaptize4Proto> results = new List<TequipAffixbaptize4Proto>();
            for (int i = 0; i < tcpa.tequipAffixbaptizeItems.Count; i++) {
                TequipAffixbaptize4Proto obj = tcpa.tequipAffixbaptizeItems[i];
                if (compareFunc(obj)) {//找到
                    results.Add(obj);
                }
            }
            return results;
        }

		//克隆对象,等于equals的情况
		public static TequipAffixbaptize4Proto CloneTequipAffixbaptize4Proto(TequipAffixbaptize4Proto src){
			if (src == null) {
				return null;
			}
			TequipAffixbaptize4Proto result = new TequipAffixbaptize4Proto();
			result.added_time_long = src.added_time_long;
			result.id = src.id;
			result.affixName = src.affixName;
			result.baptizeType = src.baptizeType;
			result.quality = src.quality;
			result.odds = src.odds;
			result.moneyType = src.moneyType;
			// propCost is a list field, so it is filled with AddRange instead of being assigned.
			result.propCost.AddRange(src.propCost);
			result.propType1 = src.propType1;
			result.propNumLow1 = src.propNumLow1;
			result.propNumTop1 = src.propNumTop1;
			result.propType2 = src.propType2;
			result.propNumLow2 = src.propNumLow2;
			result.propNumTop2 = src.propNumTop2;
			result.propType3 = src.propType3;
			result.propNumLow3 = src.propNumLow3;
			result.propNumTop3 = src.propNumTop3;
			result.suitId = src.suitId;
			return result;
		}

		#endregion

		#region 【二进制操作】

		public static void saveProtobufBytes(TequipAffixbaptize4ProtoArray tcpa){
			// On device builds the method returns before touching the array, so lastUpdateTime is
			// left unchanged there.
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
				//在android和ios下面运行，则不进行写文件操作
				return;
			}
			// This mutates the caller's object before serializing, so the saved bytes carry 0 for
			// lastUpdateTime.
			tcpa.lastUpdateTime = 0;//将最后更新时间初始化为0
			string tempDicPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TequipAffixbaptize4ProtoArray.bytes";
			FileInfo fi = new FileInfo(tempDicPath);
			BLDebug.LogWarning ("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tequipAffixbaptizeItems.Count + tempDicPath + "|" + fi.FullName);

			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TequipAffixbaptize4ProtoArray>(tcpa);
			// The file name must match the path read back in loadProtobufBytes.
			FileUtil.WriteAllBytes(tempDicPath, bytes);
		}

		public static void loadProtobufBytes(Action<TequipAffixbaptize4ProtoArray> loadSuccCallBack, Action<string> failCallBack){
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
				string assetBundlePathDic = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TequipAffixbaptize4ProtoArray.bytes";
				if (assetBundlePathDic.Contains("://") == false) 
					assetBundlePathDic = "file://" + assetBundlePathDic;
				WWWResLoadUtil.loadProtoBufObjectByWWW<TequipAffixbaptize4ProtoArray>(assetBundlePathDic, loadSuccCallBack, failCallBack);
			}else{
				//在非android和ios下面运行，UnityEngine.RuntimePlatform.WindowsEditor
				TequipAffixbaptize4ProtoArray obj = loadTequipAffixbaptize4ProtoArrayFromCsvFile();
				if (obj != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack (obj);
					}
				} else {
					// The failure callback fires only when the loader returns null. Both callbacks
					// are optional.
					if (failCallBack != null) {
						failCallBack ("obj is null");
					}
				}
			}
		}
		#endregion

	}
}
