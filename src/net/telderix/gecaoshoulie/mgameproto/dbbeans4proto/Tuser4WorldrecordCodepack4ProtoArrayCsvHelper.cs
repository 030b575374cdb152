using System;
using System.Collections.Generic;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	// 静态类是不参与组件的生命周期，因此网络相关操作不用走设计模式的那套流程。
	// 统一使用委托回调机制。
	public class Tuser4WorldrecordCodepack4ProtoArrayCsvHelper{

		private static Action<Tuser4WorldrecordCodepack4ProtoArray> succCallBack;
		private static Action<string> failCallBack;
		private static Func<Tuser4WorldrecordCodepack4Proto,bool> funcSucc4CompareResult;
		private static Func<Tuser4WorldrecordCodepack4Proto,bool> funcFail4CompareResult;

		/// <summary>
		/// 游戏使用过程中读取的数据，1：正常；2：在热更新中途，游戏内又要用到该数据，采取的临时方案。
		/// </summary>
		private static Tuser4WorldrecordCodepack4ProtoArray localArray = null;
		/// <summary>
		/// Keyed by codePackId and built only in syncServerConfig, so array-only loads leave it
		/// null or holding the previous sync.
		/// </summary>
		private static Dictionary<int, Tuser4WorldrecordCodepack4Proto> localDic = null;
		/// <summary>
		/// 不存在的Id，尽可能不要报错，加快速度。
		/// </summary>
		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// 预加载数据表
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){
		 	// Stores the loaded array as the cache. On mobile it arrives asynchronously, so
		 	// earlier lookups use the uncached loader.
		 	loadProtobufBytes(delegate(Tuser4WorldrecordCodepack4ProtoArray obj) {
                localArray = obj;
		    }, delegate(string msg) {
				BLDebug.LogError("Tuser4WorldrecordCodepack4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		    });
		}
		/// <summary>
		/// 同步服务器端的资源数据，在Socket主线程
		/// </summary>
		/// <param name="arr"></param>
		public static void syncServerConfig(Tuser4WorldrecordCodepack4ProtoArray arr) {
			// A null array is ignored, and the earlier cache remains.
			if(arr != null) {
                localArray = arr;

                // Clearing the existing dictionary, instead of appending, keeps it in step with
                // only the latest synced array.
                if(localDic == null) {
                    localDic = new Dictionary<int, Tuser4WorldrecordCodepack4Proto>();
                }
                else {
					localDic.Clear();
                }
				for (int i = 0; i < arr.tuser4WorldrecordCodepackItems.Count; i++) {
					Tuser4WorldrecordCodepack4Proto tcp = arr.tuser4WorldrecordCodepackItems[i];
					// A repeated codePackId keeps the last row here, while the linear scan returns
					// the first, so lookups can differ between the two paths.
					localDic[tcp.codePackId] = tcp;
				}
	        }
		}

		/// <summary>
		/// 获取所有的模版表数据
		/// </summary>
		/// <returns></returns>
		public static List<Tuser4WorldrecordCodepack4Proto> GetList() {
			// Before any caching, this returns the items of a new array built for this call alone.
			Tuser4WorldrecordCodepack4ProtoArray array = loadTuser4WorldrecordCodepack4ProtoArrayFromCsvFile();
			return array.tuser4WorldrecordCodepackItems;
		}
		
		/// <summary>
		/// 根据主键Id获取模版表中的具体数据
		/// </summary>
		/// <param name="codePackIdTmp"></param>
		/// <returns></returns>
		public static Tuser4WorldrecordCodepack4Proto GetById(int codePackIdTmp) {
			// 系统运行其间进来的对象要以不可编辑的为主，如要编辑则对其Clone
			if (localArray != null && localDic != null && localDic.Count > 0) {
				// The dictionary is consulted only when it has entries. A missing id continues to
				// the scan instead of returning null.
				Tuser4WorldrecordCodepack4Proto ret = null;
				if (localDic.TryGetValue(codePackIdTmp, out ret)) {
					return ret;
                }
			}

			// Example: id 42 is absent everywhere, so the scan returns the row with codePackId
			// -1000 if the table has one, and null otherwise.
			return getTuser4WorldrecordCodepack4ProtobyId(loadTuser4WorldrecordCodepack4ProtoArrayFromCsvFile(),codePackIdTmp);
		}
		
		/// <summary>
		/// 根据某自定义条件获取特定的单项
		/// </summary>
		/// <param name="compareFunc"></param>
		/// <returns></returns>
		public static Tuser4WorldrecordCodepack4Proto GetBy(Func<Tuser4WorldrecordCodepack4Proto,bool> compareFunc) {
			Tuser4WorldrecordCodepack4ProtoArray array = loadTuser4WorldrecordCodepack4ProtoArrayFromCsvFile();
			return getTuser4WorldrecordCodepack4Proto(array,compareFunc);
		}
		
		
		/// <summary>
		/// 根据主键判断一个对象是否存在
		/// </summary>
		/// <param name="codePackIdTmp"></param>
		/// <returns></returns>
		public static bool ExistsById(int codePackIdTmp) {
			Tuser4WorldrecordCodepack4ProtoArray array = loadTuser4WorldrecordCodepack4ProtoArrayFromCsvFile();
			return ExistsTuser4WorldrecordCodepack4ProtoById(array,codePackIdTmp);
		}
		
		/// <summary>
		/// 根据某自定义条件判断对象是否存在
		/// </summary>
		/// <param name="compareFunc"></param>
		/// <returns></returns>
		public static bool ExistsBy(Func<Tuser4WorldrecordCodepack4Proto,bool> compareFunc) {
			Tuser4WorldrecordCodepack4ProtoArray array = loadTuser4WorldrecordCodepack4ProtoArrayFromCsvFile();
			// No fallback row applies here. The result is true only when compareFunc accepts some
			// row.
			return getTuser4WorldrecordCodepack4Proto(array,compareFunc) != null;
		}
		
		/// <summary>
		/// 加载Tuser4WorldrecordCodepack4Proto.csv静态数据
		/// </summary>
		/// <returns></returns>
		public static Tuser4WorldrecordCodepack4ProtoArray loadTuser4WorldrecordCodepack4ProtoArrayFromCsvFile() {
			// Any cached array, from sync or from a preload, short-circuits the path-based load.
			if (localArray != null) {
				return localArray;
			}
			// 如果插件市场改了文件夹结构，这里也需要改动。
			string csvFilePath = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Codepack(密码礼包).csv";
			// Not cached, so repeated calls each produce a fresh array.
			return loadTuser4WorldrecordCodepack4ProtoArrayFromCsvFile(csvFilePath);
		}

		/// <summary>
		/// 只加载Tuser4WorldrecordCodepack4Proto.csv静态数据，在各种如数组遍历方式开始之前判断空
		/// </summary>
		/// <returns></returns>
		public static Tuser4WorldrecordCodepack4ProtoArray loadTuser4WorldrecordCodepack4ProtoArrayFromCsvFile2Memory() {
			if (localArray != null) {
				return localArray;
			}
			// 如果插件市场改了文件夹结构，这里也需要改动。
			string csvFilePath = "/csvfiles/Public/World/TUser4WorldRecord(世界记录表)_Codepack(密码礼包).csv";
			
			// Caches the loaded array for all later calls, but leaves localDic as it was, so
			// GetById keeps using the scan.
			localArray = loadTuser4WorldrecordCodepack4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		
		/// <summary>
		/// 从指定文件加载Tuser4WorldrecordCodepack4Proto.csv静态数据
		/// </summary>
		/// <returns></returns>
		public static Tuser4WorldrecordCodepack4ProtoArray loadTuser4WorldrecordCodepack4ProtoArrayFromCsvFile(string csvFilePath) {
			Tuser4WorldrecordCodepack4ProtoArray ret = new Tuser4WorldrecordCodepack4ProtoArray();
			return ret;
		}
		
		/// <summary>
		/// 根据主键获取其中的某一项
		/// </summary>
		/// <returns></returns>
		public static Tuser4WorldrecordCodepack4Proto getTuser4WorldrecordCodepack4ProtobyId(Tuser4WorldrecordCodepack4ProtoArray tcpa, int codePackIdTmp) {
			// Returns the first row, in list order, with an exactly equal codePackId.
			Tuser4WorldrecordCodepack4Proto ret = getTuser4WorldrecordCodepack4Proto(tcpa,delegate(Tuser4WorldrecordCodepack4Proto tcp){
				return tcp != null && tcp.codePackId == codePackIdTmp;
			});
			// Only an exact miss reaches this step, which substitutes the -1000 row as a default.
			if (ret == null) {
				ret =  getTuser4WorldrecordCodepack4Proto(tcpa,delegate(Tuser4WorldrecordCodepack4Proto tcp){
					return tcp != null && tcp.codePackId == -1000;
				});
			}
			return ret;
		}
		
		/// <summary>
		/// 根据主键判断某一项是否存在
		/// </summary>
		/// <returns></returns>
		public static bool ExistsTuser4WorldrecordCodepack4ProtoById(Tuser4WorldrecordCodepack4ProtoArray tcpa, int codePackIdTmp) {
			Tuser4WorldrecordCodepack4Proto ret = getTuser4WorldrecordCodepack4Proto(tcpa,delegate(Tuser4WorldrecordCodepack4Proto tcp){
				return tcp != null && tcp.codePackId == codePackIdTmp;
			});
			// The -1000 row may be found by this fallback, but only an exact id match counts as
			// existing.
			if (ret == null) {
				ret = getTuser4WorldrecordCodepack4Proto(tcpa,delegate(Tuser4WorldrecordCodepack4Proto tcp){
					return tcp != null && tcp.codePackId == -1000;
				});
			}
			// Example: for id 7 with no row 7 but a -1000 row, ret is that row and 7 differs from
			// -1000, so the result is false. Querying -1000 itself returns true.
			return ret != null && ret.codePackId == codePackIdTmp;
		}
		
		/// <summary>
		/// 根据自定义条件获取其中的某一项
		/// </summary>
		/// <returns></returns>
		public static Tuser4WorldrecordCodepack4Proto getTuser4WorldrecordCodepack4Proto(Tuser4WorldrecordCodepack4ProtoArray tcpa, Func<Tuser4WorldrecordCodepack4Proto, bool> compareFunc) {
			// Any null input returns null without scanning.
			if (tcpa == null || tcpa.tuser4WorldrecordCodepackItems == null || compareFunc == null) {
				return null;
			}

			// The loop stops at the first accepted row, so the order of the list decides between
			// several matches.
			for (int i = 0; i < tcpa.tuser4WorldrecordCodepackItems.Count; i++) {
				Tuser4WorldrecordCodepack4Proto tcp = tcpa.tuser4WorldrecordCodepackItems[i];
				if (compareFunc(tcp)) {
					return tcp;
				}
			}
			return null;
		}
		
		/// <summary>
		/// 根据自定义条件获取可能存在的多项
		/// </summary>
		/// <returns></returns>
		public static List<Tuser4WorldrecordCodepack4Proto> getTuser4WorldrecordCodepack4ProtoList(Tuser4WorldrecordCodepack4ProtoArray tcpa, Func<Tuser4WorldrecordCodepack4Proto, bool> compareFunc) { 
			// Null inputs return null, and an input with no matches returns an empty list.
			if (tcpa == null || tcpa.tuser4WorldrecordCodepackItems == null || compareFunc == null) {
				return null;
			}

			List<Tuser4WorldrecordCodepack4Proto> ret = new List<Tuser4WorldrecordCodepack4Proto>();
			for (int i = 0; i < tcpa.tuser4WorldrecordCodepackItems.Count; i++) {
				Tuser4WorldrecordCodepack4Proto tcp = tcpa.tuser4WorldrecordCodepackItems[i];
				if (compareFunc(tcp)) {
					ret.Add(tcp);
				}
			}
			// 外层为空逻辑自己处理
			return ret;
		}

		/// <summary>
		/// 克隆对象，获得一个可供编辑的版本。
		/// </summary>
		/// <param name="src"></param>
		/// <returns></returns>
		public static Tuser4WorldrecordCodepack4Proto CloneTuser4WorldrecordCodepack4Proto(Tuser4WorldrecordCodepack4Proto src) {
			if (src == null) {
				return null;
			}
			// Each field is copied by plain assignment into a new object, so new fields on the row
			// type must be added here to be cloned.
			Tuser4WorldrecordCodepack4Proto ret = new Tuser4WorldrecordCodepack4Proto();
			ret.added_time_long = src.added_time_long;

ret.codePackId = src.codePackId;

ret.zoneId = src.zoneId;

ret.codePackCode = src.codePackCode;

ret.codePackType = src.codePackType;

			return ret;
		}

		/// <summary>
		/// 在工具中单线程生成的表可以直接干净生成Bytes文件，不用check lastUpdateTime
		/// </summary>
		/// <param name="tcpa"></param>
		public static void saveProtobufBytes(Tuser4WorldrecordCodepack4ProtoArray tcpa) { 
			// The write is skipped entirely on iOS and Android players.
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) {
                return; // 从StreamingAssets读取过来各种问题
            }
			// The caller's array is changed in place, so both the file and the object keep
			// lastUpdateTime 0.
			tcpa.lastUpdateTime = 0L;
			
			// 直接用StreamingAssets下的
			string queryData = Application.streamingAssetsPath + "/ProtoBufBytes/Tuser4WorldrecordCodepack4ProtoArray.bytes";

			System.IO.FileInfo fi = new System.IO.FileInfo(queryData);
    		string filePath = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数："+tcpa.tuser4WorldrecordCodepackItems.Count + queryData + "|"+filePath);
			
			// These bytes land at the same StreamingAssets path that loadProtobufBytes reads on
			// mobile.
			byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<Tuser4WorldrecordCodepack4ProtoArray>(tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes(queryData, bytes);
		}

		/// <summary>
		/// 只读
		/// </summary>
		/// <param name="loadSuccCallBack"></param>
		/// <param name="failCallBack"></param>
		public static void loadProtobufBytes(Action<Tuser4WorldrecordCodepack4ProtoArray> loadSuccCallBack,Action<String> failCallBack) {
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) {
				// 直接用StreamingAssets下的
				string queryData = Application.streamingAssetsPath + "/ProtoBufBytes/Tuser4WorldrecordCodepack4ProtoArray.bytes";
				if (queryData.Contains ("://")) {
		
				} else {
					queryData = "file://" + queryData;
				}
				/*
				 * 安卓环境使用www.Text强转字符串会乱码，所以用www.bytes读成字节流，
				 */
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<Tuser4WorldrecordCodepack4ProtoArray>(queryData, loadSuccCallBack, failCallBack);
			} else {			
				// Off mobile, the result is delivered synchronously through the loader, which
				// prefers the cache. The failure callback fires only on a null result.
				Tuser4WorldrecordCodepack4ProtoArray arr = loadTuser4WorldrecordCodepack4ProtoArrayFromCsvFile();
				if(arr != null) {
					if(loadSuccCallBack != null) {
						loadSuccCallBack(arr);
					}
				} else {
					if(failCallBack != null) {
						failCallBack("obj is null");
					}
				}
			} 
		}
		
	}
}
