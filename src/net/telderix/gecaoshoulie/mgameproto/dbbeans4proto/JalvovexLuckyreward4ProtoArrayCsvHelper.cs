/*
 * Keeps one configuration table's rows in a static cache, localArray, with an optional index by
 * id, localDic, for GetById. syncServerConfig replaces the cache and rebuilds the index,
 * loadBytesOnAndroidOrIOS sets only the cache from a protobuf file on phones, and the 2Memory
 * loader stores what the path loader returns. The public getters all read through
 * loadJalvovexLuckyreward4ProtoArrayFromCsvFile(), which returns the cache when it is set and a
 * new, unstored array otherwise. Lookups by id that find nothing retry with id -1000.
 * saveProtobufBytes produces the bytes file for the phone path and does nothing on Android and
 * iOS.
 */
using UnityEngine;

using System.IO;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common.util;
using net.telderix.mgame.apputil;
    
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{	
	public class JalvovexLuckyreward4ProtoArrayCsvHelper{ 
        

        //-------------------begin:pb-------兼容android or ios-----------------------
        private static JalvovexLuckyreward4ProtoArray localArray = null;
        /// <summary>
        /// This index is built only in syncServerConfig. A null or empty index makes GetById scan
        /// the list.
        /// </summary>
        private static Dictionary<int, JalvovexLuckyreward4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();
        
        ///<summary>
        ///使用说明:为了兼容安卓和ios端,应用加载游戏配置表(csv),需要先调用方法,再使用 ClassNameXxxCsvHelper.GetList();/ClassNameXxxCsvHelper.GetById(id);取数据
        ///</summary>
        public static void loadBytesOnAndroidOrIOS()
        {
        	// Only localArray is replaced when the WWW load finishes. localDic keeps whatever
        	// syncServerConfig last put in it, and while it has entries GetById consults it before
        	// the new list.
        	loadProtobufBytes(obj => localArray = obj, msg => BLDebug.LogError("JalvovexLuckyreward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg));
        }
        
        /// <summary>
        /// A null arr changes nothing. Otherwise the cache becomes arr and the index is rebuilt
        /// from its rows alone.
        /// </summary>
        public static void syncServerConfig(JalvovexLuckyreward4ProtoArray arr)
        {
        	if(arr != null)
            {
            	localArray = arr;
            	if(localDic == null)
            	{
            		localDic = new Dictionary<int, JalvovexLuckyreward4Proto>();
            	}
            	else
            	{
            		localDic.Clear();
            	}
            	for(int i=0;i<arr.jalvovexLuckyrewardItems.Count;i++)
            	{
            		JalvovexLuckyreward4Proto item=arr.jalvovexLuckyrewardItems[i];
            		// Assigning by indexer means a duplicate id replaces the earlier entry instead
            		// of throwing. For ids 3, 3, the index holds the second row, while a list scan
            		// returns the first.
            		localDic[item.id] = item;
            	}
            }
        }

        

        //---------------------end:pb---------------------------
        
        public static List<JalvovexLuckyreward4Proto> GetList() {
            // Returns the array's own list, so edits by the caller reach later lookups while that
            // array stays cached.
            return loadJalvovexLuckyreward4ProtoArrayFromCsvFile().jalvovexLuckyrewardItems;
        }

        /// <summary>
        /// A hit in a non-empty index returns directly. A miss there falls through to the scan
        /// below, so an id that is absent from the index can still yield the -1000 row.
        /// </summary>
        public static JalvovexLuckyreward4Proto GetById(int idTmp) {
            if(localArray != null)
            {
            	if(localDic != null && localDic.Count > 0)
                {
                    JalvovexLuckyreward4Proto itemTmp = null;
                    if(localDic.TryGetValue(idTmp,out itemTmp))
                    {
                    	return itemTmp;
                    }
                }
            	else
                {
                    return getJalvovexLuckyreward4ProtobyId(loadJalvovexLuckyreward4ProtoArrayFromCsvFile(), idTmp);
                }
            }
            // Reached when the cache is unset or the index missed, and it uses the scan with the
            // -1000 fallback.
            return getJalvovexLuckyreward4ProtobyId(loadJalvovexLuckyreward4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// The first matching row in list order is returned, or null if there is none or
        /// compareFunc is null.
        /// </summary>
        public static JalvovexLuckyreward4Proto GetBy(System.Func<JalvovexLuckyreward4Proto, bool> compareFunc) {
            return getJalvovexLuckyreward4Proto(loadJalvovexLuckyreward4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Because of the -1000 fallback, this returns true for every id once such a row exists.
        /// </summary>
        public static bool ExistsById(int idTmp) {
            return ExistsJalvovexLuckyreward4ProtoById(loadJalvovexLuckyreward4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(System.Func<JalvovexLuckyreward4Proto, bool> compareFunc) {
            return null != getJalvovexLuckyreward4Proto(loadJalvovexLuckyreward4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// With no cache, each call builds a new array and does not keep it, so separate calls do
        /// not share rows.
        /// </summary>
        public static JalvovexLuckyreward4ProtoArray loadJalvovexLuckyreward4ProtoArrayFromCsvFile() {
			if(localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/JalvoVex(竞技场)_Luckyreward(幸运排名奖).csv";		
    		return loadJalvovexLuckyreward4ProtoArrayFromCsvFile(csvFilePath);
        
        }
        
        /// <summary>
        /// Caches the loaded array, unlike loadJalvovexLuckyreward4ProtoArrayFromCsvFile(), which
        /// returns it without storing.
        /// </summary>
        public static JalvovexLuckyreward4ProtoArray loadJalvovexLuckyreward4ProtoArrayFromCsvFile2Memory() {
			if(localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/JalvoVex(竞技场)_Luckyreward(幸运排名奖).csv";		
    		localArray = loadJalvovexLuckyreward4ProtoArrayFromCsvFile(csvFilePath);
                    return localArray;
        }

        public static JalvovexLuckyreward4ProtoArray loadJalvovexLuckyreward4ProtoArrayFromCsvFile(string csvFilePath) {
            JalvovexLuckyreward4ProtoArray obj = new JalvovexLuckyreward4ProtoArray();
            return obj;
        }

        /// <summary>
        /// Scans for idTmp, then for -1000. For example, with rows 10, -1000 and idTmp 11, the
        /// -1000 row comes back; with rows 10 and 12 only, the result is null.
        /// </summary>
        public static JalvovexLuckyreward4Proto getJalvovexLuckyreward4ProtobyId(JalvovexLuckyreward4ProtoArray tcpa, int idTmp) {
        	JalvovexLuckyreward4Proto tcp = getJalvovexLuckyreward4Proto(tcpa, tmp => null != tmp && tmp.id == idTmp);
			if(tcp == null) {
				tcp = getJalvovexLuckyreward4Proto(tcpa, tmp => null != tmp && tmp.id == -1000);
			}
        	
        	return tcp;
        }

    	/// <summary>
    	/// Uses the same two scans as getJalvovexLuckyreward4ProtobyId, and the result is true when
    	/// either scan finds a row.
    	/// </summary>
    	public static bool ExistsJalvovexLuckyreward4ProtoById(JalvovexLuckyreward4ProtoArray tcpa, int idTmp) {
    		JalvovexLuckyreward4Proto tcp = getJalvovexLuckyreward4Proto(tcpa, tmp => null != tmp && tmp.id == idTmp);
    		if(tcp == null) {
    			tcp = getJalvovexLuckyreward4Proto(tcpa, tmp => null != tmp && tmp.id == -1000);
    		}
    	
    		return null != tcp;
    	}
    
        /// <summary>
        /// Every item, null included, is handed to compareFunc. The id predicates in this class
        /// check for null before reading id.
        /// </summary>
        public static JalvovexLuckyreward4Proto getJalvovexLuckyreward4Proto(JalvovexLuckyreward4ProtoArray tcpa, System.Func<JalvovexLuckyreward4Proto, bool> compareFunc) {
            if (tcpa == null || tcpa.jalvovexLuckyrewardItems == null || compareFunc == null) {
                return null;
            }
            for (int i = 0; i < tcpa.jalvovexLuckyrewardItems.Count; i++) {
                JalvovexLuckyreward4Proto itemTmp = tcpa.jalvovexLuckyrewardItems[i];
                if (compareFunc(itemTmp)) {
                    return itemTmp;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Returns matches in list order. An empty list means nothing matched, and null means a
        /// null array, list or compareFunc.
        /// </summary>
        public static List<JalvovexLuckyreward4Proto> getJalvovexLuckyreward4ProtoList(JalvovexLuckyreward4ProtoArray tcpa, System.Func<JalvovexLuckyreward4Proto, bool> compareFunc) {
            if (tcpa == null || tcpa.jalvovexLuckyrewardItems == null || compareFunc == null) {
                return null;
            }
            List<JalvovexLuckyreward4Proto> objList = new List<JalvovexLuckyreward4Proto>();
            for (int i = 0; i < tcpa.jalvovexLuckyrewardItems.Count; i++) {
                JalvovexLuckyreward4Proto itemTmp = tcpa.jalvovexLuckyrewardItems[i];
                if (compareFunc(itemTmp)) {
                    objList.Add(itemTmp);
                }
            }
            return objList;
        }

        /// <summary>
        /// Copies only the fields listed below into a new object and returns null for null input. A
        /// field added to JalvovexLuckyreward4Proto stays at its default in the copy until it is
        /// listed here.
        /// </summary>
        public static JalvovexLuckyreward4Proto CloneJalvovexLuckyreward4Proto(JalvovexLuckyreward4Proto src) {
        	if(src == null) {
        		return null;
        	}
        	
            JalvovexLuckyreward4Proto obj = new JalvovexLuckyreward4Proto();
			obj.added_time_long = src.added_time_long;
			obj.lastupdated_time_long = src.lastupdated_time_long;
			obj.del_flag = src.del_flag;
			obj.id = src.id;
			obj.rankUp1 = src.rankUp1;
			obj.rankDown1 = src.rankDown1;
			obj.rankUp2 = src.rankUp2;
			obj.rankDown2 = src.rankDown2;
			obj.rewardId = src.rewardId;
			
        	return obj;
        }

		/// <summary>
		/// On phones this returns at once. Elsewhere it resets lastUpdateTime to 0 on the passed
		/// array itself before writing, so the caller sees that change.
		/// </summary>
		public static void saveProtobufBytes(JalvovexLuckyreward4ProtoArray tcpa){
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
		    	return;
		    }
		    
			tcpa.lastUpdateTime = 0;
			
			// loadProtobufBytes reads this same relative path on phones, so the two paths must
			// stay the same.
			string path = Application.streamingAssetsPath + "/" + "ProtoBufBytes/JalvovexLuckyreward4ProtoArray.bytes";
			FileInfo fileinfo = new FileInfo(path);
			string str = fileinfo.FullName;
			
			BLDebug.LogWarning("saveProtobufBytes==" + fileinfo.Name + "|元素个数：" + tcpa.jalvovexLuckyrewardItems.Count + path + "|" + str);
			byte[] bytesTmp = ProtoBufUtil.ProtoBufToBytes<JalvovexLuckyreward4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(path, bytesTmp);
		}
        
        /// <summary>
        /// The phone branch returns before WWW finishes, and a callback runs later. The other
        /// branch calls a callback synchronously.
        /// </summary>
        public static void loadProtobufBytes(System.Action<JalvovexLuckyreward4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
        	if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
        		string path = Application.streamingAssetsPath + "/ProtoBufBytes/JalvovexLuckyreward4ProtoArray.bytes";
		    	if(!path.Contains("://")) {
		    		path = "file://" + path;
		    	}
		    	WWWResLoadUtil.loadProtoBufObjectByWWW<JalvovexLuckyreward4ProtoArray>(path, loadSuccCallBack, failCallBack);
		    	return;
		    } else {
		    	// This yields the cached array or a newly built one, and the success callback
		    	// receives it before this method returns.
		    	JalvovexLuckyreward4ProtoArray item = loadJalvovexLuckyreward4ProtoArrayFromCsvFile();
		    	if(item != null)
		    	{
		    		if(loadSuccCallBack != null)
		    		{
		    			loadSuccCallBack(item);
		    		}
		    	}
		    	else
		    	{
		    		if(failCallBack != null){
		                failCallBack("obj is null");
		            }
		    	}
		    }
        }

	}
}
