/*
 * Keeps one in-memory set of dungeon-recovery records and looks them up by recoveryId or by a
 * predicate. syncServerConfig installs a set and rebuilds the id dictionary, and
 * loadBytesOnAndroidOrIOS installs one from a protobuf bytes file on Android or iOS.
 * loadTdungeonrecoveryDungeonrecovery4ProtoArrayFromCsvFile2Memory caches whatever the path loader
 * returns. All queries go through the parameterless loader, which hands back the cached array once
 * it exists. A missing id resolves to a record with recoveryId -1000 when one is present, and
 * saveProtobufBytes writes the bytes file that the mobile path reads.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// TdungeonrecoveryDungeonrecovery4ProtoArrayCsvHelper - 有关操作TdungeonrecoveryDungeonrecovery4Proto类对象数组小助手
	/// </summary>
	public class TdungeonrecoveryDungeonrecovery4ProtoArrayCsvHelper
	{
#region 
		private static System.Action<TdungeonrecoveryDungeonrecovery4ProtoArray> loadSuccCallBack_TdungeonrecoveryDungeonrecovery;
		private static System.Action<string> failCallBack_TdungeonrecoveryDungeonrecovery;
		private static System.Func<TdungeonrecoveryDungeonrecovery4Proto,bool> compareFuncForGetByID_TdungeonrecoveryDungeonrecovery;
		private static System.Func<TdungeonrecoveryDungeonrecovery4Proto,bool> compareFuncForExistsByID_TdungeonrecoveryDungeonrecovery;
#endregion
		/// <summary>
		/// Once this is set, every query reads it. It is replaced by syncServerConfig, by the
		/// success callback of loadBytesOnAndroidOrIOS and by the 2Memory loader.
		/// </summary>
		static TdungeonrecoveryDungeonrecovery4ProtoArray localArray=null;
		/// <summary>
		/// Only syncServerConfig builds this, keyed by recoveryId.
		/// </summary>
		static Dictionary<int,TdungeonrecoveryDungeonrecovery4Proto> localDic = null;
		static HashSet<int> notExistIdList = new HashSet<int>();


		/// <summary>
		/// This also runs on platforms other than Android and iOS. There the callback receives the
		/// parameterless loader's result, so with nothing cached it stores a new array, and later
		/// calls return that same object.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){
			loadProtobufBytes(
				(obj)=>{
					 localArray = obj;
				},
				(msg)=>{
					BLDebug.LogError("TdungeonrecoveryDungeonrecovery4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
				}
			);
		}

		/// <summary>
		/// Ignores null. Otherwise it replaces the shared array, then clears or creates the
		/// dictionary before refilling it.
		/// </summary>
		public static void syncServerConfig(TdungeonrecoveryDungeonrecovery4ProtoArray arr)
		{
			if (arr != null)
			{
				localArray = arr;

				if (localDic == null)
				{
					localDic = new Dictionary<int, TdungeonrecoveryDungeonrecovery4Proto>();
				}
				else
				{
					localDic.Clear();
				}

				for (int i = 0; i < arr.tdungeonrecoveryDungeonrecoveryItems.Count; ++i)
				{
					TdungeonrecoveryDungeonrecovery4Proto ps = arr.tdungeonrecoveryDungeonrecoveryItems[i];
					// A later record with the same recoveryId overwrites an earlier one here,
					// while the list scan returns the first one.
					localDic[ps.recoveryId] = ps;
				}
			}
		}

		public static List<TdungeonrecoveryDungeonrecovery4Proto> GetList() {
			return TdungeonrecoveryDungeonrecovery4ProtoArrayCsvHelper.loadTdungeonrecoveryDungeonrecovery4ProtoArrayFromCsvFile ().tdungeonrecoveryDungeonrecoveryItems;
		}

		public static TdungeonrecoveryDungeonrecovery4Proto GetById(int recoveryIdTmp)
		{

			// The fast path needs a non-empty dictionary, so before any syncServerConfig every
			// call falls through to the linear scan.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TdungeonrecoveryDungeonrecovery4Proto o = null;
				if (localDic.TryGetValue(recoveryIdTmp, out o))
				{
					return o;
				}
			}
			// A dictionary miss still scans the array, which can yield the -1000 record or null.
			return TdungeonrecoveryDungeonrecovery4ProtoArrayCsvHelper.getTdungeonrecoveryDungeonrecovery4ProtobyId (TdungeonrecoveryDungeonrecovery4ProtoArrayCsvHelper.loadTdungeonrecoveryDungeonrecovery4ProtoArrayFromCsvFile (), recoveryIdTmp);
		}

		public static TdungeonrecoveryDungeonrecovery4Proto GetBy(System.Func<TdungeonrecoveryDungeonrecovery4Proto,bool> compareFunc)
		{ 
			return  TdungeonrecoveryDungeonrecovery4ProtoArrayCsvHelper.getTdungeonrecoveryDungeonrecovery4Proto(TdungeonrecoveryDungeonrecovery4ProtoArrayCsvHelper.loadTdungeonrecoveryDungeonrecovery4ProtoArrayFromCsvFile (),compareFunc);
		}

		/// <summary>
		/// Shares the -1000 fallback with getTdungeonrecoveryDungeonrecovery4ProtobyId, so it
		/// returns true for any id whenever a -1000 record exists. It scans the list and never
		/// consults the dictionary.
		/// </summary>
		public static bool ExistsById(int recoveryIdTmp)
		{
			return TdungeonrecoveryDungeonrecovery4ProtoArrayCsvHelper.ExistsTdungeonrecoveryDungeonrecovery4ProtoById (TdungeonrecoveryDungeonrecovery4ProtoArrayCsvHelper.loadTdungeonrecoveryDungeonrecovery4ProtoArrayFromCsvFile (), recoveryIdTmp);
		}

		/// <summary>
		/// True when at least one record satisfies compareFunc. A null predicate gives false,
		/// because the lookup then returns null.
		/// </summary>
		public static bool ExistsBy(System.Func<TdungeonrecoveryDungeonrecovery4Proto,bool> compareFunc)
		{ 
			return TdungeonrecoveryDungeonrecovery4ProtoArrayCsvHelper.getTdungeonrecoveryDungeonrecovery4Proto (TdungeonrecoveryDungeonrecovery4ProtoArrayCsvHelper.loadTdungeonrecoveryDungeonrecovery4ProtoArrayFromCsvFile (), compareFunc) != null;
		}


#region
        /// <summary>
        /// Returns the cached array when there is one. Otherwise the path overload's result is
        /// returned but not kept, so two calls in that state give different objects.
        /// </summary>
        public static TdungeonrecoveryDungeonrecovery4ProtoArray loadTdungeonrecoveryDungeonrecovery4ProtoArrayFromCsvFile()
		{
			if (localArray != null) {
				return localArray;
			}

			string csvFilePath = @"/csvfiles/Public/Common/TDungeonRecovery(副本恢复)_Dungeonrecovery(副本恢复).csv";
			return loadTdungeonrecoveryDungeonrecovery4ProtoArrayFromCsvFile (csvFilePath);
 		}


        /// <summary>
        /// Works like the loader above, except the result is stored in localArray, so it becomes
        /// the set that every later query reads.
        /// </summary>
        public static TdungeonrecoveryDungeonrecovery4ProtoArray loadTdungeonrecoveryDungeonrecovery4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = @"/csvfiles/Public/Common/TDungeonRecovery(副本恢复)_Dungeonrecovery(副本恢复).csv";
			localArray = loadTdungeonrecoveryDungeonrecovery4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}

		public static TdungeonrecoveryDungeonrecovery4ProtoArray loadTdungeonrecoveryDungeonrecovery4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TdungeonrecoveryDungeonrecovery4ProtoArray ps = new TdungeonrecoveryDungeonrecovery4ProtoArray ();
			return ps;
		}

		/// <summary>
		/// Exact match first, then a second pass for recoveryId -1000. Example: for id 12 over ids
		/// 5, 12 and -1000, the first pass returns the 12 record; for id 9, the second pass returns
		/// the -1000 record.
		/// </summary>
		public static TdungeonrecoveryDungeonrecovery4Proto getTdungeonrecoveryDungeonrecovery4ProtobyId(TdungeonrecoveryDungeonrecovery4ProtoArray tcpa,int recoveryIdTmp){
			TdungeonrecoveryDungeonrecovery4Proto  tcp = getTdungeonrecoveryDungeonrecovery4Proto (tcpa, (TdungeonrecoveryDungeonrecovery4Proto tcp1) => {
                return tcp1 != null && tcp1.recoveryId == recoveryIdTmp;
			});
			if (tcp == null)
			{
				tcp = getTdungeonrecoveryDungeonrecovery4Proto(tcpa, (TdungeonrecoveryDungeonrecovery4Proto uiBasePanel) =>
				{
					return uiBasePanel != null && uiBasePanel.recoveryId == -1000;
				});
			}
			return tcp;
		}

		public static bool ExistsTdungeonrecoveryDungeonrecovery4ProtoById(TdungeonrecoveryDungeonrecovery4ProtoArray tcpa,int recoveryIdTmp){
			TdungeonrecoveryDungeonrecovery4Proto tcp1 = getTdungeonrecoveryDungeonrecovery4Proto(tcpa, (TdungeonrecoveryDungeonrecovery4Proto uiBasePanel) => {
                return uiBasePanel != null && uiBasePanel.recoveryId == recoveryIdTmp;
			});
			if (tcp1 == null)
			{
				tcp1 = getTdungeonrecoveryDungeonrecovery4Proto(tcpa, (TdungeonrecoveryDungeonrecovery4Proto uiBasePanel) => {
					return uiBasePanel != null && uiBasePanel.recoveryId == -1000;
				});
			}
            return tcp1 != null;

		}


		/// <summary>
		/// First-match linear search in list order. It returns null for a null array, list or
		/// predicate, or when nothing matches.
		/// </summary>
		public static TdungeonrecoveryDungeonrecovery4Proto getTdungeonrecoveryDungeonrecovery4Proto(TdungeonrecoveryDungeonrecovery4ProtoArray tcpa, System.Func<TdungeonrecoveryDungeonrecovery4Proto,bool> compareFunc){
			if(tcpa == null || tcpa.tdungeonrecoveryDungeonrecoveryItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.tdungeonrecoveryDungeonrecoveryItems.Count; i++) {
				TdungeonrecoveryDungeonrecovery4Proto tcp = tcpa.tdungeonrecoveryDungeonrecoveryItems [i];
				if (compareFunc (tcp))
				{
					return tcp;
				}
			}
			return null;
		}

		/// <summary>
		/// 获取符合条件的数据集合
		/// </summary>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare func.</param>
		public static List<TdungeonrecoveryDungeonrecovery4Proto> getTdungeonrecoveryDungeonrecovery4ProtoList(TdungeonrecoveryDungeonrecovery4ProtoArray tcpa, System.Func<TdungeonrecoveryDungeonrecovery4Proto,bool> compareFunc){
			// Null inputs give null; a valid search with no match gives an empty list.
			if(tcpa == null || tcpa.tdungeonrecoveryDungeonrecoveryItems == null || compareFunc == null) {
				return null;
			}
			List<TdungeonrecoveryDungeonrecovery4Proto> bucketList = new List<TdungeonrecoveryDungeonrecovery4Proto> ();
			for (int i = 0; i < tcpa.tdungeonrecoveryDungeonrecoveryItems.Count; i++) {
				TdungeonrecoveryDungeonrecovery4Proto tcp = tcpa.tdungeonrecoveryDungeonrecoveryItems [i];
				if (compareFunc (tcp))
				{
					bucketList.Add (tcp);
				}
			}
			return bucketList;
		}

		/// <summary>
		/// Returns null for a null src. Otherwise it returns a new instance with the timestamps,
		/// del_flag and each recovery field assigned from src.
		/// </summary>
		public static TdungeonrecoveryDungeonrecovery4Proto CloneTdungeonrecoveryDungeonrecovery4Proto(TdungeonrecoveryDungeonrecovery4Proto src)
		{
			if (null == src)
			{
				return null;
			}
			return new TdungeonrecoveryDungeonrecovery4Proto
                   {
                        added_time_long = src.added_time_long
                   , lastupdated_time_long = src.lastupdated_time_long
                   , del_flag = src.del_flag
                   , recoveryId=src.recoveryId
                   , recoveryDesc=src.recoveryDesc
                   , hpBottleCountMin=src.hpBottleCountMin
                   , hpBottleCountMax=src.hpBottleCountMax
                   , hpRecover=src.hpRecover
                   , magicBottleCountMin=src.magicBottleCountMin
                   , magicBottleCountMax=src.magicBottleCountMax
                   , magicRecover=src.magicRecover
                   };
		}
#endregion

		/// <summary>
		/// Skipped on Android and iOS. On other platforms the array is serialized by ProtoBufUtil
		/// and written to
		/// StreamingAssets/ProtoBufBytes/TdungeonrecoveryDungeonrecovery4ProtoArray.bytes. The file
		/// name comes from typeof, so save and load use the same name.
		/// </summary>
		public static void saveProtobufBytes(TdungeonrecoveryDungeonrecovery4ProtoArray tcpa){
			if (Application.platform == RuntimePlatform.Android
				|| Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// Overwrites the caller's lastUpdateTime before serializing, and tcpa keeps that
			// change after the call.
			tcpa.lastUpdateTime = 0;
			string path = Application.streamingAssetsPath + "/ProtoBufBytes/" + typeof(TdungeonrecoveryDungeonrecovery4ProtoArray).Name + ".bytes";
			FileInfo fileInfo = new FileInfo (path);
			string fullName = fileInfo.FullName;
			BLDebug.LogWarning ("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tdungeonrecoveryDungeonrecoveryItems.Count +  path + "|" + fullName);
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TdungeonrecoveryDungeonrecovery4ProtoArray> (tcpa);
			FileUtil.WriteAllBytes (path, bytes);
		}
		/// <summary>
		/// The mobile branch hands the loading and both callbacks to WWWResLoadUtil and returns.
		/// Other platforms call loadSuccCallBack directly with the parameterless loader's result,
		/// or failCallBack with a message if that result is null, and skip any callback that is
		/// null.
		/// </summary>
		public static void loadProtobufBytes(System.Action<TdungeonrecoveryDungeonrecovery4ProtoArray> loadSuccCallBack,System.Action<string> failCallBack){
			if (Application.platform == RuntimePlatform.Android
				|| Application.platform == RuntimePlatform.IPhonePlayer) {
				string bytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/" + typeof(TdungeonrecoveryDungeonrecovery4ProtoArray).Name + ".bytes";
				if (!bytesPath.Contains ("://")) {
					bytesPath = "file://" + bytesPath;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TdungeonrecoveryDungeonrecovery4ProtoArray> (bytesPath, loadSuccCallBack, failCallBack);

				return;
			}

			// Reads through the cache: if localArray is set, this passes that same object to the
			// callback.
			TdungeonrecoveryDungeonrecovery4ProtoArray tcpa = TdungeonrecoveryDungeonrecovery4ProtoArrayCsvHelper.loadTdungeonrecoveryDungeonrecovery4ProtoArrayFromCsvFile ();
			if (tcpa != null) {
				if (loadSuccCallBack != null) {
					loadSuccCallBack (tcpa);
				}
			} else {
				if (failCallBack != null) {
					failCallBack ("obj is null");
				}
			}
		}
	}
}
