/*
 * Keeps the password-info table in static memory and serves lookups by userid or by predicate.
 * syncServerConfig installs a server-sent array and rebuilds the userid dictionary.
 * loadBytesOnAndroidOrIOS installs only the array. Every public getter reads through
 * loadTuserPwdinfo4ProtoArrayFromCsvFile, which hands back localArray whenever it is set. GetById
 * alone tries localDic before scanning, and id lookups fall back to the item with userid -1000.
 */
using System.IO;
using System.Collections.Generic;
using System;
using UnityEngine;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	// 操作密码信息表的对象 =========start=====
	public class TuserPwdinfo4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Sets localArray but leaves localDic alone, so id lookups scan the list until
		/// syncServerConfig runs. A load error is only logged.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes (delegate(TuserPwdinfo4ProtoArray obj) {
				localArray = obj;
			}, delegate(string msg) {
				BLDebug.LogError("TuserPwdinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/******
		 * 使用服务器端推下来的数据对本地数据进行初始化
		 */ 
		public static void syncServerConfig(TuserPwdinfo4ProtoArray arr)
		{
			// A null argument changes nothing, so earlier data stays in use.
			if(arr != null)
			{
				localArray = arr;

				if(localDic == null)
				{
					localDic = new Dictionary<int, TuserPwdinfo4Proto>();
				}else{
					// The dictionary is cleared before refilling, so it mirrors only the newest
					// array.
					localDic.Clear();
				}

				for(int i=0;i<arr.tuserPwdinfoItems.Count;i++)
				{
					TuserPwdinfo4Proto t = arr.tuserPwdinfoItems[i];
					// With repeated userids this keeps the last item, while the scan methods
					// return the first one in the list.
					localDic[t.userid] = t;
				}
			}
		}

		/// <summary>
		/// When set, this short-circuits both load methods.
		/// </summary>
		static TuserPwdinfo4ProtoArray localArray = null;
		static Dictionary<int,TuserPwdinfo4Proto> localDic = null;
		static HashSet<int> notExistIdList = new HashSet<int> ();

		/******
		 * 取得配置信息的列表，不能保证使用的是云配置
		 */ 
		public static List<TuserPwdinfo4Proto> GetList()
		{
			// Hands out the cached list by reference, so edits to it affect later lookups.
			return loadTuserPwdinfo4ProtoArrayFromCsvFile ().tuserPwdinfoItems;
		}

		/******
		 * 根据编码id取得配置对象，由于需要设置成使用云配置，所以新增了以下处理逻辑
		 * 1、使用本地变量localArray来判断是否没有使用云配置，如果不存在云配置的情况下走原来的方式
		 * 2、如果使用了云配置，那么先尝试从字典里面取，如果取不到，就尝试从数组里面取，数组里面没有的话，就只能走原来的方式取数据了
		 */ 
		public static TuserPwdinfo4Proto GetById(int useridTmp)
		{
			// An empty or missing dictionary skips straight to the scan, and a dictionary miss
			// also ends up there.
			if(localArray != null && localDic != null && localDic.Count > 0)
			{
				TuserPwdinfo4Proto t = null;
				if(localDic.TryGetValue(useridTmp,out t))
				{
					return t;
				}
			}
			// For example, with items 3 and -1000, GetById(9) yields the -1000 item, and
			// GetById(3) yields item 3.
			return getTuserPwdinfo4ProtobyId(loadTuserPwdinfo4ProtoArrayFromCsvFile(),useridTmp);
		}

		/******
		 * 根据自定义的比较方式取得对象，不能保证使用的是云配置
		 */ 
		public static TuserPwdinfo4Proto GetBy(Func<TuserPwdinfo4Proto,bool> compareFunc)
		{
			return getTuserPwdinfo4Proto(loadTuserPwdinfo4ProtoArrayFromCsvFile(),compareFunc);
		}

		/******
		 * 判定编码id对应的对象是否存在，不能保证使用的是云配置
		 */ 
		public static bool ExistsById(int useridTmp)
		{
			// Counts the -1000 fallback as a hit, so this is true for any id once a -1000 item
			// exists.
			return ExistsTuserPwdinfo4ProtoById(loadTuserPwdinfo4ProtoArrayFromCsvFile(),useridTmp);
		}

		/******
		 * 判定根据自定义的比较方式是否存在对象，不能保证使用的是云配置
		 */ 
		public static bool ExistsBy(Func<TuserPwdinfo4Proto,bool> compareFunc)
		{
			return getTuserPwdinfo4Proto(loadTuserPwdinfo4ProtoArrayFromCsvFile(),compareFunc) != null;
		}

		public static TuserPwdinfo4ProtoArray loadTuserPwdinfo4ProtoArrayFromCsvFile()
		{
			// The array built below is returned but not kept.
			if(localArray != null)
			{
				return localArray;
			}
			string csvFilePath = null;
			csvFilePath = ("/csvfiles/Public/World/TUser(用户信息)_Pwdinfo(密码信息表).csv");
			return loadTuserPwdinfo4ProtoArrayFromCsvFile(csvFilePath);
		}

		public static TuserPwdinfo4ProtoArray loadTuserPwdinfo4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null)
			{
				return localArray;
			}
			string csvFilePath = null;
			csvFilePath = ("/csvfiles/Public/World/TUser(用户信息)_Pwdinfo(密码信息表).csv");
			// Caching here makes every later call to either load method return this same array.
			localArray = loadTuserPwdinfo4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		public static TuserPwdinfo4ProtoArray loadTuserPwdinfo4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TuserPwdinfo4ProtoArray tcpa = new TuserPwdinfo4ProtoArray ();
			return tcpa;
		}
		public static TuserPwdinfo4Proto getTuserPwdinfo4ProtobyId(TuserPwdinfo4ProtoArray tcpa,int useridTmp) 
		{
			// Entries may be null, and the predicate is called on them directly, hence the guard.
			TuserPwdinfo4Proto tcp =  getTuserPwdinfo4Proto (tcpa, delegate(TuserPwdinfo4Proto tcpTmp) {
				return tcpTmp != null && tcpTmp.userid == useridTmp;
			});
			if(tcp == null)
			{
				tcp = getTuserPwdinfo4Proto (tcpa, delegate(TuserPwdinfo4Proto obj) {
					return obj != null && obj.userid == -1000;
				});
			}
			return tcp;
		}
		public static bool ExistsTuserPwdinfo4ProtoById(TuserPwdinfo4ProtoArray tcpa,int useridTmp) 
		{
			TuserPwdinfo4Proto tcp =  getTuserPwdinfo4Proto (tcpa, delegate(TuserPwdinfo4Proto tcpTmp) {
				return tcpTmp != null && tcpTmp.userid == useridTmp;
			});
			if(tcp == null)
			{
				tcp = getTuserPwdinfo4Proto (tcpa, delegate(TuserPwdinfo4Proto obj) {
					return obj != null && obj.userid == -1000;
				});
			}
			return tcp != null;
		}
		public static TuserPwdinfo4Proto getTuserPwdinfo4Proto(TuserPwdinfo4ProtoArray tcpa, Func<TuserPwdinfo4Proto,bool> compareFunc) 
		{
			// No input is dereferenced when any is null; the result is then null, as it is for no
			// match.
			if(tcpa == null || tcpa.tuserPwdinfoItems == null || compareFunc == null){
				return null;
			}

			for (int i = 0; i < tcpa.tuserPwdinfoItems.Count; i++) {
				TuserPwdinfo4Proto tcp  = tcpa.tuserPwdinfoItems [i];
				if(compareFunc(tcp)){
					return tcp;
				}
			}
			return null;
		}

		public static List<TuserPwdinfo4Proto> getTuserPwdinfo4ProtoList(TuserPwdinfo4ProtoArray tcpa, Func<TuserPwdinfo4Proto,bool> compareFunc) 
		{
			// Returns null for null inputs but an empty list when nothing matches.
			if(tcpa == null || tcpa.tuserPwdinfoItems == null || compareFunc == null){
				return null;
			}
			List<TuserPwdinfo4Proto> list = new List<TuserPwdinfo4Proto> ();
			for (int i = 0; i < tcpa.tuserPwdinfoItems.Count; i++) {
				TuserPwdinfo4Proto tcp  = tcpa.tuserPwdinfoItems [i];
				if(compareFunc(tcp)){
					list.Add (tcp);
				}
			}
			return list;
		}

		public static TuserPwdinfo4Proto CloneTuserPwdinfo4Proto(TuserPwdinfo4Proto src)
		{
			if(src == null)
			{
				return null;
			}
			// Only these three fields are carried over to the new object.
			return new TuserPwdinfo4Proto (){
				added_time_long = src.added_time_long,
				userid = src.userid,
				userpwdsaltmd5 = src.userpwdsaltmd5
			};
		}

		public static void saveProtobufBytes(TuserPwdinfo4ProtoArray tcpa){
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer){
				return;
			}
			// Changes the passed object itself, not only the serialized bytes.
			tcpa.lastUpdateTime = 0;

			string path = (Application.streamingAssetsPath + "/" + "ProtoBufBytes/" + "TuserPwdinfo4ProtoArray" + ".bytes");
			FileInfo fi = new FileInfo (path);
			string fullName = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name+"|元素个数："+tcpa.tuserPwdinfoItems.Count + path + "|" + fullName);
			byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TuserPwdinfo4ProtoArray> (tcpa);
			FileUtil.WriteAllBytes (path, bytes);
		}

		public static void loadProtobufBytes(System.Action<TuserPwdinfo4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
		{
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string path = (Application.streamingAssetsPath + "/" + "ProtoBufBytes/" + "TuserPwdinfo4ProtoArray" + ".bytes");
				if (!path.Contains ("://")) {
					path = "file://" + path;
				}
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW <TuserPwdinfo4ProtoArray>(path, loadSuccCallBack, failCallBack);
			}else{
				// Off mobile, the callbacks are invoked here, synchronously, with the cached array
				// if there is one.
				TuserPwdinfo4ProtoArray obj = loadTuserPwdinfo4ProtoArrayFromCsvFile ();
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
