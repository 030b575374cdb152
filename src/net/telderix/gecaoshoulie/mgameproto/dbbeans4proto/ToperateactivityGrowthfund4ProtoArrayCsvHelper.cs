/*
 * Keeps one process-wide copy of the growth-fund table and answers lookups against it, either by
 * level or by a caller's predicate. The table reaches the static localArray in one of two ways.
 * syncServerConfig stores it and also indexes every row by level in localDic.
 * loadBytesOnAndroidOrIOS reads a protobuf .bytes file from streaming assets on Android and iPhone
 * and stores the result without indexing it. Every query goes through
 * loadToperateactivityGrowthfund4ProtoArrayFromCsvFile, which returns localArray when it is set
 * and otherwise a newly built array. Lookups by level that find nothing fall back to a row whose
 * level is -1000, and saveProtobufBytes writes the .bytes file that the mobile load path later
 * reads.
 */
using System;
using net.telderix.gecaoshoulie;
using UnityEngine;
using ProtoBuf;
using System.IO;
using System.Collections.Generic;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.services.connect;
using net.telderix.gecaoshoulie.network.cgbyte;
using net.telderix.gecaoshoulie.scripts.base4;
using net.telderix.gecaoshoulie.scripts;
using net.telderix.gecaoshoulie.base4;
using net.telderix.gecaoshoulie.scripts.network.socket;
using net.telderix.gecaoshoulie.scripts.models.utils;
using net.telderix.gecaoshoulie.update.mgr;
using net.telderix.gecaoshoulie.scripts.mgr;
using net.telderix.gecaoshoulie.scripts.carriers;
using net.telderix.gecaoshoulie.scripts.utils;
using net.telderix.gecaoshoulie.scripts.models;
using net.telderix.gecaoshoulie.scripts.item;
using net.telderix.gecaoshoulie.scripts.buff;
using net.telderix.gecaoshoulie.bean;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using AppBoxCore;
using net.telderix.gecaoshoulie.mgameproto.dbbeans;
using net.telderix.gecaoshoulie.scripts.models.scene.m;
using net.telderix.gecaoshoulie.scripts.models.player;
using OnePF;
using net.telderix.gecaoshoulie.values.tables;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// Static-only helper. All state lives in the static fields below, so it is shared by every
	/// caller in the process, and nothing here locks around it.
	/// </summary>
	public class ToperateactivityGrowthfund4ProtoArrayCsvHelper
    {
        // 加载asset里面的ProtoBufBase64文件的回调
	    static Action<ToperateactivityGrowthfund4ProtoArray> loadAssetSuccAction;
        static Action<string> loadAssetFailAction;

        // <editor-fold des="保存ProtoBufBase64文件里用到了谓词">
        static Func<ToperateactivityGrowthfund4Proto,bool> getToperateactivityGrowthfund4ProtobyIdTmpMethod;
        static Func<ToperateactivityGrowthfund4Proto,bool> ExistsToperateactivityGrowthfund4ProtoByIdTmpMethod;
        // </editor-fold>

        private static ToperateactivityGrowthfund4ProtoArray localArray = null;
        /// <summary>
        /// Index from level to row, built only by syncServerConfig. It stays null when the table
        /// came from loadBytesOnAndroidOrIOS, and GetById then scans the list instead.
        /// </summary>
        private static Dictionary<int, ToperateactivityGrowthfund4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

	    
        // 基础基本方法 这里是 loadSuccAction的默认实现
       public static void  loadBytesOnAndroidOrIOS() {
       	
       	 // On success this replaces localArray but leaves localDic as it was. An index from an
       	 // earlier sync therefore still answers GetById hits, while misses are searched in the new
       	 // array. On platforms other than Android and iPhone, this call takes the in-memory branch
       	 // of loadProtobufBytes.
       	 loadProtobufBytes(
                          (ToperateactivityGrowthfund4ProtoArray obj) =>{
                               // 默认的设置点都放在loadSuccAction里默认实现
                                ToperateactivityGrowthfund4ProtoArrayCsvHelper.localArray = obj;
                            },
                            (string msg) =>
                              {
                                  BLDebug.LogError("ToperateactivityGrowthfund4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
                              }
              );
       
       }

       /// <summary>
       /// A null argument is ignored and the previous table stays in place. Otherwise the array
       /// replaces localArray and the index is rebuilt from scratch, reusing the same dictionary
       /// instance. The items list and every item in it must be non-null, or the loop throws
       /// partway through.
       /// </summary>
       public static void syncServerConfig(ToperateactivityGrowthfund4ProtoArray arr)
       {
           if (arr != null)
           {
               localArray = arr;
               if (localDic == null)
               {
                    localDic = new Dictionary<int, ToperateactivityGrowthfund4Proto>();
               }
               else
               {
                    localDic.Clear();
               }
               for (int i = 0; i < arr.toperateactivityGrowthfundItems.Count; i++)
               {
                    ToperateactivityGrowthfund4Proto p = arr.toperateactivityGrowthfundItems[i];
                    // Indexer assignment is used instead of Add, so duplicate levels do not throw
                    // and the last row with a level wins. Example: rows A then B, both at level 3,
                    // leave localDic[3] = B, while the linear search in
                    // getToperateactivityGrowthfund4ProtobyId would return A.
                    localDic[p.level] = p;
               }
           }
       }
        /// <summary>
        /// Returns the live list inside the cached array, not a new list, so adding or removing
        /// entries changes what later queries see.
        /// </summary>
        public static List<ToperateactivityGrowthfund4Proto> GetList()
        {
            
            
              	
              	return ToperateactivityGrowthfund4ProtoArrayCsvHelper.loadToperateactivityGrowthfund4ProtoArrayFromCsvFile().toperateactivityGrowthfundItems; 
        }
        /**
      * 根据唯一的id找出对应的cvs对象
      */
        public static ToperateactivityGrowthfund4Proto GetById(int levelTmp) {
             
            // Only the indexed path can return without a scan. A dictionary hit returns the row
            // directly, with no -1000 fallback. Every other case goes to the linear search, which
            // does apply the fallback: no table, an empty index, or a key missing from localDic.
            if (localArray!=null)
            {
                if (localDic != null && localDic.Count > 0)
                {
                      	ToperateactivityGrowthfund4Proto  _data_saved_tmp = null;
                      	if(localDic.TryGetValue(levelTmp,out _data_saved_tmp))
                      	{
                      	     return _data_saved_tmp;
                      	}
                      	// Example: the index holds levels 1 and 2 and the array also has a -1000
                      	// row. GetById(7) misses here, the scan finds no level 7, and the -1000
                      	// row is returned.
                      	return ToperateactivityGrowthfund4ProtoArrayCsvHelper.getToperateactivityGrowthfund4ProtobyId(ToperateactivityGrowthfund4ProtoArrayCsvHelper.loadToperateactivityGrowthfund4ProtoArrayFromCsvFile(), levelTmp);
                }
                else
                {
                      	return ToperateactivityGrowthfund4ProtoArrayCsvHelper.getToperateactivityGrowthfund4ProtobyId(ToperateactivityGrowthfund4ProtoArrayCsvHelper.loadToperateactivityGrowthfund4ProtoArrayFromCsvFile(), levelTmp);
                }
            }
            else
            {
                  	return ToperateactivityGrowthfund4ProtoArrayCsvHelper.getToperateactivityGrowthfund4ProtobyId(ToperateactivityGrowthfund4ProtoArrayCsvHelper.loadToperateactivityGrowthfund4ProtoArrayFromCsvFile(), levelTmp);
            }
        }
        /**
        * 根据查询条件查询
        */
	    public static ToperateactivityGrowthfund4Proto GetBy(Func<ToperateactivityGrowthfund4Proto,bool> compareFunc) {
              	
              	// Returns the first row in list order for which compareFunc is true. Returns null
              	// when nothing matches or compareFunc is null.
              	return ToperateactivityGrowthfund4ProtoArrayCsvHelper.getToperateactivityGrowthfund4Proto(ToperateactivityGrowthfund4ProtoArrayCsvHelper.loadToperateactivityGrowthfund4ProtoArrayFromCsvFile(), compareFunc);
        }
        public static bool ExistsById(int levelTmp) {
              	
              	// Because of the -1000 fallback, this is true for any level whenever the table
              	// holds a -1000 row. It never consults localDic.
              	return ToperateactivityGrowthfund4ProtoArrayCsvHelper.ExistsToperateactivityGrowthfund4ProtoById(ToperateactivityGrowthfund4ProtoArrayCsvHelper.loadToperateactivityGrowthfund4ProtoArrayFromCsvFile(), levelTmp);
        }
	    public static bool ExistsBy(Func<ToperateactivityGrowthfund4Proto,bool> compareFunc) {
            
            // A null compareFunc gives false, because the search then returns null.
            return ToperateactivityGrowthfund4ProtoArrayCsvHelper.getToperateactivityGrowthfund4Proto(ToperateactivityGrowthfund4ProtoArrayCsvHelper.loadToperateactivityGrowthfund4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
        // <editor-fold des="读取 csv文件">

	    private const string csvFile = "/csvfiles/Public/World/TOperateActivity(运营活动)_Growthfund(成长基金).csv";
	    /**
        * 读取TOperateActivity(运营活动)_Growthfund(成长基金).csv对应的数据
        * @return
        */
        public static ToperateactivityGrowthfund4ProtoArray loadToperateactivityGrowthfund4ProtoArrayFromCsvFile() {
            // With no cached table, this builds a new array on each call and does not store it, so
            // two calls return different instances. The 2Memory variant below keeps the result.
            if (localArray != null)
            {
                return localArray;
            }
            string csvFileTmp = csvFile;
            return ToperateactivityGrowthfund4ProtoArrayCsvHelper.loadToperateactivityGrowthfund4ProtoArrayFromCsvFile(csvFileTmp);
       }
        public static ToperateactivityGrowthfund4ProtoArray loadToperateactivityGrowthfund4ProtoArrayFromCsvFile2Memory() {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFileTmp = csvFile;
            // Stores the built array so that later calls, and every query method, reuse it.
            localArray = ToperateactivityGrowthfund4ProtoArrayCsvHelper.loadToperateactivityGrowthfund4ProtoArrayFromCsvFile(csvFileTmp);
            return localArray;
       }
	    /**
          	* 读取自定义名称的Csv文件。
          	* 说明：用于一些临时的需求。
          	*/
        public static ToperateactivityGrowthfund4ProtoArray loadToperateactivityGrowthfund4ProtoArrayFromCsvFile(string csvFilePath) {
       		
            ToperateactivityGrowthfund4ProtoArray toperateactivityGrowthfundProtoArray = new ToperateactivityGrowthfund4ProtoArray ();
       		
       		return toperateactivityGrowthfundProtoArray;
       }
       // </editor-fold>

       // <editor-fold des="操作 staeManager保存的 csv数据">
       public static ToperateactivityGrowthfund4Proto getToperateactivityGrowthfund4ProtobyId(ToperateactivityGrowthfund4ProtoArray tcpa, int levelTmp) {
              // At most two linear passes: the first looks for an exact level match, the second
              // for the -1000 default row. Null entries are skipped by the tcp != null test.
              // Returns null only when neither row exists, or when tcpa or its list is null.
              ToperateactivityGrowthfund4Proto  _data_tmp = ToperateactivityGrowthfund4ProtoArrayCsvHelper.getToperateactivityGrowthfund4Proto(tcpa, (ToperateactivityGrowthfund4Proto tcp)=> {return tcp != null &&  tcp.level == levelTmp;});
              if(_data_tmp == null)
              {
              	// 如果没有找到要找的对象，就找默认的Id==-1000的数据默认实现
                 _data_tmp = ToperateactivityGrowthfund4ProtoArrayCsvHelper.getToperateactivityGrowthfund4Proto(tcpa, (ToperateactivityGrowthfund4Proto tcp)=> {return tcp != null &&  tcp.level == -1000;});
              }
              return _data_tmp;
        }
        /**
       * 	如果在csv表格里存在这个id对应的数据，就返回true,否则返回false
        */
       public static bool  ExistsToperateactivityGrowthfund4ProtoById(ToperateactivityGrowthfund4ProtoArray tcpa, int levelTmp) {
       	    // Uses the same two-pass search as getToperateactivityGrowthfund4ProtobyId and reduces
       	    // the result to whether anything was found.
       	    ToperateactivityGrowthfund4Proto  _data_tmp = ToperateactivityGrowthfund4ProtoArrayCsvHelper.getToperateactivityGrowthfund4Proto(tcpa, (ToperateactivityGrowthfund4Proto tcp)=> {return tcp != null &&  tcp.level == levelTmp;});
            if(_data_tmp == null)
            {
            	// 如果没有找到要找的对象，就找默认的Id==-1000的数据默认实现
              _data_tmp = ToperateactivityGrowthfund4ProtoArrayCsvHelper.getToperateactivityGrowthfund4Proto(tcpa, (ToperateactivityGrowthfund4Proto tcp)=> {return tcp != null &&  tcp.level == -1000;});
            }
              return _data_tmp != null;
        }
        public static ToperateactivityGrowthfund4Proto getToperateactivityGrowthfund4Proto(ToperateactivityGrowthfund4ProtoArray tcpa, Func<ToperateactivityGrowthfund4Proto, bool> compareFunc)
        {
            // A null array, null list or null predicate returns null instead of throwing, since
            // default of a class type is null.
            if (tcpa == null || tcpa.toperateactivityGrowthfundItems == null || compareFunc == null) {
                return default(ToperateactivityGrowthfund4Proto);
            }
            for (int i = 0, icount = tcpa.toperateactivityGrowthfundItems.Count; i < icount; i++) {
            	ToperateactivityGrowthfund4Proto tcp = tcpa.toperateactivityGrowthfundItems[i];
                // The predicate receives entries exactly as stored, null ones included, so a
                // caller's predicate must handle null itself.
                if (compareFunc.Invoke(tcp))
                {
                    return tcp;
                }
            }
            return default(ToperateactivityGrowthfund4Proto);
        }
        public static List<ToperateactivityGrowthfund4Proto> getToperateactivityGrowthfund4ProtoList(ToperateactivityGrowthfund4ProtoArray tcpa, Func<ToperateactivityGrowthfund4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.toperateactivityGrowthfundItems == null || compareFunc == null) {
                // Null inputs give null, while valid inputs with no matches give an empty list, so
                // callers need to tell the two apart.
                return null;
            }
            // A new list is built on each call, so the caller may change it without touching the
            // table. The rows in it are the same objects as in the table.
            List<ToperateactivityGrowthfund4Proto> toperateactivityGrowthfundItemsTmp = new List<ToperateactivityGrowthfund4Proto>();
            for (int i = 0, icount = tcpa.toperateactivityGrowthfundItems.Count; i < icount; i++) {
            	ToperateactivityGrowthfund4Proto tcp = tcpa.toperateactivityGrowthfundItems[i];
                if (compareFunc.Invoke(tcp))
                {
                	toperateactivityGrowthfundItemsTmp.Add(tcp);
                }
            }
            return toperateactivityGrowthfundItemsTmp;
        }
        // </editor-fold>
        // <editor-fold des="克隆 克隆一个新的 实体类ToperateactivityGrowthfund4Proto">
        public static ToperateactivityGrowthfund4Proto CloneToperateactivityGrowthfund4Proto(ToperateactivityGrowthfund4Proto src) {
         // A null source gives null. The new object receives added_time_long, level and itemReward
         // by plain assignment, so any reference-typed value among them is shared with src.
         if (src == null)
         {
             return null;
         }
         return new ToperateactivityGrowthfund4Proto()
                      {
                            // int, bool, string, char, double, long, sbyte, float, byte,  其他自定义的类型开始的类型的属性的克隆调用对应的clone方法
                            // Datetime无法初始化默认值所有写在这里
                            // int类型赋值，可以不用每行都写，直接写到new ToperateactivityGrowthfund4Proto() 里面也是可以的
                            // string类型赋值，可以不用每行都写，赋值为默认值，如果不想赋值默认值 写到new ToperateactivityGrowthfund4Proto() 也可以
                            added_time_long = src.added_time_long,
                            level = src.level,
                            itemReward = src.itemReward,
                      };
        }
        // </editor-fold>

        public static void  saveProtobufBytes(ToperateactivityGrowthfund4ProtoArray tcpa) {
        
                
                // Nothing is written on Android or iPhone. On other platforms the file goes into
                // the streaming-assets folder.
                if (( Application.platform == RuntimePlatform.Android||Application.platform == RuntimePlatform.IPhonePlayer))
		        {
		            return;
		        }

                // This changes the caller's own object before serializing, so lastUpdateTime is 0
                // both in the file and in the passed array afterwards.
                tcpa.lastUpdateTime = 0;
              
                // This is the same path loadProtobufBytes reads on Android and iPhone, so the file
                // written here is what mobile builds load.
                string path = Application.streamingAssetsPath+"/ProtoBufBytes/ToperateactivityGrowthfund4ProtoArray.bytes";
                FileInfo fileInfo = new FileInfo(path);
                string fullname = fileInfo.FullName;
		        
		        // Reads the item count, so the items list must be non-null before any bytes are
		        // written.
		        BLDebug.LogWarning("saveProtobufBytes=="+fileInfo.Name+"|元素个数："+tcpa.toperateactivityGrowthfundItems.Count+path+"|"+fullname);
		        
		        byte[] bytes;
		        bytes = ProtoBufUtil.ProtoBufToBytes<ToperateactivityGrowthfund4ProtoArray>(tcpa);
		        FileUtil.WriteAllBytes(path, bytes);
        }

     
         public static void  loadProtobufBytes(Action<ToperateactivityGrowthfund4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
             // On Android and iPhone the table comes from the .bytes file. The callbacks are
             // passed straight to WWWResLoadUtil, so when they run is decided by that helper.
             if ((Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer))
		        {
                     string path = Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityGrowthfund4ProtoArray.bytes";

                     if (!path.Contains("://"))
		             {
		                 path = "file://" + path;
		             }
		            
                     WWWResLoadUtil.loadProtoBufObjectByWWW<ToperateactivityGrowthfund4ProtoArray>(path, loadSuccCallBack, failCallBack);
            }
            else
            { 
                { 
                    // Other platforms skip the file and pass the cached table, or a newly built
                    // one if nothing is cached, to loadSuccCallBack. The array is not stored in
                    // localArray here, but the default callback in loadBytesOnAndroidOrIOS does
                    // store it.
                    ToperateactivityGrowthfund4ProtoArray toperateactivityGrowthfundProtoArray2 = ToperateactivityGrowthfund4ProtoArrayCsvHelper.loadToperateactivityGrowthfund4ProtoArrayFromCsvFile();
                    if (toperateactivityGrowthfundProtoArray2!=null) {
                        if (loadSuccCallBack != null)
                        {
                            loadSuccCallBack(toperateactivityGrowthfundProtoArray2);
                        }
                    }else  {
                        if(failCallBack != null)
                        {
                              failCallBack("obj is null");
                        }
                    }
                }
            
		        }
        }
    }
}
