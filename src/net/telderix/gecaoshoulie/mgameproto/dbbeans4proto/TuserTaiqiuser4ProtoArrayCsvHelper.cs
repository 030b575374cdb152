/*
 * Holds one cached table of user records keyed by a string usdkUserid and answers lookups against
 * it. The cache is filled in one of three ways: from protobuf bytes on Android or iOS, from a
 * server push through syncServerConfig, or by the CSV loader, which here only builds an empty
 * array object. syncServerConfig is the only method that builds the dictionary index. Other loads
 * leave lookups on a linear scan. Id lookups that miss fall back to a record whose usdkUserid is
 * the literal text "null". saveProtobufBytes and loadProtobufBytes move the same array to and from
 * a bytes file under streaming assets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>  
	///   
	/// 泰奇usdk用户信息 
	/// </summary>
	public class TuserTaiqiuser4ProtoArrayCsvHelper
	{
		 /// <summary>
		 /// Shared cache read by every public lookup. It is assigned by loadBytesOnAndroidOrIOS,
		 /// syncServerConfig and the 2Memory loader. Once it is set, the no-argument loader returns
		 /// it instead of building a new array.
		 /// </summary>
		 private static TuserTaiqiuser4ProtoArray localArray=null;
         /// <summary>
         /// Index from usdkUserid to record. Only syncServerConfig builds it, so after a bytes or
         /// CSV load it stays null and GetById scans the list instead.
         /// </summary>
         private static Dictionary<string,TuserTaiqiuser4Proto> localDic=null;
		 private static HashSet<string> notExistIdList = new HashSet<string>();


        /// <summary>
        /// 在安卓或IOS上加载bytes数据
        /// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
             // The success callback only replaces localArray and leaves localDic untouched. On
             // desktop this caches whatever the no-argument loader returns, which is a fresh array
             // when nothing was cached yet.
             loadProtobufBytes((TuserTaiqiuser4ProtoArray obj)=>{
                    localArray=obj;

             },(string msg)=>{
                    BLDebug.LogError ("TuserTaiqiuser4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
             });
		}
		
		 /// <summary>
        /// 服务器下发的数据更新配置配置数据
        /// </summary>
        /// <param name="arr">Arr.</param>
		public static void syncServerConfig(TuserTaiqiuser4ProtoArray arr)
		{
		    // A null argument is ignored, so the previous array and index stay in use.
		    if(arr!=null){

                localArray=arr;

                if(localDic==null){
                    localDic=new Dictionary<string,TuserTaiqiuser4Proto>();
                }else{
                    // The existing dictionary is cleared rather than added to, so ids missing from
                    // the new config stop resolving through the fast path.
                    localDic.Clear();
                }

                for(int i=0;i<arr.tuserTaiqiuserItems.Count;i++){
                    
                     TuserTaiqiuser4Proto item=arr.tuserTaiqiuserItems[i];

                     // The indexer overwrites existing keys, so with duplicate ids the last item
                     // wins here, while the linear scan returns the first. For example, with items
                     // A("u1") and B("u1"), GetById("u1") returns B through the dictionary and A
                     // through getTuserTaiqiuser4ProtobyId. Each item and its usdkUserid must be
                     // non-null, because a string dictionary key cannot be null.
                     localDic[item.usdkUserid]=item;
                }

            } 

		}

        /// <summary>
        /// csv数据快速读取接口
        /// </summary>
        /// <returns> The list.</returns>
        public static List<TuserTaiqiuser4Proto> GetList(){
            // Returns the list held by the cached array itself, not a copy, so a caller that edits
            // it changes what later lookups see. When nothing is cached, the list belongs to a
            // throwaway array.
            TuserTaiqiuser4ProtoArray tuser_taiqiuser4_proto_array_obj = loadTuserTaiqiuser4ProtoArrayFromCsvFile ();
            List<TuserTaiqiuser4Proto> data_list = tuser_taiqiuser4_proto_array_obj.tuserTaiqiuserItems;
            return data_list;
        }
        
		/// <summary>
        /// csv高速读取接口
        /// </summary>
        /// <returns>通过ID获取数据进行读取的对象.</returns>
        /// <param name="usdkUseridTmp">ID tmp.</param>
        public static TuserTaiqiuser4Proto GetById (string usdkUseridTmp)
		{
            // The fast path is used only after a sync that stored at least one item. An empty sync
            // leaves Count at 0 and every call scans the list.
            if(localArray!=null && localDic!=null && localDic.Count>0){
                
                TuserTaiqiuser4Proto resData=null;

                if(localDic.TryGetValue(usdkUseridTmp,out resData)){

                    return resData;
                }
            }

            // A dictionary miss does not return null directly. It rescans the list, so the "null"
            // fallback record can still be returned for an unknown id.
            TuserTaiqiuser4ProtoArray tuser_taiqiuser4_proto_array_obj = loadTuserTaiqiuser4ProtoArrayFromCsvFile ();
            return getTuserTaiqiuser4ProtobyId (tuser_taiqiuser4_proto_array_obj, usdkUseridTmp);
		}

		/// <summary>
        /// csv通过条件查找接口
        /// </summary>
        /// <returns>通过条件查找读取的对象.</returns>
        /// <param name="compareFunc">Compare func.</param>
        public static TuserTaiqiuser4Proto GetBy (Func<TuserTaiqiuser4Proto, bool> compareFunc)
		{
			// Returns the first item in list order for which compareFunc is true, or null if none
			// matches or compareFunc is null.
			TuserTaiqiuser4ProtoArray tuser_taiqiuser4_proto_array_obj = loadTuserTaiqiuser4ProtoArrayFromCsvFile ();
			return getTuserTaiqiuser4Proto (tuser_taiqiuser4_proto_array_obj, compareFunc);
		}

        /// <summary>
        /// 通过usdkUseridTmp值判断数据是否存在
        /// </summary>
        /// <returns><c>true</c> if exists; otherwise, <c>false</c>.</returns>
        /// <param name="usdkUseridTmp">Id tmp.</param>
		public static bool ExistsById(string usdkUseridTmp){

            // Also returns true for an unknown id when a record with usdkUserid "null" exists,
            // because it applies the same fallback as the id lookup.
            return ExistsTuserTaiqiuser4ProtoById (loadTuserTaiqiuser4ProtoArrayFromCsvFile (),usdkUseridTmp);
		}

        /// <summary>
        /// 通过条件函数判断数据是否存在
        /// </summary>
        /// <returns><c>true</c> if exists; otherwise, <c>false</c>.</returns>
        /// <param name="compareFunc">Compare func.</param>
        public static bool ExistsBy(Func<TuserTaiqiuser4Proto, bool> compareFunc){

            return getTuserTaiqiuser4Proto (loadTuserTaiqiuser4ProtoArrayFromCsvFile (),compareFunc)!=null;

		}

		/// <summary>
        /// 从CSV文件中加载数据TuserTaiqiuser4ProtoArray
        /// </summary>
		/// <returns>从CSV文件中加载数据TuserTaiqiuser4ProtoArray</returns>
        public static TuserTaiqiuser4ProtoArray loadTuserTaiqiuser4ProtoArrayFromCsvFile(){

             // Unlike the 2Memory variant, this does not store what it builds, so each call before
             // the cache is set creates a new array.
             if(localArray!=null){

                return localArray;
             }

            string csv_file_path = "/csvfiles/Public/World/TUser(用户信息)_Taiqiuser(泰奇usdk用户信息).csv";
            // The path-taking overload ignores the path and returns an empty array object.
            return loadTuserTaiqiuser4ProtoArrayFromCsvFile (csv_file_path);
        }

		/// <summary>
        /// 将从CSV文件中加载数据加载到内存中
        /// </summary>
		/// <returns>从CSV文件中加载数据TuserTaiqiuser4ProtoArray</returns>
        public static TuserTaiqiuser4ProtoArray loadTuserTaiqiuser4ProtoArrayFromCsvFile2Memory(){

             if(localArray!=null){

                return localArray;
             }

            string csv_file_path = "/csvfiles/Public/World/TUser(用户信息)_Taiqiuser(泰奇usdk用户信息).csv";
            // Storing the result makes later no-argument loads and lookups reuse this same array.
            localArray = loadTuserTaiqiuser4ProtoArrayFromCsvFile (csv_file_path);

            return localArray;
        }

        /// <summary>
        /// 创建空的TuserTaiqiuser4ProtoArray
        /// </summary>
        /// <returns>空的TuserTaiqiuser4ProtoArray.</returns>
		/// <param name="csvFilePath">Csv file path.</param>
		public static TuserTaiqiuser4ProtoArray loadTuserTaiqiuser4ProtoArrayFromCsvFile(string csvFilePath){

			// csvFilePath is not read, and no file is opened.
			TuserTaiqiuser4ProtoArray tuser_taiqiuser4_proto_array_obj = new TuserTaiqiuser4ProtoArray ();
			return tuser_taiqiuser4_proto_array_obj;
		}
		
        /// <summary>
        /// 通过ID匹配，得到数据TuserTaiqiuser4Proto
        /// </summary>
        /// <param name="tcpa">数据存储TuserTaiqiuser4ProtoArray.</param>
		/// <param name="usdkUseridTmp">要进行匹配的ID.</param>
		/// <returns>通过ID匹配，返回得到数据TuserTaiqiuser4Proto.</returns>
        public static TuserTaiqiuser4Proto getTuserTaiqiuser4ProtobyId (TuserTaiqiuser4ProtoArray tcpa, string usdkUseridTmp)
		{
			// Uses ordinal string equality. The null check on tcp lets the scan skip null list
			// entries instead of throwing.
			TuserTaiqiuser4Proto tuser_taiqiuser_4_proto_found_tmp = getTuserTaiqiuser4Proto (tcpa,
                delegate (TuserTaiqiuser4Proto tcp) {
                    if (tcp != null && tcp.usdkUserid == usdkUseridTmp) {
                        return true;

                    } else {

                        return false;
                    }
                });

            if ( tuser_taiqiuser_4_proto_found_tmp== null) {
                
                tuser_taiqiuser_4_proto_found_tmp = getTuserTaiqiuser4Proto (tcpa,
                    delegate (TuserTaiqiuser4Proto tcp) {
                        // Compares against the four-character text "null", not a null reference.
                        // With items "a1" and "null", looking up "zz" misses on the first pass and
                        // returns the "null" item.
                        if (tcp != null && tcp.usdkUserid == "null") {
                            return true;

                        } else {

                            return false;
                        }
                    });
            }
						
            return tuser_taiqiuser_4_proto_found_tmp;
        }

        /// <summary>
        /// 判断ExistsTuserTaiqiuser4ProtoById
        /// </summary>
        /// <returns><c>true</c> if exists tuser taiqiuser4 proto by identifier the specified tcpa usdkUseridTmp; otherwise, <c>false</c>.</returns>
        /// <param name="tcpa">Tcpa.</param>
        /// <param name="usdkUseridTmp">Usdk userid tmp.</param>
        public static bool ExistsTuserTaiqiuser4ProtoById (TuserTaiqiuser4ProtoArray tcpa, string usdkUseridTmp)
        {
            TuserTaiqiuser4Proto tuser_taiqiuser_4_proto_found_tmp = getTuserTaiqiuser4Proto (tcpa,
                delegate (TuserTaiqiuser4Proto tcp) {
                    if (tcp != null && tcp.usdkUserid == usdkUseridTmp) {
                        return true;

                    } else {

                        return false;
                    }
                });

            // Same two-pass rule as getTuserTaiqiuser4ProtobyId, so the result is true whenever
            // either pass finds a record.
            if ( tuser_taiqiuser_4_proto_found_tmp== null) {
                
                tuser_taiqiuser_4_proto_found_tmp = getTuserTaiqiuser4Proto (tcpa,
                    delegate (TuserTaiqiuser4Proto tcp) {
                        if (tcp != null && tcp.usdkUserid == "null") {
                            return true;

                        } else {

                            return false;
                        }
                    });
            }
						
            return tuser_taiqiuser_4_proto_found_tmp!=null;
        }

        /// <summary>
        /// 通过函数匹配，获取数据TuserTaiqiuser4Proto
        /// </summary>
        /// <param name="tcpa">数据文件存储TuserTaiqiuser4ProtoArray.</param>
        /// <param name="compareFunc">通过匹配函数.</param>
        /// <returns>通过匹配函数，获取数据TuserTaiqiuser4Proto.</returns>
        public static TuserTaiqiuser4Proto getTuserTaiqiuser4Proto (TuserTaiqiuser4ProtoArray tcpa, Func<TuserTaiqiuser4Proto, bool> compareFunc)
		{
			// Null array, null item list or null predicate all give null rather than an exception.
			if (tcpa == null || tcpa.tuserTaiqiuserItems == null || compareFunc == null) {
				return null;
			}

			for (int i = 0; i < tcpa.tuserTaiqiuserItems.Count; i++) {

				TuserTaiqiuser4Proto tcp = tcpa.tuserTaiqiuserItems [i];

				// Stops at the first match. Order in the list decides the result when several
				// items match.
				if (compareFunc (tcp)) {
					return tcp;
				}
			}

			return null;
		}

        /// <summary>
        /// 从泰奇usdk用户信息中得到符合条件的数据集.
        /// </summary>
        /// <returns>从泰奇usdk用户信息中得到符合条件的数据集.</returns>
        /// <param name="tcpa">数据文件存储TuserTaiqiuser4ProtoArray.</param>
        /// <param name="compareFunc">匹配表达式.</param>
        public static List<TuserTaiqiuser4Proto> getTuserTaiqiuser4ProtoList (TuserTaiqiuser4ProtoArray tcpa, Func<TuserTaiqiuser4Proto, bool> compareFunc)
        {
            // Returns null for invalid input but an empty list when valid input has no matches, so
            // callers can tell the two cases apart.
            if (tcpa == null || tcpa.tuserTaiqiuserItems == null || compareFunc == null) {
                return null;
            }

            List<TuserTaiqiuser4Proto> tuser_taiqiuser4_proto_list = new List<TuserTaiqiuser4Proto>();

            for (int i = 0; i < tcpa.tuserTaiqiuserItems.Count; i++) {

                TuserTaiqiuser4Proto tcp = tcpa.tuserTaiqiuserItems [i];

                if (compareFunc (tcp)) {
                    tuser_taiqiuser4_proto_list.Add (tcp);
                }
            }

            return tuser_taiqiuser4_proto_list;
        }

        /// <summary>
        /// Clones the tuser taiqiuser4 proto.
        /// </summary>
        /// <returns>The tuser taiqiuser4 proto.</returns>
        /// <param name="src">Source.</param>
        public static TuserTaiqiuser4Proto CloneTuserTaiqiuser4Proto(TuserTaiqiuser4Proto src){
            if(src==null){
                return null;
            }
            // Field-by-field copy into a new instance. Changing the clone does not touch the
            // cached record, and since the copied fields are strings and numbers, nothing is
            // shared that could be changed through it.
            return new TuserTaiqiuser4Proto(){
            added_time_long = src.added_time_long,
        usdkUserid = src.usdkUserid,
        gameUserId = src.gameUserId,
        firstLoginJson = src.firstLoginJson,
        lastLoginJson = src.lastLoginJson,
        firstLoginTimeLong = src.firstLoginTimeLong,
        lastLoginTimeLong = src.lastLoginTimeLong,
        firstLoginIp = src.firstLoginIp,
        lastLoginIp = src.lastLoginIp,
        firstLoginClientInfoJson = src.firstLoginClientInfoJson,
        lastLoginClientInfoJson = src.lastLoginClientInfoJson
            };
        }

        /// <summary>
        /// 保存带有protobuf的序列化后的的文件信息
        /// </summary>
        /// <param name="tcpa">Tcpa.</param>
        public static void saveProtobufBytes(TuserTaiqiuser4ProtoArray tcpa)
        {
			// Saving is skipped entirely on Android and iOS builds.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}

            // This changes the caller's object as well, so the array keeps lastUpdateTime 0 after
            // the save, and the written file carries 0.
            tcpa.lastUpdateTime = 0;

			string bytes_file_path = Application.streamingAssetsPath + "/ProtoBufBytes/TuserTaiqiuser4ProtoArray.bytes";

			FileInfo fileinfo = new FileInfo (bytes_file_path);

            string fullName = fileinfo.FullName;

            // The log reads tuserTaiqiuserItems.Count, so tcpa and its item list must be non-null
            // here.
            BLDebug.LogWarning ("saveProtobufBytes==" + fileinfo.Name + "|" + "元素个数：" + tcpa.tuserTaiqiuserItems.Count+ bytes_file_path+"|"+fullName);

			byte[] bs = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TuserTaiqiuser4ProtoArray>(tcpa);

			// Overwrites the same bytes file that loadProtobufBytes reads on mobile.
			net.telderix.common.util.FileUtil.WriteAllBytes(bytes_file_path,bs);
        }

		/// <summary>
        /// 加载带有protobuf的序列化后的的文件信息
        /// </summary>
        /// <param name="loadSuccCallBack">Load succ call back.</param>
		/// <param name="failCallBack">Fail call back.</param>
		public static void loadProtobufBytes(Action<TuserTaiqiuser4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
		{	
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string bytes_file_path = Application.streamingAssetsPath + "/ProtoBufBytes/TuserTaiqiuser4ProtoArray.bytes";
				// A scheme is added only when the path has none, so a path that already holds
				// "://" is passed through unchanged and a plain path becomes a file URL.
				if (!bytes_file_path.Contains ("://")) {
					bytes_file_path = "file://" + bytes_file_path;
				}
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TuserTaiqiuser4ProtoArray>(bytes_file_path,loadSuccCallBack,failCallBack);
			}else{
				// On other platforms the bytes file is not read. The callback gets the cached
				// array, or an empty array from the CSV loader.
				TuserTaiqiuser4ProtoArray obj = loadTuserTaiqiuser4ProtoArrayFromCsvFile ();
				if (obj != null) {

					if (loadSuccCallBack != null) {
						loadSuccCallBack.Invoke (obj);
					}

				} else {

					if (failCallBack != null) {
						failCallBack.Invoke ("obj is null");
					}

				}	
			}
		}
    }
}
