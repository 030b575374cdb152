using UnityEngine;
using System.Collections.Generic;
using net.telderix.common.util;
using System.IO;
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// Static cache of the question table. localArray is the table itself and localDic indexes it
	/// by questionId; only syncServerConfig fills localDic.
	/// </summary>
	public class TlegionQuestionbank4ProtoArrayCsvHelper
	{
		private static TlegionQuestionbank4ProtoArray localArray = null;
		private static Dictionary<int, TlegionQuestionbank4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

		public TlegionQuestionbank4ProtoArrayCsvHelper ()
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
			loadProtobufBytes ((TlegionQuestionbank4ProtoArray obj) => {
				localArray = obj;
			}, (string msg) => {
				BLDebug.LogError("TlegionQuestionbank4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});			
		}

		/// <summary>
		/// A null array is ignored and keeps the previous cache. Otherwise the index is rebuilt
		/// from scratch, so no stale ids survive from an older table.
		/// </summary>
		public static void syncServerConfig(TlegionQuestionbank4ProtoArray arr)
		{
			if (arr != null)
			{
				localArray = arr;
				if (localDic == null)
				{
					localDic = new Dictionary<int, TlegionQuestionbank4Proto>();
				}
				else
				{
					localDic.Clear();
				}
				for(int i=0; i<arr.tlegionQuestionbankItems.Count; ++i)
				{
					TlegionQuestionbank4Proto onv = arr.tlegionQuestionbankItems[i];
					// On a duplicate questionId the later row wins in the index, while the linear
					// scan in getTlegionQuestionbank4Proto returns the earlier one.
					localDic[onv.questionId] = onv;
				}
			}
		}
/// <returns>The list.</returns>
		public static List<TlegionQuestionbank4Proto> GetList()
		{
			// Returns the cached list itself, not a copy, so changes by the caller reach every
			// later lookup.
			return loadTlegionQuestionbank4ProtoArrayFromCsvFile ().tlegionQuestionbankItems;
		}
/// <summary>
/// ªÒ»°µ•∏ˆ
/// </summary>
/// <returns>The by identifier.</returns>
/// <param name="questionIdTmp">Tcp identifier string.</param>
		public static TlegionQuestionbank4Proto GetById(int questionIdTmp)
		{
			// The fast path needs both the array and a non-empty index. A miss here still falls
			// through to the scan, which can return the -1000 default row instead of null.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TlegionQuestionbank4Proto info = null;
				if (localDic.TryGetValue(questionIdTmp, out info))
				{
					return info;
				}
			}
			return getTlegionQuestionbank4ProtobyId(loadTlegionQuestionbank4ProtoArrayFromCsvFile(), questionIdTmp);
		}

/// <returns>The by.</returns>
/// <param name="compareFunc">Compare func.</param>
		public static TlegionQuestionbank4Proto GetBy(Func<TlegionQuestionbank4Proto, bool> compareFunc)
		{
			return getTlegionQuestionbank4Proto (loadTlegionQuestionbank4ProtoArrayFromCsvFile (), compareFunc);
		}

/// <returns><c>true</c>, if by identifier was existsed, <c>false</c> otherwise.</returns>
/// <param name="questionIdTmp">Tcp identifier string.</param>
		public static bool ExistsById(int questionIdTmp)
		{		
			return ExistsTlegionQuestionbank4ProtoById(loadTlegionQuestionbank4ProtoArrayFromCsvFile(), questionIdTmp);
		}

/// <returns><c>true</c>, if by was existsed, <c>false</c> otherwise.</returns>
/// <param name="compareFunc">Compare func.</param>
		public static bool ExistsBy(Func<TlegionQuestionbank4Proto, bool> compareFunc)
		{
			return getTlegionQuestionbank4Proto (loadTlegionQuestionbank4ProtoArrayFromCsvFile (), compareFunc) != null;
		}
		
		/// <summary>
		/// 从csv文件中加载并获得CSV记录管理对象
		/// </summary>
		/// <returns>The tag classify protos in csv file.</returns>
		public static TlegionQuestionbank4ProtoArray loadTlegionQuestionbank4ProtoArrayFromCsvFile()
		{
			// Without a cached table this returns a new empty array each call and does not store
			// it, so repeated lookups build a fresh object every time.
			if(localArray!=null)
			{
				return localArray;
			}

			string csvFilePath = "/csvfiles/Public/Common/TLegion(军团表)_Questionbank(题库).csv";
			return loadTlegionQuestionbank4ProtoArrayFromCsvFile (csvFilePath);
		}
		
		/// <summary>
		/// 从csv文件中加载并获得CSV记录管理对象
		/// </summary>
		/// <returns>The tag classify protos in csv file.</returns>
		public static TlegionQuestionbank4ProtoArray loadTlegionQuestionbank4ProtoArrayFromCsvFile2Memory()
		{
			// Unlike the method above, this one stores the loaded array, so later calls and
			// GetById use it.
			if(localArray!=null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TLegion(军团表)_Questionbank(题库).csv";
			localArray = loadTlegionQuestionbank4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}

		/// <summary>
		/// 从csv文件中加载并获得CSV记录管理对象(自定义路径的)
		/// </summary>
		/// <returns>The tag classify protos in csv file.</returns>
		/// <param name="csvFilePath">Csv file path.</param>
		public static TlegionQuestionbank4ProtoArray loadTlegionQuestionbank4ProtoArrayFromCsvFile (string csvFilePath)
		{			
			// The path is ignored and the array starts empty, so every lookup against it finds
			// nothing.
			TlegionQuestionbank4ProtoArray tcpa = new TlegionQuestionbank4ProtoArray ();

			return tcpa;
		}

		/// <summary>
		/// Gets the tag classify proto byid.
		/// </summary>
		/// <returns>The tag classify proto byid.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="questionIdTmp">Tcp identifier string.</param>
		public static TlegionQuestionbank4Proto getTlegionQuestionbank4ProtobyId(TlegionQuestionbank4ProtoArray tcpa, int questionIdTmp){			
			
			TlegionQuestionbank4Proto tcp = getTlegionQuestionbank4Proto (tcpa, (TlegionQuestionbank4Proto tcpTmp) => {
				return tcpTmp!=null && tcpTmp.questionId == questionIdTmp;
			});			
			// Falls back to the row with questionId -1000, so callers get a usable row instead of
			// null. The result is null only when that row is missing too.
			if (tcp == null) {//为避免卡顿 让其返回可使用的数据id
				tcp = getTlegionQuestionbank4Proto (tcpa, (TlegionQuestionbank4Proto tcpTmp) => {
					return tcpTmp!=null && tcpTmp.questionId == -1000;
				});
			}
			return tcp;
		}

		/// <summary>
		/// Exists the tag classify proto identifier.
		/// </summary>
		/// <returns><c>true</c>, if tag classify proto identifier was existsed, <c>false</c> otherwise.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="questionIdTmp">Tcp identifier string.</param>
		public static bool ExistsTlegionQuestionbank4ProtoById(TlegionQuestionbank4ProtoArray tcpa, int questionIdTmp)
		{
			TlegionQuestionbank4Proto tcp = getTlegionQuestionbank4Proto (tcpa, ((TlegionQuestionbank4Proto tcpTmp) => {
				return tcpTmp!=null && tcpTmp.questionId == questionIdTmp;
			}));
			// Because of the -1000 fallback, this returns true for any id whenever the default row
			// exists, not only for ids present in the table.
			if (tcp == null) {
				tcp = getTlegionQuestionbank4Proto (tcpa, ((TlegionQuestionbank4Proto tcpTmp) => {
					return tcpTmp!=null && tcpTmp.questionId == -1000;
				}));
			}
			return tcp != null;
		}
		
		/// <summary>
		/// 通过id获得标记proto对象
		/// </summary>
		/// <returns>The tag classify proto identifier.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">CompareFunc.</param>
		public static TlegionQuestionbank4Proto getTlegionQuestionbank4Proto(TlegionQuestionbank4ProtoArray tcpa, Func<TlegionQuestionbank4Proto, bool> compareFunc){
			// A null table, a null list or a null predicate all give null, the same result as no
			// match.
			if (tcpa == null || tcpa.tlegionQuestionbankItems == null || compareFunc == null) {
				return null;
			}
			
			// The scan runs in list order and returns the first match, so it costs O(n) per call.
			for (int i=0; i<tcpa.tlegionQuestionbankItems.Count; i++) {
				TlegionQuestionbank4Proto tcp=tcpa.tlegionQuestionbankItems[i];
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
		public static List<TlegionQuestionbank4Proto> getTlegionQuestionbank4ProtoList(TlegionQuestionbank4ProtoArray tcpa, Func<TlegionQuestionbank4Proto, bool> compareFunc){
			// Null inputs give null, but no match gives an empty list, so callers must handle
			// both.
			if (tcpa == null || tcpa.tlegionQuestionbankItems == null || compareFunc == null) {
				return null;
			}
			
			List<TlegionQuestionbank4Proto> tcpList = new List<TlegionQuestionbank4Proto> ();
			for (int i=0; i<tcpa.tlegionQuestionbankItems.Count; i++) {
				TlegionQuestionbank4Proto tcp=tcpa.tlegionQuestionbankItems[i];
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
		public static TlegionQuestionbank4Proto CloneTlegionQuestionbank4Proto(TlegionQuestionbank4Proto src)
		{
			if (src == null) {
				return null;
			}
			TlegionQuestionbank4Proto dest = new TlegionQuestionbank4Proto ();
			dest.added_time_long = src.added_time_long;
			dest.lastupdated_time_long = src.lastupdated_time_long;
			dest.del_flag = src.del_flag;
			dest.questionId = src.questionId;
			dest.questionType = src.questionType;
			dest.topicDesc = src.topicDesc;
			// The answer list is copied into the new row's own list, so later changes to it don't
			// reach src. The answer strings themselves are shared.
			dest.answer.AddRange (src.answer);
			dest.rightAnswer = src.rightAnswer;
			return dest;
		}
		/// <summary>
		/// 保存protobuf二进制文件
		/// </summary>
		/// <param name="tcpa">Tcpa.</param>
		public static void saveProtobufBytes(TlegionQuestionbank4ProtoArray tcpa)
		{
			// The file under streamingAssetsPath is only written on editor or desktop platforms.
			if(Application.platform==RuntimePlatform.IPhonePlayer||Application.platform==RuntimePlatform.Android)
			{//安卓系统及IOS系统不保存
				return;
			}			
			// The timestamp is reset before serialising, which changes the array the caller passed
			// in.
			tcpa.lastUpdateTime=0;
			string protobufBytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/TlegionQuestionbank4ProtoArray.bytes";
			FileInfo assetPath = new FileInfo (protobufBytesPath);
			string fullName = assetPath.FullName;
			BLDebug.LogWarning ("saveProtobufBytes==" + assetPath.Name + "|元素个数：" + tcpa.tlegionQuestionbankItems.Count + protobufBytesPath + "|" + fullName);
			byte[] data = ProtoBufUtil.ProtoBufToBytes<TlegionQuestionbank4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes (protobufBytesPath, data);

		}
		/// <summary>
		/// 加载本地protobuf二进制文件并解析成标记proto对象并返回
		/// </summary>
		/// <param name="loadSuccCallBack">加载成功时回调.</param>
		/// <param name="failCallBack">加载失败时回调.</param>
		public static void loadProtobufBytes(Action<TlegionQuestionbank4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if(Application.platform==RuntimePlatform.IPhonePlayer||Application.platform==RuntimePlatform.Android)
			{
				string protobufBytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/TlegionQuestionbank4ProtoArray.bytes";
				if(!protobufBytesPath.Contains("://")){
					protobufBytesPath = "file://"+protobufBytesPath;
				}
				// The load is asynchronous, so the callbacks run later and not before this method
				// returns.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TlegionQuestionbank4ProtoArray>(protobufBytesPath, loadSuccCallBack, failCallBack);
			}
			else
			{
				// Off mobile the table comes from the cache or the empty array, never from the
				// bytes file, and it is never null, so the fail path can't be reached here.
				TlegionQuestionbank4ProtoArray tcpa = loadTlegionQuestionbank4ProtoArrayFromCsvFile ();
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
