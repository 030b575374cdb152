using UnityEngine;
using System.Collections.Generic;
using net.telderix.common.util;
using System.IO;
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// Static cache of the training table. localArray is the table itself and localDic indexes it
	/// by id; only syncServerConfig fills localDic.
	/// </summary>
	public class TlegionTrain4ProtoArrayCsvHelper
	{
		private static TlegionTrain4ProtoArray localArray = null;
		private static Dictionary<int, TlegionTrain4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

		public TlegionTrain4ProtoArrayCsvHelper ()
		{
		}

		/// <summary>
		/// this method can not load resource('csv' file in Android).
		/// that , this method can not use in Android in IOS
		/// 该方法将进行内存缓存，局部变量，勿删
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			// The success callback only replaces localArray and leaves localDic as it is, so
			// GetById takes the linear scan until a server sync rebuilds the index.
			loadProtobufBytes ((TlegionTrain4ProtoArray obj) => {
				localArray = obj;
			}, (string msg) => {
				BLDebug.LogError("TlegionTrain4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});			
		}

		/// <summary>
		/// A null array is ignored and keeps the previous cache. Otherwise the index is rebuilt
		/// from scratch, so no stale ids survive.
		/// </summary>
		public static void syncServerConfig(TlegionTrain4ProtoArray arr)
		{
			if (arr != null)
			{
				localArray = arr;
				if (localDic == null)
				{
					localDic = new Dictionary<int, TlegionTrain4Proto>();
				}
				else
				{
					localDic.Clear();
				}
				for(int i=0; i<arr.tlegionTrainItems.Count; ++i)
				{
					TlegionTrain4Proto onv = arr.tlegionTrainItems[i];
					// On a duplicate id the later row wins in the index, while the linear scan
					// returns the earlier one.
					localDic[onv.id] = onv;
				}
			}
		}
/// <returns>The list.</returns>
		public static List<TlegionTrain4Proto> GetList()
		{
			// Returns the cached list itself, not a copy, so changes by the caller reach every
			// later lookup.
			return loadTlegionTrain4ProtoArrayFromCsvFile ().tlegionTrainItems;
		}
/// <summary>
/// ªÒ»°µ•∏ˆ
/// </summary>
/// <returns>The by identifier.</returns>
/// <param name="idTmp">Tcp identifier string.</param>
		public static TlegionTrain4Proto GetById(int idTmp)
		{
			// A miss in the index still falls through to the scan, which can return the -1000
			// default row instead of null.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TlegionTrain4Proto info = null;
				if (localDic.TryGetValue(idTmp, out info))
				{
					return info;
				}
			}
			return getTlegionTrain4ProtobyId(loadTlegionTrain4ProtoArrayFromCsvFile(), idTmp);
		}

/// <returns>The by.</returns>
/// <param name="compareFunc">Compare func.</param>
		public static TlegionTrain4Proto GetBy(Func<TlegionTrain4Proto, bool> compareFunc)
		{
			return getTlegionTrain4Proto (loadTlegionTrain4ProtoArrayFromCsvFile (), compareFunc);
		}

/// <returns><c>true</c>, if by identifier was existsed, <c>false</c> otherwise.</returns>
/// <param name="idTmp">Tcp identifier string.</param>
		public static bool ExistsById(int idTmp)
		{		
			return ExistsTlegionTrain4ProtoById(loadTlegionTrain4ProtoArrayFromCsvFile(), idTmp);
		}

/// <returns><c>true</c>, if by was existsed, <c>false</c> otherwise.</returns>
/// <param name="compareFunc">Compare func.</param>
		public static bool ExistsBy(Func<TlegionTrain4Proto, bool> compareFunc)
		{
			return getTlegionTrain4Proto (loadTlegionTrain4ProtoArrayFromCsvFile (), compareFunc) != null;
		}
		
		/// <summary>
		/// 从csv文件中加载并获得CSV记录管理对象
		/// </summary>
		/// <returns>The tag classify protos in csv file.</returns>
		public static TlegionTrain4ProtoArray loadTlegionTrain4ProtoArrayFromCsvFile()
		{
			// Without a cached table this returns a new empty array each call and does not store
			// it.
			if(localArray!=null)
			{
				return localArray;
			}

			string csvFilePath = "/csvfiles/Public/Common/TLegion(军团表)_Train(培养).csv";
			return loadTlegionTrain4ProtoArrayFromCsvFile (csvFilePath);
		}
		
		/// <summary>
		/// 从csv文件中加载并获得CSV记录管理对象
		/// </summary>
		/// <returns>The tag classify protos in csv file.</returns>
		public static TlegionTrain4ProtoArray loadTlegionTrain4ProtoArrayFromCsvFile2Memory()
		{
			// Unlike the method above, this one stores the loaded array for later calls.
			if(localArray!=null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TLegion(军团表)_Train(培养).csv";
			localArray = loadTlegionTrain4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}

		/// <summary>
		/// 从csv文件中加载并获得CSV记录管理对象(自定义路径的)
		/// </summary>
		/// <returns>The tag classify protos in csv file.</returns>
		/// <param name="csvFilePath">Csv file path.</param>
		public static TlegionTrain4ProtoArray loadTlegionTrain4ProtoArrayFromCsvFile (string csvFilePath)
		{			
			// The path is ignored and the array starts empty, so every lookup against it finds
			// nothing.
			TlegionTrain4ProtoArray tcpa = new TlegionTrain4ProtoArray ();

			return tcpa;
		}

		/// <summary>
		/// Gets the tag classify proto byid.
		/// </summary>
		/// <returns>The tag classify proto byid.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="idTmp">Tcp identifier string.</param>
		public static TlegionTrain4Proto getTlegionTrain4ProtobyId(TlegionTrain4ProtoArray tcpa, int idTmp){			
			
			TlegionTrain4Proto tcp = getTlegionTrain4Proto (tcpa, (TlegionTrain4Proto tcpTmp) => {
				return tcpTmp!=null && tcpTmp.id == idTmp;
			});			
			// Falls back to the row with id -1000. The result is null only when that row is
			// missing too.
			if (tcp == null) {//为避免卡顿 让其返回可使用的数据id
				tcp = getTlegionTrain4Proto (tcpa, (TlegionTrain4Proto tcpTmp) => {
					return tcpTmp!=null && tcpTmp.id == -1000;
				});
			}
			return tcp;
		}

		/// <summary>
		/// Exists the tag classify proto identifier.
		/// </summary>
		/// <returns><c>true</c>, if tag classify proto identifier was existsed, <c>false</c> otherwise.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="idTmp">Tcp identifier string.</param>
		public static bool ExistsTlegionTrain4ProtoById(TlegionTrain4ProtoArray tcpa, int idTmp)
		{
			TlegionTrain4Proto tcp = getTlegionTrain4Proto (tcpa, ((TlegionTrain4Proto tcpTmp) => {
				return tcpTmp!=null && tcpTmp.id == idTmp;
			}));
			// A -1000 row found by this fallback does not count as the requested id.
			if (tcp == null) {
				tcp = getTlegionTrain4Proto (tcpa, ((TlegionTrain4Proto tcpTmp) => {
					return tcpTmp!=null && tcpTmp.id == -1000;
				}));
			}
			return tcp != null && tcp.id == idTmp;
		}
		
		/// <summary>
		/// 通过id获得标记proto对象
		/// </summary>
		/// <returns>The tag classify proto identifier.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">CompareFunc.</param>
		public static TlegionTrain4Proto getTlegionTrain4Proto(TlegionTrain4ProtoArray tcpa, Func<TlegionTrain4Proto, bool> compareFunc){
			// A null table, a null list or a null predicate all give null, the same result as no
			// match.
			if (tcpa == null || tcpa.tlegionTrainItems == null || compareFunc == null) {
				return null;
			}
			
			for (int i=0; i<tcpa.tlegionTrainItems.Count; i++) {
				TlegionTrain4Proto tcp=tcpa.tlegionTrainItems[i];
				bool exists = compareFunc(tcp);
				if (exists) {
					return tcp;
				}
			}
			
			return null;
		}		
		
		/// <summary>
		/// 通过id获得标记proto对象的列表
		/// </summary>
		/// <returns>The tag classify proto list by identifier.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">CompareFunc.</param>
		public static List<TlegionTrain4Proto> getTlegionTrain4ProtoList(TlegionTrain4ProtoArray tcpa, Func<TlegionTrain4Proto, bool> compareFunc){
			// Null inputs give null, but no match gives an empty list.
			if (tcpa == null || tcpa.tlegionTrainItems == null || compareFunc == null) {
				return null;
			}
			
			List<TlegionTrain4Proto> tcpList = new List<TlegionTrain4Proto> ();
			for (int i=0; i<tcpa.tlegionTrainItems.Count; i++) {
				TlegionTrain4Proto tcp=tcpa.tlegionTrainItems[i];
				bool exists = compareFunc(tcp);
				if (exists) {
					tcpList.Add(tcp);
				}
			}
			
			return tcpList;
		}

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns>The tag classify proto.</returns>
		/// <param name="src">Source.</param>
		public static TlegionTrain4Proto CloneTlegionTrain4Proto(TlegionTrain4Proto src)
		{
			if (src == null) {
				return null;
			}
			// Every field is a plain assignment. If a field is added to the row type, it must be
			// added here or clones will leave it at its default.
			TlegionTrain4Proto dest = new TlegionTrain4Proto ();
			dest.added_time_long = src.added_time_long;
			dest.id = src.id;
			dest.trainType = src.trainType;
			dest.minInterval = src.minInterval;
			dest.maxInterval = src.maxInterval;
			dest.expendMoneyType1 = src.expendMoneyType1;
			dest.expendMoneyNum1 = src.expendMoneyNum1;
			dest.expendMoneyType2 = src.expendMoneyType2;
			dest.expendMoneyNum2 = src.expendMoneyNum2;
			dest.addOdds = src.addOdds;
			dest.reduceOdds = src.reduceOdds;
			dest.intervalOdds1 = src.intervalOdds1;
			dest.intervalOdds2 = src.intervalOdds2;
			dest.intervalOdds3 = src.intervalOdds3;
			dest.intervalNumMin1 = src.intervalNumMin1;
			dest.intervalNumMax1 = src.intervalNumMax1;
			dest.intervalNumMin2 = src.intervalNumMin2;
			dest.intervalNumMax2 = src.intervalNumMax2;
			dest.intervalNumMin3 = src.intervalNumMin3;
			dest.intervalNumMax3 = src.intervalNumMax3;
			return dest;
		}
		/// <summary>
		/// 保存protobuf二进制文件
		/// </summary>
		/// <param name="tcpa">Tcpa.</param>
		public static void saveProtobufBytes(TlegionTrain4ProtoArray tcpa)
		{
			// The file under streamingAssetsPath is only written on editor or desktop platforms.
			if(Application.platform==RuntimePlatform.IPhonePlayer||Application.platform==RuntimePlatform.Android)
			{//安卓系统及IOS系统不保存
				return;
			}			
			// The timestamp is reset before serialising, which changes the array the caller passed
			// in.
			tcpa.lastUpdateTime=0;
			string protobufBytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/TlegionTrain4ProtoArray.bytes";
			FileInfo assetPath = new FileInfo (protobufBytesPath);
			string fullName = assetPath.FullName;
			BLDebug.LogWarning ("saveProtobufBytes==" + assetPath.Name + "|元素个数：" + tcpa.tlegionTrainItems.Count + protobufBytesPath + "|" + fullName);
			byte[] data = ProtoBufUtil.ProtoBufToBytes<TlegionTrain4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes (protobufBytesPath, data);

		}
		/// <summary>
		/// 加载本地protobuf二进制文件并解析成标记proto对象并返回
		/// </summary>
		/// <param name="loadSuccCallBack">加载成功时回调.</param>
		/// <param name="failCallBack">加载失败时回调.</param>
		public static void loadProtobufBytes(Action<TlegionTrain4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if(Application.platform==RuntimePlatform.IPhonePlayer||Application.platform==RuntimePlatform.Android)
			{
				string protobufBytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/TlegionTrain4ProtoArray.bytes";
				if(!protobufBytesPath.Contains("://")){
					protobufBytesPath = "file://"+protobufBytesPath;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TlegionTrain4ProtoArray>(protobufBytesPath, loadSuccCallBack, failCallBack);
			}
			else
			{
				// Off mobile the table comes from the cache or the empty array and is never null,
				// so the fail path can't be reached here.
				TlegionTrain4ProtoArray tcpa = loadTlegionTrain4ProtoArrayFromCsvFile ();
				if(tcpa==null){
					if(failCallBack!=null){
						failCallBack("obj is null");
					}
				}
				else{
					if(loadSuccCallBack!=null){
						loadSuccCallBack(tcpa);
					}
				}
			}
		}
	}	
}
