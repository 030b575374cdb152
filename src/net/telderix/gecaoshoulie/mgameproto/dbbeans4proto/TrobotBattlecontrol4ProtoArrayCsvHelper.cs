/*
 * Keeps a static, lazily filled cache of the battle-control table (a
 * TrobotBattlecontrol4ProtoArray) and answers lookups on it. On Android and iOS,
 * loadBytesOnAndroidOrIOS loads a protobuf bytes file from streaming assets and swaps it in.
 * syncServerConfig installs a caller-supplied array and builds the id-keyed map that GetById tries
 * first. Every public Get and Exists method goes through the lazy loader and then scans the item
 * list in order, and the id lookups fall back to the row whose id is -1000. On other platforms,
 * saveProtobufBytes writes the array back out as the bytes file.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
 public class TrobotBattlecontrol4ProtoArrayCsvHelper
 {
  ///////////////////////////////////////////////////////////以下异步加载逻辑////////////////////////////////////////////////
	/// <summary>
	/// 分平台的加载方法
	/// </summary>
	public static void loadBytesOnAndroidOrIOS(){
		// The success callback replaces the array and drops the id map, so GetById uses the
		// linear scan until syncServerConfig fills the map again.
		loadProtobufBytes((TrobotBattlecontrol4ProtoArray obj)=>{
			localArray = obj;
			localDic = null;
		}, (string msg)=>{
			BLDebug.LogError("TrobotBattlecontrol4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		}); 
	}
	
	/// <summary>
	/// 从服务器的数据 设置到本地缓存中
	/// </summary>
	/// <param name="arr">Arr.</param>
	public static void syncServerConfig(TrobotBattlecontrol4ProtoArray arr){
		// A null argument is ignored, and both caches are left as they were.
		if(arr != null){
			localArray = arr;
			// The map is reused and cleared rather than replaced, so afterwards it holds only the
			// rows of arr.
			if(localDic == null){
				localDic = new Dictionary<int, TrobotBattlecontrol4Proto>();
			} else {
				localDic.Clear();
			}
			for(int i = 0; i < arr.trobotBattlecontrolItems.Count; i++){
				TrobotBattlecontrol4Proto tmpTemp = arr.trobotBattlecontrolItems[i];
				// Indexer assignment lets a repeated id keep the last row, while the linear scan
				// returns the first; duplicates raise no exception.
				localDic[tmpTemp.id] = tmpTemp;
			}
		}		
	}
  ///////////////////////////////////////////////////////////以上异步加载逻辑////////////////////////////////////////////////

  ///////////////////////////////////////////////////////////以下同步加载逻辑////////////////////////////////////////////////
  /// <summary>
  /// 懒加载的 数组 缓存
  /// </summary>
	private static TrobotBattlecontrol4ProtoArray localArray = null;
  /// <summary>
  /// 多次读取 cvs表，效率比较低，所以用内存数据缓存加快，key为 idTmp , value为 TrobotBattlecontrol4Proto对象
  /// </summary>
	private static Dictionary<int, TrobotBattlecontrol4Proto> localDic = null;
  private static HashSet<int> notExistIdList = new HashSet<int>();

  //////////////
  /// <summary>
  /// 相应GetList调用
  /// </summary>
  public static List<TrobotBattlecontrol4Proto> GetList()
  {
    // When localArray is set, this is the cached list itself, so a caller who edits it changes
    // what later lookups see.
    return loadTrobotBattlecontrol4ProtoArrayFromCsvFile().trobotBattlecontrolItems;
  }

  /// <summary>
  /// 相应GetById调用
  /// </summary>
  public static TrobotBattlecontrol4Proto GetById(int idTmp)
  {
    // The map is used only after syncServerConfig has filled it, since loadBytesOnAndroidOrIOS
    // nulls it. A miss here falls through to the scan, which still applies the -1000 fallback.
    if (localArray != null && localDic != null && localDic.Count > 0)
    {
      TrobotBattlecontrol4Proto retObj = null;
      if (localDic.TryGetValue(idTmp, out retObj))
      {
        return retObj;
      }
    }
    // Example: with rows of ids 1 and -1000, GetById(5) misses the map and the exact scan, then
    // returns the -1000 row. Without that row the result is null.
    return getTrobotBattlecontrol4ProtobyId(loadTrobotBattlecontrol4ProtoArrayFromCsvFile(), idTmp);
  }

  /// <summary>
  /// 相应GetBy调用
  /// </summary>
  public static TrobotBattlecontrol4Proto GetBy(Func<TrobotBattlecontrol4Proto, bool> compareFunc)
  {
    // Returns the first row in list order for which compareFunc is true, or null; no -1000
    // fallback applies here.
    return getTrobotBattlecontrol4Proto(loadTrobotBattlecontrol4ProtoArrayFromCsvFile(), compareFunc);
  }

  /// <summary>
  /// 相应ExistsById调用
  /// </summary>
  public static bool ExistsById(int idTmp)
  {
    // True whenever the table holds a -1000 row, even if idTmp itself is absent.
    return ExistsTrobotBattlecontrol4ProtoById(loadTrobotBattlecontrol4ProtoArrayFromCsvFile(), idTmp);
  }

  /// <summary>
  /// 相应ExistsBy调用
  /// </summary>
  public static bool ExistsBy(Func<TrobotBattlecontrol4Proto, bool> compareFunc)
  {
    // Unlike ExistsById, a predicate with no match gives false even when a -1000 row exists.
    return (getTrobotBattlecontrol4Proto(loadTrobotBattlecontrol4ProtoArrayFromCsvFile(),compareFunc) != null);
  }

  /// <summary>
  /// 懒加载的读取
  /// </summary>
	public static TrobotBattlecontrol4ProtoArray loadTrobotBattlecontrol4ProtoArrayFromCsvFile()
	{
		// Once localArray is set, every call returns it without touching any file.
		if(localArray != null){
			return localArray; //先查缓存，因为不可能失败
		}
		string csvFilePath = "/csvfiles/Public/Common/TRobot(机器人属性)_Battlecontrol（战斗全局调控）.csv";

		// The result is not stored in localArray here, so while the cache is empty each call
		// returns a separate new array; the 2Memory variant stores it.
		return loadTrobotBattlecontrol4ProtoArrayFromCsvFile(csvFilePath);
	}
	/// <summary>
	/// /懒加载的读取
	/// </summary>
	/// <returns>The trobot battlecontrol4 proto array from csv file to memory.</returns>
	public static TrobotBattlecontrol4ProtoArray loadTrobotBattlecontrol4ProtoArrayFromCsvFile2Memory()
	{
		if(localArray != null){
			return localArray; //先查缓存，因为不可能失败
		}
		string csvFilePath = "/csvfiles/Public/Common/TRobot(机器人属性)_Battlecontrol（战斗全局调控）.csv";
		
		localArray = loadTrobotBattlecontrol4ProtoArrayFromCsvFile(csvFilePath);
		return localArray;
	}
  /// <summary>
  /// 直接读取
  /// </summary>
  public static TrobotBattlecontrol4ProtoArray loadTrobotBattlecontrol4ProtoArrayFromCsvFile(string csvFilePath){
    // Returns a newly constructed array; the body does not use csvFilePath.
    TrobotBattlecontrol4ProtoArray obj = new TrobotBattlecontrol4ProtoArray();

        return obj;
  }

	/// <summary>
	/// 预览具体明细信息（id）
	/// </summary>
	/// <param name="tcpa">Tcpa.</param>
	/// <param name="idTmp">Identifier core.</param>
	public static TrobotBattlecontrol4Proto getTrobotBattlecontrol4ProtobyId(TrobotBattlecontrol4ProtoArray tcpa, int idTmp)
    {
        // Two passes over the list: first an exact id match, then, only if that finds nothing, the
        // row whose id is -1000.
        TrobotBattlecontrol4Proto retObj = getTrobotBattlecontrol4Proto(tcpa,(tcp)=>{
        	return (tcp != null) && (tcp.id == idTmp);
        });
        if(retObj == null){
        	retObj = getTrobotBattlecontrol4Proto(tcpa, (tcp)=>{
	        	return (tcp != null) && (tcp.id == -1000);
	        });
        }
         

        return retObj;
    }
  /// <summary>
    /// 判断给定ID值的资源文件是否存在
    /// </summary>
    /// <param name="tcpa">Tcpa.</param>
    /// <param name="idTmp">Identifier core.</param>
    public static bool ExistsTrobotBattlecontrol4ProtoById(TrobotBattlecontrol4ProtoArray tcpa, int idTmp)
    {
        TrobotBattlecontrol4Proto retObj = getTrobotBattlecontrol4Proto(tcpa,(tcp)=>{
          return (tcp != null) && (tcp.id == idTmp);
          });
        if(retObj == null){
          retObj = getTrobotBattlecontrol4Proto(tcpa, (tcp)=>{
            return (tcp != null) && (tcp.id == -1000);
            });
        }
        return (retObj != null);
    }
 /// <summary>
	/// 通用的查询方法【预览相似记录列表】
	/// </summary>
	/// <param name="tcpa">Tcpa.</param>
	/// <param name="compareFunc">Compare func.</param>
	public static TrobotBattlecontrol4Proto getTrobotBattlecontrol4Proto(TrobotBattlecontrol4ProtoArray tcpa, Func<TrobotBattlecontrol4Proto, bool> compareFunc)
    {
       // A null array, null item list or null predicate each skip the loop and give null instead
       // of throwing.
       if (tcpa != null && tcpa.trobotBattlecontrolItems != null && compareFunc != null)
           for (int i = 0; i < tcpa.trobotBattlecontrolItems.Count; i++)
           {
               TrobotBattlecontrol4Proto tablePartsInfo = tcpa.trobotBattlecontrolItems[i];
               // The predicate receives entries as stored, null ones included; the id lambdas in
               // this class check for null themselves.
               if (compareFunc(tablePartsInfo))
               {
                	return tablePartsInfo;
               }
           }

       return null;
    }
	/// <summary>
	/// WNList过滤方法【预览相似记录列表】
	/// </summary>
	/// <param name="tcpa">Tcpa.</param>
	/// <param name="compareFunc">Compare func.</param>
	public static List<TrobotBattlecontrol4Proto> getTrobotBattlecontrol4ProtoList(TrobotBattlecontrol4ProtoArray tcpa, Func<TrobotBattlecontrol4Proto, bool> compareFunc)
	{
	   // Null inputs give null, while valid inputs with no match give an empty list, so callers
	   // must handle both.
	   if (tcpa == null || tcpa.trobotBattlecontrolItems == null || compareFunc == null)
	       return null;
	
	   List<TrobotBattlecontrol4Proto> retList = new List<TrobotBattlecontrol4Proto>();
	   for (int i = 0; i < tcpa.trobotBattlecontrolItems.Count; i++)
	   {
	       TrobotBattlecontrol4Proto obj4Proto = tcpa.trobotBattlecontrolItems[i];
	       if (compareFunc(obj4Proto)){
	       	retList.Add(obj4Proto);
	       }
	   }
	     
	   return retList;
	}
   #region 功能方法
   /// <summary>
    /// 克隆扩展方法
    /// </summary>
    /// <returns>The trobot battlecontrol4 proto.</returns>
    /// <param name="src">Source.</param>
    public static TrobotBattlecontrol4Proto CloneTrobotBattlecontrol4Proto(TrobotBattlecontrol4Proto src){
		if(src == null){
			return null;
		}
		// Scalars are assigned directly, and each repeated field is appended into the clone's own
		// list with AddRange rather than sharing the source list, so adding or removing entries on
		// one object leaves the other's lists alone.
		TrobotBattlecontrol4Proto cloneObj = new TrobotBattlecontrol4Proto();
		cloneObj.added_time_long = src.added_time_long;
		cloneObj.id = src.id;
		cloneObj.moveangle.AddRange(src.moveangle);
		cloneObj.movespeedreduce.AddRange(src.movespeedreduce);
		cloneObj.collisionmvclassf.AddRange(src.collisionmvclassf);
		cloneObj.throwproaddf.AddRange(src.throwproaddf);
		cloneObj.damagef.AddRange(src.damagef);
		cloneObj.collisionmvclassa.AddRange(src.collisionmvclassa);
		cloneObj.throwproadda.AddRange(src.throwproadda);
		cloneObj.damagea.AddRange(src.damagea);
		cloneObj.throwmvclass.AddRange(src.throwmvclass);
		cloneObj.throwhight.AddRange(src.throwhight);
		cloneObj.throwdamage.AddRange(src.throwdamage);
		cloneObj.throwspeedreduce = src.throwspeedreduce;
		cloneObj.backmvclass.AddRange(src.backmvclass);
		cloneObj.backdistance.AddRange(src.backdistance);
		cloneObj.stillpro = src.stillpro;
		cloneObj.stilltime = src.stilltime;
		cloneObj.speedmvclass.AddRange(src.speedmvclass);
		cloneObj.reduce.AddRange(src.reduce);

		return cloneObj;
	}
	
	
	/// <summary>
	/// 保存 protobuf数据字节文件
	/// </summary>
	/// <param name="tcpa">Tcpa.</param>
	public static void saveProtobufBytes(TrobotBattlecontrol4ProtoArray tcpa){
		// Android and iOS builds return here without writing or touching tcpa.
		if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer){
			return ;
		}
		
		// This resets lastUpdateTime on the caller's own object before serializing, and the change
		// stays after the call.
		tcpa.lastUpdateTime = 0;
		string saveProtobufBytesPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TrobotBattlecontrol4ProtoArray.bytes";
		System.IO.FileInfo fileInfo  = new System.IO.FileInfo(saveProtobufBytesPath);
		string fullName = fileInfo.FullName;
		BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数："+tcpa.trobotBattlecontrolItems.Count  + saveProtobufBytesPath + "|" + fullName );

		byte[] datas = ProtoBufUtil.ProtoBufToBytes<TrobotBattlecontrol4ProtoArray>(tcpa);
		// Written to the same streaming-assets path that loadProtobufBytes reads on mobile.
		FileUtil.WriteAllBytes(saveProtobufBytesPath,datas);

	}
	
	/// <summary>
	/// 加载 protobuf数据字节文件
	/// </summary>
	/// <param name="loadSuccCallBack">Load success call back.</param>
	public static void loadProtobufBytes(Action<TrobotBattlecontrol4ProtoArray> loadSuccCallBack, Action<string> failCallBack){
		if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer){
			string loadProtobufBytesPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TrobotBattlecontrol4ProtoArray.bytes";
			
			if(!loadProtobufBytesPath.Contains("://")){
				loadProtobufBytesPath = "file://"+loadProtobufBytesPath;
			}
			WWWResLoadUtil.loadProtoBufObjectByWWW<TrobotBattlecontrol4ProtoArray>(loadProtobufBytesPath, loadSuccCallBack, failCallBack);			
		} else {
			// Elsewhere the lazy loader is called directly, and the success callback runs before
			// this method returns.
			TrobotBattlecontrol4ProtoArray obj = loadTrobotBattlecontrol4ProtoArrayFromCsvFile();
			if(obj != null){
				// Either callback may be null on this branch; a null callback is simply skipped.
				if(loadSuccCallBack != null){
					loadSuccCallBack(obj);
				}

			} else {
				if(failCallBack != null){			
					failCallBack("obj is null");
				}
			}
		}
	}
	#endregion
 }
}
