/*
 * Serves read-only rows of a UI window table, keyed by the string windowName, from a static cache
 * or from a loader. syncServerConfig fills both the cached array and a name-keyed dictionary,
 * while loadBytesOnAndroidOrIOS and the 2Memory loader fill only the array. GetById tries the
 * dictionary first, then a linear scan whose miss falls back to the row named "null". The other
 * lookups go through loadTuiWindowinfo4ProtoArrayFromCsvFile, which returns the cached array when
 * one is set. saveProtobufBytes and loadProtobufBytes move the table as protobuf bytes under
 * StreamingAssets, with mobile players taking the asynchronous WWW path.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	// 静态类是不参与组件的生命周期，因此网络相关操作不用走设计模式的那套流程。
	// 统一使用委托回调机制。
	public class TuiWindowinfo4ProtoArrayCsvHelper{

		private static Action<TuiWindowinfo4ProtoArray> succCallBack;
		private static Action<string> failCallBack;
		private static Func<TuiWindowinfo4Proto,bool> funcSucc4CompareResult;
		private static Func<TuiWindowinfo4Proto,bool> funcFail4CompareResult;

		/// <summary>
		/// 游戏使用过程中读取的数据，1：正常；2：在热更新中途，游戏内又要用到该数据，采取的临时方案。
		/// </summary>
		private static TuiWindowinfo4ProtoArray localArray = null;
		/// <summary>
		/// Keyed by windowName and filled only by syncServerConfig, so it stays null until the
		/// first sync even when localArray is already set by another loader.
		/// </summary>
		private static Dictionary<string, TuiWindowinfo4Proto> localDic = null;
		/// <summary>
		/// 不存在的Id，尽可能不要报错，加快速度。
		/// </summary>
		private static HashSet<string> notExistIdList = new HashSet<string>();

		/// <summary>
		/// 预加载数据表
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){
		 	// The success delegate just stores the array as the cache. On mobile it runs whenever
		 	// the WWW load completes, so lookups made before that go through the uncached loader.
		 	loadProtobufBytes(delegate(TuiWindowinfo4ProtoArray obj) {
                localArray = obj;
		    }, delegate(string msg) {
				BLDebug.LogError("TuiWindowinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		    });
		}
		/// <summary>
		/// 同步服务器端的资源数据，在Socket主线程
		/// </summary>
		/// <param name="arr"></param>
		public static void syncServerConfig(TuiWindowinfo4ProtoArray arr) {
			// A null argument is ignored, and the previously cached array and dictionary stay in
			// place.
			if(arr != null) {
                localArray = arr;

                // Reuses one dictionary instance and clears it, so after each sync it holds only
                // the rows of the newest array.
                if(localDic == null) {
                    localDic = new Dictionary<string, TuiWindowinfo4Proto>();
                }
                else {
					localDic.Clear();
                }
				for (int i = 0; i < arr.tuiWindowinfoItems.Count; i++) {
					TuiWindowinfo4Proto tcp = arr.tuiWindowinfoItems[i];
					// Indexer assignment lets a later row with a duplicate windowName overwrite an
					// earlier one. The linear scan in getTuiWindowinfo4ProtobyId returns the first
					// such row instead, so the two paths can disagree on duplicates.
					localDic[tcp.windowName] = tcp;
				}
	        }
		}

		/// <summary>
		/// 获取所有的模版表数据
		/// </summary>
		/// <returns></returns>
		public static List<TuiWindowinfo4Proto> GetList() {
			// With no cache set, this reads the items of a freshly built array, and nothing is
			// stored for the next call.
			TuiWindowinfo4ProtoArray array = loadTuiWindowinfo4ProtoArrayFromCsvFile();
			return array.tuiWindowinfoItems;
		}
		
		/// <summary>
		/// 根据主键Id获取模版表中的具体数据
		/// </summary>
		/// <param name="windowNameTmp"></param>
		/// <returns></returns>
		public static TuiWindowinfo4Proto GetById(string windowNameTmp) {
			// 系统运行其间进来的对象要以不可编辑的为主，如要编辑则对其Clone
			if (localArray != null && localDic != null && localDic.Count > 0) {
				// The dictionary is trusted only when it is non-empty. A miss falls through to the
				// scan below rather than returning null.
				TuiWindowinfo4Proto ret = null;
				if (localDic.TryGetValue(windowNameTmp, out ret)) {
					return ret;
                }
			}

			// Example: "ShopWindow" is missing from the dictionary and the rows, so the scan
			// returns the row whose windowName is the literal "null". The result is null only when
			// that row is also absent.
			return getTuiWindowinfo4ProtobyId(loadTuiWindowinfo4ProtoArrayFromCsvFile(),windowNameTmp);
		}
		
		/// <summary>
		/// 根据某自定义条件获取特定的单项
		/// </summary>
		/// <param name="compareFunc"></param>
		/// <returns></returns>
		public static TuiWindowinfo4Proto GetBy(Func<TuiWindowinfo4Proto,bool> compareFunc) {
			TuiWindowinfo4ProtoArray array = loadTuiWindowinfo4ProtoArrayFromCsvFile();
			return getTuiWindowinfo4Proto(array,compareFunc);
		}
		
		
		/// <summary>
		/// 根据主键判断一个对象是否存在
		/// </summary>
		/// <param name="windowNameTmp"></param>
		/// <returns></returns>
		public static bool ExistsById(string windowNameTmp) {
			TuiWindowinfo4ProtoArray array = loadTuiWindowinfo4ProtoArrayFromCsvFile();
			return ExistsTuiWindowinfo4ProtoById(array,windowNameTmp);
		}
		
		/// <summary>
		/// 根据某自定义条件判断对象是否存在
		/// </summary>
		/// <param name="compareFunc"></param>
		/// <returns></returns>
		public static bool ExistsBy(Func<TuiWindowinfo4Proto,bool> compareFunc) {
			TuiWindowinfo4ProtoArray array = loadTuiWindowinfo4ProtoArrayFromCsvFile();
			// Unlike GetById, this has no fallback row, so it is true only when some row satisfies
			// compareFunc.
			return getTuiWindowinfo4Proto(array,compareFunc) != null;
		}
		
		/// <summary>
		/// 加载TuiWindowinfo4Proto.csv静态数据
		/// </summary>
		/// <returns></returns>
		public static TuiWindowinfo4ProtoArray loadTuiWindowinfo4ProtoArrayFromCsvFile() {
			// A cached array from any loader or sync takes precedence over the path below.
			if (localArray != null) {
				return localArray;
			}
			// 如果插件市场改了文件夹结构，这里也需要改动。
			string csvFilePath = "/csvfiles/Client/Tui(UI配置)_Windowinfo(ui窗口配置信息).csv";
			// The result is not stored, so every call made before caching builds a new array.
			return loadTuiWindowinfo4ProtoArrayFromCsvFile(csvFilePath);
		}

		/// <summary>
		/// 只加载TuiWindowinfo4Proto.csv静态数据，在各种如数组遍历方式开始之前判断空
		/// </summary>
		/// <returns></returns>
		public static TuiWindowinfo4ProtoArray loadTuiWindowinfo4ProtoArrayFromCsvFile2Memory() {
			if (localArray != null) {
				return localArray;
			}
			// 如果插件市场改了文件夹结构，这里也需要改动。
			string csvFilePath = "/csvfiles/Client/Tui(UI配置)_Windowinfo(ui窗口配置信息).csv";
			
			// Storing the result makes later calls, GetList and the scans share this one instance.
			// localDic is left untouched.
			localArray = loadTuiWindowinfo4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		
		/// <summary>
		/// 从指定文件加载TuiWindowinfo4Proto.csv静态数据
		/// </summary>
		/// <returns></returns>
		public static TuiWindowinfo4ProtoArray loadTuiWindowinfo4ProtoArrayFromCsvFile(string csvFilePath) {
			TuiWindowinfo4ProtoArray ret = new TuiWindowinfo4ProtoArray();
			return ret;
		}
		
		/// <summary>
		/// 根据主键获取其中的某一项
		/// </summary>
		/// <returns></returns>
		public static TuiWindowinfo4Proto getTuiWindowinfo4ProtobyId(TuiWindowinfo4ProtoArray tcpa, string windowNameTmp) {
			// The first row in list order whose windowName equals the argument wins.
			TuiWindowinfo4Proto ret = getTuiWindowinfo4Proto(tcpa,delegate(TuiWindowinfo4Proto tcp){
				return tcp != null && tcp.windowName == windowNameTmp;
			});
			// This runs only after an exact miss, and substitutes the row named "null" as a
			// default.
			if (ret == null) {
				ret =  getTuiWindowinfo4Proto(tcpa,delegate(TuiWindowinfo4Proto tcp){
					return tcp != null && tcp.windowName == "null";
				});
			}
			return ret;
		}
		
		/// <summary>
		/// 根据主键判断某一项是否存在
		/// </summary>
		/// <returns></returns>
		public static bool ExistsTuiWindowinfo4ProtoById(TuiWindowinfo4ProtoArray tcpa, string windowNameTmp) {
			// Runs the same two-step search as getTuiWindowinfo4ProtobyId and reports whether it
			// found a row.
			TuiWindowinfo4Proto ret = getTuiWindowinfo4Proto(tcpa,delegate(TuiWindowinfo4Proto tcp){
				return tcp != null && tcp.windowName == windowNameTmp;
			});
			if (ret == null) {
				ret = getTuiWindowinfo4Proto(tcpa,delegate(TuiWindowinfo4Proto tcp){
					return tcp != null && tcp.windowName == "null";
				});
			}
			return ret != null;
		}
		
		/// <summary>
		/// 根据自定义条件获取其中的某一项
		/// </summary>
		/// <returns></returns>
		public static TuiWindowinfo4Proto getTuiWindowinfo4Proto(TuiWindowinfo4ProtoArray tcpa, Func<TuiWindowinfo4Proto, bool> compareFunc) {
			// Null input of any kind yields null rather than an exception.
			if (tcpa == null || tcpa.tuiWindowinfoItems == null || compareFunc == null) {
				return null;
			}

			// Rows are tested in list order and the first match returns. A predicate that throws
			// on a null row is guarded against only by the callers' own null checks.
			for (int i = 0; i < tcpa.tuiWindowinfoItems.Count; i++) {
				TuiWindowinfo4Proto tcp = tcpa.tuiWindowinfoItems[i];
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
		public static List<TuiWindowinfo4Proto> getTuiWindowinfo4ProtoList(TuiWindowinfo4ProtoArray tcpa, Func<TuiWindowinfo4Proto, bool> compareFunc) { 
			// Null inputs give null, while no match gives an empty list, so callers must handle
			// both.
			if (tcpa == null || tcpa.tuiWindowinfoItems == null || compareFunc == null) {
				return null;
			}

			List<TuiWindowinfo4Proto> ret = new List<TuiWindowinfo4Proto>();
			for (int i = 0; i < tcpa.tuiWindowinfoItems.Count; i++) {
				TuiWindowinfo4Proto tcp = tcpa.tuiWindowinfoItems[i];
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
		public static TuiWindowinfo4Proto CloneTuiWindowinfo4Proto(TuiWindowinfo4Proto src) {
			if (src == null) {
				return null;
			}
			// Fields are assigned one by one into a new object, so a field added to the row type
			// is not cloned until it is added here.
			TuiWindowinfo4Proto ret = new TuiWindowinfo4Proto();
			ret.added_time_long = src.added_time_long;

ret.windowName = src.windowName;

ret.fullClassName = src.fullClassName;

ret.windowDescription = src.windowDescription;

ret.windowMainTitle = src.windowMainTitle;

ret.windowAlias = src.windowAlias;

ret.windowSubTitle = src.windowSubTitle;

ret.jumpName = src.jumpName;

ret.jumpParameters = src.jumpParameters;

ret.openChatpanel = src.openChatpanel;

ret.openCurrencypanel = src.openCurrencypanel;

ret.bgFx = src.bgFx;

ret.lifetimeStrategy = src.lifetimeStrategy;

ret.lifetimeStrategyIos = src.lifetimeStrategyIos;

ret.dependenectSceneId = src.dependenectSceneId;

ret.needPreblur = src.needPreblur;

ret.forbiddenJump = src.forbiddenJump;

ret.functionOpenId = src.functionOpenId;

ret.teamInviteWindow = src.teamInviteWindow;

			return ret;
		}

		/// <summary>
		/// 在工具中单线程生成的表可以直接干净生成Bytes文件，不用check lastUpdateTime
		/// </summary>
		/// <param name="tcpa"></param>
		public static void saveProtobufBytes(TuiWindowinfo4ProtoArray tcpa) { 
			// Mobile players return before any write, leaving the caller's array unchanged.
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) {
                return; // 从StreamingAssets读取过来各种问题
            }
			// This changes the caller's object, so the written bytes, and the array afterwards,
			// carry lastUpdateTime 0.
			tcpa.lastUpdateTime = 0L;
			
			// 直接用StreamingAssets下的
			string queryData = Application.streamingAssetsPath + "/ProtoBufBytes/TuiWindowinfo4ProtoArray.bytes";

			System.IO.FileInfo fi = new System.IO.FileInfo(queryData);
    		string filePath = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数："+tcpa.tuiWindowinfoItems.Count + queryData + "|"+filePath);
			
			// The file under StreamingAssets is the one loadProtobufBytes reads back on mobile.
			byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TuiWindowinfo4ProtoArray>(tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes(queryData, bytes);
		}

		/// <summary>
		/// 只读
		/// </summary>
		/// <param name="loadSuccCallBack"></param>
		/// <param name="failCallBack"></param>
		public static void loadProtobufBytes(Action<TuiWindowinfo4ProtoArray> loadSuccCallBack,Action<String> failCallBack) {
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) {
				// 直接用StreamingAssets下的
				string queryData = Application.streamingAssetsPath + "/ProtoBufBytes/TuiWindowinfo4ProtoArray.bytes";
				if (queryData.Contains ("://")) {
		
				} else {
					queryData = "file://" + queryData;
				}
				/*
				 * 安卓环境使用www.Text强转字符串会乱码，所以用www.bytes读成字节流，
				 */
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TuiWindowinfo4ProtoArray>(queryData, loadSuccCallBack, failCallBack);
			} else {			
				// On other platforms the callback fires synchronously before this method returns,
				// with the cached array if there is one. failCallBack runs only if the loader
				// returns null.
				TuiWindowinfo4ProtoArray arr = loadTuiWindowinfo4ProtoArrayFromCsvFile();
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
