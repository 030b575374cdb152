/*
 * Serves the rows of one configuration table from a static cache, localArray, with localDic as an
 * optional index by id. Data enters the cache in three ways: syncServerConfig replaces it and
 * rebuilds the index, loadBytesOnAndroidOrIOS fills it from a protobuf bytes file on phones, and
 * the 2Memory loader stores what the path loader returns. Every public lookup goes through
 * loadJalvovexConf4ProtoArrayFromCsvFile(), which returns the cache when it is set and otherwise a
 * new array that is not stored. Lookups by id fall back to the row whose id is -1000.
 * saveProtobufBytes writes the bytes file that the phone path reads, and it returns at once on
 * Android and iOS.
 */
using UnityEngine;

using System.IO;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common.util;
using net.telderix.mgame.apputil;
    
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{	
	public class JalvovexConf4ProtoArrayCsvHelper{ 
        

        //-------------------begin:pb-------兼容android or ios-----------------------
        private static JalvovexConf4ProtoArray localArray = null;
        /// <summary>
        /// Only syncServerConfig fills this index. When it is null or empty, GetById scans
        /// localArray's list instead.
        /// </summary>
        private static Dictionary<int, JalvovexConf4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();
        
        ///<summary>
        ///使用说明:为了兼容安卓和ios端,应用加载游戏配置表(csv),需要先调用方法,再使用 ClassNameXxxCsvHelper.GetList();/ClassNameXxxCsvHelper.GetById(id);取数据
        ///</summary>
        public static void loadBytesOnAndroidOrIOS()
        {
        	// The WWW load on phones may finish later, so GetById and the others return the
        	// fallback path until this callback sets localArray. This path only fills localArray
        	// and empties localDic, so lookups scan the list.
        	loadProtobufBytes(obj => { localArray = obj; if(localDic != null) { localDic.Clear(); } }, msg => BLDebug.LogError("JalvovexConf4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg));
        }
        
        /// <summary>
        /// A null arr leaves both the cache and the index as they were. Otherwise the cache is
        /// replaced and the index is rebuilt from arr alone.
        /// </summary>
        public static void syncServerConfig(JalvovexConf4ProtoArray arr)
        {
        	if(arr != null)
            {
            	localArray = arr;
            	if(localDic == null)
            	{
            		localDic = new Dictionary<int, JalvovexConf4Proto>();
            	}
            	else
            	{
            		// Clearing keeps the same dictionary, and no entry from the previous array
            		// survives the rebuild.
            		localDic.Clear();
            	}
            	for(int i=0;i<arr.jalvovexConfItems.Count;i++)
            	{
            		JalvovexConf4Proto item=arr.jalvovexConfItems[i];
            		// This uses indexer assignment rather than Add, so a repeated id does not
            		// throw and the last row wins. For example, ids 5, 7, 5 leave the second 5 in
            		// the index, while a list scan would find the first.
            		localDic[item.id] = item;
            	}
            }
        }

        

        //---------------------end:pb---------------------------
        
        public static List<JalvovexConf4Proto> GetList() {
            // This is the list held by the array, not a copy. While the cache is set, changes made
            // by a caller show up in every later lookup.
            return loadJalvovexConf4ProtoArrayFromCsvFile().jalvovexConfItems;
        }

        /// <summary>
        /// The index is used only when the cache is set and the index has entries. An id that the
        /// index lacks falls through to the list scan at the end, which may then return the -1000
        /// row.
        /// </summary>
        public static JalvovexConf4Proto GetById(int idTmp) {
            if(localArray != null)
            {
            	if(localDic != null && localDic.Count > 0)
                {
                    JalvovexConf4Proto itemTmp = null;
                    if(localDic.TryGetValue(idTmp,out itemTmp))
                    {
                    	return itemTmp;
                    }
                }
            	else
                {
                    return getJalvovexConf4ProtobyId(loadJalvovexConf4ProtoArrayFromCsvFile(), idTmp);
                }
            }
            // Both the unset-cache case and an index miss end here, in the same scan with the same
            // fallback.
            return getJalvovexConf4ProtobyId(loadJalvovexConf4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// Returns the first row, in list order, for which compareFunc is true, or null. A null
        /// compareFunc also gives null.
        /// </summary>
        public static JalvovexConf4Proto GetBy(System.Func<JalvovexConf4Proto, bool> compareFunc) {
            return getJalvovexConf4Proto(loadJalvovexConf4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// If the table has a row with id -1000, this is true for any id, because the check uses
        /// the same fallback as getJalvovexConf4ProtobyId.
        /// </summary>
        public static bool ExistsById(int idTmp) {
            return ExistsJalvovexConf4ProtoById(loadJalvovexConf4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(System.Func<JalvovexConf4Proto, bool> compareFunc) {
            return null != getJalvovexConf4Proto(loadJalvovexConf4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// When no cache is set, the result is built but not kept, so each call in that state
        /// returns a different array instance.
        /// </summary>
        public static JalvovexConf4ProtoArray loadJalvovexConf4ProtoArrayFromCsvFile() {
			if(localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/JalvoVex(竞技场)_Conf(竞技场配置项).csv";		
    		return loadJalvovexConf4ProtoArrayFromCsvFile(csvFilePath);
        
        }
        
        /// <summary>
        /// Unlike the loader above, this stores the result in localArray so later lookups reuse it.
        /// It does not build localDic, so GetById scans the list.
        /// </summary>
        public static JalvovexConf4ProtoArray loadJalvovexConf4ProtoArrayFromCsvFile2Memory() {
			if(localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/JalvoVex(竞技场)_Conf(竞技场配置项).csv";		
    		localArray = loadJalvovexConf4ProtoArrayFromCsvFile(csvFilePath);
                    return localArray;
        }

        public static JalvovexConf4ProtoArray loadJalvovexConf4ProtoArrayFromCsvFile(string csvFilePath) {
            JalvovexConf4ProtoArray obj = new JalvovexConf4ProtoArray();
            return obj;
        }

        /// <summary>
        /// Makes at most two linear scans, first for idTmp and then for -1000. For example, with
        /// rows 1, 2, -1000 and idTmp 3, the -1000 row is returned; without that row the result is
        /// null.
        /// </summary>
        public static JalvovexConf4Proto getJalvovexConf4ProtobyId(JalvovexConf4ProtoArray tcpa, int idTmp) {
        	JalvovexConf4Proto tcp = getJalvovexConf4Proto(tcpa, tmp => null != tmp && tmp.id == idTmp);
			if(tcp == null) {
				tcp = getJalvovexConf4Proto(tcpa, tmp => null != tmp && tmp.id == -1000);
			}
        	
        	return tcp;
        }

    	public static bool ExistsJalvovexConf4ProtoById(JalvovexConf4ProtoArray tcpa, int idTmp) {
    		JalvovexConf4Proto tcp = getJalvovexConf4Proto(tcpa, tmp => null != tmp && tmp.id == idTmp);
    		if(tcp == null) {
    			tcp = getJalvovexConf4Proto(tcpa, tmp => null != tmp && tmp.id == -1000);
    		}
    	
    		return null != tcp;
    	}
    
        /// <summary>
        /// Null items are passed to compareFunc as well. The predicates built in this class guard
        /// against them with their own null check.
        /// </summary>
        public static JalvovexConf4Proto getJalvovexConf4Proto(JalvovexConf4ProtoArray tcpa, System.Func<JalvovexConf4Proto, bool> compareFunc) {
            if (tcpa == null || tcpa.jalvovexConfItems == null || compareFunc == null) {
                return null;
            }
            for (int i = 0; i < tcpa.jalvovexConfItems.Count; i++) {
                JalvovexConf4Proto itemTmp = tcpa.jalvovexConfItems[i];
                if (compareFunc(itemTmp)) {
                    return itemTmp;
                }
            }
            return null;
        }
        
        /// <summary>
        /// No match gives an empty list. Null means the array, its list or compareFunc was null.
        /// </summary>
        public static List<JalvovexConf4Proto> getJalvovexConf4ProtoList(JalvovexConf4ProtoArray tcpa, System.Func<JalvovexConf4Proto, bool> compareFunc) {
            if (tcpa == null || tcpa.jalvovexConfItems == null || compareFunc == null) {
                return null;
            }
            List<JalvovexConf4Proto> objList = new List<JalvovexConf4Proto>();
            for (int i = 0; i < tcpa.jalvovexConfItems.Count; i++) {
                JalvovexConf4Proto itemTmp = tcpa.jalvovexConfItems[i];
                if (compareFunc(itemTmp)) {
                    objList.Add(itemTmp);
                }
            }
            return objList;
        }

        /// <summary>
        /// Field-by-field copy. A field added to JalvovexConf4Proto is not copied until it is listed
        /// here.
        /// </summary>
        public static JalvovexConf4Proto CloneJalvovexConf4Proto(JalvovexConf4Proto src) {
        	if(src == null) {
        		return null;
        	}
        	
            JalvovexConf4Proto obj = new JalvovexConf4Proto();
			obj.added_time_long = src.added_time_long;
			obj.id = src.id;
			obj.freenum = src.freenum;
			obj.cleartime = src.cleartime;
			obj.refreshtime = src.refreshtime;
			obj.cd = src.cd;
			obj.battletime = src.battletime;
			obj.mapId = src.mapId;
			obj.machaExp = src.machaExp;
			obj.exp = src.exp;
			obj.gold = src.gold;
			obj.normalDropGiftPackId = src.normalDropGiftPackId;
			
        	return obj;
        }

		/// <summary>
		/// Off phones, this sets lastUpdateTime to 0 on the caller's array before serializing, so
		/// the passed object itself is changed.
		/// </summary>
		public static void saveProtobufBytes(JalvovexConf4ProtoArray tcpa){
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
		    	return;
		    }
		    
			tcpa.lastUpdateTime = 0;
			
			// This path must match the one loadProtobufBytes reads on phones, or the phone load
			// cannot find the file.
			string path = Application.streamingAssetsPath + "/" + "ProtoBufBytes/JalvovexConf4ProtoArray.bytes";
			FileInfo fileinfo = new FileInfo(path);
			string str = fileinfo.FullName;
			
			BLDebug.LogWarning("saveProtobufBytes==" + fileinfo.Name + "|元素个数：" + tcpa.jalvovexConfItems.Count + path + "|" + str);
			byte[] bytesTmp = ProtoBufUtil.ProtoBufToBytes<JalvovexConf4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(path, bytesTmp);
		}
        
        /// <summary>
        /// On phones the load runs asynchronously through WWW and a callback runs later. Elsewhere
        /// it runs synchronously, before this method returns.
        /// </summary>
        public static void loadProtobufBytes(System.Action<JalvovexConf4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
        	if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
        		string path = Application.streamingAssetsPath + "/ProtoBufBytes/JalvovexConf4ProtoArray.bytes";
		    	if(!path.Contains("://")) {
		    		path = "file://" + path;
		    	}
		    	WWWResLoadUtil.loadProtoBufObjectByWWW<JalvovexConf4ProtoArray>(path, loadSuccCallBack, failCallBack);
		    	return;
		    } else {
		    	// This gives the cached array or a newly built one, and the success callback
		    	// receives it at once.
		    	JalvovexConf4ProtoArray item = loadJalvovexConf4ProtoArrayFromCsvFile();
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
