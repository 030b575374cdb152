/*
 * Keeps one in-memory copy of the title table and answers lookups against it. The shared copy
 * lives in localArray, which syncServerConfig, loadBytesOnAndroidOrIOS (through loadProtobufBytes)
 * and loadTtitleTitle4ProtoArrayFromCsvFile2Memory can each fill. Only syncServerConfig also
 * builds localDic keyed by titleId. GetById reads localDic first and otherwise scans the rows,
 * trying the requested titleId and then the -1000 row. GetBy, ExistsById and ExistsBy always scan
 * through getTtitleTitle4Proto. saveProtobufBytes and loadProtobufBytes move the table to and from
 * a protobuf .bytes file under StreamingAssets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	///  客户端从Csv文件中读取到内存的时候，提供各种便捷方法.
	/// </summary>
	public class TtitleTitle4ProtoArrayCsvHelper
	{
		private static Action<TtitleTitle4ProtoArray> cbLoadSucc;
		private static Action<string> cbLoadFail;
		private static Func<TtitleTitle4Proto, bool> cbGetById;
		private static Func<TtitleTitle4Proto, bool> cbExistsById;
		
		
		/// <summary>
		/// Shared cache for every lookup: once it is non-null, both parameterless load methods
		/// return it unchanged, so replacing the table means assigning a new array here, as
		/// syncServerConfig and the success callback do.
		/// </summary>
		private static TtitleTitle4ProtoArray localArray = null;
		/// <summary>
		/// Only syncServerConfig fills this index; the other loaders set localArray alone, so after
		/// them GetById still takes the linear path.
		/// </summary>
		private static Dictionary<int, TtitleTitle4Proto> localDic = null;
		
		// 不存在的ID列表, 为了降低资源加载模块的压力，有可能配置里有ID, 但实际上并没有对应的资源，这种情况，我们会把请求的ID登录到这个列表中，后续请求如果存在这个列表中，我们快速返回
		private static HashSet<int> notExistIdList = new HashSet<int>();
		
		/// <summary>
		/// On success the loaded array replaces localArray. On failure the message is only logged
		/// and localArray keeps whatever it held before.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS() {
				loadProtobufBytes(
					(obj) => {
						localArray = obj;
					},
					(msg)=> {
						BLDebug.LogError("TtitleTitle4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
					}
				);
		}
		
		public static void syncServerConfig(TtitleTitle4ProtoArray arr)
		{
			if (arr != null)
			{
				// The new array is stored first, and the index is then rebuilt from it; clearing
				// reuses the existing dictionary instead of allocating a new one.
				localArray = arr;
				if (localDic == null)
				{
					localDic = new Dictionary<int, TtitleTitle4Proto>();
				}
				else
				{
					localDic.Clear();
				}
				for (int i = 0; i < arr.ttitleTitleItems.Count; i++)
				{
					TtitleTitle4Proto p = arr.ttitleTitleItems[i];
                    // The indexer overwrites, so with duplicate titleIds the last row wins here
                    // while the linear scan returns the first. With rows A(7) then B(7),
                    // GetById(7) returns B through this index but A through
                    // getTtitleTitle4ProtobyId.
                    localDic[p.titleId] = p;
				}
			}
		}
		
		// 读取消耗! 返回指定数据表所有元素的列表!
		public static List<TtitleTitle4Proto> GetList()
		{
			// Returns the cached list itself, so adding or removing items through it changes what
			// every later lookup sees.
			return loadTtitleTitle4ProtoArrayFromCsvFile().ttitleTitleItems;
		}
		
		// 读取可能消耗! 返回指定数据表对应titleIdTmp的唯一匹配项，
		// 如果数据表里没有对应titleId = titleIdTmp的实体时,
		// 返回titleId = -1000的实体。
		// 但是框架一定确保后者的titleId = -1000的实体一定存在!
		// 由于本方法的检索是线性的,性能与数据规模成反比,请求数据规模过大的数据表时请慎用!
		// 本方法已经做了内存缓存操作! 第二次及以后调用本方法的性能不会有明显降低。
		//
		// [arg01]titleIdTmp 联合键
		// [return]返回titleIdTmp的对应实体,始终有效!
		public static TtitleTitle4Proto GetById(int titleIdTmp)
		{
			// The index is consulted only when syncServerConfig has filled it. An id it lacks does
			// not return null here; it falls through to the scan, which can return the -1000 row.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TtitleTitle4Proto objTmp = null;
                if (localDic.TryGetValue(titleIdTmp, out objTmp)) {
                    return objTmp;
                }
			}
			return getTtitleTitle4ProtobyId(loadTtitleTitle4ProtoArrayFromCsvFile(), titleIdTmp);
		}
		
		// 读取可能消耗! 返回指定数据表对应cb-function的唯一匹配项
		// 如果cb-function操作后始终找不到对应的实体，那么本方法返回null
		// 由于本方法的检索是线性的,性能与数据规模成反比,请求数据规模过大的数据表时请慎用!
		// 本方法已经做了内存缓存操作! 第二次及以后调用本方法的性能不会有明显降低。
		//
		// [arg01]titleIdTmp 联合键
		// [return]返回titleIdTmp的对应实体,始终有效!
		public static TtitleTitle4Proto GetBy(Func<TtitleTitle4Proto, bool> compareFunc)
		{
			return getTtitleTitle4Proto(loadTtitleTitle4ProtoArrayFromCsvFile(), compareFunc);
		}

		// 读取可能消耗! 判断一个指定的titleIdTmp，是否存在对应的ExcelProto
		// [arg01]titleIdTmp 联合键
		// [return]true | false
		public static bool ExistsById(int titleIdTmp)
		{
			return ExistsTtitleTitle4ProtoById(loadTtitleTitle4ProtoArrayFromCsvFile(), titleIdTmp);
		}

		// 读取可能消耗! 返回指定数据表对应cb-function的唯一匹配项
		// 如果cb-function操作后始终找不到对应的实体，那么本方法返回null
		// 由于本方法的检索是线性的,性能与数据规模成反比,请求数据规模过大的数据表时请慎用!
		// 本方法已经做了内存缓存操作! 第二次及以后调用本方法的性能不会有明显降低。
		//
		// [arg01]titleIdTmp 联合键
		// [return]返回titleIdTmp的对应实体,始终有效!
		public static bool ExistsBy(Func<TtitleTitle4Proto, bool> compareFunc)
		{
			return getTtitleTitle4Proto(loadTtitleTitle4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		////////// 我是分割线-cs分割线 以下没有必要修改代码 ==> ////////// 我是分割线-cs分割线

		
		/// <summary>
		/// 将Csv文件读取并转化成TtitleTitle4ProtoArray类的对象并返回 使用场景：工具、单元测试
		/// </summary>
		/// <returns>The ttitle title4 proto array from csv file.</returns>
		public static TtitleTitle4ProtoArray loadTtitleTitle4ProtoArrayFromCsvFile()
		{
			// Unlike the ...2Memory variant below, a result loaded here is returned without being
			// stored in localArray.
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TTitle(称号)_Title(称号).csv";
			return loadTtitleTitle4ProtoArrayFromCsvFile(csvFilePath);
		}
		
		/// <summary>
		/// 将Csv文件读取并转化成TtitleTitle4ProtoArray类的对象并返回 使用场景：工具、单元测试
		/// </summary>
		/// <returns>The ttitle title4 proto array from csv file.</returns>
		public static TtitleTitle4ProtoArray loadTtitleTitle4ProtoArrayFromCsvFile2Memory()
		{
			// Same lookup as the parameterless loader, except the loaded array is cached in
			// localArray, so later calls and the scans reuse it.
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TTitle(称号)_Title(称号).csv";
			localArray = loadTtitleTitle4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		
		/// <summary>
		/// 将Csv文件读取并转化成TtitleTitle4ProtoArray类的对象并返回 使用场景：工具、单元测试
		/// </summary>
		/// <param name="csvFilePath">csv文件的相对路径+文件名</param>
		/// <returns>The TtitleTitle4ProtoArray from csv file.</returns>
		public static TtitleTitle4ProtoArray loadTtitleTitle4ProtoArrayFromCsvFile(string csvFilePath)
		{

			TtitleTitle4ProtoArray res = new TtitleTitle4ProtoArray();

			return res;
		}

		/// <summary>
		/// 根据titleId匹配项
		/// </summary>
		/// <returns>The TtitleTitle4Proto from titleId.</returns>
		public static TtitleTitle4Proto getTtitleTitle4ProtobyId(TtitleTitle4ProtoArray tcpa, int titleIdTmp)
		{
			//default 
			TtitleTitle4Proto tmpTtitleTitle4Proto = getTtitleTitle4Proto(tcpa, tcp => tcp != null && tcp.titleId == titleIdTmp);
			// Fallback by a second full scan: asking for 5 when no row has titleId 5 returns the
			// row whose titleId is -1000, and null only if that row is absent too.
			if (tmpTtitleTitle4Proto == null) {
				tmpTtitleTitle4Proto = getTtitleTitle4Proto(tcpa, tcp => tcp != null && tcp.titleId == -1000);
			}
			return tmpTtitleTitle4Proto;
		}


		
		/// <summary>
		/// 判断TtitleTitle4Proto存在性
		/// </summary>
		/// <returns>The TtitleTitle4Proto existence by titleIdTmp.</returns>
		public static bool ExistsTtitleTitle4ProtoById(TtitleTitle4ProtoArray tcpa, int titleIdTmp)
		{
			//default 
			TtitleTitle4Proto tmpTtitleTitle4Proto = getTtitleTitle4Proto(tcpa, tcp => tcp != null && tcp.titleId == titleIdTmp);
			// The fallback may pick the -1000 row, so the result also checks that the found
			// row's titleId matches the requested id.
			if (tmpTtitleTitle4Proto == null) {
				tmpTtitleTitle4Proto = getTtitleTitle4Proto(tcpa, tcp => tcp != null && tcp.titleId == -1000);
			}

			return tmpTtitleTitle4Proto != null && tmpTtitleTitle4Proto.titleId == titleIdTmp;
		}

		/// <summary>
		/// 根据CompareDelegate compareFunc匹配项
		/// </summary>
		/// <returns>The TtitleTitle4Proto from CompareDelegate.</returns>
		public static TtitleTitle4Proto getTtitleTitle4Proto(TtitleTitle4ProtoArray tcpa, Func<TtitleTitle4Proto, bool> compareFunc)
		{
			// A null array, null item list or null predicate yields null rather than throwing,
			// which the callers above pass on as 'not found'.
			if (tcpa == null || tcpa.ttitleTitleItems == null || compareFunc == null)
			{
				return null;
			}
			// Rows are tested in list order and the first match wins, so with duplicate keys the
			// earlier row is returned.
			for (int i = 0; i < tcpa.ttitleTitleItems.Count; i++)
			{
				TtitleTitle4Proto tmpTtitleTitle4Proto = tcpa.ttitleTitleItems[i];
				if (compareFunc(tmpTtitleTitle4Proto))
				{
					return tmpTtitleTitle4Proto;
				}
			}

			return null;
		}

		/// <summary>
		/// 根据CompareDelegate compareFunc匹配项
		/// </summary>
		/// <returns>The TtitleTitle4Proto from CompareDelegate.</returns>
		public static List<TtitleTitle4Proto> getTtitleTitle4ProtoList(TtitleTitle4ProtoArray tcpa, Func<TtitleTitle4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.ttitleTitleItems == null || compareFunc == null)
			{
				return null;
			}
	
			// A null input gives null, but valid input with no match gives an empty list, so
			// callers must check for both.
			List<TtitleTitle4Proto> result=new List<TtitleTitle4Proto>();
	
			for (int i = 0; i < tcpa.ttitleTitleItems.Count; i++)
			{
				TtitleTitle4Proto tmpTtitleTitle4Proto = tcpa.ttitleTitleItems[i];
				if (compareFunc(tmpTtitleTitle4Proto))
				{
					result.Add(tmpTtitleTitle4Proto);
				}
			}
	
			return result;
		}

		/// <summary>
		/// 克隆TtitleTitle4Proto
		/// </summary>
		/// <returns>The TtitleTitle4Proto.</returns>
		public static TtitleTitle4Proto CloneTtitleTitle4Proto(TtitleTitle4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			// A new object filled by assigning each field in turn; a field added to
			// TtitleTitle4Proto stays at its default in the clone until it is assigned here as
			// well.
			TtitleTitle4Proto tmpObj = new TtitleTitle4Proto();
			tmpObj.added_time_long = src.added_time_long;
			tmpObj.titleId = src.titleId;
			tmpObj.titleName = src.titleName;
			tmpObj.titleType = src.titleType;
			tmpObj.isShow = src.isShow;
			tmpObj.titleSize = src.titleSize;
			tmpObj.time = src.time;
			tmpObj.timeTxt = src.timeTxt;
			tmpObj.achieveTxt = src.achieveTxt;
			tmpObj.itemId = src.itemId;
			tmpObj.itemNum = src.itemNum;
			tmpObj.resource = src.resource;
			tmpObj.propType1 = src.propType1;
			tmpObj.propNum1 = src.propNum1;
			tmpObj.propType2 = src.propType2;
			tmpObj.propNum2 = src.propNum2;
			tmpObj.propType3 = src.propType3;
			tmpObj.propNum3 = src.propNum3;
			tmpObj.propType4 = src.propType4;
			tmpObj.propNum4 = src.propNum4;
			tmpObj.propType5 = src.propType5;
			tmpObj.propNum5 = src.propNum5;
			tmpObj.propType6 = src.propType6;
			tmpObj.propNum6 = src.propNum6;
			tmpObj.propType7 = src.propType7;
			tmpObj.propNum7 = src.propNum7;
			tmpObj.propType8 = src.propType8;
			tmpObj.propNum8 = src.propNum8;
			tmpObj.propType9 = src.propType9;
			tmpObj.propNum9 = src.propNum9;
			tmpObj.propType10 = src.propType10;
			tmpObj.propNum10 = src.propNum10;
			tmpObj.propType11 = src.propType11;
			tmpObj.propNum11 = src.propNum11;
			return tmpObj;
		}
		////////// 我是分割线-cs分割线 之上没有必要修改代码 <== ////////// 我是分割线-cs分割线

		#region IO_ProtoBuf
		/// <summary>
		/// 保存转换后的字节数组到StreamingAssets目录
		/// </summary>
		/// <param name="tcpa">TtitleTitle4ProtoArrayProto对象</param>
		public static void saveProtobufBytes(TtitleTitle4ProtoArray tcpa)
		{
			// Mobile players return without writing anything.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}

			//由于扩展会删除lastUpdateTime，为了要误差最小。恢复成默认值0
			tcpa.lastUpdateTime = 0;

			// The same path that loadProtobufBytes reads on mobile, so both must change together.
			string binFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/" + "TtitleTitle4ProtoArray.bytes";

			// The FileInfo only supplies the name and absolute path for the log line below.
			FileInfo f = new FileInfo(binFilePath);
			string fullName = f.FullName; //获取当前该文件的绝对路径
			BLDebug.LogWarning("saveProtobufBytes==" + f.Name + "|元素个数：" + tcpa.ttitleTitleItems.Count + binFilePath + "|" + fullName);


			//DbBeansArrayProto 转成 byte[]
			byte[] DbBeansArrayProto_bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);

			// The serialized bytes go to binFilePath through FileUtil.WriteAllBytes.
			FileUtil.WriteAllBytes(binFilePath, DbBeansArrayProto_bytes);
		}

		/// <summary>
		/// 从streamingAssetsPath路径下加载*.bytes
		/// </summary>
		/// <returns>The proto buf bytes.</returns>
		public static void loadProtobufBytes(Action<TtitleTitle4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			//Android平台使用的是www加载，而其他平台使用的是File加载
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				// 只有手机环境下StreamingAssets路径不能用，用www.then会导致由于线程问题造成SetToKey SetIndex方法问题
				// 由于结算、商城、行会因为性能问题，不能优先加载，所以启动的时候同步加载bytes而不是csv。
				string path = Application.streamingAssetsPath + "/ProtoBufBytes/" + "TtitleTitle4ProtoArray.bytes";
				if (!path.Contains("://"))
				{
					path = "file://" + path;
				}
				// Both callbacks are handed to WWWResLoadUtil, which decides when and whether each
				// is invoked on this branch.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TtitleTitle4ProtoArray>(path, loadSuccCallBack, failCallBack);
			}
			else
			{
				//加载csv数据流
				TtitleTitle4ProtoArray res = loadTtitleTitle4ProtoArrayFromCsvFile();
				// Off mobile no file is read here: the result is localArray if it is set,
				// otherwise the array returned by the path overload.
				if (res != null)
				{
					//如果没有回调方法，就不执行
					if (loadSuccCallBack != null)
					{
						// A null success callback makes the call a no-op even when data is
						// present.
						loadSuccCallBack(res);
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
		//////////////////////////// IO_ProtoBuf ////////////////////////////
		#endregion
	}
}
