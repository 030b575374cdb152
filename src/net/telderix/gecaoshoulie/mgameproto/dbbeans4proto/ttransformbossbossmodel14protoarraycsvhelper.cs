/*
 * Serves lookups on the boss-trial model display table from a single static cache. localArray
 * holds the current table and is set by syncServerConfig, by the success callback of
 * loadBytesOnAndroidOrIOS, or by loadTtransformBossbossmodel14ProtoArrayFromCsvFile2Memory.
 * localDic, an index keyed by id, is rebuilt only in syncServerConfig. GetById uses that index
 * when it has entries and otherwise scans for the id and then for the -1000 row. GetBy, ExistsById
 * and ExistsBy scan the list every time. Save and load move the table through a protobuf .bytes
 * file under StreamingAssets, and mobile players load it through WWWResLoadUtil.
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
	public class TtransformBossbossmodel14ProtoArrayCsvHelper
	{
		private static Action<TtransformBossbossmodel14ProtoArray> cbLoadSucc;
		private static Action<string> cbLoadFail;
		private static Func<TtransformBossbossmodel14Proto, bool> cbGetById;
		private static Func<TtransformBossbossmodel14Proto, bool> cbExistsById;
		
		
		/// <summary>
		/// Static table shared by all lookups; when it is non-null, the parameterless loaders
		/// return it and skip building a new array.
		/// </summary>
		private static TtransformBossbossmodel14ProtoArray localArray = null;
		/// <summary>
		/// Filled only in syncServerConfig; arrays set by the other loaders are not indexed, so
		/// GetById scans them linearly.
		/// </summary>
		private static Dictionary<int, TtransformBossbossmodel14Proto> localDic = null;
		
		// 不存在的ID列表, 为了降低资源加载模块的压力，有可能配置里有ID, 但实际上并没有对应的资源，这种情况，我们会把请求的ID登录到这个列表中，后续请求如果存在这个列表中，我们快速返回
		private static HashSet<int> notExistIdList = new HashSet<int>();
		
		/// <summary>
		/// The success lambda stores the array in localArray. Errors are only logged with this
		/// class name, and the previous table stays in place.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS() {
				loadProtobufBytes(
					(obj) => {
						localArray = obj;
					},
					(msg)=> {
						BLDebug.LogError("TtransformBossbossmodel14ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
					}
				);
		}
		
		public static void syncServerConfig(TtransformBossbossmodel14ProtoArray arr)
		{
			if (arr != null)
			{
				// The array is swapped in before the index is rebuilt from it, and the existing
				// dictionary is cleared and reused rather than replaced.
				localArray = arr;
				if (localDic == null)
				{
					localDic = new Dictionary<int, TtransformBossbossmodel14Proto>();
				}
				else
				{
					localDic.Clear();
				}
				for (int i = 0; i < arr.ttransformBossbossmodel1Items.Count; i++)
				{
					TtransformBossbossmodel14Proto p = arr.ttransformBossbossmodel1Items[i];
                    // Assigning by indexer means a repeated id overwrites the earlier entry. For
                    // rows X(3), Y(3), the index holds Y while the scanning methods return X.
                    localDic[p.id] = p;
				}
			}
		}
		
		// 读取消耗! 返回指定数据表所有元素的列表!
		public static List<TtransformBossbossmodel14Proto> GetList()
		{
			// Hands back the live cached list rather than a copy, so changes made through it
			// affect all later lookups.
			return loadTtransformBossbossmodel14ProtoArrayFromCsvFile().ttransformBossbossmodel1Items;
		}
		
		// 读取可能消耗! 返回指定数据表对应idTmp的唯一匹配项，
		// 如果数据表里没有对应id = idTmp的实体时,
		// 返回id = -1000的实体。
		// 但是框架一定确保后者的id = -1000的实体一定存在!
		// 由于本方法的检索是线性的,性能与数据规模成反比,请求数据规模过大的数据表时请慎用!
		// 本方法已经做了内存缓存操作! 第二次及以后调用本方法的性能不会有明显降低。
		//
		// [arg01]idTmp 联合键
		// [return]返回idTmp的对应实体,始终有效!
		public static TtransformBossbossmodel14Proto GetById(int idTmp)
		{
			// The index path runs only after syncServerConfig has filled it. A miss there falls
			// back to the scan below, so an unknown id can still yield the -1000 row instead of
			// null.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TtransformBossbossmodel14Proto objTmp = null;
                if (localDic.TryGetValue(idTmp, out objTmp)) {
                    return objTmp;
                }
			}
			// The scan runs against whatever the parameterless loader returns, which is localArray
			// when it is set.
			return getTtransformBossbossmodel14ProtobyId(loadTtransformBossbossmodel14ProtoArrayFromCsvFile(), idTmp);
		}
		
		// 读取可能消耗! 返回指定数据表对应cb-function的唯一匹配项
		// 如果cb-function操作后始终找不到对应的实体，那么本方法返回null
		// 由于本方法的检索是线性的,性能与数据规模成反比,请求数据规模过大的数据表时请慎用!
		// 本方法已经做了内存缓存操作! 第二次及以后调用本方法的性能不会有明显降低。
		//
		// [arg01]idTmp 联合键
		// [return]返回idTmp的对应实体,始终有效!
		public static TtransformBossbossmodel14Proto GetBy(Func<TtransformBossbossmodel14Proto, bool> compareFunc)
		{
			return getTtransformBossbossmodel14Proto(loadTtransformBossbossmodel14ProtoArrayFromCsvFile(), compareFunc);
		}

		// 读取可能消耗! 判断一个指定的idTmp，是否存在对应的ExcelProto
		// [arg01]idTmp 联合键
		// [return]true | false
		public static bool ExistsById(int idTmp)
		{
			return ExistsTtransformBossbossmodel14ProtoById(loadTtransformBossbossmodel14ProtoArrayFromCsvFile(), idTmp);
		}

		// 读取可能消耗! 返回指定数据表对应cb-function的唯一匹配项
		// 如果cb-function操作后始终找不到对应的实体，那么本方法返回null
		// 由于本方法的检索是线性的,性能与数据规模成反比,请求数据规模过大的数据表时请慎用!
		// 本方法已经做了内存缓存操作! 第二次及以后调用本方法的性能不会有明显降低。
		//
		// [arg01]idTmp 联合键
		// [return]返回idTmp的对应实体,始终有效!
		public static bool ExistsBy(Func<TtransformBossbossmodel14Proto, bool> compareFunc)
		{
			return getTtransformBossbossmodel14Proto(loadTtransformBossbossmodel14ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		////////// 我是分割线-cs分割线 以下没有必要修改代码 ==> ////////// 我是分割线-cs分割线

		
		/// <summary>
		/// 将Csv文件读取并转化成TtransformBossbossmodel14ProtoArray类的对象并返回 使用场景：工具、单元测试
		/// </summary>
		/// <returns>The ttransform bossbossmodel1 4 proto array from csv file.</returns>
		public static TtransformBossbossmodel14ProtoArray loadTtransformBossbossmodel14ProtoArrayFromCsvFile()
		{
			// Returns the cache when present; otherwise the loaded array goes straight back to the
			// caller without being stored in localArray.
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Client/TTransform(3D模型在客户端中显示用信息)_Bossbossmodel1(boss试炼模型中间显示).csv";
			return loadTtransformBossbossmodel14ProtoArrayFromCsvFile(csvFilePath);
		}
		
		/// <summary>
		/// 将Csv文件读取并转化成TtransformBossbossmodel14ProtoArray类的对象并返回 使用场景：工具、单元测试
		/// </summary>
		/// <returns>The ttransform bossbossmodel1 4 proto array from csv file.</returns>
		public static TtransformBossbossmodel14ProtoArray loadTtransformBossbossmodel14ProtoArrayFromCsvFile2Memory()
		{
			// Differs from the loader above only by storing the loaded array in localArray, which
			// makes later lookups reuse it.
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Client/TTransform(3D模型在客户端中显示用信息)_Bossbossmodel1(boss试炼模型中间显示).csv";
			localArray = loadTtransformBossbossmodel14ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		
		/// <summary>
		/// 将Csv文件读取并转化成TtransformBossbossmodel14ProtoArray类的对象并返回 使用场景：工具、单元测试
		/// </summary>
		/// <param name="csvFilePath">csv文件的相对路径+文件名</param>
		/// <returns>The TtransformBossbossmodel14ProtoArray from csv file.</returns>
		public static TtransformBossbossmodel14ProtoArray loadTtransformBossbossmodel14ProtoArrayFromCsvFile(string csvFilePath)
		{

			TtransformBossbossmodel14ProtoArray res = new TtransformBossbossmodel14ProtoArray();

			return res;
		}

		/// <summary>
		/// 根据id匹配项
		/// </summary>
		/// <returns>The TtransformBossbossmodel14Proto from id.</returns>
		public static TtransformBossbossmodel14Proto getTtransformBossbossmodel14ProtobyId(TtransformBossbossmodel14ProtoArray tcpa, int idTmp)
		{
			//default 
			TtransformBossbossmodel14Proto tmpTtransformBossbossmodel14Proto = getTtransformBossbossmodel14Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
			// A second scan looks for the default row: idTmp 12 with no matching row returns the
			// id -1000 row, or null if that row is missing as well.
			if (tmpTtransformBossbossmodel14Proto == null) {
				tmpTtransformBossbossmodel14Proto = getTtransformBossbossmodel14Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
			}
			return tmpTtransformBossbossmodel14Proto;
		}


		
		/// <summary>
		/// 判断TtransformBossbossmodel14Proto存在性
		/// </summary>
		/// <returns>The TtransformBossbossmodel14Proto existence by idTmp.</returns>
		public static bool ExistsTtransformBossbossmodel14ProtoById(TtransformBossbossmodel14ProtoArray tcpa, int idTmp)
		{
			//default 
			TtransformBossbossmodel14Proto tmpTtransformBossbossmodel14Proto = getTtransformBossbossmodel14Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
			// The -1000 row is looked up as well, but only a row whose id equals idTmp counts as
			// existing.
			if (tmpTtransformBossbossmodel14Proto == null) {
				tmpTtransformBossbossmodel14Proto = getTtransformBossbossmodel14Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
			}

			return tmpTtransformBossbossmodel14Proto != null && tmpTtransformBossbossmodel14Proto.id == idTmp;
		}

		/// <summary>
		/// 根据CompareDelegate compareFunc匹配项
		/// </summary>
		/// <returns>The TtransformBossbossmodel14Proto from CompareDelegate.</returns>
		public static TtransformBossbossmodel14Proto getTtransformBossbossmodel14Proto(TtransformBossbossmodel14ProtoArray tcpa, Func<TtransformBossbossmodel14Proto, bool> compareFunc)
		{
			// Null array, null item list or null predicate all return null instead of throwing.
			if (tcpa == null || tcpa.ttransformBossbossmodel1Items == null || compareFunc == null)
			{
				return null;
			}
			// Returns the first row, in list order, for which the predicate is true; later
			// duplicates are never reached.
			for (int i = 0; i < tcpa.ttransformBossbossmodel1Items.Count; i++)
			{
				TtransformBossbossmodel14Proto tmpTtransformBossbossmodel14Proto = tcpa.ttransformBossbossmodel1Items[i];
				if (compareFunc(tmpTtransformBossbossmodel14Proto))
				{
					return tmpTtransformBossbossmodel14Proto;
				}
			}

			return null;
		}

		/// <summary>
		/// 根据CompareDelegate compareFunc匹配项
		/// </summary>
		/// <returns>The TtransformBossbossmodel14Proto from CompareDelegate.</returns>
		public static List<TtransformBossbossmodel14Proto> getTtransformBossbossmodel14ProtoList(TtransformBossbossmodel14ProtoArray tcpa, Func<TtransformBossbossmodel14Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.ttransformBossbossmodel1Items == null || compareFunc == null)
			{
				return null;
			}
	
			// Null inputs return null, while valid inputs with no matching row return an empty
			// list, so the two outcomes differ.
			List<TtransformBossbossmodel14Proto> result=new List<TtransformBossbossmodel14Proto>();
	
			for (int i = 0; i < tcpa.ttransformBossbossmodel1Items.Count; i++)
			{
				TtransformBossbossmodel14Proto tmpTtransformBossbossmodel14Proto = tcpa.ttransformBossbossmodel1Items[i];
				if (compareFunc(tmpTtransformBossbossmodel14Proto))
				{
					result.Add(tmpTtransformBossbossmodel14Proto);
				}
			}
	
			return result;
		}

		/// <summary>
		/// 克隆TtransformBossbossmodel14Proto
		/// </summary>
		/// <returns>The TtransformBossbossmodel14Proto.</returns>
		public static TtransformBossbossmodel14Proto CloneTtransformBossbossmodel14Proto(TtransformBossbossmodel14Proto src)
		{
			if (src == null)
			{
				return null;
			}
			// Builds a fresh object and assigns the four fields one by one; any field later added
			// to TtransformBossbossmodel14Proto must be assigned here too, or the clone keeps its
			// default.
			TtransformBossbossmodel14Proto tmpObj = new TtransformBossbossmodel14Proto();
			tmpObj.added_time_long = src.added_time_long;
			tmpObj.id = src.id;
			tmpObj.modelName = src.modelName;
			tmpObj.localTransform = src.localTransform;
			return tmpObj;
		}
		////////// 我是分割线-cs分割线 之上没有必要修改代码 <== ////////// 我是分割线-cs分割线

		#region IO_ProtoBuf
		/// <summary>
		/// 保存转换后的字节数组到StreamingAssets目录
		/// </summary>
		/// <param name="tcpa">TtransformBossbossmodel14ProtoArrayProto对象</param>
		public static void saveProtobufBytes(TtransformBossbossmodel14ProtoArray tcpa)
		{
			// Saving is skipped entirely on Android and iOS players.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}

			//由于扩展会删除lastUpdateTime，为了要误差最小。恢复成默认值0
			tcpa.lastUpdateTime = 0;

			// loadProtobufBytes builds the same path on mobile, so the file name must stay in step
			// there.
			string binFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/" + "TtransformBossbossmodel14ProtoArray.bytes";

			// The FileInfo is used only to put the file name and absolute path into the warning
			// log.
			FileInfo f = new FileInfo(binFilePath);
			string fullName = f.FullName; //获取当前该文件的绝对路径
			BLDebug.LogWarning("saveProtobufBytes==" + f.Name + "|元素个数：" + tcpa.ttransformBossbossmodel1Items.Count + binFilePath + "|" + fullName);


			//DbBeansArrayProto 转成 byte[]
			byte[] DbBeansArrayProto_bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);

			// Writes the protobuf bytes of the whole array to the StreamingAssets path through
			// FileUtil.WriteAllBytes.
			FileUtil.WriteAllBytes(binFilePath, DbBeansArrayProto_bytes);
		}

		/// <summary>
		/// 从streamingAssetsPath路径下加载*.bytes
		/// </summary>
		/// <returns>The proto buf bytes.</returns>
		public static void loadProtobufBytes(Action<TtransformBossbossmodel14ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			//Android平台使用的是www加载，而其他平台使用的是File加载
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				// 只有手机环境下StreamingAssets路径不能用，用www.then会导致由于线程问题造成SetToKey SetIndex方法问题
				// 由于结算、商城、行会因为性能问题，不能优先加载，所以启动的时候同步加载bytes而不是csv。
				string path = Application.streamingAssetsPath + "/ProtoBufBytes/" + "TtransformBossbossmodel14ProtoArray.bytes";
				if (!path.Contains("://"))
				{
					path = "file://" + path;
				}
				// Success and failure callbacks go straight to WWWResLoadUtil, which controls when
				// and whether each one runs.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TtransformBossbossmodel14ProtoArray>(path, loadSuccCallBack, failCallBack);
			}
			else
			{
				//加载csv数据流
				TtransformBossbossmodel14ProtoArray res = loadTtransformBossbossmodel14ProtoArrayFromCsvFile();
				// On other platforms no bytes file is read; the table comes from localArray when
				// it is set, otherwise from the path overload.
				if (res != null)
				{
					//如果没有回调方法，就不执行
					if (loadSuccCallBack != null)
					{
						// Without a success callback the loaded array is simply dropped.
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
