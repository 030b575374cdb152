/*
 * Serves rows of the fight-data configuration table from one static, in-memory
 * TblfightFightdata4ProtoArray. The table is set by syncServerConfig, by loadBytesOnAndroidOrIOS
 * (which on Android and iOS reads a protobuf bytes file under StreamingAssets), or by the csv-path
 * loaders. Every public getter goes through loadTblfightFightdata4ProtoArrayFromCsvFile, which
 * returns the cached table whenever one is set. GetById first tries the id dictionary that only
 * syncServerConfig fills. It then falls back to a linear scan, which in turn falls back to the row
 * with id -1000. saveProtobufBytes writes the bytes file that the mobile load reads back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using ProtoBuf;
using net.telderix.common.util;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	/// 战斗相关属性表_战斗相关全局配置 TblfightFightdata4ProtoArrayCsvHelper
	/// </summary>
	public class TblfightFightdata4ProtoArrayCsvHelper{
		/// <summary>
		/// Shared by every getter once set; while it is null, each lookup builds a new array from
		/// the csv path instead of reusing one.
		/// </summary>
		static TblfightFightdata4ProtoArray localArray =null;
		/// <summary>
		/// Id index over localArray's rows; only syncServerConfig fills it, and GetById consults it
		/// only while it is non-null and non-empty.
		/// </summary>
		static Dictionary <int,TblfightFightdata4Proto> localDic=null;
        static HashSet<int> notExistIdList=new HashSet<int>();
        /// <summary>
        /// On success the loaded table is cached; the failure callback only logs, so any earlier
        /// table stays in place.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // This sets localArray and drops localDic, so GetById uses the linear scan until
            // syncServerConfig builds the index again.
            loadProtobufBytes(obj => {localArray=obj; localDic=null;}, msg => {BLDebug.LogError("TblfightFightdata4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);});
        }
        /// <summary>
        /// 同步服务器配置
        /// </summary>
        /// <param name="arr">Arr.</param>
        public static void syncServerConfig(TblfightFightdata4ProtoArray arr)
		{
			// A null argument is ignored, so the previously cached table and index stay in use.
			if (arr != null)
			{
				localArray =arr;
				// The existing dictionary is cleared and reused rather than replaced, so rows from
				// an earlier sync don't linger.
				if(localDic == null)
				{
					localDic =new Dictionary <int,TblfightFightdata4Proto>();
				}else{
					localDic.Clear();
				}
				for(int i=0;i<arr.tblfightFightdataItems.Count;i++)
				{
					TblfightFightdata4Proto sameIdItemTmp=arr.tblfightFightdataItems[i];
                    // Indexer assignment overwrites on a repeated id: with two rows of id 5, the
                    // dictionary keeps the later one, while the linear scan in
                    // getTblfightFightdata4Proto returns the earlier one.
                    localDic[sameIdItemTmp.id]=sameIdItemTmp;
                }
			}
		}
		/// <summary>
		/// 取得所有原始数据
		/// </summary>
		/// <returns>The list.</returns>
		public static List <TblfightFightdata4Proto>   GetList() 
		{
			// Returns the cached list itself, not a copy, so a caller that modifies it changes the
			// shared table.
			return loadTblfightFightdata4ProtoArrayFromCsvFile().tblfightFightdataItems;
		}

		/// <summary>
		/// Get the specified idTmp.
		/// </summary>
		/// <param name="idTmp">Identifier tmp.</param>
		public static TblfightFightdata4Proto   GetById(int idTmp)
		{
		   // The dictionary is used only when a table is cached and the index holds rows; an empty
		   // index sends every lookup to the scan below.
		   if(localArray!=null && localDic!=null && localDic.Count>0)
		   {
                TblfightFightdata4Proto itemObjTmp = null;
                if (localDic.TryGetValue(idTmp, out itemObjTmp))
                {
                    return itemObjTmp;
                }
            }
			// A dictionary miss also lands here, so an unknown id still gets the -1000 fallback
			// row. For example, GetById(7) with no row 7 but a row -1000 returns that row, and it
			// returns null only when neither row exists.
			return getTblfightFightdata4ProtobyId(loadTblfightFightdata4ProtoArrayFromCsvFile(),idTmp);
		}
		/// <summary>
		/// Get the specified compareFunc.
		/// </summary>
		/// <param name="compareFunc">Compare func.</param>
		public static TblfightFightdata4Proto   GetBy(Func <TblfightFightdata4Proto,bool> compareFunc)
		{
		   return getTblfightFightdata4Proto(loadTblfightFightdata4ProtoArrayFromCsvFile(),compareFunc);
		}
        /// <summary>
		/// 是否存在指定对象
		/// </summary>
		/// <param name="idTmp">Identifier tmp.</param>
		public static bool   ExistsById(int idTmp)
		{
			// The id check also falls back to id -1000, so this is true for any id whenever a
			// -1000 row exists.
			return ExistsTblfightFightdata4ProtoById(loadTblfightFightdata4ProtoArrayFromCsvFile(),idTmp);
		}
		/// <summary>
		/// 是否存在指定对象
		/// </summary>
		/// <param name="compareFunc">Compare func.</param>
		public static bool   ExistsBy(Func <TblfightFightdata4Proto,bool> compareFunc)
		{
		   // True when at least one row satisfies the predicate; a null predicate gives false.
		   return getTblfightFightdata4Proto(loadTblfightFightdata4ProtoArrayFromCsvFile(),compareFunc)!=null;
		}
		/// <summary>
		/// 直接从csv文件池里取值（使用的时候需要考虑是否首先使用了loadTblfightFightdata4ProtoArrayFromCsvFile2Memory，否则从Resources里获取得相对比较昂贵）
		/// </summary>
		/// <returns>The tblfight fightdata4 proto array from csv file.</returns>
		public static TblfightFightdata4ProtoArray loadTblfightFightdata4ProtoArrayFromCsvFile()
		{
            // A cached table wins regardless of path; when nothing is cached, the result below is
            // not stored, so each call builds a new array.
            if (localArray != null)
            {
                return localArray;
            }
            String csvFilePath = "/csvfiles/Public/Common/TBLFight(战斗相关属性表)_Fightdata(战斗相关全局配置).csv";
            return loadTblfightFightdata4ProtoArrayFromCsvFile(csvFilePath);
		}
		/// <summary>
		/// 从csv文件池里加载对应的TblfightFightdata4ProtoArray到内存里，这样再取的时候性能相对要高些
		/// </summary>
		/// <returns>The tblfight fightdata4 proto array from csv file2 memory.</returns>
		public static TblfightFightdata4ProtoArray loadTblfightFightdata4ProtoArrayFromCsvFile2Memory()
		{
            // Unlike the method above, this stores what it builds in localArray so later getters
            // reuse it; the id dictionary is left untouched.
            if (localArray != null)
            {
                return localArray;
            }
            String csvFilePath = "/csvfiles/Public/Common/TBLFight(战斗相关属性表)_Fightdata(战斗相关全局配置).csv";
            localArray = loadTblfightFightdata4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
		/// <summary>
		/// 从指定路径的csv文件转成TblfightFightdata4ProtoArray
		/// </summary>
		/// <returns>The tblfight fightdata4 proto array from csv file.</returns>
		/// <param name="csvFilePath">Csv file path.</param>
		public static TblfightFightdata4ProtoArray loadTblfightFightdata4ProtoArrayFromCsvFile(String csvFilePath)
		{   
			 // Each call returns a new array instance, so two uncached calls never share one
			 // object.
			 TblfightFightdata4ProtoArray  tcpaTmp=new TblfightFightdata4ProtoArray();
			
			 return tcpaTmp;
        }
		/// <summary>
		/// 从从指定 TblfightFightdata4ProtoArray 根据id取到对应的TblfightFightdata4Proto
		/// </summary>
		/// <returns>The tblfight fightdata4 proto by identifier.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="idTmp">Identifier tmp.</param>
		public static TblfightFightdata4Proto getTblfightFightdata4ProtobyId(TblfightFightdata4ProtoArray tcpa,int idTmp)
	    {
			// First pass looks for an exact id match, scanning in list order.
			TblfightFightdata4Proto itemObjTmp=getTblfightFightdata4Proto(tcpa,tcp=>tcp !=null && tcp.id==idTmp);
			if(itemObjTmp==null){
				// When the requested id is absent, the row with id -1000 is returned instead, so
				// the result is null only if neither row exists.
				itemObjTmp=getTblfightFightdata4Proto(tcpa,tcp=>tcp !=null && tcp.id==-1000);
			}
			return itemObjTmp;
		}
		/// <summary>
		/// 判断指定的是否存在TblfightFightdata4Proto
		/// </summary>
		/// <returns>The tblfight fightdata4 proto by identifier.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="idTmp">Identifier tmp.</param>
		public static bool ExistsTblfightFightdata4ProtoById(TblfightFightdata4ProtoArray tcpa,int idTmp)
	    {
			TblfightFightdata4Proto itemObjTmp=getTblfightFightdata4Proto(tcpa,tcp=>tcp !=null && tcp.id==idTmp);
			if(itemObjTmp==null){
				itemObjTmp=getTblfightFightdata4Proto(tcpa,tcp=>tcp !=null && tcp.id==-1000);
			}
			return itemObjTmp!=null;
		}
		/// <summary>
		/// 从从指定 TblfightFightdata4ProtoArray 根据条件取到对应的TblfightFightdata4Proto
		/// </summary>
		/// <returns>The tblfight fightdata4 proto.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare func.</param>
		public static TblfightFightdata4Proto getTblfightFightdata4Proto(TblfightFightdata4ProtoArray tcpa,Func <TblfightFightdata4Proto,bool> compareFunc)
	    {
		    // Any null input yields null instead of throwing.
		    if(tcpa==null ||tcpa.tblfightFightdataItems==null ||compareFunc==null)
			{
			 return null;
			}
		  	var tblfightFightdataItemsCount=tcpa.tblfightFightdataItems.Count;
		  	TblfightFightdata4Proto  getTblfightFightdata4ProtoTmp=null;
			for (int i = 0; i < tblfightFightdataItemsCount; i++) 
			{
		        TblfightFightdata4Proto fptTmp=tcpa.tblfightFightdataItems[i];
			    // Stops at the first matching row in list order; null rows reach compareFunc as
			    // they are, which is why the id lambdas check tcp != null.
			    if(compareFunc(fptTmp))
			    {
			        getTblfightFightdata4ProtoTmp=fptTmp;
					break;
				}
			}
			return getTblfightFightdata4ProtoTmp;
		}
		

		/// <summary>
		/// 从从指定 TblfightFightdata4ProtoArray 根据条件取到对应的TblfightFightdata4Proto列表
		/// </summary>
		/// <returns>The tblfight fightdata4 proto.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare func.</param>
		public static List< TblfightFightdata4Proto> getTblfightFightdata4ProtoList(TblfightFightdata4ProtoArray tcpa,Func <TblfightFightdata4Proto,bool> compareFunc)
	    {
		    // Null inputs return null, while no match returns an empty list, so callers must
		    // handle both outcomes.
		    if(tcpa==null ||tcpa.tblfightFightdataItems==null ||compareFunc==null)
			{
			 return null;
			}
		  	var tblfightFightdataItemsCount=tcpa.tblfightFightdataItems.Count;
		  	List <TblfightFightdata4Proto >  resArray=new List <TblfightFightdata4Proto >();
			for (int i = 0; i < tblfightFightdataItemsCount; i++) 
			{
		        TblfightFightdata4Proto fptTmp=tcpa.tblfightFightdataItems[i];
			    if(compareFunc(fptTmp))
			    {
			        resArray.Add(fptTmp);
			    }
			}
			return  resArray;
		}
			
		/// <summary>
		/// Clones the tblfight fightdata4 proto.
		/// </summary>
		/// <returns>The tblfight fightdata4 proto.</returns>
		/// <param name="src">Source.</param>
		public static TblfightFightdata4Proto CloneTblfightFightdata4Proto(TblfightFightdata4Proto src)
		{
		  // Null in, null out.
		  if(src==null)
		  {
		  return null;
		  }
          // Field values are assigned directly, so any reference-typed field ends up shared
          // between src and dst.
          TblfightFightdata4Proto dst=new TblfightFightdata4Proto();
        
           dst.added_time_long =src.added_time_long ;
           dst.id =src.id ;
           dst.confDesc =src.confDesc ;
           dst.keyName =src.keyName ;
           dst.valueStr =src.valueStr ;
           dst.zoneid =src.zoneid ;
           return dst;
		}
		/// <summary>
		/// 指定的TblfightFightdata4ProtoArray存到pb文件里
		/// </summary>
		/// <param name="tcpa">Tcpa.</param>
		public static void saveProtobufBytes(TblfightFightdata4ProtoArray tcpa)
		{
		    // Writing is skipped on Android and iOS players, so the bytes file is produced only on
		    // other platforms such as the editor.
		    if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
			    return;
			}
            // The passed object is modified here: lastUpdateTime is zeroed before serialization
            // and stays zero for the caller afterwards.
            tcpa.lastUpdateTime=0;
            string rootPatch = Application.streamingAssetsPath;
            string datpth = rootPatch + "/ProtoBufBytes/TblfightFightdata4ProtoArray.bytes";
            FileInfo fi = new FileInfo(datpth);
            string fullName = fi.FullName;

            // fullName is resolved only for this log line.
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tblfightFightdataItems.Count + datpth + "|" + fullName);
            byte[] byteArray =ProtoBufUtil.ProtoBufToBytes<TblfightFightdata4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(datpth,byteArray);
		}
        /// <summary>
        /// 从pb文件里取出到TblfightFightdata4ProtoArray
        /// </summary>
        /// <param name="loadSuccCallBack">Load succ call back.</param>
        /// <param name="failCallBack">Fail call back.</param>
        public static void loadProtobufBytes(Action<TblfightFightdata4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
        {
            // Mobile players read the serialized bytes through a URL-based loader; other platforms
            // skip the file and use the csv-side loader.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                string dir = Application.streamingAssetsPath + "/ProtoBufBytes/TblfightFightdata4ProtoArray.bytes";
                if (!dir.Contains("://"))
                {
                    dir = "file://" + dir;
                }
                // The outcome is reported only through loadSuccCallBack or failCallBack, not
                // through a return value.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TblfightFightdata4ProtoArray>(dir, loadSuccCallBack, failCallBack);
            }else{
				// Off mobile, this returns the cached table or a freshly built one, and the
				// matching callback runs synchronously; a null callback is simply skipped.
				TblfightFightdata4ProtoArray obj=loadTblfightFightdata4ProtoArrayFromCsvFile();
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
