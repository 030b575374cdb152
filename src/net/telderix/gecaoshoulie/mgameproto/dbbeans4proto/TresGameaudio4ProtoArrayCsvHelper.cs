using System;
using System.IO ;
using System.Collections.Generic;

using Object4Proto;
using Object4ProtoArray;

using net.telderix.common.util;

using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
    /// <summary>
    /// T res (资源信息) Gameaudio (游戏声音资源映射) TRes4Proto操作助手类
    /// </summary>
    public class  TresGameaudio4ProtoArrayCsvHelper{
	#region 与 TresGameaudio4ProtoCsvHelper 一致的静态操作方法---START ---------------
    //
    //成功加载资源时的回调
    private static Action<TresGameaudio4ProtoArray> loadSuccCallBack;
    //加载资源失败时的回调
    private static Action<string> failCallBack;
    //
    //查找匹配的单个数据时的匹配方法
    private static Func<TresGameaudio4Proto,bool> compareFunc4FindSingle;
    //
    //查找匹配的一组数据时的匹配方法
    private static Func<TresGameaudio4Proto,bool> compareFunc4QueryList;
	//
	#endregion 与 TresGameaudio4ProtoCsvHelper 一致的静态操作方法---END ---------------
	
	
	#region 与服务器下发的数据交互调用---START ---------------
    //从本地CSV文件读取出的对象本体的数组对象
    private static TresGameaudio4ProtoArray localArray = null;
    //
    //根据 id 构造的本地对象 字典缓存
    private static Dictionary<int,TresGameaudio4Proto> localDic = null;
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
	// On Android and iOS this runs whenever the asynchronous load completes. Until then localArray
	// is null.
	loadProtobufBytes(delegate(TresGameaudio4ProtoArray obj){
			localArray = obj;
		},(msg)=>{
			BLDebug.LogError("TresGameaudio4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
	});
    }
    //
    /// <summary>
    /// 从服务器上同步的数据结果集
    /// 用服务器下发的Protobuf数据替换本地缓存
    /// </summary>
    /// <param name="arr">Arr.</param>
    public static void syncServerConfig(TresGameaudio4ProtoArray arr){
	// A null table is ignored, so the previous cache stays in use.
	if(arr != null){
	    localArray = arr;
	    // The dictionary is reused and cleared rather than replaced, so it mirrors only the newest
	    // server table.
	    if(localDic == null){
		localDic = new Dictionary<int,TresGameaudio4Proto>();
	    }else{
		localDic.Clear();
	    }
	    // The table is keyed by audioId. With duplicates the last entry wins here, while the
	    // linear scan returns the first.
	    for(int i = 0; i < arr.tresGameaudioItems.Count ; i ++){
		TresGameaudio4Proto tcp = arr.tresGameaudioItems[i];
		localDic[tcp.audioId] = tcp;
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
    public static List<TresGameaudio4Proto> GetList(){
	// This returns the cached list itself, so changes made by callers alter the shared table.
	return loadTresGameaudio4ProtoArrayFromCsvFile().tresGameaudioItems;
    }
    /// <summary>
    /// 通过ID获取实体对象
    /// </summary>
    /// <returns>The by.</returns>
    /// <param name="id">Id.</param>
    public static TresGameaudio4Proto GetById(int audioIdTmp){
	// The dictionary is used only after syncServerConfig has filled it. loadBytesOnAndroidOrIOS
	// sets localArray alone.
	if(localArray != null 
	   && localDic != null
	   && localDic.Count > 0 
	){
		TresGameaudio4Proto tcp = null;
		if(localDic.TryGetValue(audioIdTmp, out tcp)){
			return tcp;
		}
	}
	// A dictionary miss still scans the array, so an absent audioId yields the audioId -1000
	// entry, or null.
	return getTresGameaudio4ProtobyId(loadTresGameaudio4ProtoArrayFromCsvFile(),audioIdTmp);
    }
    /// <summary>
    /// 通过一个比较匹配的方式获取实体对象
    /// 如果存在多个匹配则获取的时第一个匹配出的结果
    /// </summary>
    /// <returns>The by.</returns>
    /// <param name="compareFunc">Compare func.</param>
    public static TresGameaudio4Proto GetBy(Func<TresGameaudio4Proto,bool> compareFunc){
	    return getTresGameaudio4Proto(loadTresGameaudio4ProtoArrayFromCsvFile(),compareFunc);
    }
    /// <summary>
    /// 通过ID来检查对象是否存在
    /// </summary>
    /// <returns><c>true</c>, if by id was existsed, <c>false</c> otherwise.</returns>
    /// <param name="id">Id.</param>
    public static bool ExistsById(int audioIdTmp){
	// This is true only when an entry with this exact audioId exists.
	return ExistsTresGameaudio4ProtoById(loadTresGameaudio4ProtoArrayFromCsvFile(),audioIdTmp);
    }
    /// <summary>
    /// 通过一个比较匹配的方式来检查对象是否存在
    /// 如果存在多个匹配则存在一个也认为正确
    /// </summary>
    /// <returns><c>true</c>, if by was existsed, <c>false</c> otherwise.</returns>
    /// <param name="compareFunc">Compare func.</param>
    public static bool ExistsBy(Func<TresGameaudio4Proto,bool> compareFunc){
	return getTresGameaudio4Proto(loadTresGameaudio4ProtoArrayFromCsvFile(),compareFunc) != null;
    }
    #endregion 实体化对象方法调用---END ---------------
	
    #region CSV 数据 和  数组对象 转换处理---START ---------------
    /// <summary>
    /// 转化加载TCSV数据的方法
    /// </summary>
    /// <returns>The TC sv protobuf array from csv file.</returns>
    public static TresGameaudio4ProtoArray loadTresGameaudio4ProtoArrayFromCsvFile(){
	// An uncached table is rebuilt on each call. Only
	// loadTresGameaudio4ProtoArrayFromCsvFile2Memory stores it.
	if(localArray != null){
	    return localArray;
	}
	string csvFilePath = "/csvfiles/Client/TRes(客户端资源)_Gameaudio(游戏声音资源映射).csv";
	return loadTresGameaudio4ProtoArrayFromCsvFile(csvFilePath);
    }
    /// <summary>
    /// 从CSV资源文件中加载出数据到内存之中---START ----------------
    /// </summary>
    /// <returns>The T res gameaudio 4 proto array from csv file2 memory TresGameaudio4ProtoArray</returns>
    public static TresGameaudio4ProtoArray loadTresGameaudio4ProtoArrayFromCsvFile2Memory(){
	if(localArray != null){
	    return localArray;
	}
	string csvFilePath = "/csvfiles/Client/TRes(客户端资源)_Gameaudio(游戏声音资源映射).csv";
	// The stored instance serves every lookup until it is replaced.
	localArray = loadTresGameaudio4ProtoArrayFromCsvFile(csvFilePath);
	return localArray;
    }
    /// <summary>
    /// 从CSV资源文件中加载出数据到内存之中---END ----------------
    /// </summary>
    /// <returns>The TC sv protobuf array from csv file.</returns>
    /// <param name="csvFilePath">Csv file path.</param>
    public static TresGameaudio4ProtoArray loadTresGameaudio4ProtoArrayFromCsvFile(string csvFilePath){
	TresGameaudio4ProtoArray tcpa = new TresGameaudio4ProtoArray();
	return tcpa;
    }
	
    /// <summary>
    /// 从对象数组中获取指定ID的对象
    /// </summary>
    /// <returns>The TC sv protobuf.</returns>
    /// <param name="tcpa">Tcpa.</param>
    /// <param name="id">Id.</param>
    public static TresGameaudio4Proto getTresGameaudio4ProtobyId(TresGameaudio4ProtoArray tcpa,int audioIdTmp){
	TresGameaudio4Proto tcp = getTresGameaudio4Proto(tcpa,delegate(TresGameaudio4Proto tcp2){
				   return (tcp2 != null && tcp2.audioId == audioIdTmp);
			});
	// The default entry with audioId -1000 stands in for a missing audioId.
	if(tcp == null){
	    tcp = getTresGameaudio4Proto(tcpa,delegate(TresGameaudio4Proto tcp2){
					   return (tcp2 != null && tcp2.audioId == -1000);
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
    public static bool ExistsTresGameaudio4ProtoById(TresGameaudio4ProtoArray tcpa,int audioIdTmp){
	TresGameaudio4Proto tcp = getTresGameaudio4Proto(tcpa,delegate(TresGameaudio4Proto tcp2){
				return (tcp2 != null && tcp2.audioId == audioIdTmp);
			});
	if(tcp == null){
	    tcp = getTresGameaudio4Proto(tcpa,delegate(TresGameaudio4Proto tcp2){
					   return (tcp2 != null && tcp2.audioId == -1000);
				});
	}
	return tcp != null && tcp.audioId == audioIdTmp;
    }
    /// <summary>
    /// 对象数组根据匹配委托方法查询出匹配的第一个对象
    /// </summary>
    /// <returns>The TC sv protobuf.</returns>
    /// <param name="tcpa">Tcpa.</param>
    /// <param name="csvProtoCompareFunc">Csv proto compare func.</param>
    public static TresGameaudio4Proto getTresGameaudio4Proto(TresGameaudio4ProtoArray tcpa,Func<TresGameaudio4Proto,bool> compareFunc){
	// A null table, list or predicate gives null rather than throwing.
	if(tcpa == null
	   || tcpa.tresGameaudioItems == null 
	   || compareFunc == null
	  ){
	    return null;
	}
	// The search follows list order, so the first match wins.
	for(int i = 0; i < tcpa.tresGameaudioItems.Count ; i ++){
	    TresGameaudio4Proto tcp = tcpa.tresGameaudioItems[i];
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
    public static List<TresGameaudio4Proto> getTresGameaudio4ProtoList(TresGameaudio4ProtoArray tcpa,Func<TresGameaudio4Proto,bool> compareFunc){
	if(tcpa == null
	   || tcpa.tresGameaudioItems == null 
	   || compareFunc == null
	  ){
	    // This returns null for invalid input, but an empty list when nothing matches.
	    return null;
	}
	List<TresGameaudio4Proto> list = new List<TresGameaudio4Proto>();
	for(int i = 0; i < tcpa.tresGameaudioItems.Count ; i ++){
	    TresGameaudio4Proto tgp = tcpa.tresGameaudioItems[i];
	    if(compareFunc(tgp)){
		list.Add(tgp);
	    }
	}
	return list;
    }
    /// <summary>
    /// 深度克隆对象 TresGameaudio4Proto
    /// </summary>
    /// <returns>The TC sv protobuf.</returns>
    /// <param name="src">Src.</param>
    public static TresGameaudio4Proto CloneTresGameaudio4Proto(TresGameaudio4Proto src){
	if(src == null){
	    return null;
	}
	// Only these fields are copied. Others keep their default values.
	return new TresGameaudio4Proto(){
		added_time_long = src.added_time_long,
		audioId = src.audioId,
		audioFileName = src.audioFileName,
		assetName = src.assetName,
	};
    }
    /// <summary>
    /// 从CSV数据生成ProtoBufBytes---START ------------
    /// </summary>
    /// <param name="tcpa">Tcpa.</param>
    public static void saveProtobufBytes(TresGameaudio4ProtoArray tcpa){
	// On Android and iOS the streaming assets folder is read-only, so nothing is written.
	if(Application.platform == RuntimePlatform.Android 
	 ||  Application.platform == RuntimePlatform.IPhonePlayer){
	    //Android 和 iPhone 平台下 不进行文件写操作的
	    return;
	}
	//保存时清除时间信息
	tcpa.lastUpdateTime = 0;
	string savePath = Application.streamingAssetsPath + "/ProtoBufBytes/TresGameaudio4ProtoArray.bytes";
	//
	FileInfo fi = new FileInfo(savePath);
	string fullpath = fi.FullName;
	BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tresGameaudioItems.Count + savePath + "|" + fullpath);
	byte[] _dbyte2 = ProtoBufUtil.ProtoBufToBytes<TresGameaudio4ProtoArray>(tcpa);
	FileUtil.WriteAllBytes(savePath,_dbyte2);
    }
    //
    /// <summary>
    /// 从CSV数据生成ProtoBufBytes---END ------------
    /// </summary>
    /// <param name="loadSuccCallBack">Load succ call back.</param>
    /// <param name="failCallBack">Fail call back.</param>
    public static void loadProtobufBytes(Action<TresGameaudio4ProtoArray> loadSuccCallBack,Action<string> failCallBack){
	// On mobile the callbacks fire asynchronously. Elsewhere they run before this method returns.
	if(Application.platform == RuntimePlatform.Android 
	 ||  Application.platform == RuntimePlatform.IPhonePlayer){
	    string url = Application.streamingAssetsPath + "/ProtoBufBytes/TresGameaudio4ProtoArray.bytes";
	    // A scheme is added only when the path lacks one, since the loader expects a URL.
	    if(!url.Contains("://")){
		url = "file://" + url;
	    }
	    WWWResLoadUtil.loadProtoBufObjectByWWW<TresGameaudio4ProtoArray>(url,loadSuccCallBack,failCallBack);
	}else{
	    TresGameaudio4ProtoArray obj = loadTresGameaudio4ProtoArrayFromCsvFile();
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
