using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// Static lookup helper for the companion-bot table. All state is static, so every caller
	/// shares one loaded table, one id dictionary and one fallback rule.
	/// </summary>
	public class TteamraidTminions4ProtoArrayCsvHelper
	{
		private static TteamraidTminions4ProtoArray localArray = null;
		
		//声明一个缓存 加速读取
		private static Dictionary<Int32, TteamraidTminions4Proto> localDic = null;
		
		//声明一个缓存id加速读取未找到的值
		private static HashSet<Int32> notExistIdList = new HashSet<Int32> ();
		
		//本地文件加载
		public static void loadBytesOnAndroidOrIOS()
		{
			// On Android and iOS the callback may run later, after the load finishes, so
			// localArray stays null until then and lookups before that fall back to the per-path
			// loader.
			loadProtobufBytes (delegate(TteamraidTminions4ProtoArray obj) {
				localArray = obj;
			}, delegate(String msg) {
				BLDebug.LogError("TteamraidTminions4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}
		
		//将从服务器获取到的配置文件加载到内存中
		public static void syncServerConfig(TteamraidTminions4ProtoArray arr)
		{
			// A null server copy is ignored, so the previous table and dictionary stay in use.
			if (arr != null) {
				localArray = arr;
				//如果没有缓存数据则创建
				if (localDic == null) {
					localDic = new Dictionary<Int32, TteamraidTminions4Proto> ();
				} else { //否则清空数据
					localDic.Clear ();
				}
				// A later row with the same id overwrites an earlier one here, while the linear
				// search in getTteamraidTminions4ProtobyId returns the first match. Duplicate ids
				// can therefore give different rows on the two paths.
				for (Int32 i = 0; i < arr.tteamraidTminionsItems.Count; i++) {
					TteamraidTminions4Proto cl = arr.tteamraidTminionsItems[i];
					// Any null row in the server list throws here, because cl.id is read without a
					// null check.
					localDic [cl.id] = cl;
				}
			}
		}
		
		/// <summary>
		/// 查询对象
		/// </summary>
		/// <returns>The list.</returns>
		public static List<TteamraidTminions4Proto> GetList()
		{
			TteamraidTminions4ProtoArray tcpa = loadTteamraidTminions4ProtoArrayFromCsvFile();
			return tcpa.tteamraidTminionsItems;
		}
		
		
		/// <summary>
		/// get by id.
		/// </summary>
		/// <returns>The by.</returns>
		/// <param name="idTmp">Identifier temporary.</param>
		public static TteamraidTminions4Proto GetById(Int32 idTmp)
		{
			//加速读取
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TteamraidTminions4Proto value = null;
				//去字典的TteamraidTminions4Proto对象，加速读取。
				if (localDic.TryGetValue (idTmp, out value)) {					
					return value;
				}
			}

			//为空时再根据原有逻辑保持不变
			TteamraidTminions4ProtoArray tcpa = loadTteamraidTminions4ProtoArrayFromCsvFile();
			// Reached when no server copy was synced or the id is absent. In that case the result
			// can be the -1000 default entry or null.
			return getTteamraidTminions4ProtobyId(tcpa, idTmp);
		}
		
		
		/// <summary>
		/// query the obj by condition.
		/// </summary>
		/// <returns>The by.</returns>
		/// <param name="compareFunc">Condition to compare.</param>
		public static TteamraidTminions4Proto GetBy(Func<TteamraidTminions4Proto, Boolean> compareFunc)
		{
			TteamraidTminions4ProtoArray tcpa = loadTteamraidTminions4ProtoArrayFromCsvFile();
			return getTteamraidTminions4Proto(tcpa, compareFunc);
		}
		
		/// <summary>
		/// exists by id.
		/// </summary>
		/// <returns><c>true</c> if exists by the specified id; otherwise, <c>false</c>.</returns>
		/// <param name="idTmp">Identifier temporary.</param>
		public static Boolean ExistsById(Int32 idTmp)
		{
			TteamraidTminions4ProtoArray tcpa = loadTteamraidTminions4ProtoArrayFromCsvFile();
			return ExistsTteamraidTminions4ProtoById(tcpa, idTmp);
		}

		/// <summary>
		/// exists by condition.
		/// </summary>
		/// <returns><c>true</c> if exists by the specified compareFunc; otherwise, <c>false</c>.</returns>
		/// <param name="compareFunc">Compare func.</param>
		public static Boolean ExistsBy(Func<TteamraidTminions4Proto, Boolean> compareFunc)
		{
			TteamraidTminions4ProtoArray tcpa = loadTteamraidTminions4ProtoArrayFromCsvFile();
			TteamraidTminions4Proto clp = getTteamraidTminions4Proto(tcpa, compareFunc);
			return clp != null;
		}
			
		/// <summary>
		/// 加载文件直接返回对象数组
		/// </summary>
		/// <returns>The TteamraidTminions4 proto array from csv file.</returns>
		public static TteamraidTminions4ProtoArray loadTteamraidTminions4ProtoArrayFromCsvFile()
		{
			// A table set by the server sync or by the device load takes priority over the bundled
			// path.
			if(localArray != null)
			{
				return localArray;
			}
			//系统生成代码，如果发现生成路径不对，请在 cs.erb中的FilePath 进行修改
			string csvFilePath = "/csvfiles/Public/Common/TTeamRaid(组队副本)_Tminions(陪玩机器人).csv";
			// This result is not stored, so each call before a table is set builds a new object.
			return loadTteamraidTminions4ProtoArrayFromCsvFile(csvFilePath);
		}

		public static TteamraidTminions4ProtoArray loadTteamraidTminions4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null)
			{
				return localArray;
			}
			//系统生成代码，如果发现生成路径不对，请在 cs.erb中的FilePath 进行修改
			string csvFilePath = "/csvfiles/Public/Common/TTeamRaid(组队副本)_Tminions(陪玩机器人).csv";
			// Unlike the method above, this one keeps the loaded result, so later calls reuse it.
			localArray = loadTteamraidTminions4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		
		/// <summary>
		/// 加载文件直接返回对象数组
		/// </summary>
		/// <returns>The TteamraidTminions4 proto array from csv file.</returns>
		/// <param name="csvFilePath">Csv file path.</param>
		public static TteamraidTminions4ProtoArray loadTteamraidTminions4ProtoArrayFromCsvFile(string csvFilePath)
		{
			// This always returns a new, empty array and ignores csvFilePath. Lookups against it
			// find nothing and yield null.
			TteamraidTminions4ProtoArray tteamraidTminions4ProtoArray = new TteamraidTminions4ProtoArray();
			return tteamraidTminions4ProtoArray;
		}

		/// <summary>
		/// 根据参数query
		/// </summary>
		/// <returns>The TteamraidTminions4 protoby identifier.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="idTmp">Identifier temporary.</param>
		public static TteamraidTminions4Proto getTteamraidTminions4ProtobyId(TteamraidTminions4ProtoArray tcpa, Int32 idTmp)
		{
			TteamraidTminions4Proto tteamraidTminions4Proto = getTteamraidTminions4Proto(tcpa, delegate(TteamraidTminions4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			// The entry with id -1000 serves as the default when the requested id is missing. For
			// example, asking for 42 when only 7 and -1000 exist returns the -1000 entry.
			if(tteamraidTminions4Proto == null){
				tteamraidTminions4Proto = getTteamraidTminions4Proto(tcpa, delegate(TteamraidTminions4Proto tcp) {
					return tcp != null && tcp.id == -1000;
				});
			}
			return tteamraidTminions4Proto;
		}
		
		/// <summary>
		/// 是否存在的判定通过TteamraidTminions4ProtoById
		/// </summary>
		/// <returns><c>true</c>, if tteamraidTminions4 proto by identifier was existed, <c>false</c> otherwise.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="idTmp">Identifier temporary.</param>
		public static Boolean ExistsTteamraidTminions4ProtoById(TteamraidTminions4ProtoArray tcpa, Int32 idTmp)
		{
			TteamraidTminions4Proto tteamraidTminions4Proto = getTteamraidTminions4Proto(tcpa, delegate(TteamraidTminions4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			// The same fallback applies here, but only an entry with the requested id counts as
			// existing.
			if(tteamraidTminions4Proto == null){
				tteamraidTminions4Proto = getTteamraidTminions4Proto(tcpa, delegate(TteamraidTminions4Proto tcp) {
					return tcp != null && tcp.id == -1000;
				});
			}
			return tteamraidTminions4Proto != null && tteamraidTminions4Proto.id == idTmp;
		}

		/// <summary>
		/// 根据条件获取query数组内部的元素.
		/// </summary>
		/// <returns>The TteamraidTminions4 proto.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare func.</param>
		public static TteamraidTminions4Proto getTteamraidTminions4Proto(TteamraidTminions4ProtoArray tcpa, Func<TteamraidTminions4Proto, Boolean> compareFunc)
		{
			// A null table, null item list or null condition all give null rather than throwing.
			if (tcpa == null || tcpa.tteamraidTminionsItems == null || compareFunc == null) {
				return null;
			}
			// The search is linear and in list order, and the first match wins.
			for (Int32 i = 0; i < tcpa.tteamraidTminionsItems.Count; i++) {
				TteamraidTminions4Proto tcp = tcpa.tteamraidTminionsItems [i];
				if (compareFunc (tcp)) {
					return tcp;
				}
			}
			return null;
		}
		
		/// <summary>
		/// 根据条件获取query数组内部的元素.
		/// </summary>
		/// <returns>The TteamraidTminions4 proto list.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare func.</param>
		public static List<TteamraidTminions4Proto> getTteamraidTminions4ProtoList(TteamraidTminions4ProtoArray tcpa, Func<TteamraidTminions4Proto, Boolean> compareFunc)
		{
			// Null input gives null, but no matches gives an empty list, so callers have to handle
			// both.
			if (tcpa == null || tcpa.tteamraidTminionsItems == null || compareFunc == null) {
				return null;
			}
			List<TteamraidTminions4Proto> tteamraidTminions4ProtoList = new List<TteamraidTminions4Proto>();
			for (Int32 i = 0; i < tcpa.tteamraidTminionsItems.Count; i++) {
				TteamraidTminions4Proto tcp = tcpa.tteamraidTminionsItems [i];
				if (compareFunc (tcp)) {
					tteamraidTminions4ProtoList.Add (tcp);
				}
			}
			return tteamraidTminions4ProtoList;
		}
		
		/// <summary>
		/// 克隆TteamraidTminions4Proto对象
		/// </summary>
		/// <returns>The TteamraidTminions4 proto.</returns>
		/// <param name="src">Source.</param>
		public static TteamraidTminions4Proto CloneTteamraidTminions4Proto(TteamraidTminions4Proto src)
		{
			if (src == null) {
				return null;
			}
			TteamraidTminions4Proto clone = new TteamraidTminions4Proto ();
			clone.added_time_long = src.added_time_long;
			clone.id = src.id;
			clone.type = src.type;
			clone.userLevel = src.userLevel;
			// mechaId is a list. Its items are appended to the new object's own list rather than
			// the list being shared, so later edits to the clone do not change src.
			clone.mechaId.AddRange (src.mechaId);
			clone.mechaLevel = src.mechaLevel;
			clone.mechaStar = src.mechaStar;
			clone.mechaCrystal = src.mechaCrystal;
			clone.equip1 = src.equip1;
			clone.equip2 = src.equip2;
			clone.equip3 = src.equip3;
			clone.equip4 = src.equip4;
			clone.equip5 = src.equip5;
			clone.equip6 = src.equip6;
			clone.equip7 = src.equip7;
			clone.equip8 = src.equip8;
			clone.equipPinji = src.equipPinji;
			clone.equipLevel = src.equipLevel;
			clone.equipStar = src.equipStar;
			return clone;
		}
		
		/// <summary>
		/// 保存二进制文件
		/// </summary>
		/// <param name="tcpa">Tcpa.</param>
		public static void saveProtobufBytes(TteamraidTminions4ProtoArray tcpa)
		{
			// Device builds never write, because the streaming assets folder is read-only there.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// lastUpdateTime is reset before serialising so the saved bytes do not carry a sync
			// timestamp.
			tcpa.lastUpdateTime = 0;
			string csvFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TteamraidTminions4ProtoArray.bytes";
			FileInfo fileInfo = new FileInfo (csvFilePath);
			string filePath = fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tteamraidTminionsItems.Count + csvFilePath + "|" + filePath);
			Byte[] bytes = ProtoBufUtil.ProtoBufToBytes (tcpa);
			FileUtil.WriteAllBytes (csvFilePath, bytes);
		}
		
		/// <summary>
		/// Loads the protobuf bytes.
		/// </summary>
		/// <param name="loadSuccCallBack">Load succ call back.</param>
		/// <param name="failCallBack">Fail call back.</param>
		public static void loadProtobufBytes(Action<TteamraidTminions4ProtoArray> loadSuccCallBack, Action<String> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string csvFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TteamraidTminions4ProtoArray.bytes";
				if (!csvFilePath.Contains ("://")) {
					csvFilePath = "file://" + csvFilePath;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TteamraidTminions4ProtoArray>(csvFilePath, loadSuccCallBack, failCallBack);
			} else {		
				// In the editor and on desktop this reads synchronously, and the callback runs
				// before the method returns.
				TteamraidTminions4ProtoArray tcpa = loadTteamraidTminions4ProtoArrayFromCsvFile ();
				if (tcpa != null) {
					if(loadSuccCallBack != null) loadSuccCallBack(tcpa);
				} else {
					if(failCallBack != null) failCallBack("obj is null");
				}
			}
		}
	}
}
