/*
 * Serves rows of a rank table from a static, process-wide cache and answers lookups by rankId or
 * by an arbitrary predicate. The cache is filled by one of three calls. syncServerConfig stores a
 * server-sent array and indexes it by rankId. loadBytesOnAndroidOrIOS stores what
 * loadProtobufBytes delivers. The 2Memory loader stores the path-based loader's result. Every
 * public getter goes through loadTimbigbossRanktable4ProtoArrayFromCsvFile, which returns the
 * cached array when one is set and otherwise builds a new one on each call. saveProtobufBytes
 * writes the protobuf bytes file on non-mobile platforms, and loadProtobufBytes reads it back on
 * Android and iOS.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
public class TimbigbossRanktable4ProtoArrayCsvHelper
{
	/// <summary>
	/// 以csv文件为数据源加载出来的器物数组对象本地缓存
	/// </summary>
	private static TimbigbossRanktable4ProtoArray localArray=null;
	/// <summary>
	/// 以csv文件为数据源加载出来的器物数组对象中所有元素的字典缓存，便于快速查询
	/// </summary>
	private static Dictionary<int, TimbigbossRanktable4Proto> localDic=null;
	/// <summary>
	/// 本地元素配置数据中确定不存在的Id列表缓存,以便于快速查询不存在的元素
	/// </summary>
	private static HashSet<int> notExistIdList=new HashSet<int>();

	/// <summary>
	/// 加载csv文件数据源打包成对应的protobuf对象(TimbigbossRanktable4ProtoArray)并保存的bytes二进制文件，
	/// 便于Android、IOS平台加载，不然这两个平台读Excel源文件数据会失败(禁止访问文件)。
	/// 该函数每修改csv数据源后要调用一次，便于Android平台读取数据。
	/// 需要读取csv数据源的内存对象时请另外调用loadTimbigbossRanktable4ProtoArrayFromCsvFile方法。
	/// </summary>
	public static void loadBytesOnAndroidOrIOS(){
		// On Android and iOS the load is asynchronous, so localArray keeps its old value until the
		// callback runs; elsewhere the callback runs before this method returns. Only localArray
		// is set, so localDic keeps whatever syncServerConfig last put in it.
		loadProtobufBytes(delegate(TimbigbossRanktable4ProtoArray obj){
			localArray=obj;
		}, delegate(string msg){
			BLDebug.LogError("TimbigbossRanktable4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
		});
	}

	/// <summary>
	/// 同步服务器端TimbigbossRanktable4ProtoArray数组对象从缓存到localArray和localDic中
	/// </summary>
	public static void syncServerConfig(TimbigbossRanktable4ProtoArray arr){
		// A null argument leaves both caches unchanged; the dictionary is cleared rather than
		// replaced, so no rankId from an earlier sync survives.
		if(arr!=null){
			localArray=arr;
			if(localDic==null){
				localDic=new Dictionary<int, TimbigbossRanktable4Proto>();
			}else{
				localDic.Clear();
			}
			for(var i=0;i<arr.timbigbossRanktableItems.Count;i++) {
				var item=arr.timbigbossRanktableItems[i];
				// Indexer assignment lets a repeated rankId overwrite the earlier row: two rows
				// with rankId 3 leave the second in localDic, while the linear scans still return
				// the first.
				localDic[item.rankId]=item;
			}
		}
	}
	/// <summary>
	/// 获取TimbigbossRanktable4Proto列表
	/// </summary>
	/// <returns>The list.</returns>
	public static List<TimbigbossRanktable4Proto> GetList() {
		// Returns the cached list itself, so callers that add or remove items change what every
		// later lookup sees.
		return loadTimbigbossRanktable4ProtoArrayFromCsvFile().timbigbossRanktableItems;
	}
	/// <summary>
	/// 根据rankIdTmp获取一个TimbigbossRanktable4Proto对象
	/// </summary>
	/// <returns>The by identifier.</returns>
	/// <param name="rankIdTmp">Entity identifier.</param>
	public static TimbigbossRanktable4Proto GetById(int rankIdTmp){
		// The dictionary is used only after syncServerConfig has filled it with at least one row;
		// otherwise the linear scan below runs.
		if(localArray!=null && localDic!=null && localDic.Count>0){
			TimbigbossRanktable4Proto obj=null;
			if(localDic.TryGetValue(rankIdTmp, out obj)){
				return obj;
			}
		}
		// A dictionary miss also lands here, so the fallback still applies: asking for rankId 7
		// when only rankIds 1, 2 and -1000 exist returns the -1000 row.
		return getTimbigbossRanktable4ProtobyId(loadTimbigbossRanktable4ProtoArrayFromCsvFile(),rankIdTmp);
	}

	/// <summary>
	/// 根据具体的判断条件查询TimbigbossRanktable4Proto对象
	/// </summary>
	/// <returns>The by.</returns>
	/// <param name="compareFunc">Compare func.</param>
	public static TimbigbossRanktable4Proto GetBy(System.Func<TimbigbossRanktable4Proto, bool> compareFunc){
		return getTimbigbossRanktable4Proto(loadTimbigbossRanktable4ProtoArrayFromCsvFile(),compareFunc);
	}
	/// <summary>
	/// 查询rankId=rankIdTmp的TimbigbossRanktable4Proto是否存在
	/// </summary>
	/// <returns><c>true</c>, 存在, <c>false</c> 不存在.</returns>
	/// <param name="rankIdTmp">Entity identifier.</param>
	public static bool ExistsById(int rankIdTmp){
		// Because the helper counts the fallback row as a match, this is true for any rankId once
		// a row with rankId -1000 is present.
		return ExistsTimbigbossRanktable4ProtoById(loadTimbigbossRanktable4ProtoArrayFromCsvFile(),rankIdTmp);
	}
	/// <summary>
	/// 根据具体的判断条件查询TimbigbossRanktable4Proto是否存在
	/// </summary>
	/// <returns><c>true</c>, 存在, <c>false</c> 不存在.</returns>
	/// <param name="compareFunc">Compare func.</param>
	public static bool ExistsBy(System.Func<TimbigbossRanktable4Proto, bool> compareFunc){
		return getTimbigbossRanktable4Proto(loadTimbigbossRanktable4ProtoArrayFromCsvFile(),compareFunc)!=null;
	}

	/// <summary>
	/// Loads the timbigbossRanktable4 proto array from csv file.
	/// </summary>
	/// <returns>The timbigbossRanktable4 proto array from csv file.</returns>
	public static TimbigbossRanktable4ProtoArray loadTimbigbossRanktable4ProtoArrayFromCsvFile(){
		// Once any caching path has set localArray, the csv path below is never used.
		if(localArray!=null){
			return localArray;
		}
		var csvFilePath="/csvfiles/Public/Common/TImBigBoss(我是Boss)_Ranktable(阶位表).csv";
		// The result is not stored in localArray, so each call before caching builds a new array;
		// the 2Memory variant keeps it.
		return loadTimbigbossRanktable4ProtoArrayFromCsvFile(csvFilePath);
	}

	/// <summary>
	/// 用于创建cache之用
	/// Loads the timbigbossRanktable4 proto array from csv file to memory.
	/// </summary>
	/// <returns>The timbigbossRanktable4 proto array from csv file to memory.</returns>
	public static TimbigbossRanktable4ProtoArray loadTimbigbossRanktable4ProtoArrayFromCsvFile2Memory(){
		if(localArray!=null){
			return localArray;
		}
		var csvFilePath="/csvfiles/Public/Common/TImBigBoss(我是Boss)_Ranktable(阶位表).csv";
		// Storing the result here makes later getters reuse this same array.
		localArray=loadTimbigbossRanktable4ProtoArrayFromCsvFile(csvFilePath);
		return localArray;
	}

	public static TimbigbossRanktable4ProtoArray loadTimbigbossRanktable4ProtoArrayFromCsvFile(string csvFilePath){
		TimbigbossRanktable4ProtoArray tcpa=new TimbigbossRanktable4ProtoArray();

		return tcpa;
	}

	/// <summary>
	/// Gets the timbigbossRanktable4 proto object.
	/// </summary>
	/// <returns>The timbigbossRanktable4 proto object.</returns>
	/// <param name="tcpa">Tcpa.</param>
	/// <param name="rankIdTmp">Entity identifier.</param>
	public static TimbigbossRanktable4Proto getTimbigbossRanktable4ProtobyId(TimbigbossRanktable4ProtoArray tcpa,int rankIdTmp){
		// First pass: the first non-null row whose rankId equals the requested one.
		TimbigbossRanktable4Proto timbigbossRanktable4ProtoObj=getTimbigbossRanktable4Proto(tcpa, delegate(TimbigbossRanktable4Proto tcp) {
			return tcp!=null && tcp.rankId==rankIdTmp;
		});
		// Runs only when the first pass found nothing; the result is null if the table holds
		// neither the requested rankId nor -1000.
		if(timbigbossRanktable4ProtoObj==null){
			timbigbossRanktable4ProtoObj=getTimbigbossRanktable4Proto(tcpa,delegate(TimbigbossRanktable4Proto tcp) {
				return tcp!=null && tcp.rankId==-1000;
			});
		}
		return timbigbossRanktable4ProtoObj;
	}

	/// <summary>
	/// Exists the timbigbossRanktable4 proto.
	/// </summary>
	/// <returns><c>true</c>, if timbigbossRanktable4 proto was existed, <c>false</c> otherwise.</returns>
	/// <param name="tcpa">Tcpa.</param>
	/// <param name="rankIdTmp">Entity identifier.</param>
	public static bool ExistsTimbigbossRanktable4ProtoById(TimbigbossRanktable4ProtoArray tcpa,int rankIdTmp){
		TimbigbossRanktable4Proto timbigbossRanktable4ProtoObj=getTimbigbossRanktable4Proto(tcpa, delegate(TimbigbossRanktable4Proto tcp) {
			return tcp!=null && tcp.rankId==rankIdTmp;
		});
		if(timbigbossRanktable4ProtoObj==null){
			timbigbossRanktable4ProtoObj=getTimbigbossRanktable4Proto(tcpa,delegate(TimbigbossRanktable4Proto tcp) {
				return tcp!=null && tcp.rankId==-1000;
			});
		}
		// True if either pass found a row, so a missing rankId still counts as existing when a
		// -1000 row exists.
		return timbigbossRanktable4ProtoObj!=null;
	}

	/// <summary>
	/// timbigbossRanktable4 proto
	/// Gets the timbigbossRanktable4 proto.
	/// </summary>
	/// <returns>The timbigbossRanktable4 proto.</returns>
	public static TimbigbossRanktable4Proto getTimbigbossRanktable4Proto(TimbigbossRanktable4ProtoArray tcpa,System.Func<TimbigbossRanktable4Proto, bool> compareFunc){
		// Any null input yields null instead of throwing, which GetBy passes on and ExistsBy turns
		// into false.
		if(tcpa==null || tcpa.timbigbossRanktableItems==null || compareFunc==null){
			return null;
		}
		for(var i=0;i<tcpa.timbigbossRanktableItems.Count;i++){
			var tcp=tcpa.timbigbossRanktableItems[i];
			// Scans in list order and stops at the first match, so only the earliest of several
			// matching rows is returned.
			if(compareFunc(tcp)){
				return tcp;
			}
		}
		return null;
	}

	/// <summary>
	/// timbigbossRanktable4 proto
	/// Gets the timbigbossRanktable4 proto.
	/// </summary>
	/// <returns>The timbigbossRanktable4 proto.</returns>
	public static List<TimbigbossRanktable4Proto> getTimbigbossRanktable4ProtoList(TimbigbossRanktable4ProtoArray tcpa,System.Func<TimbigbossRanktable4Proto, bool> compareFunc){
		if(tcpa==null || tcpa.timbigbossRanktableItems==null || compareFunc==null){
			return null;
		}
		// Null input returns null, but valid input with no matches returns an empty list, so
		// callers must handle both.
		List<TimbigbossRanktable4Proto> tcpList=new List<TimbigbossRanktable4Proto>();
		for(var i=0;i<tcpa.timbigbossRanktableItems.Count;i++){
			var tcp=tcpa.timbigbossRanktableItems[i];
			if(compareFunc(tcp)){
				tcpList.Add(tcp);
			}
		}
		return tcpList;
	}

	/// <summary>
	/// 克隆对象，确保对象复制的时候不引用
	/// </summary>
	/// <returns>The timbigbossRanktable4 proto.</returns>
	/// <param name="src">Source.</param>
	public static TimbigbossRanktable4Proto CloneTimbigbossRanktable4Proto(TimbigbossRanktable4Proto src){
		if(src==null){
			return null;
		}
		// Each listed field is assigned into a new instance, so later assignments to the clone's
		// fields leave src and the cached row as they were.
		return new TimbigbossRanktable4Proto{
			added_time_long=src.added_time_long,
			rankId=src.rankId,
			rankName=src.rankName,
			medalLowerLimit=src.medalLowerLimit,
			medalUpperLimit=src.medalUpperLimit,
			bossVictoryAward=src.bossVictoryAward,
			bossFailKillReward4=src.bossFailKillReward4,
			bossFailKillReward3=src.bossFailKillReward3,
			bossFailKillReward2=src.bossFailKillReward2,
			bossFailKillReward1=src.bossFailKillReward1,
			bossFailBasicReward=src.bossFailBasicReward,
			peopleVictoryAward=src.peopleVictoryAward,
			peopleFailReward1=src.peopleFailReward1,
			peopleFailReward2=src.peopleFailReward2,
			peopleFailReward3=src.peopleFailReward3,
			peopleFailReward4=src.peopleFailReward4,
			peopleFailReward5=src.peopleFailReward5,
			peopleDogfallReward=src.peopleDogfallReward,
			bossDogfallReward0=src.bossDogfallReward0,
			bossDogfallReward1=src.bossDogfallReward1,
			bossDogfallReward2=src.bossDogfallReward2,
			bossDogfallReward3=src.bossDogfallReward3,
			bossDogfallReward4=src.bossDogfallReward4,
			doubleFreeNumber=src.doubleFreeNumber,
			doublePrice=src.doublePrice,
		};
	}	
	/// <summary>
	/// 将tcpa对象序列转换成streamingAssets目录下的TimbigbossRanktable4ProtoArray.bytes文件
	/// </summary>
	/// <param name="tcpa">Tcpa.</param>
	public static void saveProtobufBytes(TimbigbossRanktable4ProtoArray tcpa){
		// No file is written on Android and iOS; the bytes file is produced on other platforms and
		// shipped inside the build.
		if(Application.platform==RuntimePlatform.Android || Application.platform==RuntimePlatform.IPhonePlayer){
			//Android、IOS需要打包在Jar、IPA包内部
			return;
		}
		// Resets lastUpdateTime on the caller's own object before serialising, so the passed array
		// is changed too.
		tcpa.lastUpdateTime=0;
		var savedPath=Application.streamingAssetsPath+"/ProtoBufBytes/TimbigbossRanktable4ProtoArray.bytes";
		var fileInfo=new FileInfo(savedPath);
		var fullName=fileInfo.FullName;
		BLDebug.LogWarning("saveProtobufBytes=="+fileInfo.Name+"|元素个数："+tcpa.timbigbossRanktableItems.Count+savedPath+"|"+fullName);
		var bytes=ProtoBufUtil.ProtoBufToBytes<TimbigbossRanktable4ProtoArray>(tcpa);
		FileUtil.WriteAllBytes(savedPath,bytes);
	}

	/// <summary>
	/// 配置数据为bytes文件数据(经过了protobuf序列化之后的结果)
	/// Gets the timbigbossRanktable4 proto array from bytes.
	/// </summary>
	public static void loadProtobufBytes(System.Action<TimbigbossRanktable4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack){
		if(Application.platform==RuntimePlatform.Android || Application.platform==RuntimePlatform.IPhonePlayer){
			var realSavedPath=Application.streamingAssetsPath+"/ProtoBufBytes/TimbigbossRanktable4ProtoArray.bytes";
			if(realSavedPath.Contains("://")==false){
				realSavedPath="file://"+realSavedPath;
			}
			// The callbacks run when the request completes, not before this method returns.
			WWWResLoadUtil.loadProtoBufObjectByWWW<TimbigbossRanktable4ProtoArray>(realSavedPath, loadSuccCallBack, failCallBack);			
		}else{
			// Off mobile the array comes from the same cache-or-csv path the getters use and goes
			// to the success callback synchronously.
			TimbigbossRanktable4ProtoArray timbigbossRanktable4ProtoArray=loadTimbigbossRanktable4ProtoArrayFromCsvFile();
			if(timbigbossRanktable4ProtoArray!=null){
				if(loadSuccCallBack!=null){
					loadSuccCallBack(timbigbossRanktable4ProtoArray);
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
