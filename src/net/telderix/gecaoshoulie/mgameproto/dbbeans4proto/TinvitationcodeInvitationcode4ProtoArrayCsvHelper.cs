/*
 * Keeps an in-memory table of invitation-code records and answers lookups against it, by id or by
 * a caller-supplied predicate. The table reaches the static cache in one of two ways:
 * loadBytesOnAndroidOrIOS, which calls loadProtobufBytes, or syncServerConfig, which also builds
 * an id dictionary. GetById tries that dictionary first and otherwise scans the list, falling back
 * to the record with id -1000. While nothing is cached, the parameterless loader hands back a
 * fresh empty array, so lookups find nothing. saveProtobufBytes serializes an array into
 * StreamingAssets, but only off Android and iOS.
 */
using net.telderix.common.util;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TinvitationcodeInvitationcode4ProtoArrayCsvHelper
    {

		/// <summary>
		/// Cached table; once non-null, both parameterless loaders return this instance instead of
		/// building a new one.
		/// </summary>
		private static TinvitationcodeInvitationcode4ProtoArray localArray = null;
		/// <summary>
		/// Id index filled only by syncServerConfig; it stays null until the first non-null sync.
		/// </summary>
		private static Dictionary<int, TinvitationcodeInvitationcode4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        #region 与服务器交互，相关的API

        public static void loadBytesOnAndroidOrIOS ()
		{
            // The success callback replaces the cached array but does not rebuild localDic, so
            // GetById then reaches records through the linear scan.
            loadProtobufBytes ((TinvitationcodeInvitationcode4ProtoArray obj) => {
					localArray = obj;
			}, (string msg) => {
                BLDebug.LogError ("TinvitationcodeInvitationcode4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
		}

		public static void syncServerConfig (TinvitationcodeInvitationcode4ProtoArray arr)
		{
			// A null argument is ignored, leaving the previously cached array and index untouched.
			if (arr != null) {
				localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TinvitationcodeInvitationcode4Proto> ();
				} 
				else 
				{
					// Clearing rather than replacing keeps the same dictionary and drops ids from
					// an earlier sync that the new array lacks.
					localDic.Clear ();
				}
				
				for (int i = 0; i < arr.tinvitationcodeInvitationcodeItems.Count; i++) 
				{
					TinvitationcodeInvitationcode4Proto idjPro = arr.tinvitationcodeInvitationcodeItems [i];
					// The indexer overwrites on duplicate ids, so for two items with id 5 the
					// later one wins where Add would throw.
					localDic [idjPro.id] = idjPro;

				}

			}
		}
		#endregion
		public static List<TinvitationcodeInvitationcode4Proto> GetList()
		{
			return TinvitationcodeInvitationcode4ProtoArrayCsvHelper.loadTinvitationcodeInvitationcode4ProtoArrayFromCsvFile ().tinvitationcodeInvitationcodeItems;
		}
		public static TinvitationcodeInvitationcode4Proto GetById(int idTmp)
		{
			// The dictionary is trusted only when both caches are set and the index is non-empty;
			// otherwise the scan below runs.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TinvitationcodeInvitationcode4Proto obj = null;
				if (localDic.TryGetValue (idTmp, out obj)) {
					return obj;
				}
			}
			// Reached on a dictionary miss as well; for example, id 7 missing from the index
			// yields the -1000 record if present, else null.
			return TinvitationcodeInvitationcode4ProtoArrayCsvHelper.getTinvitationcodeInvitationcode4ProtobyId (loadTinvitationcodeInvitationcode4ProtoArrayFromCsvFile(), idTmp);
		}
		public static TinvitationcodeInvitationcode4Proto GetBy(Func<TinvitationcodeInvitationcode4Proto,bool> compareFunc)
		{
			return TinvitationcodeInvitationcode4ProtoArrayCsvHelper.getTinvitationcodeInvitationcode4Proto (loadTinvitationcodeInvitationcode4ProtoArrayFromCsvFile(), compareFunc);
		}
		public static bool ExistsById(int idTmp)
		{
			return ExistsTinvitationcodeInvitationcode4ProtoById (TinvitationcodeInvitationcode4ProtoArrayCsvHelper.loadTinvitationcodeInvitationcode4ProtoArrayFromCsvFile(),idTmp);
		}
		/// <summary>
		/// Unlike ExistsById there is no -1000 fallback here: true only if some record satisfies
		/// the predicate.
		/// </summary>
		public static bool ExistsBy(Func<TinvitationcodeInvitationcode4Proto,bool> compareFunc)
		{
			return TinvitationcodeInvitationcode4ProtoArrayCsvHelper.getTinvitationcodeInvitationcode4Proto(TinvitationcodeInvitationcode4ProtoArrayCsvHelper.loadTinvitationcodeInvitationcode4ProtoArrayFromCsvFile(), compareFunc)!=null;
		}

		public static TinvitationcodeInvitationcode4ProtoArray loadTinvitationcodeInvitationcode4ProtoArrayFromCsvFile()
		{
			if (localArray != null) {
				return localArray;
			}
			// The built path is passed on, but the overload that receives it does not read it.
			string filePath = "/csvfiles/" + "Public/Common/" + "TInvitationCode(邀请码)_Invitationcode(邀请码).csv";
			return loadTinvitationcodeInvitationcode4ProtoArrayFromCsvFile(filePath);
		}
		/// <returns>The tinvitationcode invitationcode4 proto array from CSV file2 memory.</returns>
		public static TinvitationcodeInvitationcode4ProtoArray loadTinvitationcodeInvitationcode4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null) {
				return localArray;
			}
			string filePath = "/csvfiles/" + "Public/Common/" + "TInvitationCode(邀请码)_Invitationcode(邀请码).csv";
			localArray = loadTinvitationcodeInvitationcode4ProtoArrayFromCsvFile(filePath);
			return localArray;
		}
		public static TinvitationcodeInvitationcode4ProtoArray loadTinvitationcodeInvitationcode4ProtoArrayFromCsvFile(string csvFilePath)
		{
			// Whatever path is given, the result is a new array with no records.
			TinvitationcodeInvitationcode4ProtoArray tinvitationcodeInvitationcode4ProtoArray = new TinvitationcodeInvitationcode4ProtoArray();
			return tinvitationcodeInvitationcode4ProtoArray;
		}
			
			/// <summary>
			/// 获取到指定的tinvitationcode4Proto
			/// 补充逻辑：如果配表中没有，就去读取默认的-1000号作为打底数据。
			/// </summary>
			/// <returns>The tinvitationcode invitationcode4Proto.</returns>
			/// <param name="tcpa">Tcpa.</param>
			/// <param name="idTmp">Identifier temp.</param>
			public static TinvitationcodeInvitationcode4Proto getTinvitationcodeInvitationcode4ProtobyId(TinvitationcodeInvitationcode4ProtoArray tcpa,int idTmp)
			{
				// The null check inside the predicate skips empty slots in the list instead of
				// throwing on them.
				TinvitationcodeInvitationcode4Proto tcp=TinvitationcodeInvitationcode4ProtoArrayCsvHelper.getTinvitationcodeInvitationcode4Proto(tcpa,delegate(TinvitationcodeInvitationcode4Proto tcp_) {
							return tcp_!=null&&tcp_.id == idTmp;
				});

				// Default record: when the requested id is absent, the record with id -1000 is
				// returned; null only if that is absent too.
				if (tcp == null) {
					tcp = TinvitationcodeInvitationcode4ProtoArrayCsvHelper.getTinvitationcodeInvitationcode4Proto(tcpa,delegate(TinvitationcodeInvitationcode4Proto tcp_) {
						return tcp_!=null&&tcp_.id == -1000;
					});
				}
				
					return tcp;
			
			}


			/// <summary>
			/// Because of the -1000 fallback, this returns true for any id whenever a default
			/// record exists.
			/// </summary>
			public static bool ExistsTinvitationcodeInvitationcode4ProtoById(TinvitationcodeInvitationcode4ProtoArray tcpa,int idTmp)
			{
				TinvitationcodeInvitationcode4Proto tcp=TinvitationcodeInvitationcode4ProtoArrayCsvHelper.getTinvitationcodeInvitationcode4Proto(tcpa,delegate(TinvitationcodeInvitationcode4Proto tcp_) {
							return tcp_!=null&&tcp_.id == idTmp;
				});

				if (tcp == null) {
					tcp = TinvitationcodeInvitationcode4ProtoArrayCsvHelper.getTinvitationcodeInvitationcode4Proto(tcpa,delegate(TinvitationcodeInvitationcode4Proto tcp_) {
						return tcp_!=null&&tcp_.id == -1000;
					});
				}
				
				return tcp!=null;
				
			}
			/// <summary>
			/// 获取到指定的tcp
			/// </summary>
			/// <returns>The tinvitationcode invitationcode4Proto.</returns>
			/// <param name="tcpa">Tcpa.</param>
			/// <param name="compareFunc">比较操作</param>
			public static TinvitationcodeInvitationcode4Proto getTinvitationcodeInvitationcode4Proto(TinvitationcodeInvitationcode4ProtoArray tcpa,Func<TinvitationcodeInvitationcode4Proto,bool> compareFunc)
			{
				// Any missing input yields null rather than an exception, and callers treat null
				// as not found.
				if (tcpa == null || tcpa.tinvitationcodeInvitationcodeItems == null || compareFunc == null)
				{
					return null;
				}
				// The count is read once before the loop, so the list must not change size while
				// the predicate runs.
				for (int loopi = 0,loopLen = tcpa.tinvitationcodeInvitationcodeItems.Count; loopi < loopLen; loopi ++)
				{
					TinvitationcodeInvitationcode4Proto tcpas = tcpa.tinvitationcodeInvitationcodeItems[loopi];
					// Returns the first match in list order; later records with the same key are
					// never reached.
					if (compareFunc (tcpas)) 
					{
						return tcpas;
					}
				}
				return null;
			}
			/// <summary>
			/// 获取到指定的tcpList
			/// </summary>
			/// <returns>The tinvitationcode invitationcode4Proto list.</returns>
			/// <param name="tcpa">Tcpa.</param>
			/// <param name="compareFunc">比较操作</param>
			public static List<TinvitationcodeInvitationcode4Proto> getTinvitationcodeInvitationcode4ProtoList(TinvitationcodeInvitationcode4ProtoArray tcpa,Func<TinvitationcodeInvitationcode4Proto,bool> compareFunc)
			{
				// Null inputs give null, while valid inputs with no match give an empty list, so
				// callers must check both.
				if (tcpa == null || tcpa.tinvitationcodeInvitationcodeItems == null || compareFunc == null)
				{
					return null;
				}
				List<TinvitationcodeInvitationcode4Proto> tcpList = new List<TinvitationcodeInvitationcode4Proto>();
				for (int loopi = 0,loopLen = tcpa.tinvitationcodeInvitationcodeItems.Count; loopi < loopLen; loopi ++)
				{
					TinvitationcodeInvitationcode4Proto tcpas = tcpa.tinvitationcodeInvitationcodeItems[loopi];
					if (compareFunc (tcpas)) 
					{
						tcpList.Add (tcpas);
					}
				}
				return tcpList;
			}
			/// <summary>
			/// Clone the specified Tinvitationcodeinvitationcode4Proto.
			/// </summary>
			/// <param name="src">Source.</param>
			public static TinvitationcodeInvitationcode4Proto CloneTinvitationcodeInvitationcode4Proto (TinvitationcodeInvitationcode4Proto src)
			{
				if (src == null) 
				{
					return null;
				}
				// Copies the five listed fields one by one; any other field of the type stays at
				// its default in the clone.
				TinvitationcodeInvitationcode4Proto tsfdd = new TinvitationcodeInvitationcode4Proto ();
				tsfdd.added_time_long = src.added_time_long;

				tsfdd.id = src.id;

				tsfdd.conditionType = src.conditionType;

				tsfdd.conditionTxt = src.conditionTxt;

				tsfdd.itemReward = src.itemReward;

				return tsfdd;
		}

