/*
 * Holds one in-memory set of drop-package records and answers lookups over it, by randomGiftpackId
 * or by a predicate. A set comes in through syncServerConfig, which also builds an id dictionary,
 * or through loadBytesOnAndroidOrIOS, which reads a protobuf bytes file on Android or iOS, or
 * through the 2Memory loader. Every query reaches the set through
 * loadTdropDrop4ProtoArrayFromCsvFile, which returns the cached array once localArray is set. When
 * the requested id is absent, id lookups fall back to a record whose id is -1000.
 * saveProtobufBytes writes the set to the same bytes file that the mobile load reads.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// TdropDrop4ProtoArrayCsvHelper - 有关操作TdropDrop4Proto类对象数组小助手
	/// </summary>
	public class TdropDrop4ProtoArrayCsvHelper
	{
#region 
		private static System.Action<TdropDrop4ProtoArray> loadSuccCallBack_TdropDrop;
		private static System.Action<string> failCallBack_TdropDrop;
		private static System.Func<TdropDrop4Proto,bool> compareFuncForGetByID_TdropDrop;
		private static System.Func<TdropDrop4Proto,bool> compareFuncForExistsByID_TdropDrop;
#endregion
		/// <summary>
		/// Every query reads this array. Once it is non-null, loadTdropDrop4ProtoArrayFromCsvFile
		/// returns it unchanged, so whichever loader sets it last decides what all later lookups
		/// see.
		/// </summary>
		static TdropDrop4ProtoArray localArray=null;
		/// <summary>
		/// Only syncServerConfig fills this. GetById uses it only while it is non-null and
		/// non-empty; otherwise it scans the list.
		/// </summary>
		static Dictionary<int,TdropDrop4Proto> localDic = null;
		static HashSet<int> notExistIdList = new HashSet<int>();


		public static void loadBytesOnAndroidOrIOS(){
			loadProtobufBytes(
				(obj)=>{
					 localArray = obj;
					 // Emptying the dictionary makes the Count > 0 check in GetById fail. Lookups
					 // then scan the newly loaded list instead of answering from records left by
					 // an earlier sync.
					 if (localDic != null)
					 {
						 localDic.Clear();
					 }
				},
				(msg)=>{
					BLDebug.LogError("TdropDrop4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
				}
			);
		}

		/// <summary>
		/// A null arr is ignored and leaves both caches as they were. Otherwise the list becomes
		/// the shared array and the dictionary is rebuilt from nothing.
		/// </summary>
		public static void syncServerConfig(TdropDrop4ProtoArray arr)
		{
			if (arr != null)
			{
				localArray = arr;

				if (localDic == null)
				{
					localDic = new Dictionary<int, TdropDrop4Proto>();
				}
				else
				{
					localDic.Clear();
				}

				for (int i = 0; i < arr.tdropDropItems.Count; ++i)
				{
					TdropDrop4Proto ps = arr.tdropDropItems[i];
					// This uses indexer assignment, not Add, so if two records share an id the
					// later one wins here. The linear scan in getTdropDrop4ProtobyId returns the
					// earlier one instead.
					localDic[ps.randomGiftpackId] = ps;
				}
			}
		}

		public static List<TdropDrop4Proto> GetList() {
			return TdropDrop4ProtoArrayCsvHelper.loadTdropDrop4ProtoArrayFromCsvFile ().tdropDropItems;
		}

		public static TdropDrop4Proto GetById(int randomGiftpackIdTmp)
		{

			// A dictionary hit returns at once. A miss does not mean the id is absent, because the
			// scan below can still return the -1000 record.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TdropDrop4Proto o = null;
				if (localDic.TryGetValue(randomGiftpackIdTmp, out o))
				{
					return o;
				}
			}
			return TdropDrop4ProtoArrayCsvHelper.getTdropDrop4ProtobyId (TdropDrop4ProtoArrayCsvHelper.loadTdropDrop4ProtoArrayFromCsvFile (), randomGiftpackIdTmp);
		}

		public static TdropDrop4Proto GetBy(System.Func<TdropDrop4Proto,bool> compareFunc)
		{ 
			return  TdropDrop4ProtoArrayCsvHelper.getTdropDrop4Proto(TdropDrop4ProtoArrayCsvHelper.loadTdropDrop4ProtoArrayFromCsvFile (),compareFunc);
		}

		/// <summary>
		/// This is also true when the id is missing but a record with id -1000 exists, which
		/// matches what GetById would return.
		/// </summary>
		public static bool ExistsById(int randomGiftpackIdTmp)
		{
			return TdropDrop4ProtoArrayCsvHelper.ExistsTdropDrop4ProtoById (TdropDrop4ProtoArrayCsvHelper.loadTdropDrop4ProtoArrayFromCsvFile (), randomGiftpackIdTmp);
		}

		public static bool ExistsBy(System.Func<TdropDrop4Proto,bool> compareFunc)
		{ 
			return TdropDrop4ProtoArrayCsvHelper.getTdropDrop4Proto (TdropDrop4ProtoArrayCsvHelper.loadTdropDrop4ProtoArrayFromCsvFile (), compareFunc) != null;
		}


#region
        /// <summary>
        /// With no cached array, each call returns a fresh result from the path overload without
        /// storing it. The 2Memory variant below stores it.
        /// </summary>
        public static TdropDrop4ProtoArray loadTdropDrop4ProtoArrayFromCsvFile()
		{
			if (localArray != null) {
				return localArray;
			}

			string csvFilePath = @"/csvfiles/Public/Common/TDrop(掉落包)_Drop(掉落包配置).csv";
			return loadTdropDrop4ProtoArrayFromCsvFile (csvFilePath);
 		}


        public static TdropDrop4ProtoArray loadTdropDrop4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = @"/csvfiles/Public/Common/TDrop(掉落包)_Drop(掉落包配置).csv";
			localArray = loadTdropDrop4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}

		public static TdropDrop4ProtoArray loadTdropDrop4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TdropDrop4ProtoArray ps = new TdropDrop4ProtoArray ();
			return ps;
		}

		/// <summary>
		/// Makes two linear passes: the first looks for an exact id, the second for the record with
		/// id -1000. Example: asking for 7 in a list holding ids 3 and -1000 returns the -1000
		/// record; if neither pass matches, the result is null.
		/// </summary>
		public static TdropDrop4Proto getTdropDrop4ProtobyId(TdropDrop4ProtoArray tcpa,int randomGiftpackIdTmp){
			TdropDrop4Proto  tcp = getTdropDrop4Proto (tcpa, (TdropDrop4Proto tcp1) => {
                return tcp1 != null && tcp1.randomGiftpackId == randomGiftpackIdTmp;
			});
			if (tcp == null)
			{
				tcp = getTdropDrop4Proto(tcpa, (TdropDrop4Proto uiBasePanel) =>
				{
					return uiBasePanel != null && uiBasePanel.randomGiftpackId == -1000;
				});
			}
			return tcp;
		}

		public static bool ExistsTdropDrop4ProtoById(TdropDrop4ProtoArray tcpa,int randomGiftpackIdTmp){
			TdropDrop4Proto tcp1 = getTdropDrop4Proto(tcpa, (TdropDrop4Proto uiBasePanel) => {
                return uiBasePanel != null && uiBasePanel.randomGiftpackId == randomGiftpackIdTmp;
			});
			if (tcp1 == null)
			{
				tcp1 = getTdropDrop4Proto(tcpa, (TdropDrop4Proto uiBasePanel) => {
					return uiBasePanel != null && uiBasePanel.randomGiftpackId == -1000;
				});
			}
            return tcp1 != null;

		}


		/// <summary>
		/// Returns the first item, in list order, for which compareFunc is true. It returns null
		/// when the array, its list or the predicate is null, or when nothing matches. Items reach
		/// compareFunc as stored, so a predicate must handle null items itself, as the id
		/// predicates above do.
		/// </summary>
		public static TdropDrop4Proto getTdropDrop4Proto(TdropDrop4ProtoArray tcpa, System.Func<TdropDrop4Proto,bool> compareFunc){
			if(tcpa == null || tcpa.tdropDropItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.tdropDropItems.Count; i++) {
				TdropDrop4Proto tcp = tcpa.tdropDropItems [i];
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
		public static List<TdropDrop4Proto> getTdropDrop4ProtoList(TdropDrop4ProtoArray tcpa, System.Func<TdropDrop4Proto,bool> compareFunc){
			// Null inputs give null, while valid inputs with no match give an empty list, so
			// callers can tell the two cases apart.
			if(tcpa == null || tcpa.tdropDropItems == null || compareFunc == null) {
				return null;
			}
			List<TdropDrop4Proto> bucketList = new List<TdropDrop4Proto> ();
			for (int i = 0; i < tcpa.tdropDropItems.Count; i++) {
				TdropDrop4Proto tcp = tcpa.tdropDropItems [i];
				if (compareFunc (tcp))
				{
					bucketList.Add (tcp);
				}
			}
			return bucketList;
		}

		/// <summary>
		/// A null source gives null; otherwise this builds a new object with each listed property
		/// assigned from src.
		/// </summary>
		public static TdropDrop4Proto CloneTdropDrop4Proto(TdropDrop4Proto src)
		{
			if (null == src)
			{
				return null;
			}
			return new TdropDrop4Proto
                   {
                        added_time_long = src.added_time_long
                   , randomGiftpackId=src.randomGiftpackId
                   , rewardName=src.rewardName
                   , cycleCount=src.cycleCount
                   , dropCount=src.dropCount
                   , randNum=src.randNum
                   , item1=src.item1
                   , num1=src.num1
                   , dropProb1=src.dropProb1
                   , item2=src.item2
                   , num2=src.num2
                   , dropProb2=src.dropProb2
                   , item3=src.item3
                   , num3=src.num3
                   , dropProb3=src.dropProb3
                   , item4=src.item4
                   , num4=src.num4
                   , dropProb4=src.dropProb4
                   , item5=src.item5
                   , num5=src.num5
                   , dropProb5=src.dropProb5
                   , item6=src.item6
                   , num6=src.num6
                   , dropProb6=src.dropProb6
                   , item7=src.item7
                   , num7=src.num7
                   , dropProb7=src.dropProb7
                   , item8=src.item8
                   , num8=src.num8
                   , dropProb8=src.dropProb8
                   , item9=src.item9
                   , num9=src.num9
                   , dropProb9=src.dropProb9
                   , item10=src.item10
                   , num10=src.num10
                   , dropProb10=src.dropProb10
                   };
		}
#endregion

		/// <summary>
		/// Does nothing on Android or iOS. On other platforms it serializes tcpa with ProtoBufUtil
		/// and writes StreamingAssets/ProtoBufBytes/TdropDrop4ProtoArray.bytes, the file that
		/// loadProtobufBytes reads on mobile.
		/// </summary>
		public static void saveProtobufBytes(TdropDrop4ProtoArray tcpa){
			if (Application.platform == RuntimePlatform.Android
				|| Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// This is set on the caller's object before serializing, so the written bytes carry 0
			// and tcpa still holds 0 afterwards.
			tcpa.lastUpdateTime = 0;
			string path = Application.streamingAssetsPath + "/ProtoBufBytes/" + typeof(TdropDrop4ProtoArray).Name + ".bytes";
			FileInfo fileInfo = new FileInfo (path);
			string fullName = fileInfo.FullName;
			BLDebug.LogWarning ("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tdropDropItems.Count +  path + "|" + fullName);
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TdropDrop4ProtoArray> (tcpa);
			FileUtil.WriteAllBytes (path, bytes);
		}
		/// <summary>
		/// On Android or iOS the bytes path and both callbacks are handed to WWWResLoadUtil and the
		/// method returns. On other platforms the result of loadTdropDrop4ProtoArrayFromCsvFile
		/// goes to loadSuccCallBack, or failCallBack gets a message if that result is null; on this
		/// path null callbacks are skipped.
		/// </summary>
		public static void loadProtobufBytes(System.Action<TdropDrop4ProtoArray> loadSuccCallBack,System.Action<string> failCallBack){
			if (Application.platform == RuntimePlatform.Android
				|| Application.platform == RuntimePlatform.IPhonePlayer) {
				string bytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/" + typeof(TdropDrop4ProtoArray).Name + ".bytes";
				if (!bytesPath.Contains ("://")) {
					bytesPath = "file://" + bytesPath;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TdropDrop4ProtoArray> (bytesPath, loadSuccCallBack, failCallBack);

				return;
			}

			TdropDrop4ProtoArray tcpa = TdropDrop4ProtoArrayCsvHelper.loadTdropDrop4ProtoArrayFromCsvFile ();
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
