/*
 * Holds the friend-degree config entries in a static in-memory cache and answers lookups over
 * them. Data enters in one of two ways. syncServerConfig replaces the cached array and rebuilds an
 * id dictionary. loadProtobufBytes reads a protobuf .bytes file from StreamingAssets through WWW
 * on Android/iOS, and elsewhere hands back the cached or newly built array. The public Get/Exists
 * methods get their array from loadTfriendFrienddegree4ProtoArrayFromCsvFile, which returns the
 * cache when set, and then scan its items in order with a predicate, except that GetById first
 * consults the id dictionary once syncServerConfig has filled it. saveProtobufBytes writes an
 * array back as protobuf bytes on non-mobile platforms.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.common.util;


namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// MGameProto int TfriendFrienddegree4Proto CsvHelper类.
    /// </summary>
    public class TfriendFrienddegree4ProtoArrayCsvHelper
    {
        // 本地配置对象（内存缓存）
        private static TfriendFrienddegree4ProtoArray localArray = null;
        // 本地字典索引（按ID存储，O(1)查询）
        private static Dictionary<int, TfriendFrienddegree4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// 加载二进制文件（以Android或IOS方式请求加载二进制字节数组）
        /// </summary>
        public static void loadBytesOnAndroidOrIOS(){
            // On Android/iOS the success callback is passed to the WWW loader; elsewhere it is
            // called before this method returns. Only localArray is set here, not localDic, so
            // GetById keeps using the linear scan until syncServerConfig runs.
            loadProtobufBytes(
                (TfriendFrienddegree4ProtoArray obj) => {
                    localArray = obj;
                },(string msg) => {
                    BLDebug.LogError ("TfriendFrienddegree4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                }
            );
        }
        /// <summary>
        /// 同步服务端静态配置
        /// </summary>
        public static void syncServerConfig(TfriendFrienddegree4ProtoArray arr){
            // A null arr is ignored, leaving the previous cache and dictionary as they were.
            if (arr != null)
            {
                // 更新本地配置
                localArray = arr;
                // 重新构建本地字典
                if (localDic == null)
                    localDic = new Dictionary<int, TfriendFrienddegree4Proto>();
                else
                    localDic.Clear();
                    
                // Items are indexed in list order, so if two share an id the later one wins in the
                // dictionary, while the linear scans elsewhere return the earlier one.
                for (int i = 0; i < arr.tfriendFrienddegreeItems.Count; i++)
                {
                    TfriendFrienddegree4Proto item = arr.tfriendFrienddegreeItems[i];
                    localDic[item.id] = item;
                }
            }
        }

        //提供的外层API
        public static List<TfriendFrienddegree4Proto> GetList()
        {
            // When nothing is cached, this is the item list of a newly built array that is not
            // stored, so each such call gets a different object.
            return loadTfriendFrienddegree4ProtoArrayFromCsvFile().tfriendFrienddegreeItems;
        }

        /// <summary>
        /// The dictionary is consulted only after syncServerConfig has filled it; a miss there
        /// still falls through to the scan below, which can return the id -1000 entry. Example:
        /// with ids 3 and -1000 synced, GetById(7) misses the dictionary and returns the -1000
        /// entry.
        /// </summary>
        public static TfriendFrienddegree4Proto GetById(int idTmp)
        {
            // 2. 优先从本地字典查找
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TfriendFrienddegree4Proto item = null;
                if (localDic.TryGetValue(idTmp, out item))
                    return item;
            }

            // 3. 查找本地配置
            return getTfriendFrienddegree4ProtobyId(loadTfriendFrienddegree4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TfriendFrienddegree4Proto GetBy(Func<TfriendFrienddegree4Proto, bool> compareFunc)
        {
//			加载CSV
            TfriendFrienddegree4ProtoArray tcpa=loadTfriendFrienddegree4ProtoArrayFromCsvFile();
//			查找结果
            TfriendFrienddegree4Proto tcp=getTfriendFrienddegree4Proto(tcpa,compareFunc);
//			返回结果 
            return tcp;
        }

        public static bool ExistsById(int idTmp)
        {
            return ExistsTfriendFrienddegree4ProtoById(loadTfriendFrienddegree4ProtoArrayFromCsvFile(),idTmp);
        }

        public static bool ExistsBy(Func<TfriendFrienddegree4Proto, bool> compareFunc)
        {
//			加载CSV
            TfriendFrienddegree4ProtoArray tcpa=loadTfriendFrienddegree4ProtoArrayFromCsvFile();
//			查找结果
            TfriendFrienddegree4Proto tcp=getTfriendFrienddegree4Proto(tcpa,compareFunc);
            // This is the same as tcp != null, and unlike GetById it applies no id -1000 fallback.
            if (tcp == null) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 加载csv文件，判空重新读取
        /// </summary>
        public static TfriendFrienddegree4ProtoArray loadTfriendFrienddegree4ProtoArrayFromCsvFile(){
            // Returns the cache when set; otherwise builds an array through the path overload
            // without storing it, unlike the 2Memory variant below.
            if (localArray != null)
                return localArray;

            string csvFilePath = "/csvfiles/Public/Common/TFriend(好友)_Frienddegree(好友度).csv";
            return loadTfriendFrienddegree4ProtoArrayFromCsvFile(csvFilePath);
        }

        public static TfriendFrienddegree4ProtoArray loadTfriendFrienddegree4ProtoArrayFromCsvFile2Memory(){
            if (localArray != null)
                return localArray;

            string csvFilePath = "/csvfiles/Public/Common/TFriend(好友)_Frienddegree(好友度).csv";
            // Storing the result makes later calls, and every lookup that goes through the loader,
            // reuse this same object.
            localArray= loadTfriendFrienddegree4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// Returns a newly constructed array on every call; nothing here touches the cache.
        /// </summary>
        public static TfriendFrienddegree4ProtoArray loadTfriendFrienddegree4ProtoArrayFromCsvFile(string csvFilePath){
            TfriendFrienddegree4ProtoArray obj = new TfriendFrienddegree4ProtoArray();
            return obj;
        }




        public static TfriendFrienddegree4Proto getTfriendFrienddegree4ProtobyId(TfriendFrienddegree4ProtoArray tcpa,int idTmp){
            TfriendFrienddegree4Proto obj=getTfriendFrienddegree4Proto(tcpa,(TfriendFrienddegree4Proto tcp) => {
				if(tcp != null && tcp.id==idTmp){
					return true;
				}
				return false;
			} );
            // Reached only when no entry has idTmp; the second scan takes the first entry with id
            // -1000, and the result stays null if neither exists.
            if(obj==null){
                 obj=getTfriendFrienddegree4Proto(tcpa,(TfriendFrienddegree4Proto tcp)=>{
   					if(tcp!=null && tcp.id==-1000)
   						return true;
   					return false;
   				});
            }
			return obj;
		}
        public static bool ExistsTfriendFrienddegree4ProtoById(TfriendFrienddegree4ProtoArray tcpa,int idTmp){
            TfriendFrienddegree4Proto obj=getTfriendFrienddegree4Proto(tcpa,(TfriendFrienddegree4Proto tcp)=>{
   					if(tcp!=null && tcp.id==idTmp)
   						return true;
   					return false;
   				});
            // An entry found by this fallback is not counted, so the result shows whether idTmp
            // itself is present.
            if(obj==null){
                 obj=getTfriendFrienddegree4Proto(tcpa,(TfriendFrienddegree4Proto tcp)=>{
   					if(tcp!=null && tcp.id==-1000)
   						return true;
   					return false;
   				});
            }
			// Example: with ids {2, -1000}, idTmp 5 finds the -1000 entry, whose id is not 5, so
			// the result is false; idTmp -1000 itself returns true.
			return obj!=null && obj.id==idTmp;
		}

        public static TfriendFrienddegree4Proto getTfriendFrienddegree4Proto(TfriendFrienddegree4ProtoArray tcpa,Func<TfriendFrienddegree4Proto,bool> compareFunc){
			// A null array, null item list or null predicate all yield null, the same result as no
			// match, so callers cannot tell these cases apart.
			if(tcpa == null || tcpa.tfriendFrienddegreeItems == null || compareFunc == null){
                return null;
            }
            for(int i=0;i<tcpa.tfriendFrienddegreeItems.Count;i++){
                TfriendFrienddegree4Proto tcp=tcpa.tfriendFrienddegreeItems[i];
                // Items are tested in list order and the first match wins; null items reach the
                // predicate as they are, which is why the id predicates above check tcp != null.
                if(compareFunc(tcp)){
                    return tcp;
                }
            }
			return null;
		}

        public static List<TfriendFrienddegree4Proto> getTfriendFrienddegree4ProtoList(TfriendFrienddegree4ProtoArray tcpa,Func<TfriendFrienddegree4Proto,bool> compareFunc){
			// Unlike the single-item search, no match gives an empty list while invalid input
			// gives null.
			if(tcpa == null || tcpa.tfriendFrienddegreeItems == null || compareFunc == null){
                return null;
            }
			List<TfriendFrienddegree4Proto> list=new List<TfriendFrienddegree4Proto>();
            for(int i=0;i<tcpa.tfriendFrienddegreeItems.Count;i++){
                TfriendFrienddegree4Proto tcp=tcpa.tfriendFrienddegreeItems[i];
                if(compareFunc(tcp)){
                    list.Add(tcp);
                }
            }
			return list;
		}

		public static TfriendFrienddegree4Proto CloneTfriendFrienddegree4Proto(TfriendFrienddegree4Proto src){
            if (src == null)
            {
                return null;
            }
            // Builds a new instance from the seven listed fields; any reference-typed field values
            // are shared with src.
            return new TfriendFrienddegree4Proto
            {
                added_time_long = src.added_time_long,
                id = src.id,
                moduleName = src.moduleName,
                moduleTitle = src.moduleTitle,
        friendDegreeType = src.friendDegreeType,
        singleGet = src.singleGet,
        friendDegreeUpperLimit = src.friendDegreeUpperLimit
            };
        }

		/// <summary>
        /// 将类实例对象的值写入ProtoBuf二进制文件
        /// </summary>
        /// <param name="tcpa">tcpa.</param>
        public static void saveProtobufBytes(TfriendFrienddegree4ProtoArray tcpa){
            // Android and iOS skip the write entirely.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer){
				//移动端平台不保存
			}else{
				// lastUpdateTime is zeroed on the caller's own object before serializing, so the
				// caller sees the change. tcpa must be non-null, since its item count is read for
				// the log line.
				tcpa.lastUpdateTime=0;//重置0
				string absPath = Application.streamingAssetsPath + "/ProtoBufBytes/" + "TfriendFrienddegree4ProtoArray" + ".bytes";
				FileInfo fileInfo= new FileInfo(absPath);
				string fullName = fileInfo.FullName;
				BLDebug.LogWarning("saveProtobufBytes=="+fileInfo.Name+"|元素个数："+tcpa.tfriendFrienddegreeItems.Count+absPath+"|"+fullName);
				byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TfriendFrienddegree4ProtoArray>(tcpa);
				FileUtil.WriteAllBytes(absPath, bytes);
			}
        }

		/// <summary>
        /// 通过WWW实例从StreamingAssets文件夹读取ProtoBufBytes的bytes文件中读取二进制文件并解析为obj
        /// </summary>
        /// <param name="loadSuccCallBack">Load success call back.</param>
        public static void loadProtobufBytes(Action<TfriendFrienddegree4ProtoArray> loadSuccCallBack, Action<string> failCallBack){
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string absPath = Application.streamingAssetsPath + "/ProtoBufBytes/" + "TfriendFrienddegree4ProtoArray" + ".bytes";
                if (!absPath.Contains("://"))
                {
                    absPath = "file://" + absPath;
                }
				WWWResLoadUtil.loadProtoBufObjectByWWW<TfriendFrienddegree4ProtoArray>(absPath, loadSuccCallBack, failCallBack);
			} else {
                // Outside mobile no bytes file is read: the cached array, or a newly built one, is
                // handed straight to the success callback.
                TfriendFrienddegree4ProtoArray arry1 = loadTfriendFrienddegree4ProtoArrayFromCsvFile();
                if (arry1 != null)
                {
                    // Both callbacks are optional; a null one is skipped.
                    if(loadSuccCallBack != null) 
                        loadSuccCallBack(arry1);
                }
                else
                {
                    if(failCallBack != null)
                        failCallBack("obj is null");
                }
			}
        }
    }
}
