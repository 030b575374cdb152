using System;
using System.IO ;
using System.Collections.Generic;

using Object4Proto;
using Object4ProtoArray;

using net.telderix.common.util;

using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
    /// <summary>
    /// T res (资源信息) Battlegoods (战斗物品表) TRes4Proto操作助手类
    /// </summary>
    public class  TresBattlegoods4ProtoArrayCsvHelper{
	#region 与 TresBattlegoods4ProtoCsvHelper 一致的静态操作方法---START ---------------
    //
    //成功加载资源时的回调
    private static Action<TresBattlegoods4ProtoArray> loadSuccCallBack;
    //加载资源失败时的回调
    private static Action<string> failCallBack;
    //
    //查找匹配的单个数据时的匹配方法
    private static Func<TresBattlegoods4Proto,bool> compareFunc4FindSingle;
    //
    //查找匹配的一组数据时的匹配方法
    private static Func<TresBattlegoods4Proto,bool> compareFunc4QueryList;
	//
	#endregion 与 TresBattlegoods4ProtoCsvHelper 一致的静态操作方法---END ---------------
	
	
	#region 与服务器下发的数据交互调用---START ---------------
    //从本地CSV文件读取出的对象本体的数组对象
    private static TresBattlegoods4ProtoArray localArray = null;
    //
    //根据 id 构造的本地对象 字典缓存
    private static Dictionary<int,TresBattlegoods4Proto> localDic = null;
    //
    //当服务端请求的配置实体不存在时，通过一个静态变量存储不存在的ID，缓存一份以防止客户端再次请求
    private static HashSet<int> notExistIdList = new HashSet<int>();
    //
    //大数加载完成之后自动被重新赋值
    //
    /// <summary>
    /// 通过初始化时一次加载的大字符串，将所有的Protobuf对象初始化到内存中
    /// </summary>
    public static void loadBytesOnAndroidOrIOS(){
	// On Android and iOS this callback runs whenever the asynchronous load finishes. Lookups made
	// before then see a null localArray. This sets only localArray, not the dictionary.
	loadProtobufBytes(delegate(TresBattlegoods4ProtoArray obj){
			localArray = obj;
		},(msg)=>{
			BLDebug.LogError("TresBattlegoods4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
	});
    }
    //
    /// <summary>
    /// 从服务器上同步的数据结果集
    /// 用服务器下发的Protobuf数据替换本地缓存
    /// </summary>
    /// <param name="arr">Arr.</param>
    public static void syncServerConfig(TresBattlegoods4ProtoArray arr){
	// A null table is ignored, so the previous cache stays in use.
	if(arr != null){
	    localArray = arr;
	    // The dictionary is reused and cleared rather than replaced, so it always mirrors only the
	    // newest server table.
	    if(localDic == null){
		localDic = new Dictionary<int,TresBattlegoods4Proto>();
	    }else{
		localDic.Clear();
	    }
	    // With duplicate ids the last entry wins here, while the linear scan in
	    // getTresBattlegoods4ProtobyId returns the first. The two lookup paths can then disagree.
	    for(int i = 0; i < arr.tresBattlegoodsItems.Count ; i ++){
		TresBattlegoods4Proto tcp = arr.tresBattlegoodsItems[i];
		localDic[tcp.id] = tcp;
	    }
	}
    }
    //
	#endregion 与服务器下发的数据交互调用---END ---------------
	
    #region 实体化对象方法调用---START ---------------
    /// <summary>
    /// 获取全部列表数据
    /// </summary>
    /// <returns>The list.</returns>
    public static List<TresBattlegoods4Proto> GetList(){
	// This returns the cached list itself, not a copy, so changes made by callers alter the shared
	// table.
	return loadTresBattlegoods4ProtoArrayFromCsvFile().tresBattlegoodsItems;
    }
    /// <summary>
    /// 通过ID获取实体对象
    /// </summary>
    /// <returns>The by.</returns>
    /// <param name="id">Id.</param>
    public static TresBattlegoods4Proto GetById(int idTmp){
	// The dictionary is consulted only after syncServerConfig has filled it.
	// loadBytesOnAndroidOrIOS sets localArray alone, so after that call lookups go through the
	// linear scan.
	if(localArray != null 
	   && localDic != null
	   && localDic.Count > 0 
	){
		TresBattlegoods4Proto tcp = null;
		if(localDic.TryGetValue(idTmp, out tcp)){
			return tcp;
		}
	}
	// A dictionary miss still scans the array, so an absent id yields the id -1000 entry, or null
	// if there is none.
	return getTresBattlegoods4ProtobyId(loadTresBattlegoods4ProtoArrayFromCsvFile(),idTmp);
    }
    /// <summary>
    /// 通过一个比较匹配的方式获取实体对象
    /// 如果存在多个匹配则获取的时第一个匹配出的结果
    /// </summary>
    /// <returns>The by.</returns>
    /// <param name="compareFunc">Compare func.</param>
    public static TresBattlegoods4Proto GetBy(Func<TresBattlegoods4Proto,bool> compareFunc){
	    return getTresBattlegoods4Proto(loadTresBattlegoods4ProtoArrayFromCsvFile(),compareFunc);
    }
    /// <summary>
    /// 通过ID来检查对象是否存在
    /// </summary>
    /// <returns><c>true</c>, if by id was existsed, <c>false</c> otherwise.</returns>
    /// <param name="id">Id.</param>
    public static bool ExistsById(int idTmp){
	// This is also true for an unknown id whenever the table holds the default entry with id
	// -1000.
	return ExistsTresBattlegoods4ProtoById(loadTresBattlegoods4ProtoArrayFromCsvFile(),idTmp);
    }
    /// <summary>
    /// 通过一个比较匹配的方式来检查对象是否存在
    /// 如果存在多个匹配则存在一个也认为正确
    /// </summary>
    /// <returns><c>true</c>, if by was existsed, <c>false</c> otherwise.</returns>
    /// <param name="compareFunc">Compare func.</param>
    public static bool ExistsBy(Func<TresBattlegoods4Proto,bool> compareFunc){
	// A match on a null entry counts as existing only if compareFunc returns true for null.
	return getTresBattlegoods4Proto(loadTresBattlegoods4ProtoArrayFromCsvFile(),compareFunc) != null;
    }
    #endregion 实体化对象方法调用---END ---------------
	
    #region CSV 数据 和  数组对象 转换处理---START ---------------
    /// <summary>
    /// 转化加载TCSV数据的方法
    /// </summary>
    /// <returns>The TC sv protobuf array from csv file.</returns>
    public static TresBattlegoods4ProtoArray loadTresBattlegoods4ProtoArrayFromCsvFile(){
	// When nothing is cached, the table is built on every call and not stored.
	// loadTresBattlegoods4ProtoArrayFromCsvFile2Memory is the variant that stores it.
	if(localArray != null){
	    return localArray;
	}
	string csvFilePath = "/csvfiles/Public/Common/TRes(资源信息)_Battlegoods(战斗物品表).csv";
	return loadTresBattlegoods4ProtoArrayFromCsvFile(csvFilePath);
    }
    /// <summary>
    /// 从CSV资源文件中加载出数据到内存之中---START ----------------
    /// </summary>
    /// <returns>The T res battlegoods 4 proto array from csv file2 memory TresBattlegoods4ProtoArray</returns>
    public static TresBattlegoods4ProtoArray loadTresBattlegoods4ProtoArrayFromCsvFile2Memory(){
	if(localArray != null){
	    return localArray;
	}
	string csvFilePath = "/csvfiles/Public/Common/TRes(资源信息)_Battlegoods(战斗物品表).csv";
	// The result is kept, so later calls return this instance until syncServerConfig or the
	// loaders replace it.
	localArray = loadTresBattlegoods4ProtoArrayFromCsvFile(csvFilePath);
	return localArray;
    }
    /// <summary>
    /// 从CSV资源文件中加载出数据到内存之中---END ----------------
    /// </summary>
    /// <returns>The TC sv protobuf array from csv file.</returns>
    /// <param name="csvFilePath">Csv file path.</param>
    public static TresBattlegoods4ProtoArray loadTresBattlegoods4ProtoArrayFromCsvFile(string csvFilePath){
	TresBattlegoods4ProtoArray tcpa = new TresBattlegoods4ProtoArray();
	return tcpa;
    }
	
    /// <summary>
    /// 从对象数组中获取指定ID的对象
    /// </summary>
    /// <returns>The TC sv protobuf.</returns>
    /// <param name="tcpa">Tcpa.</param>
    /// <param name="id">Id.</param>
    public static TresBattlegoods4Proto getTresBattlegoods4ProtobyId(TresBattlegoods4ProtoArray tcpa,int idTmp){
	// The null check guards against null entries in the list.
	TresBattlegoods4Proto tcp = getTresBattlegoods4Proto(tcpa,delegate(TresBattlegoods4Proto tcp2){
				   return (tcp2 != null && tcp2.id == idTmp);
			});
	// The fallback entry with id -1000 stands in for any id that is missing. The result is null
	// only when both searches fail.
	if(tcp == null){
	    tcp = getTresBattlegoods4Proto(tcpa,delegate(TresBattlegoods4Proto tcp2){
					   return (tcp2 != null && tcp2.id == -1000);
				});
	}
	return tcp;
    }
    /// <summary>
    /// 检查指定ID的对象是否存在
    /// </summary>
    /// <returns>The TC sv protoby identifier.</returns>
    /// <param name="tcpa">Tcpa.</param>
    /// <param name="id">Id.</param>
    public static bool ExistsTresBattlegoods4ProtoById(TresBattlegoods4ProtoArray tcpa,int idTmp){
	TresBattlegoods4Proto tcp = getTresBattlegoods4Proto(tcpa,delegate(TresBattlegoods4Proto tcp2){
				return (tcp2 != null && tcp2.id == idTmp);
			});
	if(tcp == null){
	    tcp = getTresBattlegoods4Proto(tcpa,delegate(TresBattlegoods4Proto tcp2){
					   return (tcp2 != null && tcp2.id == -1000);
				});
	}
	return tcp != null;
    }
    /// <summary>
    /// 对象数组根据匹配委托方法查询出匹配的第一个对象
    /// </summary>
    /// <returns>The TC sv protobuf.</returns>
    /// <param name="tcpa">Tcpa.</param>
    /// <param name="csvProtoCompareFunc">Csv proto compare func.</param>
    public static TresBattlegoods4Proto getTresBattlegoods4Proto(TresBattlegoods4ProtoArray tcpa,Func<TresBattlegoods4Proto,bool> compareFunc){
	// A null table, list or predicate gives null rather than throwing.
	if(tcpa == null
	   || tcpa.tresBattlegoodsItems == null 
	   || compareFunc == null
	  ){
	    return null;
	}
	// The search follows list order, so the earliest match wins.
	for(int i = 0; i < tcpa.tresBattlegoodsItems.Count ; i ++){
	    TresBattlegoods4Proto tcp = tcpa.tresBattlegoodsItems[i];
	    if(compareFunc(tcp)){
		return tcp;
	    }
	}
	return null;
    }
	
    /// <summary>
    /// 对象数组根据匹配委托方法查询出匹配的列表集合
    /// </summary>
    /// <returns>The TC sv protobuf list.</returns>
    /// <param name="tcpa">Tcpa.</param>
    /// <param name="csvProtoCompareFunc">Csv proto compare func.</param>
    public static List<TresBattlegoods4Proto> getTresBattlegoods4ProtoList(TresBattlegoods4ProtoArray tcpa,Func<TresBattlegoods4Proto,bool> compareFunc){
	if(tcpa == null
	   || tcpa.tresBattlegoodsItems == null 
	   || compareFunc == null
	  ){
	    // This returns null for invalid input but an empty list when nothing matches. Callers can
	    // tell the two apart.
	    return null;
	}
	List<TresBattlegoods4Proto> list = new List<TresBattlegoods4Proto>();
	for(int i = 0; i < tcpa.tresBattlegoodsItems.Count ; i ++){
	    TresBattlegoods4Proto tgp = tcpa.tresBattlegoodsItems[i];
	    if(compareFunc(tgp)){
		list.Add(tgp);
	    }
	}
	return list;
    }
    /// <summary>
    /// 深度克隆对象 TresBattlegoods4Proto
    /// </summary>
    /// <returns>The TC sv protobuf.</returns>
    /// <param name="src">Src.</param>
    public static TresBattlegoods4Proto CloneTresBattlegoods4Proto(TresBattlegoods4Proto src){
	if(src == null){
	    return null;
	}
	// Only the fields listed here are copied. Any other field of the new object keeps its default
	// value.
	return new TresBattlegoods4Proto(){
		added_time_long = src.added_time_long,
		id = src.id,
		goodsModel = src.goodsModel,
		goodsName = src.goodsName,
		goodsPositionX = src.goodsPositionX,
		goodsPositionZ = src.goodsPositionZ,
		goodsForwardX = src.goodsForwardX,
		goodsForwardZ = src.goodsForwardZ,
	};
    }
    /// <summary>
    /// 从CSV数据生成ProtoBufBytes---START ------------
    /// </summary>
    /// <param name="tcpa">Tcpa.</param>
    public static void saveProtobufBytes(TresBattlegoods4ProtoArray tcpa){
	// On Android and iOS the streaming assets folder is read-only, so saving there is skipped.
	if(Application.platform == RuntimePlatform.Android 
	 ||  Application.platform == RuntimePlatform.IPhonePlayer){
	    //Android 和 iPhone 平台下 不进行文件写操作的
	    return;
	}
	//保存时清除时间信息
	tcpa.lastUpdateTime = 0;
	string savePath = Application.streamingAssetsPath + "/ProtoBufBytes/TresBattlegoods4ProtoArray.bytes";
	//
	FileInfo fi = new FileInfo(savePath);
	string fullpath = fi.FullName;
	BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tresBattlegoodsItems.Count + savePath + "|" + fullpath);
	byte[] _dbyte2 = ProtoBufUtil.ProtoBufToBytes<TresBattlegoods4ProtoArray>(tcpa);
	FileUtil.WriteAllBytes(savePath,_dbyte2);
    }
    //
    /// <summary>
    /// 从CSV数据生成ProtoBufBytes---END ------------
    /// </summary>
    /// <param name="loadSuccCallBack">Load succ call back.</param>
    /// <param name="failCallBack">Fail call back.</param>
    public static void loadProtobufBytes(Action<TresBattlegoods4ProtoArray> loadSuccCallBack,Action<string> failCallBack){
	// On Android and iOS the callbacks fire later, after the file is fetched. On other platforms
	// they run before this method returns.
	if(Application.platform == RuntimePlatform.Android 
	 ||  Application.platform == RuntimePlatform.IPhonePlayer){
	    string url = Application.streamingAssetsPath + "/ProtoBufBytes/TresBattlegoods4ProtoArray.bytes";
	    if(!url.Contains("://")){
		url = "file://" + url;
	    }
	    WWWResLoadUtil.loadProtoBufObjectByWWW<TresBattlegoods4ProtoArray>(url,loadSuccCallBack,failCallBack);
	}else{
	    TresBattlegoods4ProtoArray obj = loadTresBattlegoods4ProtoArrayFromCsvFile();
	    if(obj != null){
		if(loadSuccCallBack != null){
		    loadSuccCallBack(obj);
		}
	    }else{
		if(failCallBack != null){
		    failCallBack("obj is null");
		}
	    }
	}
    }
    #endregion CSV 数据 和  数组对象 转换处理---END ---------------
	
    }
}
