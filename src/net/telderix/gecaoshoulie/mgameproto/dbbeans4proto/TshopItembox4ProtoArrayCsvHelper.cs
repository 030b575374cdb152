/*
 * Keeps one item-box table in static memory and answers lookups on it by id or by predicate. The
 * table comes from one of three places: the array passed to syncServerConfig, a protobuf bytes
 * file read by loadBytesOnAndroidOrIOS on Android and iOS, or the path-based loader on other
 * platforms. syncServerConfig is the only method that also builds an id dictionary. GetById checks
 * that dictionary first, then scans the array and, on a miss, falls back to the row whose id is
 * -1000. Until the cache is filled, every lookup builds a fresh array through the path overload.
 */
using Google.Protobuf.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.IO;
using net.telderix.common.util;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TshopItembox4ProtoArrayCsvHelper
    {
		/// <summary>
		/// Cached table. While it is null, every read path builds a new array on each call instead
		/// of reusing one.
		/// </summary>
		private static TshopItembox4ProtoArray localArray = null;
		/// <summary>
		/// Only syncServerConfig fills this id index. With duplicate ids the later row wins here,
		/// while the linear scan in getTshopItembox4ProtobyId returns the earlier one.
		/// </summary>
		private static Dictionary<int, TshopItembox4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();
		/// <summary>
		/// On Android and iOS this reads the bytes file. On other platforms it caches the array
		/// from the path loader.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){
			loadProtobufBytes(obj=>{
				localArray = obj;
				// Dropping the index stops GetById from answering with rows from an array held
				// earlier. Id lookups scan the new array until syncServerConfig runs.
				localDic = null;
			},msg=>{
				// On failure the cache keeps whatever it already held.
				BLDebug.LogError("TshopItembox4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}
		/// <summary>
		/// A null argument is ignored and the cache stays as it was. Otherwise the array replaces
		/// the cache and the index is rebuilt from scratch, so ids that are not in the new array
		/// stop resolving through the dictionary.
		/// </summary>
		public static void syncServerConfig(TshopItembox4ProtoArray arr){
			if(arr!=null){
				localArray = arr;
				if(localDic == null){
					localDic = new Dictionary<int, TshopItembox4Proto>();
				}else{
					localDic.Clear();
				}
				for(int i=0;i<arr.tshopItemboxItems.Count;i++){
					TshopItembox4Proto item = arr.tshopItemboxItems[i];
					localDic[item.id] = item;
				}
			}
		}
		public static List<TshopItembox4Proto> GetList(){
			return loadTshopItembox4ProtoArrayFromCsvFile().tshopItemboxItems;
		}
		/// <summary>
		/// The fast path needs a cached array and a non-empty index. A miss there falls through to
		/// a scan, which can return the -1000 row. Example: the cache holds ids 3 and -1000;
		/// GetById(8) misses the index, and the scan returns the -1000 row.
		/// </summary>
		public static TshopItembox4Proto GetById(int idTmp){
			if (localArray != null) {
				if (localDic != null) {
					if (localDic.Count > 0) {
						TshopItembox4Proto tempItem = null;
						if (localDic.TryGetValue (idTmp, out tempItem)) {
							return tempItem;
						}
					}
				}
			}
			return getTshopItembox4ProtobyId(loadTshopItembox4ProtoArrayFromCsvFile(),idTmp);
		}
		public static TshopItembox4Proto GetBy(Func<TshopItembox4Proto,bool> compareFunc){
			return getTshopItembox4Proto(loadTshopItembox4ProtoArrayFromCsvFile(),compareFunc);
		}

		/// <summary>
		/// This is also true when only the -1000 row exists. For an array holding ids 3 and -1000,
		/// ExistsById(8) is true.
		/// </summary>
		public static bool ExistsById(int idTmp){
			return ExistsTshopItembox4ProtoById(loadTshopItembox4ProtoArrayFromCsvFile(),idTmp);
		}
		public static bool ExistsBy(Func<TshopItembox4Proto,bool> compareFunc){
			return getTshopItembox4Proto(loadTshopItembox4ProtoArrayFromCsvFile(),compareFunc)!=null;
		}
		/// <summary>
		/// Returns the cache if it is set. Otherwise it builds a new array on each call without
		/// storing it.
		/// </summary>
		public static TshopItembox4ProtoArray loadTshopItembox4ProtoArrayFromCsvFile(){
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TShop(商品商城)_Itembox(物品池).csv";
			return loadTshopItembox4ProtoArrayFromCsvFile (csvFilePath);
		}
		/// <summary>
		/// Same as the method above, but it stores the result so later calls reuse it.
		/// </summary>
		public static TshopItembox4ProtoArray loadTshopItembox4ProtoArrayFromCsvFile2Memory(){
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TShop(商品商城)_Itembox(物品池).csv";
			localArray = loadTshopItembox4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}
		/// <summary>
		/// Constructs and returns a new array on each call.
		/// </summary>
		public static TshopItembox4ProtoArray loadTshopItembox4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TshopItembox4ProtoArray result = new TshopItembox4ProtoArray ();
			return result;
		}
		/// <summary>
		/// Returns the first row whose id matches, else the first row with id -1000, else null.
		/// </summary>
		public static TshopItembox4Proto getTshopItembox4ProtobyId(TshopItembox4ProtoArray tcpa,int idTmp){
			TshopItembox4Proto tempItem = getTshopItembox4Proto(tcpa,(tcp)=>{
				return tcp!=null && tcp.id == idTmp;
			});
			if (tempItem == null) {
				tempItem = getTshopItembox4Proto(tcpa,(tcp)=>{
					return tcp!=null && tcp.id == -1000;
				});
			}
			return tempItem;
		}
		public static bool ExistsTshopItembox4ProtoById(TshopItembox4ProtoArray tcpa,int idTmp){
			TshopItembox4Proto tempItem = getTshopItembox4Proto(tcpa,(tcp)=>{
				return tcp!=null && tcp.id == idTmp;
			});
			if (tempItem == null) {
				tempItem = getTshopItembox4Proto(tcpa,(tcp)=>{
					return tcp!=null && tcp.id == -1000;
				});
			}
			return tempItem!=null;
		}
		/// <summary>
		/// Searches in list order and returns the first match. Returns null for a null array, list
		/// or predicate, or when nothing matches. Null rows reach the predicate, which is why the
		/// id lambdas check for null.
		/// </summary>
		public static TshopItembox4Proto getTshopItembox4Proto(TshopItembox4ProtoArray tcpa,Func<TshopItembox4Proto,bool> compareFunc){
			if (tcpa == null || tcpa.tshopItemboxItems == null || compareFunc == null) {
				return null;
			}
			TshopItembox4Proto temp = null;
			for (int i = 0; i < tcpa.tshopItemboxItems.Count; i++) {
				TshopItembox4Proto tcpTemp = tcpa.tshopItemboxItems [i];
				if (compareFunc.Invoke (tcpTemp)) {
					temp = tcpTemp;
					break;
				}
			}
			return temp;
		}
		/// <summary>
		/// Unlike the single lookup, this returns an empty list when nothing matches, and null only
		/// for invalid inputs.
		/// </summary>
		public static List<TshopItembox4Proto> getTshopItembox4ProtoList(TshopItembox4ProtoArray tcpa,Func<TshopItembox4Proto,bool> compareFunc){
			if (tcpa == null || tcpa.tshopItemboxItems == null || compareFunc == null) {
				return null;
			}
			List<TshopItembox4Proto> tempList = new List<TshopItembox4Proto> ();
			for (int i = 0; i < tcpa.tshopItemboxItems.Count; i++) {
				TshopItembox4Proto tcpTemp = tcpa.tshopItemboxItems [i];
				if (compareFunc.Invoke (tcpTemp)) {
					tempList.Add (tcpTemp);
				}
			}
			return tempList;
		}
		#region Clone生成新对象
		/// <summary>
		/// Copies field by field into a new object. A null source gives null.
		/// </summary>
		public static TshopItembox4Proto CloneTshopItembox4Proto(TshopItembox4Proto src){
			if(src == null){
				return null;
			}
			TshopItembox4Proto dateTemp = new TshopItembox4Proto{
				added_time_long = src.added_time_long,
				id = src.id,
				itemboxId = src.itemboxId,
				itemboxName = src.itemboxName,
				levelMini = src.levelMini,
				levelMax = src.levelMax,
				prob1 = src.prob1,
				item1 = src.item1,
				num1 = src.num1,
				money1 = src.money1,
				price1 = src.price1,
				prob2 = src.prob2,
				item2 = src.item2,
				num2 = src.num2,
				money2 = src.money2,
				price2 = src.price2,
				prob3 = src.prob3,
				item3 = src.item3,
				num3 = src.num3,
				money3 = src.money3,
				price3 = src.price3,
				prob4 = src.prob4,
				item4 = src.item4,
				num4 = src.num4,
				money4 = src.money4,
				price4 = src.price4,
				prob5 = src.prob5,
				item5 = src.item5,
				num5 = src.num5,
				money5 = src.money5,
				price5 = src.price5,
				prob6 = src.prob6,
				item6 = src.item6,
				num6 = src.num6,
				money6 = src.money6,
				price6 = src.price6,
				prob7 = src.prob7,
				item7 = src.item7,
				num7 = src.num7,
				money7 = src.money7,
				price7 = src.price7,
				prob8 = src.prob8,
				item8 = src.item8,
				num8 = src.num8,
				money8 = src.money8,
				price8 = src.price8,
				prob9 = src.prob9,
				item9 = src.item9,
				num9 = src.num9,
				money9 = src.money9,
				price9 = src.price9,
				prob10 = src.prob10,
				item10 = src.item10,
				num10 = src.num10,
				money10 = src.money10,
				price10 = src.price10,
			};
			return dateTemp;
		}
		#endregion
		#region 加载Protobuf二进制
		/// <summary>
		/// Does nothing on Android and iOS. It sets lastUpdateTime to 0 on the caller's object
		/// before serializing, so both the written bytes and the passed array carry 0.
		/// </summary>
		public static void saveProtobufBytes(TshopItembox4ProtoArray tcpa)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			tcpa.lastUpdateTime = 0;
			string filepath_res = Application.streamingAssetsPath + "/ProtoBufBytes/TshopItembox4ProtoArray.bytes";
			FileInfo finfo = new FileInfo(filepath_res);
			string fullname=finfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+finfo.Name+"|元素个数："+(tcpa.tshopItemboxItems.Count)+ filepath_res +"|"+fullname);
			byte[] bs = ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(filepath_res, bs);
		}
		/// <summary>
		/// On Android and iOS the bytes file is loaded by URL through WWWResLoadUtil. On other
		/// platforms the array comes from loadTshopItembox4ProtoArrayFromCsvFile, and the matching
		/// callback runs before this method returns. Null callbacks are skipped on that branch.
		/// </summary>
		public static void loadProtobufBytes(Action<TshopItembox4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android
			    || Application.platform == RuntimePlatform.IPhonePlayer) {
				string filepath_res = Application.streamingAssetsPath + "/ProtoBufBytes/TshopItembox4ProtoArray.bytes";
				if(!filepath_res.Contains("://")){
					filepath_res="file://"+filepath_res;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TshopItembox4ProtoArray>(filepath_res,loadSuccCallBack,failCallBack);
			}else{
				TshopItembox4ProtoArray array = loadTshopItembox4ProtoArrayFromCsvFile();
				if(array!=null){
					if(loadSuccCallBack!=null){
						loadSuccCallBack(array);
					}
				}else{
					if(failCallBack!=null){
						failCallBack("obj is null");
					}
				}
			}
		}
		#endregion
	}
}
