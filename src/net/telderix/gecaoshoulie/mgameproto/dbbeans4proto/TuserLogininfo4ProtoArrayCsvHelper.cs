/*
 * Holds the login-info table in static state and answers lookups by userid or by a caller's
 * predicate. Data arrives in one of two ways. syncServerConfig sets localArray and rebuilds
 * localDic keyed by userid, while loadBytesOnAndroidOrIOS sets only localArray. Every public
 * getter goes through loadTuserLogininfo4ProtoArrayFromCsvFile, which returns localArray once it
 * is set. Only GetById consults localDic first, and id lookups fall back to the item whose userid
 * is -1000. saveProtobufBytes writes the array to the same StreamingAssets file that
 * loadProtobufBytes reads on Android and iOS.
 */
using System.IO;
using System.Collections.Generic;
using System;
using UnityEngine;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	// 操作登录信息表的对象 =========start=====
	public class TuserLogininfo4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Fills only localArray, not localDic, so GetById answers by a linear scan of the array
		/// until syncServerConfig builds the dictionary. A failure is only logged and leaves
		/// localArray as it was.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes (delegate(TuserLogininfo4ProtoArray obj) {
				localArray = obj;
			}, delegate(string msg) {
				BLDebug.LogError("TuserLogininfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/******
		 * 使用服务器端推下来的数据对本地数据进行初始化
		 */ 
		public static void syncServerConfig(TuserLogininfo4ProtoArray arr)
		{
			// A null array is ignored, and the previous cache stays in place.
			if(arr != null)
			{
				localArray = arr;

				if(localDic == null)
				{
					localDic = new Dictionary<int, TuserLogininfo4Proto>();
				}else{
					// The dictionary is emptied rather than merged, so ids missing from the new
					// array stop resolving through it.
					localDic.Clear();
				}

				for(int i=0;i<arr.tuserLogininfoItems.Count;i++)
				{
					TuserLogininfo4Proto t = arr.tuserLogininfoItems[i];
					// Indexer assignment means the last item wins when userids repeat, whereas the
					// linear scans in getTuserLogininfo4Proto return the first.
					localDic[t.userid] = t;
				}
			}
		}

		/// <summary>
		/// Once non-null, every load method returns this instead of building a new array.
		/// </summary>
		static TuserLogininfo4ProtoArray localArray = null;
		static Dictionary<int,TuserLogininfo4Proto> localDic = null;
		static HashSet<int> notExistIdList = new HashSet<int> ();

		/******
		 * 取得配置信息的列表，不能保证使用的是云配置
		 */ 
		public static List<TuserLogininfo4Proto> GetList()
		{
			// Returns the cached list itself, not a copy, so changes to it change what later
			// lookups see.
			return loadTuserLogininfo4ProtoArrayFromCsvFile ().tuserLogininfoItems;
		}

		/******
		 * 根据编码id取得配置对象，由于需要设置成使用云配置，所以新增了以下处理逻辑
		 * 1、使用本地变量localArray来判断是否没有使用云配置，如果不存在云配置的情况下走原来的方式
		 * 2、如果使用了云配置，那么先尝试从字典里面取，如果取不到，就尝试从数组里面取，数组里面没有的话，就只能走原来的方式取数据了
		 */ 
		public static TuserLogininfo4Proto GetById(int useridTmp)
		{
			// The dictionary is used only when both caches exist and it has at least one entry. An
			// id that is not in it still goes through the scan below.
			if(localArray != null && localDic != null && localDic.Count > 0)
			{
				TuserLogininfo4Proto t = null;
				if(localDic.TryGetValue(useridTmp,out t))
				{
					return t;
				}
			}
			// Scans the current array for the id, then for the -1000 item. For example, with items
			// 5 and -1000, GetById(7) returns the -1000 item and GetById(5) returns item 5.
			return getTuserLogininfo4ProtobyId(loadTuserLogininfo4ProtoArrayFromCsvFile(),useridTmp);
		}

		/******
		 * 根据自定义的比较方式取得对象，不能保证使用的是云配置
		 */ 
		public static TuserLogininfo4Proto GetBy(Func<TuserLogininfo4Proto,bool> compareFunc)
		{
			return getTuserLogininfo4Proto(loadTuserLogininfo4ProtoArrayFromCsvFile(),compareFunc);
		}

		/******
		 * 判定编码id对应的对象是否存在，不能保证使用的是云配置
		 */ 
		public static bool ExistsById(int useridTmp)
		{
			// True also when the id is absent but a -1000 item exists, which matches what GetById
			// would return.
			return ExistsTuserLogininfo4ProtoById(loadTuserLogininfo4ProtoArrayFromCsvFile(),useridTmp);
		}

		/******
		 * 判定根据自定义的比较方式是否存在对象，不能保证使用的是云配置
		 */ 
		public static bool ExistsBy(Func<TuserLogininfo4Proto,bool> compareFunc)
		{
			return getTuserLogininfo4Proto(loadTuserLogininfo4ProtoArrayFromCsvFile(),compareFunc) != null;
		}

		public static TuserLogininfo4ProtoArray loadTuserLogininfo4ProtoArrayFromCsvFile()
		{
			// Does not store what it builds, so until localArray is set each call yields a fresh
			// array.
			if(localArray != null)
			{
				return localArray;
			}
			string csvFilePath = null;
			csvFilePath = ("/csvfiles/Public/World/TUser(用户信息)_Logininfo(登录信息).csv");
			return loadTuserLogininfo4ProtoArrayFromCsvFile(csvFilePath);
		}

		public static TuserLogininfo4ProtoArray loadTuserLogininfo4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null)
			{
				return localArray;
			}
			string csvFilePath = null;
			csvFilePath = ("/csvfiles/Public/World/TUser(用户信息)_Logininfo(登录信息).csv");
			// Unlike the method above, this stores the result, so later lookups and GetList all
			// share this one array.
			localArray = loadTuserLogininfo4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		public static TuserLogininfo4ProtoArray loadTuserLogininfo4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TuserLogininfo4ProtoArray tcpa = new TuserLogininfo4ProtoArray ();
			return tcpa;
		}
		public static TuserLogininfo4Proto getTuserLogininfo4ProtobyId(TuserLogininfo4ProtoArray tcpa,int useridTmp) 
		{
			// The null check is needed because getTuserLogininfo4Proto passes list entries, null
			// ones included, straight to the predicate.
			TuserLogininfo4Proto tcp =  getTuserLogininfo4Proto (tcpa, delegate(TuserLogininfo4Proto tcpTmp) {
				return tcpTmp != null && tcpTmp.userid == useridTmp;
			});
			if(tcp == null)
			{
				tcp = getTuserLogininfo4Proto (tcpa, delegate(TuserLogininfo4Proto obj) {
					return obj != null && obj.userid == -1000;
				});
			}
			return tcp;
		}
		public static bool ExistsTuserLogininfo4ProtoById(TuserLogininfo4ProtoArray tcpa,int useridTmp) 
		{
			TuserLogininfo4Proto tcp =  getTuserLogininfo4Proto (tcpa, delegate(TuserLogininfo4Proto tcpTmp) {
				return tcpTmp != null && tcpTmp.userid == useridTmp;
			});
			if(tcp == null)
			{
				tcp = getTuserLogininfo4Proto (tcpa, delegate(TuserLogininfo4Proto obj) {
					return obj != null && obj.userid == -1000;
				});
			}
			return tcp != null;
		}
		public static TuserLogininfo4Proto getTuserLogininfo4Proto(TuserLogininfo4ProtoArray tcpa, Func<TuserLogininfo4Proto,bool> compareFunc) 
		{
			// A null array, null list or null predicate gives null rather than an exception. An
			// empty list gives null too.
			if(tcpa == null || tcpa.tuserLogininfoItems == null || compareFunc == null){
				return null;
			}

			for (int i = 0; i < tcpa.tuserLogininfoItems.Count; i++) {
				TuserLogininfo4Proto tcp  = tcpa.tuserLogininfoItems [i];
				if(compareFunc(tcp)){
					return tcp;
				}
			}
			return null;
		}

		public static List<TuserLogininfo4Proto> getTuserLogininfo4ProtoList(TuserLogininfo4ProtoArray tcpa, Func<TuserLogininfo4Proto,bool> compareFunc) 
		{
			// Null inputs give null, whereas no matches give an empty list, so callers must handle
			// both.
			if(tcpa == null || tcpa.tuserLogininfoItems == null || compareFunc == null){
				return null;
			}
			List<TuserLogininfo4Proto> list = new List<TuserLogininfo4Proto> ();
			for (int i = 0; i < tcpa.tuserLogininfoItems.Count; i++) {
				TuserLogininfo4Proto tcp  = tcpa.tuserLogininfoItems [i];
				if(compareFunc(tcp)){
					list.Add (tcp);
				}
			}
			return list;
		}

		public static TuserLogininfo4Proto CloneTuserLogininfo4Proto(TuserLogininfo4Proto src)
		{
			if(src == null)
			{
				return null;
			}
			// The new object gets the six listed fields from src, and any field not listed keeps
			// its default.
			return new TuserLogininfo4Proto (){
				added_time_long = src.added_time_long,
				userid = src.userid,
				userloginid = src.userloginid,
				lastlogintime = src.lastlogintime,
				lastloginipaddr = src.lastloginipaddr,
				latestloginzoneserverids = src.latestloginzoneserverids
			};
		}

		public static void saveProtobufBytes(TuserLogininfo4ProtoArray tcpa){
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer){
				return;
			}
			// The zero is set on the caller's object itself, so it stays on tcpa after the call as
			// well as going into the written bytes.
			tcpa.lastUpdateTime = 0;

			string path = (Application.streamingAssetsPath + "/" + "ProtoBufBytes/" + "TuserLogininfo4ProtoArray" + ".bytes");
			FileInfo fi = new FileInfo (path);
			string fullName = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name+"|元素个数："+tcpa.tuserLogininfoItems.Count + path + "|" + fullName);
			byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TuserLogininfo4ProtoArray> (tcpa);
			FileUtil.WriteAllBytes (path, bytes);
		}

		public static void loadProtobufBytes(System.Action<TuserLogininfo4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
		{
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string path = (Application.streamingAssetsPath + "/" + "ProtoBufBytes/" + "TuserLogininfo4ProtoArray" + ".bytes");
				if (!path.Contains ("://")) {
					path = "file://" + path;
				}
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW <TuserLogininfo4ProtoArray>(path, loadSuccCallBack, failCallBack);
			}else{
				// On other platforms the success callback receives the cached localArray when one
				// is set.
				TuserLogininfo4ProtoArray obj = loadTuserLogininfo4ProtoArrayFromCsvFile ();
				if(obj != null)
				{
					if(loadSuccCallBack != null)
					{
						loadSuccCallBack (obj);
					}
				}else{
					if(failCallBack != null)
					{
						failCallBack ("obj is null");
					}
				}
			}
		}

	}
}
