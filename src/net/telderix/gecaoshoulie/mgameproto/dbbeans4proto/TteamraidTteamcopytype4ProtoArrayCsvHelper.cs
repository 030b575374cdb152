/*
 * Serves the team-raid copy-type config table from a static in-memory cache keyed by copyTypeId.
 * The table arrives either from syncServerConfig, which also fills the lookup dictionary, or from
 * loadBytesOnAndroidOrIOS, which only sets the array. GetById tries the dictionary first, and the
 * other queries read through the parameterless loader, which returns the cached array whenever one
 * is set. Lookups by id fall back to a row whose copyTypeId is -1000 when the requested id is
 * absent. saveProtobufBytes and loadProtobufBytes move the table to and from a protobuf file under
 * streaming assets, and loading takes a different route on mobile players.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TteamraidTteamcopytype4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Once this is set, every loader returns it instead of building a new table.
		/// </summary>
		private static TteamraidTteamcopytype4ProtoArray localArray = null;
		
		//声明一个缓存 加速读取
		private static Dictionary<Int32, TteamraidTteamcopytype4Proto> localDic = null;
		
		//声明一个缓存id加速读取未找到的值
		private static HashSet<Int32> notExistIdList = new HashSet<Int32> ();
		
		//本地文件加载
		public static void loadBytesOnAndroidOrIOS()
		{
			// The success callback replaces the cached array but leaves localDic as it was, so
			// GetById keeps using whatever dictionary an earlier sync built, or linear scans if
			// none was built.
			loadProtobufBytes (delegate(TteamraidTteamcopytype4ProtoArray obj) {
				localArray = obj;
			}, delegate(String msg) {
				BLDebug.LogError("TteamraidTteamcopytype4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}
		
		//将从服务器获取到的配置文件加载到内存中
		public static void syncServerConfig(TteamraidTteamcopytype4ProtoArray arr)
		{
			// A null argument is ignored, and both caches stay as they were.
			if (arr != null) {
				localArray = arr;
				//如果没有缓存数据则创建
				if (localDic == null) {
					localDic = new Dictionary<Int32, TteamraidTteamcopytype4Proto> ();
				} else { //否则清空数据
					localDic.Clear ();
				}
				for (Int32 i = 0; i < arr.tteamraidTteamcopytypeItems.Count; i++) {
					TteamraidTteamcopytype4Proto cl = arr.tteamraidTteamcopytypeItems[i];
					// With duplicate ids the later row wins here, while the linear scan returns
					// the earlier one. For example, with two rows of copyTypeId 3, the dictionary
					// holds the second but getTteamraidTteamcopytype4Proto returns the first, so
					// GetById and GetBy can disagree.
					localDic [cl.copyTypeId] = cl;
				}
			}
		}
		
		/// <summary>
		/// 查询对象
		/// </summary>
		/// <returns>The list.</returns>
		public static List<TteamraidTteamcopytype4Proto> GetList()
		{
			// Returns the cached list itself, so any change a caller makes to it is seen by later
			// queries.
			TteamraidTteamcopytype4ProtoArray tcpa = loadTteamraidTteamcopytype4ProtoArrayFromCsvFile();
			return tcpa.tteamraidTteamcopytypeItems;
		}
		
		
		/// <summary>
		/// get by id.
		/// </summary>
		/// <returns>The by.</returns>
		/// <param name="copyTypeIdTmp">copyTypeId temporary.</param>
		public static TteamraidTteamcopytype4Proto GetById(Int32 copyTypeIdTmp)
		{
			//加速读取
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TteamraidTteamcopytype4Proto value = null;
				//去字典的TteamraidTteamcopytype4Proto对象，加速读取。
				if (localDic.TryGetValue (copyTypeIdTmp, out value)) {					
					return value;
				}
			}

			//为空时再根据原有逻辑保持不变
			TteamraidTteamcopytype4ProtoArray tcpa = loadTteamraidTteamcopytype4ProtoArrayFromCsvFile();
			// Reached when the dictionary is empty or has no such key. The scan then runs over the
			// current array and may return the -1000 row: asking for 7 with no row 7 yields the
			// -1000 row, or null if that row is absent too.
			return getTteamraidTteamcopytype4ProtobyId(tcpa, copyTypeIdTmp);
		}
		
		
		/// <summary>
		/// query the obj by condition.
		/// </summary>
		/// <returns>The by.</returns>
		/// <param name="compareFunc">Condition to compare.</param>
		public static TteamraidTteamcopytype4Proto GetBy(Func<TteamraidTteamcopytype4Proto, Boolean> compareFunc)
		{
			TteamraidTteamcopytype4ProtoArray tcpa = loadTteamraidTteamcopytype4ProtoArrayFromCsvFile();
			return getTteamraidTteamcopytype4Proto(tcpa, compareFunc);
		}
		
		/// <summary>
		/// exists by id.
		/// </summary>
		/// <returns><c>true</c> if exists by the specified id; otherwise, <c>false</c>.</returns>
		/// <param name="copyTypeIdTmp">copyTypeId temporary.</param>
		public static Boolean ExistsById(Int32 copyTypeIdTmp)
		{
			TteamraidTteamcopytype4ProtoArray tcpa = loadTteamraidTteamcopytype4ProtoArrayFromCsvFile();
			return ExistsTteamraidTteamcopytype4ProtoById(tcpa, copyTypeIdTmp);
		}

		/// <summary>
		/// exists by condition.
		/// </summary>
		/// <returns><c>true</c> if exists by the specified compareFunc; otherwise, <c>false</c>.</returns>
		/// <param name="compareFunc">Compare func.</param>
		public static Boolean ExistsBy(Func<TteamraidTteamcopytype4Proto, Boolean> compareFunc)
		{
			TteamraidTteamcopytype4ProtoArray tcpa = loadTteamraidTteamcopytype4ProtoArrayFromCsvFile();
			// A null predicate makes the finder return null, so this reports false.
			TteamraidTteamcopytype4Proto clp = getTteamraidTteamcopytype4Proto(tcpa, compareFunc);
			return clp != null;
		}
			
		/// <summary>
		/// 加载文件直接返回对象数组
		/// </summary>
		/// <returns>The TteamraidTteamcopytype4 proto array from csv file.</returns>
		public static TteamraidTteamcopytype4ProtoArray loadTteamraidTteamcopytype4ProtoArrayFromCsvFile()
		{
			// When nothing is cached, the new table is returned without being stored, so repeated
			// calls each get a separate instance.
			if(localArray != null)
			{
				return localArray;
			}
			//系统生成代码，如果发现生成路径不对，请在 cs.erb中的FilePath 进行修改
			string csvFilePath = "/csvfiles/Public/Common/TTeamRaid(组队副本)_Tteamcopytype(组队副本类型).csv";
			return loadTteamraidTteamcopytype4ProtoArrayFromCsvFile(csvFilePath);
		}

		public static TteamraidTteamcopytype4ProtoArray loadTteamraidTteamcopytype4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null)
			{
				return localArray;
			}
			//系统生成代码，如果发现生成路径不对，请在 cs.erb中的FilePath 进行修改
			string csvFilePath = "/csvfiles/Public/Common/TTeamRaid(组队副本)_Tteamcopytype(组队副本类型).csv";
			// Unlike the parameterless loader, this stores its result, so later loads and queries
			// share this same instance.
			localArray = loadTteamraidTteamcopytype4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		
		/// <summary>
		/// 加载文件直接返回对象数组
		/// </summary>
		/// <returns>The TteamraidTteamcopytype4 proto array from csv file.</returns>
		/// <param name="csvFilePath">Csv file path.</param>
		public static TteamraidTteamcopytype4ProtoArray loadTteamraidTteamcopytype4ProtoArrayFromCsvFile(string csvFilePath)
		{
			// Builds a new array and returns it without reading any file.
			TteamraidTteamcopytype4ProtoArray tteamraidTteamcopytype4ProtoArray = new TteamraidTteamcopytype4ProtoArray();
			return tteamraidTteamcopytype4ProtoArray;
		}

		/// <summary>
		/// 根据参数query
		/// </summary>
		/// <returns>The TteamraidTteamcopytype4 protoby identifier.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="copyTypeIdTmp">copyTypeId temporary.</param>
		public static TteamraidTteamcopytype4Proto getTteamraidTteamcopytype4ProtobyId(TteamraidTteamcopytype4ProtoArray tcpa, Int32 copyTypeIdTmp)
		{
			// Runs two ordered passes, first for the exact copyTypeId and then for -1000. Each
			// pass returns the first match in list order.
			TteamraidTteamcopytype4Proto tteamraidTteamcopytype4Proto = getTteamraidTteamcopytype4Proto(tcpa, delegate(TteamraidTteamcopytype4Proto tcp) {
				return tcp != null && tcp.copyTypeId == copyTypeIdTmp;
			});
			if(tteamraidTteamcopytype4Proto == null){
				tteamraidTteamcopytype4Proto = getTteamraidTteamcopytype4Proto(tcpa, delegate(TteamraidTteamcopytype4Proto tcp) {
					return tcp != null && tcp.copyTypeId == -1000;
				});
			}
			return tteamraidTteamcopytype4Proto;
		}
		
		/// <summary>
		/// 是否存在的判定通过TteamraidTteamcopytype4ProtoById
		/// </summary>
		/// <returns><c>true</c>, if tteamraidTteamcopytype4 proto by identifier was existed, <c>false</c> otherwise.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="copyTypeIdTmp">copyTypeId temporary.</param>
		public static Boolean ExistsTteamraidTteamcopytype4ProtoById(TteamraidTteamcopytype4ProtoArray tcpa, Int32 copyTypeIdTmp)
		{
			TteamraidTteamcopytype4Proto tteamraidTteamcopytype4Proto = getTteamraidTteamcopytype4Proto(tcpa, delegate(TteamraidTteamcopytype4Proto tcp) {
				return tcp != null && tcp.copyTypeId == copyTypeIdTmp;
			});
			if(tteamraidTteamcopytype4Proto == null){
				tteamraidTteamcopytype4Proto = getTteamraidTteamcopytype4Proto(tcpa, delegate(TteamraidTteamcopytype4Proto tcp) {
					return tcp != null && tcp.copyTypeId == -1000;
				});
			}
			// Because the fallback applies here too, this is true for any id whenever a -1000 row
			// exists; for example, id 7 with no row 7 still reports true.
			return tteamraidTteamcopytype4Proto != null;
		}

		/// <summary>
		/// 根据条件获取query数组内部的元素.
		/// </summary>
		/// <returns>The TteamraidTteamcopytype4 proto.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare func.</param>
		public static TteamraidTteamcopytype4Proto getTteamraidTteamcopytype4Proto(TteamraidTteamcopytype4ProtoArray tcpa, Func<TteamraidTteamcopytype4Proto, Boolean> compareFunc)
		{
			// A null array, a null item list or a null predicate gives null instead of throwing.
			if (tcpa == null || tcpa.tteamraidTteamcopytypeItems == null || compareFunc == null) {
				return null;
			}
			for (Int32 i = 0; i < tcpa.tteamraidTteamcopytypeItems.Count; i++) {
				TteamraidTteamcopytype4Proto tcp = tcpa.tteamraidTteamcopytypeItems [i];
				// The predicate sees each item in list order, null items included, and the scan
				// stops at the first true result.
				if (compareFunc (tcp)) {
					return tcp;
				}
			}
			return null;
		}
		
		/// <summary>
		/// 根据条件获取query数组内部的元素.
		/// </summary>
		/// <returns>The TteamraidTteamcopytype4 proto list.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare func.</param>
		public static List<TteamraidTteamcopytype4Proto> getTteamraidTteamcopytype4ProtoList(TteamraidTteamcopytype4ProtoArray tcpa, Func<TteamraidTteamcopytype4Proto, Boolean> compareFunc)
		{
			// Null inputs give null, while input with no matching item gives an empty list, so
			// callers must handle both outcomes.
			if (tcpa == null || tcpa.tteamraidTteamcopytypeItems == null || compareFunc == null) {
				return null;
			}
			List<TteamraidTteamcopytype4Proto> tteamraidTteamcopytype4ProtoList = new List<TteamraidTteamcopytype4Proto>();
			for (Int32 i = 0; i < tcpa.tteamraidTteamcopytypeItems.Count; i++) {
				TteamraidTteamcopytype4Proto tcp = tcpa.tteamraidTteamcopytypeItems [i];
				if (compareFunc (tcp)) {
					tteamraidTteamcopytype4ProtoList.Add (tcp);
				}
			}
			return tteamraidTteamcopytype4ProtoList;
		}
		
		/// <summary>
		/// 克隆TteamraidTteamcopytype4Proto对象
		/// </summary>
		/// <returns>The TteamraidTteamcopytype4 proto.</returns>
		/// <param name="src">Source.</param>
		public static TteamraidTteamcopytype4Proto CloneTteamraidTteamcopytype4Proto(TteamraidTteamcopytype4Proto src)
		{
			if (src == null) {
				return null;
			}
			// Each listed field is assigned directly into a new object, and any field not listed
			// keeps the new object's default.
			return new TteamraidTteamcopytype4Proto () {
				added_time_long = src.added_time_long,
				copyTypeId = src.copyTypeId,
				copyTypeName = src.copyTypeName,
				dekaronFrequency = src.dekaronFrequency,
				friendPlus = src.friendPlus,
				factionPlus = src.factionPlus,
				strangerPlus = src.strangerPlus,
				robotPlus = src.robotPlus,
				screenMonsterUpperLimit = src.screenMonsterUpperLimit,
				currencyType = src.currencyType,
				currencyNum = src.currencyNum,
				startTime = src.startTime,
				intervalTime = src.intervalTime
			};
		}
		
		/// <summary>
		/// 保存二进制文件
		/// </summary>
		/// <param name="tcpa">Tcpa.</param>
		public static void saveProtobufBytes(TteamraidTteamcopytype4ProtoArray tcpa)
		{
			// Android and iOS players return here without writing anything.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// Setting lastUpdateTime to 0 changes the caller's array before it is serialized, so
			// the written bytes carry 0 in that field.
			tcpa.lastUpdateTime = 0;
			string csvFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TteamraidTteamcopytype4ProtoArray.bytes";
			FileInfo fileInfo = new FileInfo (csvFilePath);
			// The full path is used only in the warning log below.
			string filePath = fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tteamraidTteamcopytypeItems.Count + csvFilePath + "|" + filePath);
			Byte[] bytes = ProtoBufUtil.ProtoBufToBytes (tcpa);
			FileUtil.WriteAllBytes (csvFilePath, bytes);
		}
		
		/// <summary>
		/// Loads the protobuf bytes.
		/// </summary>
		/// <param name="loadSuccCallBack">Load succ call back.</param>
		/// <param name="failCallBack">Fail call back.</param>
		public static void loadProtobufBytes(Action<TteamraidTteamcopytype4ProtoArray> loadSuccCallBack, Action<String> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string csvFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TteamraidTteamcopytype4ProtoArray.bytes";
				if (!csvFilePath.Contains ("://")) {
					csvFilePath = "file://" + csvFilePath;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TteamraidTteamcopytype4ProtoArray>(csvFilePath, loadSuccCallBack, failCallBack);
			} else {		
				// Other platforms read through the parameterless loader. With no cache it returns
				// a new empty array, which is non-null, so the success callback runs; the fail
				// message is sent only when that loader returns null.
				TteamraidTteamcopytype4ProtoArray tcpa = loadTteamraidTteamcopytype4ProtoArrayFromCsvFile ();
				if (tcpa != null) {
					if(loadSuccCallBack != null) loadSuccCallBack(tcpa);
				} else {
					if(failCallBack != null) failCallBack("obj is null");
				}
			}
		}
	}
}
