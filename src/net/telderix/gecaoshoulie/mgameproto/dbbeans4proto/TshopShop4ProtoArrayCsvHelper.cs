/*
 * Caches the shop table in static memory and serves lookups keyed by shopId or by predicate. The
 * cache is filled from server data, from a protobuf bytes file on Android and iOS, or from the
 * path-based loader on other platforms. Only syncServerConfig builds a shopId dictionary. GetById
 * tries that dictionary first, then scans the array and falls back to the row whose shopId is
 * -1000. Until something fills the cache, each lookup builds its own new array.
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
    public class TshopShop4ProtoArrayCsvHelper
    {
		/// <summary>
		/// While this is null, each read builds a new array and does not keep it.
		/// </summary>
		private static TshopShop4ProtoArray localArray = null;
		/// <summary>
		/// Keyed by shopId. It is filled only in syncServerConfig, where a duplicate shopId keeps
		/// the later row.
		/// </summary>
		private static Dictionary<int, TshopShop4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();
		public static void loadBytesOnAndroidOrIOS(){
			// The shopId index is not touched here. Any index built by an earlier syncServerConfig
			// keeps answering GetById after the bytes load replaces the array.
			loadProtobufBytes(obj=>{
				localArray = obj;
			},msg=>{
				// On failure the previously cached array stays in place.
				BLDebug.LogError("TshopShop4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}
		/// <summary>
		/// A null argument leaves everything unchanged. Otherwise the cache is replaced and the
		/// index is rebuilt from the new rows only.
		/// </summary>
		public static void syncServerConfig(TshopShop4ProtoArray arr){
			if(arr!=null){
				localArray = arr;
				if(localDic == null){
					localDic = new Dictionary<int, TshopShop4Proto>();
				}else{
					localDic.Clear();
				}
				for(int i=0;i<arr.tshopShopItems.Count;i++){
					TshopShop4Proto item = arr.tshopShopItems[i];
					localDic[item.shopId] = item;
				}
			}
		}
		public static List<TshopShop4Proto> GetList(){
			return loadTshopShop4ProtoArrayFromCsvFile().tshopShopItems;
		}
		/// <summary>
		/// Takes the dictionary path only when both the cache and a non-empty index exist. A miss
		/// continues to a scan, where an unknown shopId such as 12 in an array holding 4 and -1000
		/// yields the -1000 row.
		/// </summary>
		public static TshopShop4Proto GetById(int shopIdTmp){
			if (localArray != null) {
				if (localDic != null) {
					if (localDic.Count > 0) {
						TshopShop4Proto tempItem = null;
						if (localDic.TryGetValue (shopIdTmp, out tempItem)) {
							return tempItem;
						}
					}
				}
			}
			return getTshopShop4ProtobyId(loadTshopShop4ProtoArrayFromCsvFile(),shopIdTmp);
		}
		public static TshopShop4Proto GetBy(Func<TshopShop4Proto,bool> compareFunc){
			return getTshopShop4Proto(loadTshopShop4ProtoArrayFromCsvFile(),compareFunc);
		}

		/// <summary>
		/// Counts the -1000 fallback row as a hit, so any shopId reports true when that row is
		/// present.
		/// </summary>
		public static bool ExistsById(int shopIdTmp){
			return ExistsTshopShop4ProtoById(loadTshopShop4ProtoArrayFromCsvFile(),shopIdTmp);
		}
		public static bool ExistsBy(Func<TshopShop4Proto,bool> compareFunc){
			return getTshopShop4Proto(loadTshopShop4ProtoArrayFromCsvFile(),compareFunc)!=null;
		}
		/// <summary>
		/// Returns the cache if it is set. Otherwise it returns a new array that is not stored.
		/// </summary>
		public static TshopShop4ProtoArray loadTshopShop4ProtoArrayFromCsvFile(){
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TShop(商品商城)_Shop(商店信息).csv";
			return loadTshopShop4ProtoArrayFromCsvFile (csvFilePath);
		}
		/// <summary>
		/// Stores what it builds, so later reads reuse that array.
		/// </summary>
		public static TshopShop4ProtoArray loadTshopShop4ProtoArrayFromCsvFile2Memory(){
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TShop(商品商城)_Shop(商店信息).csv";
			localArray = loadTshopShop4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}
		public static TshopShop4ProtoArray loadTshopShop4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TshopShop4ProtoArray result = new TshopShop4ProtoArray ();

			return result;
		}

		#region 查询函数
		/// <summary>
		/// Returns the first exact shopId match, then the first -1000 row, otherwise null.
		/// </summary>
		public static TshopShop4Proto getTshopShop4ProtobyId(TshopShop4ProtoArray tcpa,int shopIdTmp){
			TshopShop4Proto tempItem = getTshopShop4Proto(tcpa,(tcp)=>{
				return tcp!=null && tcp.shopId == shopIdTmp;
			});
			if (tempItem == null) {
				tempItem = getTshopShop4Proto(tcpa,(tcp)=>{
					return tcp!=null && tcp.shopId == -1000;
				});
			}
			return tempItem;
		}
		public static bool ExistsTshopShop4ProtoById(TshopShop4ProtoArray tcpa,int shopIdTmp){
			TshopShop4Proto tempItem = getTshopShop4Proto(tcpa,(tcp)=>{
				return tcp!=null && tcp.shopId == shopIdTmp;
			});
			if (tempItem == null) {
				tempItem = getTshopShop4Proto(tcpa,(tcp)=>{
					return tcp!=null && tcp.shopId == -1000;
				});
			}
			return tempItem!=null;
		}
		/// <summary>
		/// Returns the first predicate match in list order. Any null input, or no match, gives
		/// null.
		/// </summary>
		public static TshopShop4Proto getTshopShop4Proto(TshopShop4ProtoArray tcpa,Func<TshopShop4Proto,bool> compareFunc){
			if (tcpa == null || tcpa.tshopShopItems == null || compareFunc == null) {
				return null;
			}
			TshopShop4Proto temp = null;
			for (int i = 0; i < tcpa.tshopShopItems.Count; i++) {
				TshopShop4Proto tcpTemp = tcpa.tshopShopItems [i];
				if (compareFunc.Invoke (tcpTemp)) {
					temp = tcpTemp;
					break;
				}
			}
			return temp;
		}
		/// <summary>
		/// Invalid inputs give null. Valid inputs with no matches give an empty list.
		/// </summary>
		public static List<TshopShop4Proto> getTshopShop4ProtoList(TshopShop4ProtoArray tcpa,Func<TshopShop4Proto,bool> compareFunc){
			if (tcpa == null || tcpa.tshopShopItems == null || compareFunc == null) {
				return null;
			}
			List<TshopShop4Proto> tempList = new List<TshopShop4Proto> ();
			for (int i = 0; i < tcpa.tshopShopItems.Count; i++) {
				TshopShop4Proto tcpTemp = tcpa.tshopShopItems [i];
				if (compareFunc.Invoke (tcpTemp)) {
					tempList.Add (tcpTemp);
				}
			}
			return tempList;
		}
		#endregion

		#region Clone生成新对象
		public static TshopShop4Proto CloneTshopShop4Proto(TshopShop4Proto src){
			if(src == null){
				return null;
			}
			// Copies each scalar field into a new object. A null source returns null.
			TshopShop4Proto dateTemp = new TshopShop4Proto(){
				added_time_long = src.added_time_long,
				shopId = src.shopId,
				shopName = src.shopName,
				shopLevel = src.shopLevel,
				position1 = src.position1,
				position2 = src.position2,
				position3 = src.position3,
				position4 = src.position4,
				position5 = src.position5,
				position6 = src.position6,
				position7 = src.position7,
				position8 = src.position8,
				expendDiamond1 = src.expendDiamond1,
				expendDiamond2 = src.expendDiamond2,
				expendDiamond3 = src.expendDiamond3,
				expendDiamond4 = src.expendDiamond4,
				expendDiamond5 = src.expendDiamond5,
				expendDiamond6 = src.expendDiamond6,
				expendDiamond7 = src.expendDiamond7,
				expendDiamond8 = src.expendDiamond8,
				expendDiamond9 = src.expendDiamond9,
				refreshItemid = src.refreshItemid,
				refreshNum = src.refreshNum,
			};
			// refreshTime is filled with AddRange after the initializer instead of being assigned
			// in it, so the clone's own collection receives src's elements.
			dateTemp.refreshTime.AddRange (src.refreshTime);
			return dateTemp;
		}
		#endregion

		#region 加载Protobuf二进制
		/// <summary>
		/// Skipped on Android and iOS. lastUpdateTime on the passed array is set to 0 before
		/// serialization, so both the file and the caller's object hold 0.
		/// </summary>
		public static void saveProtobufBytes(TshopShop4ProtoArray tcpa)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			tcpa.lastUpdateTime = 0;
			string filepath_res = Application.streamingAssetsPath + "/ProtoBufBytes/TshopShop4ProtoArray.bytes";
			FileInfo finfo = new FileInfo(filepath_res);
			string fullname=finfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+finfo.Name+"|元素个数："+(tcpa.tshopShopItems.Count)+ filepath_res +"|"+fullname);
			byte[] bs = ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(filepath_res, bs);
		}
		/// <summary>
		/// On mobile the file is fetched by URL through WWWResLoadUtil. On other platforms the path
		/// loader result is handed to the success callback straight away, and a null result sends
		/// "obj is null" to the failure callback.
		/// </summary>
		public static void loadProtobufBytes(Action<TshopShop4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android
			    || Application.platform == RuntimePlatform.IPhonePlayer) {
				string filepath_res = Application.streamingAssetsPath + "/ProtoBufBytes/TshopShop4ProtoArray.bytes";
				if(!filepath_res.Contains("://")){
					filepath_res="file://"+filepath_res;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TshopShop4ProtoArray>(filepath_res,loadSuccCallBack,failCallBack);
			}else{
				TshopShop4ProtoArray array = loadTshopShop4ProtoArrayFromCsvFile();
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
