/*
 * Caches mechanic-attribute config rows (TcommMechaattribute4Proto) in static fields and answers
 * lookups against them. Data enters through syncServerConfig, which stores the array and builds an
 * attrId dictionary; through loadBytesOnAndroidOrIOS, which stores only the array; or through
 * loadTcommMechaattribute4ProtoArrayFromCsvFile2Memory. Every public lookup obtains its array from
 * loadTcommMechaattribute4ProtoArrayFromCsvFile, which returns the cached array or else a new
 * empty one, and then scans it linearly with a predicate. Id lookups fall back to the row whose
 * attrId is -1000. saveProtobufBytes writes the array to StreamingAssets off mobile, and
 * loadProtobufBytes reads that file on iOS and Android.
 */
using System;
using System.IO;
using System.Collections.Generic;
using net.telderix.common.util;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  /// <summary>
  /// Unity 客户端访问CsvTable(Committee委员会TComm通用配置_机甲属性枚举Mechaattribute)对象的快捷类
  /// ScriptTable(设计类)不再使用此工具类去加载文件,所有的CsvTable相关代码都是服务器端代码
  /// </summary>
  public class TcommMechaattribute4ProtoArrayCsvHelper
  {
    private static System.Action<TcommMechaattribute4ProtoArray> onLoadSucc;
    private static System.Action<string> failCallBack;
    private static System.Func<TcommMechaattribute4Proto, bool> onLoadSuccCC;
    private static System.Func<TcommMechaattribute4Proto, bool> failCallBackCC;
    // TcommMechaattribute4ProtoArray从服务器上读取下来的配置表
    private static TcommMechaattribute4ProtoArray localArray = null;
    // 按attrId索引的配置对象
    private static Dictionary<int, TcommMechaattribute4Proto> localDic = null;
    private static HashSet<int> notExistIdList = new HashSet<int>();
    /// <summary>
		/// 尝试读取到 ProtoBufBytes 文件夹下的 TcommMechaattribute4Proto.bytes
    /// </summary>
    public static void loadBytesOnAndroidOrIOS()
    {
      // The success callback replaces the cached array, and failures are only logged, so a failed
      // load leaves any earlier cache in place.
      loadProtobufBytes(
        (TcommMechaattribute4ProtoArray obj)=>{
          // Only the array is cached here; localDic is dropped rather than rebuilt, so GetById
          // searches this table by scanning.
          localArray = obj;
          localDic = null;
        },
        (string msg)=>{
          BLDebug.LogError("TcommMechaattribute4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
        });
    }
		// 设计类策划添加到 ScriptTable.cs 以便客户端同步去访问服务器上的CsvTable数据
    public static void syncServerConfig(TcommMechaattribute4ProtoArray arr)
    {
      // A null argument is ignored, so the previous array and dictionary stay in use.
      if (arr != null)
      {
        localArray = arr;
        // The existing dictionary is cleared rather than kept, so ids removed from the server
        // table stop resolving after a resync.
        if (localDic == null)
        {
          localDic = new Dictionary<int, TcommMechaattribute4Proto>();
        }
        else
        {
          localDic.Clear();
        }
        for (int i = 0; i < arr.tcommMechaattributeItems.Count; i++)
        {
          TcommMechaattribute4Proto tcp = arr.tcommMechaattributeItems[i];
          // Indexer assignment means that for duplicate attrIds the last row wins in the
          // dictionary, while the linear scan in getTcommMechaattribute4Proto returns the first.
          localDic[tcp.attrId] = tcp;
        }
      }
    }
		
      public static List<TcommMechaattribute4Proto> GetList()
    {
        // With nothing cached, this returns the item list of a freshly created empty array.
        TcommMechaattribute4ProtoArray arr = loadTcommMechaattribute4ProtoArrayFromCsvFile();
        return arr.tcommMechaattributeItems;
    }

    public static TcommMechaattribute4Proto GetById(int attrIdTmp)
    {
        // The dictionary is used only after syncServerConfig has filled it; after
        // loadBytesOnAndroidOrIOS it is null and every call goes to the scan below.
        if (localArray != null && localDic != null && localDic.Count > 0)
        {
          TcommMechaattribute4Proto cached = null;
          if (localDic.TryGetValue(attrIdTmp, out cached))
          {
            return cached;
          }
        }
        // A dictionary miss also lands here. For example, if attrId 5 is absent but a row with
        // attrId -1000 exists, the scan returns that -1000 row instead of null.
        TcommMechaattribute4ProtoArray arr = loadTcommMechaattribute4ProtoArrayFromCsvFile();
        return getTcommMechaattribute4ProtobyId(arr, attrIdTmp);
    }

    public static TcommMechaattribute4Proto GetBy(Func<TcommMechaattribute4Proto, bool> compareFunc)
    {
        TcommMechaattribute4ProtoArray arr = loadTcommMechaattribute4ProtoArrayFromCsvFile();
        return getTcommMechaattribute4Proto(arr, compareFunc);
    }

    public static bool ExistsById(int attrIdTmp)
    {
        TcommMechaattribute4ProtoArray arr = loadTcommMechaattribute4ProtoArrayFromCsvFile();
        // Because of the -1000 fallback, this returns true for any id whenever the table contains
        // a -1000 row.
        return ExistsTcommMechaattribute4ProtoById(arr, attrIdTmp);
    }

    public static bool ExistsBy(Func<TcommMechaattribute4Proto, bool> compareFunc)
    {
        TcommMechaattribute4ProtoArray arr = loadTcommMechaattribute4ProtoArrayFromCsvFile();
        TcommMechaattribute4Proto value = getTcommMechaattribute4Proto(arr, compareFunc);
        // If the predicate accepts a null element, that null is returned as the match and this
        // reports false.
        return (value != null);
    }

    /// <summary>
    /// 优先返回内存中的配置，否则从Csv文件加载
    /// </summary>
    /// <returns></returns>
    public static TcommMechaattribute4ProtoArray loadTcommMechaattribute4ProtoArrayFromCsvFile()
    {
      // Once any array is cached, it is returned and no file path is consulted.
      if (localArray != null)
      {
        return localArray;
      }
      string csvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Mechaattribute(机甲属性枚举).csv";
      return loadTcommMechaattribute4ProtoArrayFromCsvFile(csvFilePath);
    }

    /// <summary>
    /// 从Csv文件中加载数据到内存
    /// </summary>
    /// <returns></returns>
    public static TcommMechaattribute4ProtoArray loadTcommMechaattribute4ProtoArrayFromCsvFile2Memory()
    {
      TcommMechaattribute4ProtoArray arr = loadTcommMechaattribute4ProtoArrayFromCsvFile();
      // If nothing was cached, this caches the empty array. After that, localArray is non-null and
      // the path overload is not reached again.
      localArray = arr;
      return localArray;
    }

    /// <summary>
    /// 客户端不读取Csv文件，返回空的配置数组
    /// </summary>
    /// <returns></returns>
    public static TcommMechaattribute4ProtoArray loadTcommMechaattribute4ProtoArrayFromCsvFile(string csvFilePath)
    {
      TcommMechaattribute4ProtoArray arr = new TcommMechaattribute4ProtoArray();
      return arr;
    }

    /// <summary>
    /// 根据唯一索引获取配置对象
    /// </summary>
    public static TcommMechaattribute4Proto getTcommMechaattribute4ProtobyId(TcommMechaattribute4ProtoArray tcpa, int attrIdTmp)
    {
      // 只有策划规定属于业务逻辑ID的索引才作为键值，此键值会提供给业务逻辑层面，其它未列入索引的字段如要提供给业务逻辑层使用必须通过筛选工具方法提供
      // 这样的步骤为了提醒策划设计表的时候，应该同时调整业务逻辑代码，在【动态脚本表】页面
      TcommMechaattribute4Proto tcp = getTcommMechaattribute4Proto(tcpa, (TcommMechaattribute4Proto tcpt) 
				=>{ return tcpt != null && tcpt.attrId == attrIdTmp; });
      // 找不到默认对象ID为-1000
      if (tcp == null)
      {
        // This is a second full scan, done only when the requested id is missing.
        tcp = getTcommMechaattribute4Proto(tcpa, (TcommMechaattribute4Proto tcpt)
				=>{ return tcpt != null && tcpt.attrId == -1000; });
      }
      return tcp;
    }

    /// <summary>
    /// 根据唯一索引判断配置是否存在;
    /// 此方法暂时用不到；外部组件可以用此方法来判断是否存在此唯一索引；
    /// </summary>
    public static bool ExistsTcommMechaattribute4ProtoById(TcommMechaattribute4ProtoArray tcpa, int attrIdTmp)
    {
      TcommMechaattribute4Proto tcp = getTcommMechaattribute4Proto(tcpa, (TcommMechaattribute4Proto tcpt) 
				=>{ return tcpt != null && tcpt.attrId == attrIdTmp; });
      if (tcp == null)
      {
        tcp = getTcommMechaattribute4Proto(tcpa, (TcommMechaattribute4Proto tcpt)
				=>{ return tcpt != null && tcpt.attrId == -1000; });
      }
      return (tcp != null);
    }

    /// <summary>
    /// 自定义规则匹配对象
    /// </summary>
    public static TcommMechaattribute4Proto getTcommMechaattribute4Proto(TcommMechaattribute4ProtoArray tcpa, Func<TcommMechaattribute4Proto, bool> compareFunc)
    {
      // A null array, null item list or null predicate yields null, the same result as "no match".
      if (tcpa == null || tcpa.tcommMechaattributeItems == null || compareFunc == null)
      {
        return null;
      }
      for (int i = 0; i < tcpa.tcommMechaattributeItems.Count; i++)
      {
        TcommMechaattribute4Proto tcp = tcpa.tcommMechaattributeItems[i];
        // Elements are passed to the predicate unchecked, so a predicate must handle null entries
        // itself, as the id lambdas here do.
        if (compareFunc(tcp))
        {
          return tcp;
        }
      }
      return null;
    }

    /// <summary>
    /// 自定义规则匹配查找，返回对象列表
    /// </summary>
    public static List<TcommMechaattribute4Proto> getTcommMechaattribute4ProtoList(TcommMechaattribute4ProtoArray tcpa, Func<TcommMechaattribute4Proto, bool> compareFunc)
    {
      // Null inputs return null rather than an empty list, so callers must check for both cases.
      if (tcpa == null || tcpa.tcommMechaattributeItems == null || compareFunc == null)
      {
        return null;
      }
      List<TcommMechaattribute4Proto> listObj = new List<TcommMechaattribute4Proto>();
      for (int i = 0; i < tcpa.tcommMechaattributeItems.Count; i++)
      {
        TcommMechaattribute4Proto tcp = tcpa.tcommMechaattributeItems[i];
        if (compareFunc(tcp))
        {
          listObj.Add(tcp);
        }
      }
      return listObj;
    }

    /// <summary>
    /// 浅克隆
    /// </summary>
    public static TcommMechaattribute4Proto CloneTcommMechaattribute4Proto(TcommMechaattribute4Proto src)
    {
      if(src == null)
      {
        return null;
      }
      // Reference-typed values such as the strings are shared with src, not duplicated.
      TcommMechaattribute4Proto dist = new TcommMechaattribute4Proto(){
        added_time_long=src.added_time_long,attrId=src.attrId,attrName=src.attrName,
        attrEnum=src.attrEnum,attrDesc=src.attrDesc,
        visible=src.visible,sortOrder=src.sortOrder};
      return dist;
    }
		
		
    /// <summary>
    /// 保存到bytes文件
    /// </summary>
    public static void saveProtobufBytes(TcommMechaattribute4ProtoArray tcpa)
    {
      // On iOS and Android the method writes nothing. The bytes file is produced on other
      // platforms and is only read back on mobile by loadProtobufBytes.
      if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer
        || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
      {
        return;
      }
      // This changes the caller's array object itself, not a copy, before it is serialized.
      tcpa.lastUpdateTime = 0L;
			string path = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/" + "TcommMechaattribute4ProtoArray.bytes";
      FileInfo fi = new FileInfo(path);
			string fullPath = fi.FullName;
      BLDebug.LogWarning("saveProtobufBytes==" + fi.Name 
        + "|元素个数：" + tcpa.tcommMechaattributeItems.Count 
				+ path 
				+ "|" + fullPath);
      // The file name matches the one loadProtobufBytes reads, so the save and load sides must be
      // kept in step.
      byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
      net.telderix.common.util.FileUtil.WriteAllBytes(path, bytes);
    }

    /// <summary>
    /// 加载bytes文件
    /// </summary>
    public static void loadProtobufBytes(
				System.Action<TcommMechaattribute4ProtoArray> loadSuccCallBack,
				System.Action<string> failCallBack)

    {
      // 只有移动平台才从文件中直接加载，它的执行频率很低
      if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer
        || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
      {
				//TcommMechaattribute4ProtoArray.bytes
        string path = UnityEngine.Application.streamingAssetsPath 
          + "/ProtoBufBytes/" + "TcommMechaattribute4ProtoArray.bytes";
        // The path becomes a URL for the WWW-based loader. A path that already has a scheme, such
        // as the one Android supplies for StreamingAssets, is left as it is.
        if (!path.Contains("://"))
        {
          path = "file://" + path;
        }
        // The result is delivered only through the two callbacks. Callers must not expect the
        // cache to be set when this method returns.
        net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW(path, loadSuccCallBack, failCallBack);
      }else
			{
        // Off mobile, no file is read. The success callback receives the cached array or a fresh
        // empty one, and it runs before this method returns.
        TcommMechaattribute4ProtoArray tcpa = loadTcommMechaattribute4ProtoArrayFromCsvFile();
        if(tcpa != null)
        {
          if (loadSuccCallBack != null)
          {
            loadSuccCallBack(tcpa);
          }
        }else{
          if (failCallBack != null)
          {
            failCallBack("obj is null");
          }
        }
			}
    }
  }
}