#region 保存与加载PB文件，测试
			/// <summary>
			/// On Android and iOS this returns without writing anything.
			/// </summary>
			public static void saveProtobufBytes (TinvitationcodeInvitationcode4ProtoArray tcpa)
			{
				//此方法，只在PC端调用
				if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
				{
					return;
				}
                // The zeroing is applied to the caller's array itself, so the object passed in is
                // changed as well as the written bytes.
                tcpa.lastUpdateTime = 0;

                string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TinvitationcodeInvitationcode4ProtoArray.bytes";


                FileInfo fi = new FileInfo (filePath);
				string fullPath = fi.FullName;
				BLDebug.LogWarning ("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tinvitationcodeInvitationcodeItems.Count + filePath+"|"+fullPath);

				// The whole array is serialized to bytes and written to the path built above.
				byte[] arr = ProtoBufUtil.ProtoBufToBytes<TinvitationcodeInvitationcode4ProtoArray>(tcpa);

				FileUtil.WriteAllBytes (filePath, arr);
			}

		public static void loadProtobufBytes (Action<TinvitationcodeInvitationcode4ProtoArray> loadSuccCallBack,Action<String> failCallBack)
			{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TinvitationcodeInvitationcode4ProtoArray.bytes";
				if(!filePath.Contains("://")){
					filePath = "file://" + filePath;
				}
				// Asynchronous: the result arrives later through one of the callbacks, not through
				// a return value.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TinvitationcodeInvitationcode4ProtoArray>(filePath,loadSuccCallBack,failCallBack);
				} else {
					// On other platforms the load is synchronous, and the success callback runs
					// before this method returns.
					TinvitationcodeInvitationcode4ProtoArray tcpa = TinvitationcodeInvitationcode4ProtoArrayCsvHelper.loadTinvitationcodeInvitationcode4ProtoArrayFromCsvFile ();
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

#endregion
		 

    }






}
