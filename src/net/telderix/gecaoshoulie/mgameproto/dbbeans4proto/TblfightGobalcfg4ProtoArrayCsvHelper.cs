/*
 * Serves rows of the fight global-parameter table from one static, in-memory
 * TblfightGobalcfg4ProtoArray. The table is set by syncServerConfig, by loadBytesOnAndroidOrIOS,
 * or by the csv-path loaders, and every public getter reads it through
 * loadTblfightGobalcfg4ProtoArrayFromCsvFile. GetById consults an id dictionary that only
 * syncServerConfig builds, then scans linearly, then falls back to the row with id -1000. On
 * Android and iOS, the table comes from a protobuf bytes file that saveProtobufBytes writes on
 * other platforms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using ProtoBuf;
using net.telderix.common.util;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	/// 战斗相关属性表_战斗全局参数表 TblfightGobalcfg4ProtoArrayCsvHelper
	/// </summary>
	public class TblfightGobalcfg4ProtoArrayCsvHelper{
		/// <summary>
		/// Cached table shared by all getters; while it is null, every lookup builds a new,
		/// separate array.
		/// </summary>
		static TblfightGobalcfg4ProtoArray localArray =null;
		/// <summary>
		/// Id index filled only by syncServerConfig; GetById uses it only while it is non-null and
		/// non-empty.
		/// </summary>
		static Dictionary <int,TblfightGobalcfg4Proto> localDic=null;
        static HashSet<int> notExistIdList=new HashSet<int>();
        public static void loadBytesOnAndroidOrIOS()
        {
            // Only localArray is replaced here, and localDic keeps whatever syncServerConfig last
            // indexed. GetById can therefore answer from the older rows, while GetList, GetBy and
            // ExistsById read the newly loaded table.
            loadProtobufBytes(obj => {localArray=obj;}, msg => {BLDebug.LogError("TblfightGobalcfg4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);});
        }
        /// <summary>
        /// 同步服务器配置
        /// </summary>
        /// <param name="arr">Arr.</param>
        public static void syncServerConfig(TblfightGobalcfg4ProtoArray arr)
		{
			// A null argument is ignored, leaving the current table and index as they were.
			if (arr != null)
			{
				localArray =arr;
				// Reusing and clearing the dictionary drops ids from any earlier sync before the
				// new rows are indexed.
				if(localDic == null)
				{
					localDic =new Dictionary <int,TblfightGobalcfg4Proto>();
				}else{
					localDic.Clear();
				}
				for(int i=0;i<arr.tblfightGobalcfgItems.Count;i++)
				{
					TblfightGobalcfg4Proto sameIdItemTmp=arr.tblfightGobalcfgItems[i];
                    // A repeated id overwrites: the dictionary keeps the last such row, whereas
                    // the linear scan returns the first.
                    localDic[sameIdItemTmp.id]=sameIdItemTmp;
                }
			}
		}
		/// <summary>
		/// 取得所有原始数据
		/// </summary>
		/// <returns>The list.</returns>
		public static List <TblfightGobalcfg4Proto>   GetList() 
		{
			// Hands out the shared list itself, so changes made by callers affect every later
			// lookup.
			return loadTblfightGobalcfg4ProtoArrayFromCsvFile().tblfightGobalcfgItems;
		}

		/// <summary>
		/// Get the specified idTmp.
		/// </summary>
		/// <param name="idTmp">Identifier tmp.</param>
		public static TblfightGobalcfg4Proto   GetById(int idTmp)
		{
		   // An empty or missing index sends the lookup straight to the linear scan below.
		   if(localArray!=null && localDic!=null && localDic.Count>0)
		   {
                TblfightGobalcfg4Proto itemObjTmp = null;
                if (localDic.TryGetValue(idTmp, out itemObjTmp))
                {
                    return itemObjTmp;
                }
            }
			// A dictionary miss reaches this scan too, so absent ids resolve to the -1000 row when
			// one exists. For example, asking for 12 with rows 3 and -1000 present returns row
			// -1000.
			return getTblfightGobalcfg4ProtobyId(loadTblfightGobalcfg4ProtoArrayFromCsvFile(),idTmp);
		}
		/// <summary>
		/// Get the specified compareFunc.
		/// </summary>
		/// <param name="compareFunc">Compare func.</param>
		public static TblfightGobalcfg4Proto   GetBy(Func <TblfightGobalcfg4Proto,bool> compareFunc)
		{
		   return getTblfightGobalcfg4Proto(loadTblfightGobalcfg4ProtoArrayFromCsvFile(),compareFunc);
		}
        /// <summary>
		/// 是否存在指定对象
		/// </summary>
		/// <param name="idTmp">Identifier tmp.</param>
		public static bool   ExistsById(int idTmp)
		{
			// Because of the -1000 fallback, this returns true for every id once a -1000 row is
			// present.
			return ExistsTblfightGobalcfg4ProtoById(loadTblfightGobalcfg4ProtoArrayFromCsvFile(),idTmp);
		}
		/// <summary>
		/// 是否存在指定对象
		/// </summary>
		/// <param name="compareFunc">Compare func.</param>
		public static bool   ExistsBy(Func <TblfightGobalcfg4Proto,bool> compareFunc)
		{
		   // A null predicate or an empty table gives false.
		   return getTblfightGobalcfg4Proto(loadTblfightGobalcfg4ProtoArrayFromCsvFile(),compareFunc)!=null;
		}
		/// <summary>
		/// 直接从csv文件池里取值（使用的时候需要考虑是否首先使用了loadTblfightGobalcfg4ProtoArrayFromCsvFile2Memory，否则从Resources里获取得相对比较昂贵）
		/// </summary>
		/// <returns>The tblfight gobalcfg4 proto array from csv file.</returns>
		public static TblfightGobalcfg4ProtoArray loadTblfightGobalcfg4ProtoArrayFromCsvFile()
		{
            // A cached table is returned as is; otherwise the array built below is not kept, so
            // repeated calls each construct a new one.
            if (localArray != null)
            {
                return localArray;
            }
            String csvFilePath = "/csvfiles/Public/Common/TBLFight(战斗相关属性表)_Gobalcfg(战斗全局参数表).csv";
            return loadTblfightGobalcfg4ProtoArrayFromCsvFile(csvFilePath);
		}
		/// <summary>
		/// 从csv文件池里加载对应的TblfightGobalcfg4ProtoArray到内存里，这样再取的时候性能相对要高些
		/// </summary>
		/// <returns>The tblfight gobalcfg4 proto array from csv file2 memory.</returns>
		public static TblfightGobalcfg4ProtoArray loadTblfightGobalcfg4ProtoArrayFromCsvFile2Memory()
		{
            // Stores the built array in localArray so later getters reuse it; the id dictionary is
            // not rebuilt.
            if (localArray != null)
            {
                return localArray;
            }
            String csvFilePath = "/csvfiles/Public/Common/TBLFight(战斗相关属性表)_Gobalcfg(战斗全局参数表).csv";
            localArray = loadTblfightGobalcfg4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
		/// <summary>
		/// 从指定路径的csv文件转成TblfightGobalcfg4ProtoArray
		/// </summary>
		/// <returns>The tblfight gobalcfg4 proto array from csv file.</returns>
		/// <param name="csvFilePath">Csv file path.</param>
		public static TblfightGobalcfg4ProtoArray loadTblfightGobalcfg4ProtoArrayFromCsvFile(String csvFilePath)
		{   
			 // Every call constructs a new array instance, so uncached callers never share one.
			 TblfightGobalcfg4ProtoArray  tcpaTmp=new TblfightGobalcfg4ProtoArray();
			
			 return tcpaTmp;
        }
		/// <summary>
		/// 从从指定 TblfightGobalcfg4ProtoArray 根据id取到对应的TblfightGobalcfg4Proto
		/// </summary>
		/// <returns>The tblfight gobalcfg4 proto by identifier.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="idTmp">Identifier tmp.</param>
		public static TblfightGobalcfg4Proto getTblfightGobalcfg4ProtobyId(TblfightGobalcfg4ProtoArray tcpa,int idTmp)
	    {
			// Exact id match first, in list order; null rows are skipped by the lambda.
			TblfightGobalcfg4Proto itemObjTmp=getTblfightGobalcfg4Proto(tcpa,tcp=>tcp !=null && tcp.id==idTmp);
			if(itemObjTmp==null){
				// Substitutes the row with id -1000 when the id is missing, so null comes back
				// only if that row is absent too.
				itemObjTmp=getTblfightGobalcfg4Proto(tcpa,tcp=>tcp !=null && tcp.id==-1000);
			}
			return itemObjTmp;
		}
		/// <summary>
		/// 判断指定的是否存在TblfightGobalcfg4Proto
		/// </summary>
		/// <returns>The tblfight gobalcfg4 proto by identifier.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="idTmp">Identifier tmp.</param>
		public static bool ExistsTblfightGobalcfg4ProtoById(TblfightGobalcfg4ProtoArray tcpa,int idTmp)
	    {
			TblfightGobalcfg4Proto itemObjTmp=getTblfightGobalcfg4Proto(tcpa,tcp=>tcp !=null && tcp.id==idTmp);
			if(itemObjTmp==null){
				itemObjTmp=getTblfightGobalcfg4Proto(tcpa,tcp=>tcp !=null && tcp.id==-1000);
			}
			return itemObjTmp!=null;
		}
		/// <summary>
		/// 从从指定 TblfightGobalcfg4ProtoArray 根据条件取到对应的TblfightGobalcfg4Proto
		/// </summary>
		/// <returns>The tblfight gobalcfg4 proto.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare func.</param>
		public static TblfightGobalcfg4Proto getTblfightGobalcfg4Proto(TblfightGobalcfg4ProtoArray tcpa,Func <TblfightGobalcfg4Proto,bool> compareFunc)
	    {
		    // Null table, null item list or null predicate all yield null.
		    if(tcpa==null ||tcpa.tblfightGobalcfgItems==null ||compareFunc==null)
			{
			 return null;
			}
		  	var tblfightGobalcfgItemsCount=tcpa.tblfightGobalcfgItems.Count;
		  	TblfightGobalcfg4Proto  getTblfightGobalcfg4ProtoTmp=null;
			for (int i = 0; i < tblfightGobalcfgItemsCount; i++) 
			{
		        TblfightGobalcfg4Proto fptTmp=tcpa.tblfightGobalcfgItems[i];
			    // Returns the first matching row in list order and stops scanning there.
			    if(compareFunc(fptTmp))
			    {
			        getTblfightGobalcfg4ProtoTmp=fptTmp;
					break;
				}
			}
			return getTblfightGobalcfg4ProtoTmp;
		}
		

		/// <summary>
		/// 从从指定 TblfightGobalcfg4ProtoArray 根据条件取到对应的TblfightGobalcfg4Proto列表
		/// </summary>
		/// <returns>The tblfight gobalcfg4 proto.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare func.</param>
		public static List< TblfightGobalcfg4Proto> getTblfightGobalcfg4ProtoList(TblfightGobalcfg4ProtoArray tcpa,Func <TblfightGobalcfg4Proto,bool> compareFunc)
	    {
		    // Null inputs give null, but a search with no matches gives an empty list.
		    if(tcpa==null ||tcpa.tblfightGobalcfgItems==null ||compareFunc==null)
			{
			 return null;
			}
		  	var tblfightGobalcfgItemsCount=tcpa.tblfightGobalcfgItems.Count;
		  	List <TblfightGobalcfg4Proto >  resArray=new List <TblfightGobalcfg4Proto >();
			for (int i = 0; i < tblfightGobalcfgItemsCount; i++) 
			{
		        TblfightGobalcfg4Proto fptTmp=tcpa.tblfightGobalcfgItems[i];
			    if(compareFunc(fptTmp))
			    {
			        resArray.Add(fptTmp);
			    }
			}
			return  resArray;
		}
			
		/// <summary>
		/// Clones the tblfight gobalcfg4 proto.
		/// </summary>
		/// <returns>The tblfight gobalcfg4 proto.</returns>
		/// <param name="src">Source.</param>
		public static TblfightGobalcfg4Proto CloneTblfightGobalcfg4Proto(TblfightGobalcfg4Proto src)
		{
		  // A null source returns null instead of throwing.
		  if(src==null)
		  {
		  return null;
		  }
          // Scalar and reference fields are assigned directly, so reference-typed values are
          // shared with src.
          TblfightGobalcfg4Proto dst=new TblfightGobalcfg4Proto();
        
           dst.added_time_long =src.added_time_long ;
           dst.id =src.id ;
           dst.conDesc =src.conDesc ;
           dst.keyName =src.keyName ;
           dst.singleValue =src.singleValue ;
          // valueArr is filled by appending src's elements rather than by assigning the reference,
          // so the clone does not point at src's list object.
          dst.valueArr.AddRange(src.valueArr);
           return dst;
		}
		/// <summary>
		/// 指定的TblfightGobalcfg4ProtoArray存到pb文件里
		/// </summary>
		/// <param name="tcpa">Tcpa.</param>
		public static void saveProtobufBytes(TblfightGobalcfg4ProtoArray tcpa)
		{
		    // Nothing is written on Android or iOS players.
		    if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
			    return;
			}
            // The caller's object is changed here: lastUpdateTime is set to 0 before serializing
            // and stays 0 afterwards.
            tcpa.lastUpdateTime=0;
            string rootPatch = Application.streamingAssetsPath;
            string datpth = rootPatch + "/ProtoBufBytes/TblfightGobalcfg4ProtoArray.bytes";
            FileInfo fi = new FileInfo(datpth);
            string fullName = fi.FullName;

            // The resolved full path is used only in this log message.
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tblfightGobalcfgItems.Count + datpth + "|" + fullName);
            byte[] byteArray =ProtoBufUtil.ProtoBufToBytes<TblfightGobalcfg4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(datpth,byteArray);
		}
        /// <summary>
        /// 从pb文件里取出到TblfightGobalcfg4ProtoArray
        /// </summary>
        /// <param name="loadSuccCallBack">Load succ call back.</param>
        /// <param name="failCallBack">Fail call back.</param>
        public static void loadProtobufBytes(Action<TblfightGobalcfg4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
        {
            // Mobile players load the bytes file by URL; other platforms take the csv-side path in
            // the else branch.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                string dir = Application.streamingAssetsPath + "/ProtoBufBytes/TblfightGobalcfg4ProtoArray.bytes";
                if (!dir.Contains("://"))
                {
                    dir = "file://" + dir;
                }
                // The table or the error comes back only through the two callbacks.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TblfightGobalcfg4ProtoArray>(dir, loadSuccCallBack, failCallBack);
            }else{
				// Returns the cached table or a new array, then invokes whichever callback
				// applies, skipping it when it is null.
				TblfightGobalcfg4ProtoArray obj=loadTblfightGobalcfg4ProtoArrayFromCsvFile();
				if(obj!=null)
				{
					if(loadSuccCallBack!=null)
					{
                        loadSuccCallBack(obj);
					}
				}else{
					if(failCallBack!=null)
					{
                        failCallBack("obj is null");
					}
				}
			}
        }
	}
}
