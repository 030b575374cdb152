/*
 * Holds a static, lazily filled cache of the chassis hole table, a TrobotHole4ProtoArray keyed by
 * chassisId, and serves lookups from it. On mobile, loadBytesOnAndroidOrIOS replaces the array
 * with one read from a protobuf bytes file, and syncServerConfig installs a supplied array and
 * indexes it by chassisId. The lookup methods each obtain the array through the lazy loader and
 * scan it in order. Id lookups fall back to the row with chassisId -1000, and on other platforms
 * saveProtobufBytes writes the array back to the bytes file.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
 public class TrobotHole4ProtoArrayCsvHelper
 {
  ///////////////////////////////////////////////////////////以下异步加载逻辑////////////////////////////////////////////////
	/// <summary>
	/// 分平台的加载方法
	/// </summary>
	public static void loadBytesOnAndroidOrIOS(){
		// The array is replaced and the chassisId map dropped, so GetById scans the array until
		// syncServerConfig fills the map again.
		loadProtobufBytes((TrobotHole4ProtoArray obj)=>{
			localArray = obj;
			localDic = null;
		}, (string msg)=>{
			BLDebug.LogError("TrobotHole4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		}); 
	}
	
	/// <summary>
	/// 从服务器的数据 设置到本地缓存中
	/// </summary>
	/// <param name="arr">Arr.</param>
	public static void syncServerConfig(TrobotHole4ProtoArray arr){
		// Passing null changes nothing; the previous array and map stay in place.
		if(arr != null){
			localArray = arr;
			if(localDic == null){
				localDic = new Dictionary<int, TrobotHole4Proto>();
			} else {
				localDic.Clear();
			}
			// After the clear, the map mirrors arr exactly; a chassisId seen twice keeps its later
			// row, whereas a scan would return the earlier one.
			for(int i = 0; i < arr.trobotHoleItems.Count; i++){
				TrobotHole4Proto tmpTemp = arr.trobotHoleItems[i];
				localDic[tmpTemp.chassisId] = tmpTemp;
			}
		}		
	}
  ///////////////////////////////////////////////////////////以上异步加载逻辑////////////////////////////////////////////////

  ///////////////////////////////////////////////////////////以下同步加载逻辑////////////////////////////////////////////////
  /// <summary>
  /// 懒加载的 数组 缓存
  /// </summary>
	private static TrobotHole4ProtoArray localArray = null;
  /// <summary>
  /// 多次读取 cvs表，效率比较低，所以用内存数据缓存加快，key为 chassisIdTmp , value为 TrobotHole4Proto对象
  /// </summary>
	private static Dictionary<int, TrobotHole4Proto> localDic = null;
  private static HashSet<int> notExistIdList = new HashSet<int>();

  //////////////
  /// <summary>
  /// 相应GetList调用
  /// </summary>
  public static List<TrobotHole4Proto> GetList()
  {
    // Gives back the item list itself, not a copy, whenever the cache is loaded.
    return loadTrobotHole4ProtoArrayFromCsvFile().trobotHoleItems;
  }

  /// <summary>
  /// 相应GetById调用
  /// </summary>
  public static TrobotHole4Proto GetById(int chassisIdTmp)
  {
    // The map path needs the array set and a non-empty map, which only syncServerConfig produces;
    // otherwise, or on a miss, the scan below runs.
    if (localArray != null && localDic != null && localDic.Count > 0)
    {
      TrobotHole4Proto retObj = null;
      if (localDic.TryGetValue(chassisIdTmp, out retObj))
      {
        return retObj;
      }
    }
    // Example: rows with chassisId 3 and -1000 and a request for 7 give the -1000 row; if there is
    // no -1000 row, null.
    return getTrobotHole4ProtobyId(loadTrobotHole4ProtoArrayFromCsvFile(), chassisIdTmp);
  }

  /// <summary>
  /// 相应GetBy调用
  /// </summary>
  public static TrobotHole4Proto GetBy(Func<TrobotHole4Proto, bool> compareFunc)
  {
    return getTrobotHole4Proto(loadTrobotHole4ProtoArrayFromCsvFile(), compareFunc);
  }

  /// <summary>
  /// 相应ExistsById调用
  /// </summary>
  public static bool ExistsById(int chassisIdTmp)
  {
    // Because of the -1000 fallback, any table that holds such a row reports every chassisId as
    // present.
    return ExistsTrobotHole4ProtoById(loadTrobotHole4ProtoArrayFromCsvFile(), chassisIdTmp);
  }

  /// <summary>
  /// 相应ExistsBy调用
  /// </summary>
  public static bool ExistsBy(Func<TrobotHole4Proto, bool> compareFunc)
  {
    // No fallback row is considered here, so this is false exactly when no row satisfies
    // compareFunc.
    return (getTrobotHole4Proto(loadTrobotHole4ProtoArrayFromCsvFile(),compareFunc) != null);
  }

  /// <summary>
  /// 懒加载的读取
  /// </summary>
	public static TrobotHole4ProtoArray loadTrobotHole4ProtoArrayFromCsvFile()
	{
		if(localArray != null){
			return localArray; //先查缓存，因为不可能失败
		}
		// Used only when localArray is still null; this call does not store its result in the
		// cache.
		string csvFilePath = "/csvfiles/Public/Common/TRobot(机器人属性)_Hole(战车组装).csv";

		return loadTrobotHole4ProtoArrayFromCsvFile(csvFilePath);
	}
	/// <summary>
	/// /懒加载的读取
	/// </summary>
	/// <returns>The trobot hole4 proto array from csv file to memory.</returns>
	public static TrobotHole4ProtoArray loadTrobotHole4ProtoArrayFromCsvFile2Memory()
	{
		if(localArray != null){
			return localArray; //先查缓存，因为不可能失败
		}
		string csvFilePath = "/csvfiles/Public/Common/TRobot(机器人属性)_Hole(战车组装).csv";
		
		// Storing here makes every later lazy read return this same instance.
		localArray = loadTrobotHole4ProtoArrayFromCsvFile(csvFilePath);
		return localArray;
	}
  /// <summary>
  /// 直接读取
  /// </summary>
  public static TrobotHole4ProtoArray loadTrobotHole4ProtoArrayFromCsvFile(string csvFilePath){
    // Creates a new array object; csvFilePath is not used by this body.
    TrobotHole4ProtoArray obj = new TrobotHole4ProtoArray();

        return obj;
  }

	/// <summary>
	/// 预览具体明细信息（chassisId）
	/// </summary>
	/// <param name="tcpa">Tcpa.</param>
	/// <param name="chassisIdTmp">Chassis identifier core.</param>
	public static TrobotHole4Proto getTrobotHole4ProtobyId(TrobotHole4ProtoArray tcpa, int chassisIdTmp)
    {
        TrobotHole4Proto retObj = getTrobotHole4Proto(tcpa,(tcp)=>{
        	return (tcp != null) && (tcp.chassisId == chassisIdTmp);
        });
        // The second search runs only when no row has the requested chassisId.
        if(retObj == null){
        	retObj = getTrobotHole4Proto(tcpa, (tcp)=>{
	        	return (tcp != null) && (tcp.chassisId == -1000);
	        });
        }
         

        return retObj;
    }
  /// <summary>
    /// 判断给定ID值的资源文件是否存在
    /// </summary>
    /// <param name="tcpa">Tcpa.</param>
    /// <param name="chassisIdTmp">Chassis identifier core.</param>
    public static bool ExistsTrobotHole4ProtoById(TrobotHole4ProtoArray tcpa, int chassisIdTmp)
    {
        TrobotHole4Proto retObj = getTrobotHole4Proto(tcpa,(tcp)=>{
          return (tcp != null) && (tcp.chassisId == chassisIdTmp);
          });
        if(retObj == null){
          retObj = getTrobotHole4Proto(tcpa, (tcp)=>{
            return (tcp != null) && (tcp.chassisId == -1000);
            });
        }
        return (retObj != null);
    }
 /// <summary>
	/// 通用的查询方法【预览相似记录列表】
	/// </summary>
	/// <param name="tcpa">Tcpa.</param>
	/// <param name="compareFunc">Compare func.</param>
	public static TrobotHole4Proto getTrobotHole4Proto(TrobotHole4ProtoArray tcpa, Func<TrobotHole4Proto, bool> compareFunc)
    {
       // Any null among array, list and predicate returns null without scanning.
       if (tcpa != null && tcpa.trobotHoleItems != null && compareFunc != null)
           for (int i = 0; i < tcpa.trobotHoleItems.Count; i++)
           {
               TrobotHole4Proto tablePartsInfo = tcpa.trobotHoleItems[i];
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
	public static List<TrobotHole4Proto> getTrobotHole4ProtoList(TrobotHole4ProtoArray tcpa, Func<TrobotHole4Proto, bool> compareFunc)
	{
	   // Null input yields null, but no matches yield an empty list.
	   if (tcpa == null || tcpa.trobotHoleItems == null || compareFunc == null)
	       return null;
	
	   List<TrobotHole4Proto> retList = new List<TrobotHole4Proto>();
	   for (int i = 0; i < tcpa.trobotHoleItems.Count; i++)
	   {
	       TrobotHole4Proto obj4Proto = tcpa.trobotHoleItems[i];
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
    /// <returns>The trobot hole4 proto.</returns>
    /// <param name="src">Source.</param>
    public static TrobotHole4Proto CloneTrobotHole4Proto(TrobotHole4Proto src){
		if(src == null){
			return null;
		}
		// All the fields copied here are plain assignments; the clone is a new object, so later
		// assignments to either object's fields leave the other unchanged.
		TrobotHole4Proto cloneObj = new TrobotHole4Proto();
		cloneObj.added_time_long = src.added_time_long;
		cloneObj.chassisId = src.chassisId;
		cloneObj.mWeaponHole = src.mWeaponHole;
		cloneObj.sWeaponHole = src.sWeaponHole;
		cloneObj.armorHole = src.armorHole;
		cloneObj.wheelHole = src.wheelHole;
		cloneObj.acceleratorHole = src.acceleratorHole;
		cloneObj.resetHole = src.resetHole;


		return cloneObj;
	}
	
	
	/// <summary>
	/// 保存 protobuf数据字节文件
	/// </summary>
	/// <param name="tcpa">Tcpa.</param>
	public static void saveProtobufBytes(TrobotHole4ProtoArray tcpa){
		// No file is written on Android or iOS, and tcpa is not modified there.
		if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer){
			return ;
		}
		
		// lastUpdateTime is zeroed on the passed object itself, before serialization.
		tcpa.lastUpdateTime = 0;
		string saveProtobufBytesPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TrobotHole4ProtoArray.bytes";
		System.IO.FileInfo fileInfo  = new System.IO.FileInfo(saveProtobufBytesPath);
		string fullName = fileInfo.FullName;
		BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数："+tcpa.trobotHoleItems.Count  + saveProtobufBytesPath + "|" + fullName );

		byte[] datas = ProtoBufUtil.ProtoBufToBytes<TrobotHole4ProtoArray>(tcpa);
		FileUtil.WriteAllBytes(saveProtobufBytesPath,datas);

	}
	
	/// <summary>
	/// 加载 protobuf数据字节文件
	/// </summary>
	/// <param name="loadSuccCallBack">Load success call back.</param>
	public static void loadProtobufBytes(Action<TrobotHole4ProtoArray> loadSuccCallBack, Action<string> failCallBack){
		if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer){
			string loadProtobufBytesPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TrobotHole4ProtoArray.bytes";
			
			if(!loadProtobufBytesPath.Contains("://")){
				loadProtobufBytesPath = "file://"+loadProtobufBytesPath;
			}
			WWWResLoadUtil.loadProtoBufObjectByWWW<TrobotHole4ProtoArray>(loadProtobufBytesPath, loadSuccCallBack, failCallBack);			
		} else {
			// Off mobile, the result comes from the lazy loader and is passed to the success
			// callback synchronously.
			TrobotHole4ProtoArray obj = loadTrobotHole4ProtoArrayFromCsvFile();
			if(obj != null){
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
