/*
 * Holds one process-wide copy of the item-send-limit table and serves lookups by itemId or by a
 * caller's predicate. The table lands in the static localArray in one of two ways.
 * syncServerConfig stores it and indexes every row by itemId in localDic. loadBytesOnAndroidOrIOS
 * loads a protobuf .bytes file from streaming assets on Android and iPhone and keeps it without an
 * index. All queries fetch the table through
 * loadToperateactivityItemsendlimit4ProtoArrayFromCsvFile, which returns localArray when set and a
 * newly built array otherwise. An itemId lookup that finds nothing falls back to the row with
 * itemId -1000, and saveProtobufBytes produces the .bytes file the mobile path reads.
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
	/// Every member is static, so the fields below form a single state shared across the process.
	/// No locking is done around reads or writes of it.
	/// </summary>
	public class ToperateactivityItemsendlimit4ProtoArrayCsvHelper
    {
        // 加载asset里面的ProtoBufBase64文件的回调
	    static Action<ToperateactivityItemsendlimit4ProtoArray> loadAssetSuccAction;
        static Action<string> loadAssetFailAction;

        // <editor-fold des="保存ProtoBufBase64文件里用到了谓词">
        static Func<ToperateactivityItemsendlimit4Proto,bool> getToperateactivityItemsendlimit4ProtobyIdTmpMethod;
        static Func<ToperateactivityItemsendlimit4Proto,bool> ExistsToperateactivityItemsendlimit4ProtoByIdTmpMethod;
        // </editor-fold>

        private static ToperateactivityItemsendlimit4ProtoArray localArray = null;
        /// <summary>
        /// Index from itemId to row. Only syncServerConfig fills it, so after a load through
        /// loadBytesOnAndroidOrIOS alone it is null, and GetById falls back to scanning.
        /// </summary>
        private static Dictionary<int, ToperateactivityItemsendlimit4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

	    
        // 基础基本方法 这里是 loadSuccAction的默认实现
       public static void  loadBytesOnAndroidOrIOS() {
       	
       	 // The success callback swaps in the new array but does not touch localDic. An index left
       	 // by an earlier sync keeps answering GetById for the itemIds it holds, while itemIds it
       	 // lacks are looked up in the new array. On platforms other than Android and iPhone, this
       	 // goes through the in-memory branch of loadProtobufBytes.
       	 loadProtobufBytes(
                          (ToperateactivityItemsendlimit4ProtoArray obj) =>{
                               // 默认的设置点都放在loadSuccAction里默认实现
                                ToperateactivityItemsendlimit4ProtoArrayCsvHelper.localArray = obj;
                            },
                            (string msg) =>
                              {
                                  BLDebug.LogError("ToperateactivityItemsendlimit4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
                              }
              );
       
       }

       /// <summary>
       /// Passing null leaves the current table unchanged. Otherwise the array becomes localArray
       /// and the index is cleared and refilled in the same dictionary object. A null items list or
       /// a null item in it throws inside the loop, after localArray has already been replaced.
       /// </summary>
       public static void syncServerConfig(ToperateactivityItemsendlimit4ProtoArray arr)
       {
           if (arr != null)
           {
               localArray = arr;
               if (localDic == null)
               {
                    localDic = new Dictionary<int, ToperateactivityItemsendlimit4Proto>();
               }
               else
               {
                    localDic.Clear();
               }
               for (int i = 0; i < arr.toperateactivityItemsendlimitItems.Count; i++)
               {
                    ToperateactivityItemsendlimit4Proto p = arr.toperateactivityItemsendlimitItems[i];
                    // Assignment through the indexer tolerates repeated itemIds: the row later in
                    // the list overwrites the earlier one. Example: items X then Y, both with
                    // itemId 40, leave localDic[40] = Y, whereas the list search in
                    // getToperateactivityItemsendlimit4ProtobyId returns X.
                    localDic[p.itemId] = p;
               }
           }
       }
        public static List<ToperateactivityItemsendlimit4Proto> GetList()
        {
            
            
              	
              	// Hands out the table's own list, not a copy, so changes made to it are seen by
              	// every later query.
              	return ToperateactivityItemsendlimit4ProtoArrayCsvHelper.loadToperateactivityItemsendlimit4ProtoArrayFromCsvFile().toperateactivityItemsendlimitItems; 
        }
        /**
      * 根据唯一的id找出对应的cvs对象
      */
        public static ToperateactivityItemsendlimit4Proto GetById(int itemIdTmp) {
             
            // A lookup avoids a scan only when the table is set, the index is non-empty and it
            // contains itemIdTmp. That hit skips the -1000 fallback. All other paths reach the
            // list search, which applies it.
            if (localArray!=null)
            {
                if (localDic != null && localDic.Count > 0)
                {
                      	ToperateactivityItemsendlimit4Proto  _data_saved_tmp = null;
                      	if(localDic.TryGetValue(itemIdTmp,out _data_saved_tmp))
                      	{
                      	     return _data_saved_tmp;
                      	}
                      	// Example: the index holds itemIds 10 and 20, and the array also has a row
                      	// with itemId -1000. GetById(30) misses the index, the scan finds no 30,
                      	// and the -1000 row comes back.
                      	return ToperateactivityItemsendlimit4ProtoArrayCsvHelper.getToperateactivityItemsendlimit4ProtobyId(ToperateactivityItemsendlimit4ProtoArrayCsvHelper.loadToperateactivityItemsendlimit4ProtoArrayFromCsvFile(), itemIdTmp);
                }
                else
                {
                      	return ToperateactivityItemsendlimit4ProtoArrayCsvHelper.getToperateactivityItemsendlimit4ProtobyId(ToperateactivityItemsendlimit4ProtoArrayCsvHelper.loadToperateactivityItemsendlimit4ProtoArrayFromCsvFile(), itemIdTmp);
                }
            }
            else
            {
                  	return ToperateactivityItemsendlimit4ProtoArrayCsvHelper.getToperateactivityItemsendlimit4ProtobyId(ToperateactivityItemsendlimit4ProtoArrayCsvHelper.loadToperateactivityItemsendlimit4ProtoArrayFromCsvFile(), itemIdTmp);
            }
        }
        /**
        * 根据查询条件查询
        */
	    public static ToperateactivityItemsendlimit4Proto GetBy(Func<ToperateactivityItemsendlimit4Proto,bool> compareFunc) {
              	
              	// Scans in list order and returns the first row the predicate accepts. Returns
              	// null if none does or the predicate itself is null.
              	return ToperateactivityItemsendlimit4ProtoArrayCsvHelper.getToperateactivityItemsendlimit4Proto(ToperateactivityItemsendlimit4ProtoArrayCsvHelper.loadToperateactivityItemsendlimit4ProtoArrayFromCsvFile(), compareFunc);
        }
        public static bool ExistsById(int itemIdTmp) {
              	
              	// With a -1000 row in the table, this returns true for every itemId, since the
              	// fallback row counts as found. The index is not used.
              	return ToperateactivityItemsendlimit4ProtoArrayCsvHelper.ExistsToperateactivityItemsendlimit4ProtoById(ToperateactivityItemsendlimit4ProtoArrayCsvHelper.loadToperateactivityItemsendlimit4ProtoArrayFromCsvFile(), itemIdTmp);
        }
	    public static bool ExistsBy(Func<ToperateactivityItemsendlimit4Proto,bool> compareFunc) {
            
            // Yields false for a null predicate, because the underlying search then returns null.
            return ToperateactivityItemsendlimit4ProtoArrayCsvHelper.getToperateactivityItemsendlimit4Proto(ToperateactivityItemsendlimit4ProtoArrayCsvHelper.loadToperateactivityItemsendlimit4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
        // <editor-fold des="读取 csv文件">

	    private const string csvFile = "/csvfiles/Public/Operate/TOperateActivity(运营活动)_Itemsendlimit(物品发送限制).csv";
	    /**
        * 读取TOperateActivity(运营活动)_Itemsendlimit(物品发送限制).csv对应的数据
        * @return
        */
        public static ToperateactivityItemsendlimit4ProtoArray loadToperateactivityItemsendlimit4ProtoArrayFromCsvFile() {
            // Without a cached table, each call constructs a separate array and does not keep it,
            // so the caller gets a different instance every time. The 2Memory variant below
            // retains the result.
            if (localArray != null)
            {
                return localArray;
            }
            string csvFileTmp = csvFile;
            return ToperateactivityItemsendlimit4ProtoArrayCsvHelper.loadToperateactivityItemsendlimit4ProtoArrayFromCsvFile(csvFileTmp);
       }
        public static ToperateactivityItemsendlimit4ProtoArray loadToperateactivityItemsendlimit4ProtoArrayFromCsvFile2Memory() {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFileTmp = csvFile;
            // Caches the built array so this method, the parameterless loader and every query
            // method return it from then on.
            localArray = ToperateactivityItemsendlimit4ProtoArrayCsvHelper.loadToperateactivityItemsendlimit4ProtoArrayFromCsvFile(csvFileTmp);
            return localArray;
       }
	    /**
          	* 读取自定义名称的Csv文件。
          	* 说明：用于一些临时的需求。
          	*/
        public static ToperateactivityItemsendlimit4ProtoArray loadToperateactivityItemsendlimit4ProtoArrayFromCsvFile(string csvFilePath) {
       		
            ToperateactivityItemsendlimit4ProtoArray toperateactivityItemsendlimitProtoArray = new ToperateactivityItemsendlimit4ProtoArray ();
       		
       		return toperateactivityItemsendlimitProtoArray;
       }
       // </editor-fold>

       // <editor-fold des="操作 staeManager保存的 csv数据">
       public static ToperateactivityItemsendlimit4Proto getToperateactivityItemsendlimit4ProtobyId(ToperateactivityItemsendlimit4ProtoArray tcpa, int itemIdTmp) {
              // Searches the list once for the exact itemId and, if that fails, once more for the
              // -1000 row. Null entries never match, thanks to the tcp != null check. The result
              // is null only if both searches fail, or if tcpa or its list is null.
              ToperateactivityItemsendlimit4Proto  _data_tmp = ToperateactivityItemsendlimit4ProtoArrayCsvHelper.getToperateactivityItemsendlimit4Proto(tcpa, (ToperateactivityItemsendlimit4Proto tcp)=> {return tcp != null &&  tcp.itemId == itemIdTmp;});
              if(_data_tmp == null)
              {
              	// 如果没有找到要找的对象，就找默认的Id==-1000的数据默认实现
                 _data_tmp = ToperateactivityItemsendlimit4ProtoArrayCsvHelper.getToperateactivityItemsendlimit4Proto(tcpa, (ToperateactivityItemsendlimit4Proto tcp)=> {return tcp != null &&  tcp.itemId == -1000;});
              }
              return _data_tmp;
        }
        /**
       * 	如果在csv表格里存在这个id对应的数据，就返回true,否则返回false
        */
       public static bool  ExistsToperateactivityItemsendlimit4ProtoById(ToperateactivityItemsendlimit4ProtoArray tcpa, int itemIdTmp) {
       	    // Runs the same exact-then-default search as
       	    // getToperateactivityItemsendlimit4ProtobyId and reports only whether a row came back.
       	    ToperateactivityItemsendlimit4Proto  _data_tmp = ToperateactivityItemsendlimit4ProtoArrayCsvHelper.getToperateactivityItemsendlimit4Proto(tcpa, (ToperateactivityItemsendlimit4Proto tcp)=> {return tcp != null &&  tcp.itemId == itemIdTmp;});
            if(_data_tmp == null)
            {
            	// 如果没有找到要找的对象，就找默认的Id==-1000的数据默认实现
              _data_tmp = ToperateactivityItemsendlimit4ProtoArrayCsvHelper.getToperateactivityItemsendlimit4Proto(tcpa, (ToperateactivityItemsendlimit4Proto tcp)=> {return tcp != null &&  tcp.itemId == -1000;});
            }
              return _data_tmp != null;
        }
        public static ToperateactivityItemsendlimit4Proto getToperateactivityItemsendlimit4Proto(ToperateactivityItemsendlimit4ProtoArray tcpa, Func<ToperateactivityItemsendlimit4Proto, bool> compareFunc)
        {
            // Null table, null list or null predicate all return null without throwing. default of
            // this class type is null.
            if (tcpa == null || tcpa.toperateactivityItemsendlimitItems == null || compareFunc == null) {
                return default(ToperateactivityItemsendlimit4Proto);
            }
            for (int i = 0, icount = tcpa.toperateactivityItemsendlimitItems.Count; i < icount; i++) {
            	ToperateactivityItemsendlimit4Proto tcp = tcpa.toperateactivityItemsendlimitItems[i];
                // Null entries are passed to the predicate as they are, so any predicate supplied
                // by a caller has to check for null on its own.
                if (compareFunc.Invoke(tcp))
                {
                    return tcp;
                }
            }
            return default(ToperateactivityItemsendlimit4Proto);
        }
        public static List<ToperateactivityItemsendlimit4Proto> getToperateactivityItemsendlimit4ProtoList(ToperateactivityItemsendlimit4ProtoArray tcpa, Func<ToperateactivityItemsendlimit4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.toperateactivityItemsendlimitItems == null || compareFunc == null) {
                // Here bad input gives null, but valid input with no matches gives an empty list.
                // Callers should check for both.
                return null;
            }
            // Built fresh on every call, so the caller can change the list freely. The rows it
            // holds are still the table's own objects.
            List<ToperateactivityItemsendlimit4Proto> toperateactivityItemsendlimitItemsTmp = new List<ToperateactivityItemsendlimit4Proto>();
            for (int i = 0, icount = tcpa.toperateactivityItemsendlimitItems.Count; i < icount; i++) {
            	ToperateactivityItemsendlimit4Proto tcp = tcpa.toperateactivityItemsendlimitItems[i];
                if (compareFunc.Invoke(tcp))
                {
                	toperateactivityItemsendlimitItemsTmp.Add(tcp);
                }
            }
            return toperateactivityItemsendlimitItemsTmp;
        }
        // </editor-fold>
        // <editor-fold des="克隆 克隆一个新的 实体类ToperateactivityItemsendlimit4Proto">
        public static ToperateactivityItemsendlimit4Proto CloneToperateactivityItemsendlimit4Proto(ToperateactivityItemsendlimit4Proto src) {
         // Returns null for a null source. Otherwise it copies added_time_long, itemId, itemName
         // and limitNum by plain assignment into a new object.
         if (src == null)
         {
             return null;
         }
         return new ToperateactivityItemsendlimit4Proto()
                      {
                            // int, bool, string, char, double, long, sbyte, float, byte,  其他自定义的类型开始的类型的属性的克隆调用对应的clone方法
                            // Datetime无法初始化默认值所有写在这里
                            // int类型赋值，可以不用每行都写，直接写到new ToperateactivityItemsendlimit4Proto() 里面也是可以的
                            // string类型赋值，可以不用每行都写，赋值为默认值，如果不想赋值默认值 写到new ToperateactivityItemsendlimit4Proto() 也可以
                            added_time_long = src.added_time_long,
                            itemId = src.itemId,
                            itemName = src.itemName,
                            limitNum = src.limitNum,
                      };
        }
        // </editor-fold>

        public static void  saveProtobufBytes(ToperateactivityItemsendlimit4ProtoArray tcpa) {
        
                
                // Returns immediately on Android and iPhone, so this only writes when running on
                // other platforms.
                if (( Application.platform == RuntimePlatform.Android||Application.platform == RuntimePlatform.IPhonePlayer))
		        {
		            return;
		        }

                // The reset is applied to the passed object itself before serialization, so
                // lastUpdateTime stays 0 in memory as well as in the written bytes.
                tcpa.lastUpdateTime = 0;
              
                // Matches the path loadProtobufBytes uses on Android and iPhone, tying the file
                // produced here to what mobile builds read.
                string path = Application.streamingAssetsPath+"/ProtoBufBytes/ToperateactivityItemsendlimit4ProtoArray.bytes";
                FileInfo fileInfo = new FileInfo(path);
                string fullname = fileInfo.FullName;
		        
		        // Dereferences the items list for its count, so a null list throws here before the
		        // file is touched.
		        BLDebug.LogWarning("saveProtobufBytes=="+fileInfo.Name+"|元素个数："+tcpa.toperateactivityItemsendlimitItems.Count+path+"|"+fullname);
		        
		        byte[] bytes;
		        bytes = ProtoBufUtil.ProtoBufToBytes<ToperateactivityItemsendlimit4ProtoArray>(tcpa);
		        FileUtil.WriteAllBytes(path, bytes);
        }

     
         /// <summary>
         /// On Android and iPhone the table is read from the .bytes file, and both callbacks go
         /// straight to WWWResLoadUtil, which decides when they are invoked.
         /// </summary>
         public static void  loadProtobufBytes(Action<ToperateactivityItemsendlimit4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
             if ((Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer))
		        {
                     string path = Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityItemsendlimit4ProtoArray.bytes";

                     if (!path.Contains("://"))
		             {
		                 path = "file://" + path;
		             }
		            
                     WWWResLoadUtil.loadProtoBufObjectByWWW<ToperateactivityItemsendlimit4ProtoArray>(path, loadSuccCallBack, failCallBack);
            }
            else
            { 
                { 
                    // Off mobile, the file is skipped and loadSuccCallBack receives the cached
                    // table, or a newly built one when none is cached. This branch does not store
                    // the result, but the default callback in loadBytesOnAndroidOrIOS assigns it
                    // to localArray.
                    ToperateactivityItemsendlimit4ProtoArray toperateactivityItemsendlimitProtoArray2 = ToperateactivityItemsendlimit4ProtoArrayCsvHelper.loadToperateactivityItemsendlimit4ProtoArrayFromCsvFile();
                    if (toperateactivityItemsendlimitProtoArray2!=null) {
                        if (loadSuccCallBack != null)
                        {
                            loadSuccCallBack(toperateactivityItemsendlimitProtoArray2);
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
