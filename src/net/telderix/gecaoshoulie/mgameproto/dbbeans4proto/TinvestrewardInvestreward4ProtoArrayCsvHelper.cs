/*
 * Keeps one static, process-wide copy of an investment-reward table keyed by id and answers id and
 * predicate queries against it. Data enters through syncServerConfig (array plus id dictionary),
 * loadBytesOnAndroidOrIOS (array only, delivered by loadProtobufBytes) or the 2Memory loader
 * (array only). Until one of them runs, each query rebuilds the array through the path-based
 * loader without keeping it. Id lookups try the dictionary first, then a linear scan that falls
 * back to the row with id -1000. saveProtobufBytes writes the protobuf bytes file on desktop, and
 * loadProtobufBytes reads it on Android and iOS.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
public class TinvestrewardInvestreward4ProtoArrayCsvHelper
{
	/// <summary>
	/// 以csv文件为数据源加载出来的器物数组对象本地缓存
	/// </summary>
	private static TinvestrewardInvestreward4ProtoArray localArray=null;
	/// <summary>
	/// 以csv文件为数据源加载出来的器物数组对象中所有元素的字典缓存，便于快速查询
	/// </summary>
	private static Dictionary<int, TinvestrewardInvestreward4Proto> localDic=null;
	/// <summary>
	/// 本地元素配置数据中确定不存在的Id列表缓存,以便于快速查询不存在的元素
	/// </summary>
	private static HashSet<int> notExistIdList=new HashSet<int>();

	/// <summary>
	/// 加载csv文件数据源打包成对应的protobuf对象(TinvestrewardInvestreward4ProtoArray)并保存的bytes二进制文件，
	/// 便于Android、IOS平台加载，不然这两个平台读Excel源文件数据会失败(禁止访问文件)。
	/// 该函数每修改csv数据源后要调用一次，便于Android平台读取数据。
	/// 需要读取csv数据源的内存对象时请另外调用loadTinvestrewardInvestreward4ProtoArrayFromCsvFile方法。
	/// </summary>
	public static void loadBytesOnAndroidOrIOS(){
		// The assignment happens inside the callback, so on mobile it lands after the WWW request
		// finishes; localDic is not rebuilt here, so GetById may still answer from an older sync.
		loadProtobufBytes(delegate(TinvestrewardInvestreward4ProtoArray obj){
			localArray=obj;
		}, delegate(string msg){
			BLDebug.LogError("TinvestrewardInvestreward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
		});
	}

	/// <summary>
	/// 同步服务器端TinvestrewardInvestreward4ProtoArray数组对象从缓存到localArray和localDic中
	/// </summary>
	public static void syncServerConfig(TinvestrewardInvestreward4ProtoArray arr){
		// Null input is ignored; otherwise both caches are replaced together, the dictionary being
		// emptied first so ids absent from arr disappear.
		if(arr!=null){
			localArray=arr;
			if(localDic==null){
				localDic=new Dictionary<int, TinvestrewardInvestreward4Proto>();
			}else{
				localDic.Clear();
			}
			for(var i=0;i<arr.tinvestrewardInvestrewardItems.Count;i++) {
				var item=arr.tinvestrewardInvestrewardItems[i];
				// Rows are keyed by id with last-write-wins, so if ids 4, 4, 9 arrive, localDic
				// holds the second id-4 row and id 9.
				localDic[item.id]=item;
			}
		}
	}
	/// <summary>
	/// 获取TinvestrewardInvestreward4Proto列表
	/// </summary>
	/// <returns>The list.</returns>
	public static List<TinvestrewardInvestreward4Proto> GetList() {
		// No copy is made; the returned list is the cached one.
		return loadTinvestrewardInvestreward4ProtoArrayFromCsvFile().tinvestrewardInvestrewardItems;
	}
	/// <summary>
	/// 根据idTmp获取一个TinvestrewardInvestreward4Proto对象
	/// </summary>
	/// <returns>The by identifier.</returns>
	/// <param name="idTmp">Entity identifier.</param>
	public static TinvestrewardInvestreward4Proto GetById(int idTmp){
		// The fast path needs a non-empty dictionary from syncServerConfig; after only
		// loadBytesOnAndroidOrIOS or the 2Memory loader, every call scans.
		if(localArray!=null && localDic!=null && localDic.Count>0){
			TinvestrewardInvestreward4Proto obj=null;
			if(localDic.TryGetValue(idTmp, out obj)){
				return obj;
			}
		}
		// A miss in the dictionary comes here too, where a row with id -1000, if present, is
		// returned in place of the missing id.
		return getTinvestrewardInvestreward4ProtobyId(loadTinvestrewardInvestreward4ProtoArrayFromCsvFile(),idTmp);
	}

	/// <summary>
	/// 根据具体的判断条件查询TinvestrewardInvestreward4Proto对象
	/// </summary>
	/// <returns>The by.</returns>
	/// <param name="compareFunc">Compare func.</param>
	public static TinvestrewardInvestreward4Proto GetBy(System.Func<TinvestrewardInvestreward4Proto, bool> compareFunc){
		// The predicate sees every row, including null ones, so it must handle a null argument
		// itself.
		return getTinvestrewardInvestreward4Proto(loadTinvestrewardInvestreward4ProtoArrayFromCsvFile(),compareFunc);
	}
	/// <summary>
	/// 查询id=idTmp的TinvestrewardInvestreward4Proto是否存在
	/// </summary>
	/// <returns><c>true</c>, 存在, <c>false</c> 不存在.</returns>
	/// <param name="idTmp">Entity identifier.</param>
	public static bool ExistsById(int idTmp){
		// This is true only when an entry with idTmp exists.
		return ExistsTinvestrewardInvestreward4ProtoById(loadTinvestrewardInvestreward4ProtoArrayFromCsvFile(),idTmp);
	}
	/// <summary>
	/// 根据具体的判断条件查询TinvestrewardInvestreward4Proto是否存在
	/// </summary>
	/// <returns><c>true</c>, 存在, <c>false</c> 不存在.</returns>
	/// <param name="compareFunc">Compare func.</param>
	public static bool ExistsBy(System.Func<TinvestrewardInvestreward4Proto, bool> compareFunc){
		// Converts a null from the scan into false; the -1000 fallback is not applied here.
		return getTinvestrewardInvestreward4Proto(loadTinvestrewardInvestreward4ProtoArrayFromCsvFile(),compareFunc)!=null;
	}

	/// <summary>
	/// Loads the tinvestrewardInvestreward4 proto array from csv file.
	/// </summary>
	/// <returns>The tinvestrewardInvestreward4 proto array from csv file.</returns>
	public static TinvestrewardInvestreward4ProtoArray loadTinvestrewardInvestreward4ProtoArrayFromCsvFile(){
		// A set localArray short-circuits everything below, whichever path set it.
		if(localArray!=null){
			return localArray;
		}
		var csvFilePath="/csvfiles/Public/World/TInvestReward(投资福利)_Investreward(投资福利).csv";
		// Not cached, so until something sets localArray repeated getters each build their own
		// array.
		return loadTinvestrewardInvestreward4ProtoArrayFromCsvFile(csvFilePath);
	}

	/// <summary>
	/// 用于创建cache之用
	/// Loads the tinvestrewardInvestreward4 proto array from csv file to memory.
	/// </summary>
	/// <returns>The tinvestrewardInvestreward4 proto array from csv file to memory.</returns>
	public static TinvestrewardInvestreward4ProtoArray loadTinvestrewardInvestreward4ProtoArrayFromCsvFile2Memory(){
		if(localArray!=null){
			return localArray;
		}
		var csvFilePath="/csvfiles/Public/World/TInvestReward(投资福利)_Investreward(投资福利).csv";
		// This variant keeps the result, making it the array every getter and loadProtobufBytes
		// see afterwards.
		localArray=loadTinvestrewardInvestreward4ProtoArrayFromCsvFile(csvFilePath);
		return localArray;
	}

	public static TinvestrewardInvestreward4ProtoArray loadTinvestrewardInvestreward4ProtoArrayFromCsvFile(string csvFilePath){
		TinvestrewardInvestreward4ProtoArray tcpa=new TinvestrewardInvestreward4ProtoArray();

		return tcpa;
	}

	/// <summary>
	/// Gets the tinvestrewardInvestreward4 proto object.
	/// </summary>
	/// <returns>The tinvestrewardInvestreward4 proto object.</returns>
	/// <param name="tcpa">Tcpa.</param>
	/// <param name="idTmp">Entity identifier.</param>
	public static TinvestrewardInvestreward4Proto getTinvestrewardInvestreward4ProtobyId(TinvestrewardInvestreward4ProtoArray tcpa,int idTmp){
		// The null check lets the table contain null rows without the lambda throwing.
		TinvestrewardInvestreward4Proto tinvestrewardInvestreward4ProtoObj=getTinvestrewardInvestreward4Proto(tcpa, delegate(TinvestrewardInvestreward4Proto tcp) {
			return tcp!=null && tcp.id==idTmp;
		});
		// Fallback lookup: for id 12 with no id-12 row, the row with id -1000 is returned; if that
		// is absent too, null is returned.
		if(tinvestrewardInvestreward4ProtoObj==null){
			tinvestrewardInvestreward4ProtoObj=getTinvestrewardInvestreward4Proto(tcpa,delegate(TinvestrewardInvestreward4Proto tcp) {
				return tcp!=null && tcp.id==-1000;
			});
		}
		return tinvestrewardInvestreward4ProtoObj;
	}

	/// <summary>
	/// Exists the tinvestrewardInvestreward4 proto.
	/// </summary>
	/// <returns><c>true</c>, if tinvestrewardInvestreward4 proto was existed, <c>false</c> otherwise.</returns>
	/// <param name="tcpa">Tcpa.</param>
	/// <param name="idTmp">Entity identifier.</param>
	public static bool ExistsTinvestrewardInvestreward4ProtoById(TinvestrewardInvestreward4ProtoArray tcpa,int idTmp){
		TinvestrewardInvestreward4Proto tinvestrewardInvestreward4ProtoObj=getTinvestrewardInvestreward4Proto(tcpa, delegate(TinvestrewardInvestreward4Proto tcp) {
			return tcp!=null && tcp.id==idTmp;
		});
		if(tinvestrewardInvestreward4ProtoObj==null){
			tinvestrewardInvestreward4ProtoObj=getTinvestrewardInvestreward4Proto(tcpa,delegate(TinvestrewardInvestreward4Proto tcp) {
				return tcp!=null && tcp.id==-1000;
			});
		}
		// Requiring the found row's id to equal idTmp means the -1000 fallback only counts when
		// idTmp is itself -1000; id 12 with only a -1000 row yields false.
		return tinvestrewardInvestreward4ProtoObj!=null && tinvestrewardInvestreward4ProtoObj.id==idTmp;
	}

	/// <summary>
	/// tinvestrewardInvestreward4 proto
	/// Gets the tinvestrewardInvestreward4 proto.
	/// </summary>
	/// <returns>The tinvestrewardInvestreward4 proto.</returns>
	public static TinvestrewardInvestreward4Proto getTinvestrewardInvestreward4Proto(TinvestrewardInvestreward4ProtoArray tcpa,System.Func<TinvestrewardInvestreward4Proto, bool> compareFunc){
		// Null inputs short-circuit to null so callers can treat "no table" and "no match" the
		// same way.
		if(tcpa==null || tcpa.tinvestrewardInvestrewardItems==null || compareFunc==null){
			return null;
		}
		for(var i=0;i<tcpa.tinvestrewardInvestrewardItems.Count;i++){
			var tcp=tcpa.tinvestrewardInvestrewardItems[i];
			// The first row satisfying compareFunc wins, so row order decides between duplicates.
			if(compareFunc(tcp)){
				return tcp;
			}
		}
		return null;
	}

	/// <summary>
	/// tinvestrewardInvestreward4 proto
	/// Gets the tinvestrewardInvestreward4 proto.
	/// </summary>
	/// <returns>The tinvestrewardInvestreward4 proto.</returns>
	public static List<TinvestrewardInvestreward4Proto> getTinvestrewardInvestreward4ProtoList(TinvestrewardInvestreward4ProtoArray tcpa,System.Func<TinvestrewardInvestreward4Proto, bool> compareFunc){
		if(tcpa==null || tcpa.tinvestrewardInvestrewardItems==null || compareFunc==null){
			return null;
		}
		// A fresh list is built per call, so callers may modify it without touching the cache,
		// though the rows inside are the cached objects.
		List<TinvestrewardInvestreward4Proto> tcpList=new List<TinvestrewardInvestreward4Proto>();
		for(var i=0;i<tcpa.tinvestrewardInvestrewardItems.Count;i++){
			var tcp=tcpa.tinvestrewardInvestrewardItems[i];
			if(compareFunc(tcp)){
				tcpList.Add(tcp);
			}
		}
		return tcpList;
	}

	/// <summary>
	/// 克隆对象，确保对象复制的时候不引用
	/// </summary>
	/// <returns>The tinvestrewardInvestreward4 proto.</returns>
	/// <param name="src">Source.</param>
	public static TinvestrewardInvestreward4Proto CloneTinvestrewardInvestreward4Proto(TinvestrewardInvestreward4Proto src){
		if(src==null){
			return null;
		}
		// Each listed field is copied into a new instance so the clone can be edited without
		// reassigning fields on the cached row.
		return new TinvestrewardInvestreward4Proto{
			added_time_long=src.added_time_long,
			id=src.id,
			conditionType=src.conditionType,
			pickParam=src.pickParam,
			showTxt=src.showTxt,
			showMechaId=src.showMechaId,
			itemReward=src.itemReward,
		};
	}	
	/// <summary>
	/// 将tcpa对象序列转换成streamingAssets目录下的TinvestrewardInvestreward4ProtoArray.bytes文件
	/// </summary>
	/// <param name="tcpa">Tcpa.</param>
	public static void saveProtobufBytes(TinvestrewardInvestreward4ProtoArray tcpa){
		// On Android and iOS the method returns before touching the object or the file system.
		if(Application.platform==RuntimePlatform.Android || Application.platform==RuntimePlatform.IPhonePlayer){
			//Android、IOS需要打包在Jar、IPA包内部
			return;
		}
		// Mutates the passed array itself before it is serialised.
		tcpa.lastUpdateTime=0;
		var savedPath=Application.streamingAssetsPath+"/ProtoBufBytes/TinvestrewardInvestreward4ProtoArray.bytes";
		var fileInfo=new FileInfo(savedPath);
		var fullName=fileInfo.FullName;
		BLDebug.LogWarning("saveProtobufBytes=="+fileInfo.Name+"|元素个数："+tcpa.tinvestrewardInvestrewardItems.Count+savedPath+"|"+fullName);
		var bytes=ProtoBufUtil.ProtoBufToBytes<TinvestrewardInvestreward4ProtoArray>(tcpa);
		// The file name and folder match the path loadProtobufBytes requests on mobile, so a file
		// written here is what those platforms load.
		FileUtil.WriteAllBytes(savedPath,bytes);
	}

	/// <summary>
	/// 配置数据为bytes文件数据(经过了protobuf序列化之后的结果)
	/// Gets the tinvestrewardInvestreward4 proto array from bytes.
	/// </summary>
	public static void loadProtobufBytes(System.Action<TinvestrewardInvestreward4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack){
		if(Application.platform==RuntimePlatform.Android || Application.platform==RuntimePlatform.IPhonePlayer){
			var realSavedPath=Application.streamingAssetsPath+"/ProtoBufBytes/TinvestrewardInvestreward4ProtoArray.bytes";
			if(realSavedPath.Contains("://")==false){
				realSavedPath="file://"+realSavedPath;
			}
			// Deserialisation and the callbacks happen asynchronously once the request finishes.
			WWWResLoadUtil.loadProtoBufObjectByWWW<TinvestrewardInvestreward4ProtoArray>(realSavedPath, loadSuccCallBack, failCallBack);			
		}else{
			// Desktop path: reuses the cache-or-csv loader and invokes the success callback before
			// returning.
			TinvestrewardInvestreward4ProtoArray tinvestrewardInvestreward4ProtoArray=loadTinvestrewardInvestreward4ProtoArrayFromCsvFile();
			if(tinvestrewardInvestreward4ProtoArray!=null){
				if(loadSuccCallBack!=null){
					loadSuccCallBack(tinvestrewardInvestreward4ProtoArray);
				}
			}else{
				if(failCallBack!=null){
					failCallBack("obj is null");
				}
			}
		}
	}
	
}
}
