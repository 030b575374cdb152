/*
 * Holds a VIP store table of TshopVipstore4Proto entries in shared static fields and answers
 * lookups by position or by predicate. Data reaches the shared localArray in one of three ways:
 * syncServerConfig (which also builds the position dictionary), loadBytesOnAndroidOrIOS (protobuf
 * bytes read through loadProtobufBytes), or loadTshopVipstore4ProtoArrayFromCsvFile2Memory. Every
 * public query goes through loadTshopVipstore4ProtoArrayFromCsvFile, which returns the cached
 * array when set and otherwise builds a new one without caching it. Only GetById consults the
 * dictionary; every other lookup scans the list in order. saveProtobufBytes writes the bytes file
 * that loadProtobufBytes reads on Android and iOS.
 */
using System;
using System.Collections.Generic;
using net.telderix.common;
using UnityEngine;
using net.telderix.common.util;
using System.IO;
using System.Linq;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// vip商城(TshopVipstore4ProtoArray) 的csv文件与Java解析数据存储类。
	/// 文件全路径为：/FishingTrip-res/csvfiles/Public/Common/TShop(商品商城)_Vipstore(vip商城).csv
	/// </summary>
	public class TshopVipstore4ProtoArrayCsvHelper
	{
		/// <summary>
		/// 以下变量为全局共享变量，仅供该类的内部方法使用
		/// </summary>
		private static TshopVipstore4ProtoArray localArray = null;
		/// <summary>
		/// Position-keyed index filled only by syncServerConfig; GetById uses it only when
		/// localArray is also set and the index is non-empty.
		/// </summary>
		private static Dictionary<int,TshopVipstore4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();
		/// <summary>
		/// Android和IOS上使用,上层调用完之后，需要自己释放AssetBundle的内存
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			// localArray is set only when the success callback runs, and localDic is not rebuilt
			// here, so GetById falls back to scanning the list after this load.
			loadProtobufBytes((obj) =>{
				localArray = obj;
			}, (msg) => {
				BLDebug.LogError("TshopVipstore4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}
		public static void syncServerConfig(TshopVipstore4ProtoArray arr)
		{
			// A null argument is ignored and the previously held data stays in place.
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TshopVipstore4Proto> ();
				} else {
					// Clearing the existing dictionary drops positions left over from an earlier
					// sync.
					localDic.Clear ();
				}
				for (int i = 0; i < arr.tshopVipstoreItems.Count; i++) {
					var cfg = arr.tshopVipstoreItems [i];
					// With duplicate positions the last entry wins: if two items both have
					// position 3, the dictionary returns the later one, while the linear scan in
					// getTshopVipstore4ProtobyId would return the earlier one.
					localDic [cfg.position] = cfg;
				}
			}
		}
		/// <summary>
		/// 获取vip商城(TshopVipstore4ProtoArray)列表
		/// </summary>
		public static List<TshopVipstore4Proto> GetList()
		{
			return loadTshopVipstore4ProtoArrayFromCsvFile().tshopVipstoreItems;
		}
		/// <summary>
		/// 获取vip商城(TshopVipstore4ProtoArray)对象
		/// </summary>
		/// <param name="positionTmp">位置</param>
		/// <returns>vip商城(TshopVipstore4ProtoArray)对象</returns>
		public static TshopVipstore4Proto GetById(int positionTmp)
		{
			// An empty or missing index is not trusted, so the lookup falls through to the scan
			// below.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TshopVipstore4Proto csvDBDictItem = null;
				if (localDic.TryGetValue (positionTmp, out csvDBDictItem)) {
					return csvDBDictItem;
				}
			}
			// A dictionary miss also lands here, so a position absent from localDic can still
			// resolve to the entry whose position is -1000.
			return getTshopVipstore4ProtobyId(loadTshopVipstore4ProtoArrayFromCsvFile() , positionTmp);
		}
		/// <summary>
		/// 获取vip商城(TshopVipstore4ProtoArray)对象
		/// </summary>
		/// <param name="compareFunc">自定义的比较对象一个函数，如果该函数返回true，说明该TshopVipstore4ProtoArray,就是想要查找的，返回false,说明不是想要找的TshopVipstore4ProtoArray</param>
		/// <returns>vip商城(TshopVipstore4ProtoArray)对象</returns>
		public static TshopVipstore4Proto GetBy(Func<TshopVipstore4Proto, bool> compareFunc)
		{
			return getTshopVipstore4Proto(loadTshopVipstore4ProtoArrayFromCsvFile() , compareFunc);
		}
		/// <summary>
		/// 判断是否存在一个位置的vip商城(TshopVipstore4ProtoArray)信息
		/// </summary>
		/// <param name="positionTmp">位置</param>
		/// <returns>true:存在;false:不存在</returns>
		public static bool ExistsById(int positionTmp)
		{
			return ExistsTshopVipstore4ProtoById(loadTshopVipstore4ProtoArrayFromCsvFile() , positionTmp);
		}
		/// <summary>
		/// 判断是否存在一个vip商城(TshopVipstore4ProtoArray)对象
		/// </summary>
		/// <param name="compareFunc">自定义的比较对象一个函数，如果该函数返回true，说明该TshopVipstore4ProtoArray,就是想要查找的，返回false,说明不是想要找的TshopVipstore4ProtoArray</param>
		/// <returns>true:存在;false:不存在</returns>
		public static bool ExistsBy(Func<TshopVipstore4Proto, bool> compareFunc)
		{
			// Unlike ExistsById, no -1000 fallback is applied here, so this is true only when the
			// predicate itself matches an entry.
			return getTshopVipstore4Proto(loadTshopVipstore4ProtoArrayFromCsvFile() , compareFunc) != null;
		}


		/// <summary>
		/// 加载数据：从csv文件中加载TshopVipstore4ProtoArray元素集合
		/// csv文件的全路径是:/csvfiles/Public/Common/TShop(商品商城)_Vipstore(vip商城).csv
		/// </summary>
		public static TshopVipstore4ProtoArray loadTshopVipstore4ProtoArrayFromCsvFile()
		{
			// The loaded result is returned but not stored, so each call made while localArray is
			// null builds a fresh array.
			if (localArray != null) {
				return localArray;
			}
			var csvFilePath = "/csvfiles/Public/Common/TShop(商品商城)_Vipstore(vip商城).csv";
			return loadTshopVipstore4ProtoArrayFromCsvFile(csvFilePath);
		}
		public static TshopVipstore4ProtoArray loadTshopVipstore4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null) {
				return localArray;
			}
			var csvFilePath = "/csvfiles/Public/Common/TShop(商品商城)_Vipstore(vip商城).csv";
			// Same as the method above, but it stores the result so later queries reuse it.
			localArray = loadTshopVipstore4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		public static TshopVipstore4ProtoArray loadTshopVipstore4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TshopVipstore4ProtoArray tcpa = new TshopVipstore4ProtoArray();
			return tcpa;
		}
		/// <summary>
		/// 根据id值，从TshopVipstore4ProtoArray对象中获取指定对象，如果没有找到，返回null
		/// </summary>
		public static TshopVipstore4Proto getTshopVipstore4ProtobyId(TshopVipstore4ProtoArray tcpa,int positionTmp)
		{
			var objTmp = getTshopVipstore4Proto(tcpa, (tcp) => {
				return tcp != null && tcp.position == positionTmp ;
			});
			// If, for example, position 7 has no entry but an entry with position -1000 exists,
			// that entry is returned, so null comes back only when both are missing.
			if (objTmp == null) {
				objTmp = getTshopVipstore4Proto(tcpa, (tcp) => {
					return tcp != null && tcp.position == -1000 ;
				});
			}
			return objTmp;
		}
		/// <summary>
		/// 根据id值，从TshopVipstore4ProtoArray对象中判断是否存在指定对象
		/// </summary>
		/// <param name="positionTmp">位置</param>
		/// <returns>true:存在;false:不存在</returns>
		public static bool ExistsTshopVipstore4ProtoById(TshopVipstore4ProtoArray tcpa,int positionTmp)
		{
			var objTmp = getTshopVipstore4Proto(tcpa, (tcp) => {
				return tcp != null && tcp.position == positionTmp ;
			});
			if (objTmp == null) {
				objTmp = getTshopVipstore4Proto(tcpa, (tcp) => {
					return tcp != null && tcp.position == -1000 ;
				});
			}
			// Because of the fallback above, this returns true for every position whenever an
			// entry with position -1000 exists.
			return objTmp != null;
		}
		/// <summary>
		/// 获取vip商城(TshopVipstore4ProtoArray)对象
		/// </summary>
		/// <param name="tcpa">vip商城(TshopVipstore4ProtoArray)对象</param>
		/// <param name="compareFunc">自定义的比较对象一个函数，如果该函数返回true，说明该TshopVipstore4ProtoArray,就是想要查找的，返回false,说明不是想要找的TshopVipstore4ProtoArray</param>
		/// <returns>vip商城(TshopVipstore4ProtoArray)对象</returns>
		public static TshopVipstore4Proto getTshopVipstore4Proto(TshopVipstore4ProtoArray tcpa , Func<TshopVipstore4Proto, bool> compareFunc)
		{
			// Invalid input returns null, the same result as no match; otherwise the first match
			// in list order wins.
			if (tcpa == null || tcpa.tshopVipstoreItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0 ; i < tcpa.tshopVipstoreItems.Count ; i++) {
				var product = tcpa.tshopVipstoreItems[i];
				if (compareFunc.Invoke(product)) {
					return product;
				}
			}
			return null;
		}
		/// <summary>
		/// 获取vip商城(TshopVipstore4ProtoArray)对象，并放入一个列表对象中（注意，并不唯一）
		/// </summary>
		/// <param name="tcpa">vip商城(TshopVipstore4ProtoArray)对象</param>
		/// <param name="compareFunc">自定义的比较对象一个函数，如果该函数返回true，说明该TshopVipstore4ProtoArray,就是想要查找的，返回false,说明不是想要找的TshopVipstore4ProtoArray</param>
		/// <returns>vip商城(TshopVipstore4ProtoArray)对象</returns>
		public static List<TshopVipstore4Proto> getTshopVipstore4ProtoList(TshopVipstore4ProtoArray tcpa , Func<TshopVipstore4Proto, bool> compareFunc)
		{
			// Invalid input gives null, while valid input with no match gives an empty list, so
			// callers can tell the two cases apart.
			if (tcpa == null || tcpa.tshopVipstoreItems == null || compareFunc == null) {
				return null;
			}
			List<TshopVipstore4Proto> list = new List<TshopVipstore4Proto>();
			for (int i = 0 ; i < tcpa.tshopVipstoreItems.Count ; i++) {
				var product = tcpa.tshopVipstoreItems[i];
				if (compareFunc.Invoke(product)) {
					list.Add(product);
				}
			}
			return list;
		}
		/// <summary>
		/// 克隆 vip商城(TshopVipstore4ProtoArray)对象。
		/// 所有成员克隆。
		/// </summary>
		/// <returns>vip商城(TshopVipstore4ProtoArray)对象</returns>
		public static TshopVipstore4Proto CloneTshopVipstore4Proto(TshopVipstore4Proto src)
		{
			// Each listed field is assigned from src into a new object; any field not listed keeps
			// its default value.
			if (src == null) return null;
			TshopVipstore4Proto newItem = new TshopVipstore4Proto ();
			newItem.added_time_long = src.added_time_long;
			newItem.position = src.position;
			newItem.shopId = src.shopId;
			newItem.shopName = src.shopName;
			newItem.shopLevel = src.shopLevel;
			newItem.vipLevel = src.vipLevel;
			newItem.item = src.item;
			newItem.num = src.num;
			newItem.money = src.money;
			newItem.price = src.price;
			newItem.maxNum = src.maxNum;
			return newItem;
		}
		/// <summary>
		/// 将data写入文件fileName中，如果文件存放目录不存在则会创建，如果文件存在则会被覆盖。
		/// </summary>
		public static void saveProtobufBytes(TshopVipstore4ProtoArray tcpa)
		{
			// On Android and iOS the method returns without writing anything and without
			// signalling that it did so.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return ;
			}
            // The argument is modified before serialization, so both the caller's object and the
            // written bytes carry 0 in lastUpdateTime.
            tcpa.lastUpdateTime = 0;
            string fileName = Application.streamingAssetsPath + "/ProtoBufBytes/TshopVipstore4ProtoArray.bytes";
			FileInfo f = new FileInfo(fileName);
			string fileFullName = f.FullName;
			BLDebug.LogWarning ("saveProtobufBytes==" + f.Name + "|元素个数：" + tcpa.tshopVipstoreItems.Count +fileName  + "|" + fileFullName);
			byte[] tmpBytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TshopVipstore4ProtoArray>(tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes(fileName, tmpBytes);
		}

		public static void loadProtobufBytes(Action<TshopVipstore4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				//下载streamingAssetsPath路径
				string fileName = Application.streamingAssetsPath + "/ProtoBufBytes/TshopVipstore4ProtoArray.bytes";
                if (!fileName.Contains("://")) {
                    fileName = "file://" + fileName;
                }
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TshopVipstore4ProtoArray>(fileName, loadSuccCallBack, failCallBack);
			} else {//win和mac,直接从Csv文件生成
				// On desktop the array is built synchronously and one of the callbacks runs before
				// this method returns; a null callback is simply skipped.
				TshopVipstore4ProtoArray obj = loadTshopVipstore4ProtoArrayFromCsvFile();
				if (obj != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack(obj);
					}
				} else {
					if (failCallBack != null) {
						failCallBack("obj is null");
					}
				}
			}

		}
	}//end TshopVipstore4ProtoArrayCsvHelper
}
