/*
 * Keeps one static TcommanderCommanderlevel4ProtoArray in localArray and answers lookups of its
 * rows by commanderLevel or by predicate. The array arrives through loadBytesOnAndroidOrIOS or
 * through syncServerConfig. On Android and iOS, loadBytesOnAndroidOrIOS reads a protobuf bytes
 * file from StreamingAssets; elsewhere it stores whatever
 * loadTcommanderCommanderlevel4ProtoArrayFromCsvFile returns. syncServerConfig also fills the
 * localDic index. GetById tries that index first and falls back to a linear scan, and every other
 * query scans the list in order. saveProtobufBytes writes the bytes file that the device load
 * reads, and CloneTcommanderCommanderlevel4Proto copies one row field by field.
 */
#pragma warning disable 

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	using UnityEngine;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.IO;

	/// <summary>
	/// 程序自动生成的对象帮助类，生成因文件而异
	/// 作用：解决按文件名查找资源比较困难问题，无文件名字符串直接引用造成的修改难题
	/// 1.加载配置.
	/// </summary>
	public class TcommanderCommanderlevel4ProtoArrayCsvHelper {

	#region loadBytesOnAndroid

		/// <summary>
		/// 内存中的数组.
		/// </summary>
		private static TcommanderCommanderlevel4ProtoArray localArray = null;
		/// <summary>
		/// 内存中的字典.
		/// </summary>
		private static Dictionary<int, TcommanderCommanderlevel4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();
		/// <summary>
		/// Loads the array through loadProtobufBytes and stores it in the shared cache. A failure
		/// only logs the message and leaves localArray and localDic as they were.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS() {
			loadProtobufBytes(
			(TcommanderCommanderlevel4ProtoArray obj) => {
				// Only the array is set here and the key dictionary is emptied, so GetById
				// scans the list until syncServerConfig runs.
				localArray = obj;
				if (localDic != null) {
					localDic.Clear ();
				}
			}
			, 
			(string msg)=>{
				BLDebug.LogError("TcommanderCommanderlevel4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			}
			);
		}
	#endregion

		/// <summary>
		/// 同步服务器的数据
		/// </summary>
		public static void syncServerConfig(TcommanderCommanderlevel4ProtoArray arr) {
			// A null argument is ignored and the current cache is kept. Otherwise the array
			// replaces localArray and the index is rebuilt from scratch, so no rows of an earlier
			// array survive in it.
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TcommanderCommanderlevel4Proto> ();
				} else {
					localDic.Clear ();
				}
				for (int i = 0; i < arr.tcommanderCommanderlevelItems.Count; i++) {
					TcommanderCommanderlevel4Proto item = arr.tcommanderCommanderlevelItems [i];
					// Indexer assignment rather than Add means a repeated commanderLevel raises no
					// exception, and the later row in the list wins. For example, rows [level 3 A,
					// level 3 B] leave localDic[3] == B, while the scan in
					// getTcommanderCommanderlevel4ProtobyId would find A.
					localDic[item.commanderLevel] = item;
				}
			}
		}

		// common protoBuf CSVHelper Begin
		public static List<TcommanderCommanderlevel4Proto> GetList(){
			// Returns the cached array's own list, not a copy, so changes to it change what every
			// later lookup sees. With no cached array, it is the list of a freshly built array
			// object that is not kept.
			return loadTcommanderCommanderlevel4ProtoArrayFromCsvFile().tcommanderCommanderlevelItems;
		}

		public static TcommanderCommanderlevel4Proto GetById(int commanderLevelTmp){
			// The index is used only when the array is cached and the index holds at least one
			// entry; an empty index is treated like no index at all.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TcommanderCommanderlevel4Proto find = null;
				if (localDic.TryGetValue (commanderLevelTmp, out find)) {
					return find;
				}
			}
			// Scan path: returns the first row with the requested level in list order, else the
			// row whose commanderLevel is -1000, else null. For example, asking for 99 when levels
			// 1 to 50 and -1000 exist returns the -1000 row, even after an index miss above.
			return getTcommanderCommanderlevel4ProtobyId(loadTcommanderCommanderlevel4ProtoArrayFromCsvFile(), commanderLevelTmp);
		}

		/// <summary>
		/// Returns the first row in list order for which compareFunc is true, or null; a null
		/// compareFunc also gives null.
		/// </summary>
		public static TcommanderCommanderlevel4Proto GetBy(Func<TcommanderCommanderlevel4Proto, bool> compareFunc){
			return getTcommanderCommanderlevel4Proto (loadTcommanderCommanderlevel4ProtoArrayFromCsvFile(), compareFunc);
		}

		/// <summary>
		/// Never consults localDic; it scans the list. It also returns true for an absent level
		/// whenever a row with commanderLevel -1000 exists.
		/// </summary>
		public static bool ExistsById(int commanderLevelTmp){
			return ExistsTcommanderCommanderlevel4ProtoById(loadTcommanderCommanderlevel4ProtoArrayFromCsvFile(), commanderLevelTmp);
		}

		public static bool ExistsBy(Func<TcommanderCommanderlevel4Proto, bool> compareFunc){
			TcommanderCommanderlevel4Proto tcp = getTcommanderCommanderlevel4Proto (loadTcommanderCommanderlevel4ProtoArrayFromCsvFile(), compareFunc);
			return tcp != null;
		}

		public static TcommanderCommanderlevel4ProtoArray loadTcommanderCommanderlevel4ProtoArrayFromCsvFile ()
		{
			// A cached array always wins; the path below is reached only before any array has been
			// stored.
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TCommander(指挥官)_Commanderlevel(指挥官等级).csv";

			// The result is not stored in localArray, so in this state each call yields a
			// different object.
			return loadTcommanderCommanderlevel4ProtoArrayFromCsvFile (csvFilePath);
		}

		public static TcommanderCommanderlevel4ProtoArray loadTcommanderCommanderlevel4ProtoArrayFromCsvFile2Memory ()
		{
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TCommander(指挥官)_Commanderlevel(指挥官等级).csv";
			// Unlike the method above, the result is kept, so later loads and lookups all share
			// this one object.
			localArray = loadTcommanderCommanderlevel4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}

		public static TcommanderCommanderlevel4ProtoArray loadTcommanderCommanderlevel4ProtoArrayFromCsvFile (string csvFilePath)
		{
			// Builds a new array object on each call and writes nothing to the static fields.
			TcommanderCommanderlevel4ProtoArray result = new TcommanderCommanderlevel4ProtoArray();
			return result;
		}

		public static TcommanderCommanderlevel4Proto getTcommanderCommanderlevel4ProtobyId(TcommanderCommanderlevel4ProtoArray tcpa, int commanderLevelTmp)
		{
			TcommanderCommanderlevel4Proto tcp = getTcommanderCommanderlevel4Proto(tcpa, (tcpTmp)=>{return tcpTmp != null && tcpTmp.commanderLevel == commanderLevelTmp;});
			if(tcp == null){
				// The fallback runs only when no row matched the requested level, so a real row
				// for that level always takes precedence over the -1000 row.
				tcp = getTcommanderCommanderlevel4Proto(tcpa, (tcpTmp)=>{return tcpTmp != null && tcpTmp.commanderLevel == -1000;});
			}
			return tcp;
		}

		public static bool ExistsTcommanderCommanderlevel4ProtoById(TcommanderCommanderlevel4ProtoArray tcpa, int commanderLevelTmp)
		{
			TcommanderCommanderlevel4Proto tcp = getTcommanderCommanderlevel4Proto(tcpa, (tcpTmp)=>{return tcpTmp != null && tcpTmp.commanderLevel == commanderLevelTmp;});
			if(tcp == null){
				tcp = getTcommanderCommanderlevel4Proto(tcpa, (tcpTmp)=>{return tcpTmp != null && tcpTmp.commanderLevel == -1000;});
			}
			return tcp != null;
		}

		public static TcommanderCommanderlevel4Proto getTcommanderCommanderlevel4Proto(TcommanderCommanderlevel4ProtoArray tcpa, Func<TcommanderCommanderlevel4Proto, bool> compareFunc)
		{
			// Any null input returns null instead of throwing. Null rows are still passed to
			// compareFunc, which is why the level predicates above check tcpTmp != null.
			if (tcpa == null || tcpa.tcommanderCommanderlevelItems == null || compareFunc == null)
				return null;

			for (int i = 0; i < tcpa.tcommanderCommanderlevelItems.Count; i++) {
				TcommanderCommanderlevel4Proto tcp = tcpa.tcommanderCommanderlevelItems [i];
				if (compareFunc (tcp)) {
					return tcp;
				}
			}
			return null;
		}

		public static List<TcommanderCommanderlevel4Proto> getTcommanderCommanderlevel4ProtoList(TcommanderCommanderlevel4ProtoArray tcpa, Func<TcommanderCommanderlevel4Proto, bool> compareFunc)
		{
			// Null input yields null, while valid input with no match yields an empty list, so
			// callers can tell the two apart.
			if (tcpa == null || tcpa.tcommanderCommanderlevelItems == null || compareFunc == null)
				return null;
			List<TcommanderCommanderlevel4Proto> ls = new List<TcommanderCommanderlevel4Proto> ();

			for (int i = 0; i < tcpa.tcommanderCommanderlevelItems.Count; i++) {
				TcommanderCommanderlevel4Proto tcp = tcpa.tcommanderCommanderlevelItems [i];
				if (compareFunc (tcp)) {
					ls.Add(tcp);
				}
			}
			return ls;
		}

		public static TcommanderCommanderlevel4Proto CloneTcommanderCommanderlevel4Proto (TcommanderCommanderlevel4Proto src)
		{
			if (src == null) {
				return null;
			}
			// Scalar fields are assigned directly. Each repeated field is appended with AddRange
			// into the list already on dest instead of taking src's list reference.
			TcommanderCommanderlevel4Proto dest = new TcommanderCommanderlevel4Proto ();
		//added_time_long,
						dest.added_time_long =src.added_time_long;
		//commanderLevel,
						dest.commanderLevel =src.commanderLevel;
		//commanderMaxExp,
						dest.commanderMaxExp =src.commanderMaxExp;
		//maxTili,
						dest.maxTili =src.maxTili;
		//addTili,
						dest.addTili =src.addTili;
		//crystalCurrency,
						dest.crystalCurrency.AddRange(src.crystalCurrency);
		//crystalNum,
						dest.crystalNum.AddRange(src.crystalNum);
		//ranklistCurrency,
						dest.ranklistCurrency.AddRange(src.ranklistCurrency);
		//ranklistNum,
						dest.ranklistNum.AddRange(src.ranklistNum);
		//worshipCurrency1,
						dest.worshipCurrency1.AddRange(src.worshipCurrency1);
		//worshipNum1,
						dest.worshipNum1.AddRange(src.worshipNum1);
		//worshipCurrency2,
						dest.worshipCurrency2.AddRange(src.worshipCurrency2);
		//worshipNum2,
						dest.worshipNum2.AddRange(src.worshipNum2);
		//worshipCurrency3,
						dest.worshipCurrency3.AddRange(src.worshipCurrency3);
		//worshipNum3,
						dest.worshipNum3.AddRange(src.worshipNum3);
		//firstRewardCurrency,
						dest.firstRewardCurrency.AddRange(src.firstRewardCurrency);
		//firstRewardNum,
						dest.firstRewardNum.AddRange(src.firstRewardNum);
		//secondRewardCurrency,
						dest.secondRewardCurrency.AddRange(src.secondRewardCurrency);
		//secondRewardNum,
						dest.secondRewardNum.AddRange(src.secondRewardNum);
		//thirdRewardCurrency,
						dest.thirdRewardCurrency.AddRange(src.thirdRewardCurrency);
		//thirdRewardNum,
						dest.thirdRewardNum.AddRange(src.thirdRewardNum);
		//crystalLucleusCurrencyStye,
						dest.crystalLucleusCurrencyStye =src.crystalLucleusCurrencyStye;
		//crystalLucleusCurrencyNum,
						dest.crystalLucleusCurrencyNum =src.crystalLucleusCurrencyNum;
		//ranklistWorshipCurrencyStye1,
						dest.ranklistWorshipCurrencyStye1 =src.ranklistWorshipCurrencyStye1;
		//ranklistWorshipCurrencyNum1,
						dest.ranklistWorshipCurrencyNum1 =src.ranklistWorshipCurrencyNum1;
		//worshipCurrencyStye1,
						dest.worshipCurrencyStye1 =src.worshipCurrencyStye1;
		//worshipCurrencyNum1,
						dest.worshipCurrencyNum1 =src.worshipCurrencyNum1;
		//worshipCurrencyStye2,
						dest.worshipCurrencyStye2 =src.worshipCurrencyStye2;
		//worshipCurrencyNum2,
						dest.worshipCurrencyNum2 =src.worshipCurrencyNum2;
		//worshipCurrencyStye3,
						dest.worshipCurrencyStye3 =src.worshipCurrencyStye3;
		//worshipCurrencyNum3,
						dest.worshipCurrencyNum3 =src.worshipCurrencyNum3;
		//firstRewardCurrencyStye,
						dest.firstRewardCurrencyStye =src.firstRewardCurrencyStye;
		//firstRewardCurrencyNum,
						dest.firstRewardCurrencyNum =src.firstRewardCurrencyNum;
		//secondRewardCurrencyStye,
						dest.secondRewardCurrencyStye =src.secondRewardCurrencyStye;
		//secondRewardCurrencyNum,
						dest.secondRewardCurrencyNum =src.secondRewardCurrencyNum;
		//thirdRewardCurrencyStye,
						dest.thirdRewardCurrencyStye =src.thirdRewardCurrencyStye;
		//thirdRewardCurrencyNum,
						dest.thirdRewardCurrencyNum =src.thirdRewardCurrencyNum;
		//url,
						dest.url =src.url;
		//urlPve,
						dest.urlPve =src.urlPve;
		//friendNum,
						dest.friendNum =src.friendNum;
		return dest;
		}

		public static void saveProtobufBytes(TcommanderCommanderlevel4ProtoArray tcpa){
			// Writing is skipped on Android and iOS builds, where this helper only reads the
			// bytes.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// Mutates the caller's object: lastUpdateTime is zeroed before serialisation, so the
			// written bytes carry 0 there.
			tcpa.lastUpdateTime = 0;

			// This is the same path that loadProtobufBytes reads on devices, so the two must
			// change together.
			string savePathTmp = Application.streamingAssetsPath + "/ProtoBufBytes/TcommanderCommanderlevel4ProtoArray.bytes";
			FileInfo fi = new FileInfo(savePathTmp);
			string fulname = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+fi.Name + "|元素个数："+tcpa.tcommanderCommanderlevelItems.Count+savePathTmp+"|"+fulname);
			byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TcommanderCommanderlevel4ProtoArray>(tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes(savePathTmp, bytes);
		}

		public static void loadProtobufBytes(Action<TcommanderCommanderlevel4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			string proto = Application.streamingAssetsPath + "/ProtoBufBytes/TcommanderCommanderlevel4ProtoArray.bytes";
			if (!proto.Contains("://"))
			{
				proto = "file://" + proto;
			}
			// Both callbacks are handed to WWWResLoadUtil, which decides when they run.
			net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TcommanderCommanderlevel4ProtoArray>(proto, loadSuccCallBack, failCallBack);
		} else {
		// Off device no bytes file is read. The success callback receives the cached array, or a
		// freshly built one when none is cached, before this method returns.
		TcommanderCommanderlevel4ProtoArray loadObj = loadTcommanderCommanderlevel4ProtoArrayFromCsvFile();
		if(loadObj != null)
		{
			if(loadSuccCallBack != null)
			loadSuccCallBack.Invoke(loadObj);
		}else
		{
			if(failCallBack != null)
			failCallBack.Invoke("obj is null");
		}
		}
		}
		// common protoBuf CSVHelper End
	}
}
