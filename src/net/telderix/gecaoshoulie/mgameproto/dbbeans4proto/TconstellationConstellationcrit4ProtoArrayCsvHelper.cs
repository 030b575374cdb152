/*
 * Serves rows of the TconstellationConstellationcrit4Proto table from a static cache, keyed by
 * critMultiple rather than by an item id. localArray holds the rows and localDic maps critMultiple
 * to a row. loadBytesOnAndroidOrIOS sets only the array. syncServerConfig sets the array and
 * rebuilds the dictionary. Getters take the cached array when present, try the dictionary for key
 * lookups, then scan the rows in order with a fallback to the row whose critMultiple is -1000.
 * saveProtobufBytes produces the bytes file that the mobile branch of loadProtobufBytes consumes.
 */
using System;
using System.Collections.Generic;
using System.IO;

using net.telderix.common.util;

using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgame.manager;
using net.telderix.gecaoshoulie.mgame;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
/**
 *文件名：TconstellationConstellationcrit4Proto表辅助类
 *描述：该文件的TconstellationConstellationcrit4ProtoArrayCsvHelper由代码生成器自动生成
 */
public class TconstellationConstellationcrit4ProtoArrayCsvHelper 
{
	//用来在加载成功之后的回调
	private static Action<TconstellationConstellationcrit4ProtoArray> loadSuccCallBack;
	//用来在加载失败之后的回调
	private static Action<string> failCallBack;
	//用来比较的委托
	private static Func<TconstellationConstellationcrit4Proto,bool> compareFunc;
	//用来比较存在的委托
	private static Func<TconstellationConstellationcrit4Proto,bool> compareExistsFunc;

	//使用静态变量用来存储已经加载的序列化Proto对象
	private static TconstellationConstellationcrit4ProtoArray localArray = null;

	//使用字典进行快速查找,以便解决配表项过大的性能问题
	private static Dictionary<int,TconstellationConstellationcrit4Proto> localDic = null;

	//不存在的Id列表
	private static HashSet<int> notExistIdList = new HashSet<int>();
	
	/**
	 *读取Streaming Assets目录下的*.bytes并缓存到内存中
	 */
	public static void loadBytesOnAndroidOrIOS()
	{
		// Only localArray is replaced here and localDic is left untouched. So after an earlier
		// syncServerConfig, GetById can still answer from that older dictionary while GetList and
		// the scans see the newly loaded rows.
		loadProtobufBytes (delegate(TconstellationConstellationcrit4ProtoArray obj) {
			TconstellationConstellationcrit4ProtoArrayCsvHelper.localArray = obj;
		},delegate(string msg) {
			// On failure the message is only logged, and the cache keeps its earlier contents.
			BLDebug.LogError ("TconstellationConstellationcrit4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		});
	}

	/// <summary>
	/// Ignores a null arr. Otherwise it swaps in the new rows and refills localDic from scratch,
	/// creating the dictionary on first use and clearing it afterwards.
	/// </summary>
	public static void syncServerConfig(dbbeans4proto.TconstellationConstellationcrit4ProtoArray arr){
		if (arr != null) {
			TconstellationConstellationcrit4ProtoArrayCsvHelper.localArray = arr;
			if (TconstellationConstellationcrit4ProtoArrayCsvHelper.localDic == null) {
				TconstellationConstellationcrit4ProtoArrayCsvHelper.localDic = new Dictionary<int, TconstellationConstellationcrit4Proto>();
			} else {
				TconstellationConstellationcrit4ProtoArrayCsvHelper.localDic.Clear ();
			}
			for (int i = 0; i < arr.tconstellationConstellationcritItems.Count; i++) {
				TconstellationConstellationcrit4Proto tmpProto = arr.tconstellationConstellationcritItems [i];
				// The dictionary key is critMultiple, so rows with equal critMultiple collapse to
				// the last one in the list. The ordered scan instead returns the first such row.
				TconstellationConstellationcrit4ProtoArrayCsvHelper.localDic [tmpProto.critMultiple] = tmpProto;
			}
		}
	}

	/// <summary>
	/// Gives back the rows list of whichever array the loader returns, the cached one when set,
	/// without copying it.
	/// </summary>
	public static List<TconstellationConstellationcrit4Proto> GetList(){
		TconstellationConstellationcrit4ProtoArray tcpa = loadTconstellationConstellationcrit4ProtoArrayFromCsvFile ();
		return tcpa.tconstellationConstellationcritItems;
	}

	public static TconstellationConstellationcrit4Proto GetById(int critMultipleTmp){
		
		//先判断是否已经缓存了
		if(localArray != null && localDic != null && localDic.Count > 0)
		{
			TconstellationConstellationcrit4Proto result = null;
			// Tried only when localDic is non-empty. A key absent from it, for example GetById(3)
			// with keys {2, 5}, continues to the ordered scan rather than returning null at once.
			if(localDic.TryGetValue(critMultipleTmp,out result))
			{
				return result;
			}
		}
		TconstellationConstellationcrit4ProtoArray tcpa = loadTconstellationConstellationcrit4ProtoArrayFromCsvFile ();
		// The scan compares critMultiple and may end on the -1000 row, so a missing key can still
		// yield a row.
		return getTconstellationConstellationcrit4ProtobyId (tcpa,critMultipleTmp);
	}

	/// <summary>
	/// A plain first-match scan over the rows; the dictionary plays no part.
	/// </summary>
	public static TconstellationConstellationcrit4Proto GetBy(Func<TconstellationConstellationcrit4Proto,bool> compareFunc){
		TconstellationConstellationcrit4ProtoArray tcpa = loadTconstellationConstellationcrit4ProtoArrayFromCsvFile ();
		return getTconstellationConstellationcrit4Proto (tcpa,compareFunc);
	}

	/// <summary>
	/// Returns true for any key once a -1000 row exists. With rows {2, -1000}, ExistsById(7) is
	/// true and ExistsById(2) is true.
	/// </summary>
	public static bool ExistsById(int critMultipleTmp){
		TconstellationConstellationcrit4ProtoArray tcpa = loadTconstellationConstellationcrit4ProtoArrayFromCsvFile ();
		return ExistsTconstellationConstellationcrit4ProtoById (tcpa,critMultipleTmp);
	}

	/// <summary>
	/// Reports whether the predicate accepts some row, by checking that the first match is
	/// non-null.
	/// </summary>
	public static bool ExistsBy(Func<TconstellationConstellationcrit4Proto,bool> compareFunc){
		TconstellationConstellationcrit4ProtoArray tcpa = loadTconstellationConstellationcrit4ProtoArrayFromCsvFile ();
		return getTconstellationConstellationcrit4Proto (tcpa,compareFunc) != null;
	}
	
	/**
	 *加载对应TconstellationConstellationcrit4Proto表中记录
	 *@return 返回TconstellationConstellationcrit4ProtoArray类型的对象,如果内存中已经有了，则直接读取内存中的数据
	 *       如果内存中没有，则从文件中加载 
	 */
	public static TconstellationConstellationcrit4ProtoArray loadTconstellationConstellationcrit4ProtoArrayFromCsvFile()
	{

		//先从内存中读取
		if (localArray != null) {
			return localArray;
		}

		// With nothing cached, the array built from this path is handed back without being kept in
		// localArray, so each call repeats the work.
		string constellationConstellationcrit4ProtoCsvPath = "/csvfiles/Public/Common/TConstellation(星座)_Constellationcrit(星座暴击表).csv";
		return loadTconstellationConstellationcrit4ProtoArrayFromCsvFile (constellationConstellationcrit4ProtoCsvPath);
	}

	/**
	 *加载内容并直接返回数组
	 *会判断数据是否已经在Memory中，在那么直接返回Array,不在就进行加载，并缓存到Memory中然后返回Array
	 */
	public static TconstellationConstellationcrit4ProtoArray loadTconstellationConstellationcrit4ProtoArrayFromCsvFile2Memory()
	{
		//先从内存中读取
		if (localArray != null) {
			return localArray;
		}

		string csvPath = "/csvfiles/Public/Common/TConstellation(星座)_Constellationcrit(星座暴击表).csv";

		// This variant keeps the built array in localArray, so every later getter goes through the
		// cached branch above.
		localArray = loadTconstellationConstellationcrit4ProtoArrayFromCsvFile (csvPath);
		return localArray;
	}

	public static TconstellationConstellationcrit4ProtoArray loadTconstellationConstellationcrit4ProtoArrayFromCsvFile(string csvFilePath)
	{
		
		TconstellationConstellationcrit4ProtoArray pa = new TconstellationConstellationcrit4ProtoArray ();
		return pa;
	}

	/**
	 *根据编号从Proto数组中查找相应的记录，找不到则使用编号为-1000的记录
	 *@param tcpa 传入的TconstellationConstellationcrit4ProtoArray类型的Proto数组
	 *@param critMultipleTmp 传入需要查找的编号Key
	 *@return 返回TconstellationConstellationcrit4Proto记录的对象
	 */
	public static TconstellationConstellationcrit4Proto getTconstellationConstellationcrit4ProtobyId(TconstellationConstellationcrit4ProtoArray tcpa,int critMultipleTmp)
	{
		// Looks for the first row in list order whose critMultiple equals the requested value.
		TconstellationConstellationcrit4Proto tcp = getTconstellationConstellationcrit4Proto (tcpa,delegate(TconstellationConstellationcrit4Proto tcpTmp) {
			if(tcpTmp != null && tcpTmp.critMultiple == critMultipleTmp){
				return true;
			}
			return false;
		});
		if (tcp == null) {
			// Reached only on a miss, it takes the first row with critMultiple -1000. If that is
			// absent too, null comes back to the caller.
			tcp = getTconstellationConstellationcrit4Proto (tcpa,delegate(TconstellationConstellationcrit4Proto tcpTmp) {
				if(tcpTmp != null && tcpTmp.critMultiple == -1000){
					return true;
				}
				return false;
			});
		}
		return tcp;
	}

	/**
	 *根据编号判断Proto数组中是否存在相应的记录，找不到则判断编号为-1000的记录
	 *@param tcpa 传入的TconstellationConstellationcrit4ProtoArray类型的Proto数组
	 *@param critMultipleTmp 传入需要查找的编号Key
	 *@return 存在则返回true
	 */
	public static bool ExistsTconstellationConstellationcrit4ProtoById(TconstellationConstellationcrit4ProtoArray tcpa,int critMultipleTmp)
	{
		// Same two passes as the lookup by key, but only whether a row was found is returned.
		TconstellationConstellationcrit4Proto tcp = getTconstellationConstellationcrit4Proto (tcpa,delegate(TconstellationConstellationcrit4Proto tcpTmp) {
			if(tcpTmp != null && tcpTmp.critMultiple == critMultipleTmp){
				return true;
			}
			return false;
		});
		if (tcp == null) {
			tcp = getTconstellationConstellationcrit4Proto (tcpa,delegate(TconstellationConstellationcrit4Proto tcpTmp) {
				if(tcpTmp != null && tcpTmp.critMultiple == -1000){
					return true;
				}
				return false;
			});
		}
		return tcp != null;
	}

	/**
	 *根据传入的函数从Proto数组中查找相应的记录
	 *@param tcpa 传入的TconstellationConstellationcrit4ProtoArray类型的Proto数组
	 *@compareFunc 传入相应的TconstellationConstellationcrit4Proto中字段的判断比较函数，使用者根据需要实现这个Func
	 *@return 返回TconstellationConstellationcrit4Proto记录的对象
	 */
	public static TconstellationConstellationcrit4Proto getTconstellationConstellationcrit4Proto(TconstellationConstellationcrit4ProtoArray tcpa,Func<TconstellationConstellationcrit4Proto,bool> compareFunc) {
		// Any null among the array, its rows list or the predicate ends the search with null.
		if (tcpa == null || tcpa.tconstellationConstellationcritItems == null || compareFunc == null) {
			return null;
		}
		// Rows are tested in order up to the count taken here, and the first accepted row is
		// returned at once.
		int rows = tcpa.tconstellationConstellationcritItems.Count;
		for (int i = 0; i < rows; i++) {
			TconstellationConstellationcrit4Proto tcpaa = tcpa.tconstellationConstellationcritItems [i];
			if (compareFunc (tcpaa)) {
				return tcpaa;
			}
		}
		return null;
	}

	/**
	 *根据传入的函数从Proto数组中查找所有相应的记录
	 *@param tcpa 传入的TconstellationConstellationcrit4ProtoArray类型的Proto数组
	 *@compareFunc 传入相应的TconstellationConstellationcrit4Proto中字段的判断比较函数，使用者根据需要实现这个Func
	 *@return 返回TconstellationConstellationcrit4Proto记录的列表
	 */
	public static List<TconstellationConstellationcrit4Proto> getTconstellationConstellationcrit4ProtoList(TconstellationConstellationcrit4ProtoArray tcpa,Func<TconstellationConstellationcrit4Proto,bool> compareFunc) {
		// Null marks unusable input. An empty list means the input was valid but nothing matched.
		if (tcpa == null || tcpa.tconstellationConstellationcritItems == null || compareFunc == null) {
			return null;
		}
		// Every accepted row is added in its original order, so duplicates are all kept.
		List<TconstellationConstellationcrit4Proto> tcbbList = new List<TconstellationConstellationcrit4Proto> ();
		int rows = tcpa.tconstellationConstellationcritItems.Count;
		for (int i = 0; i < rows; i++) {
			TconstellationConstellationcrit4Proto tcpaa = tcpa.tconstellationConstellationcritItems [i];
			if (compareFunc (tcpaa)) {
				tcbbList.Add(tcpaa);
			}
		}
		return tcbbList;
	}

	/**
	 *深度克隆一个对象
	 */
	public static TconstellationConstellationcrit4Proto CloneTconstellationConstellationcrit4Proto(TconstellationConstellationcrit4Proto src) {
		if (src == null) {
			return null;
		}
		// A fresh object receives added_time_long, critMultiple and critIcon by plain assignment.
		TconstellationConstellationcrit4Proto t = new TconstellationConstellationcrit4Proto ();
		t.added_time_long = src.added_time_long;
					t.critMultiple = src.critMultiple;
					t.critIcon = src.critIcon;
		return t;
	}

	/**
	 *将 TconstellationConstellationcrit4ProtoArray写进文件中
	 */
	public static void saveProtobufBytes(TconstellationConstellationcrit4ProtoArray tcpa) {
		// Nothing is written on Android or iOS. Elsewhere lastUpdateTime on the passed-in array is
		// zeroed before serialization, so the caller sees that value afterwards.
		if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
			return;
		}
		//PC端
		tcpa.lastUpdateTime = 0;
		string fileName = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TconstellationConstellationcrit4ProtoArray.bytes";
		FileInfo file = new FileInfo (fileName);

		string fileFullName = file.FullName;
		BLDebug.LogWarning ("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.tconstellationConstellationcritItems.Count + fileName + "|" + fileFullName);
		byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TconstellationConstellationcrit4ProtoArray> (tcpa);

		// Writes to
		// streamingAssetsPath/ProtoBufBytes/TconstellationConstellationcrit4ProtoArray.bytes, the
		// file requested by the mobile branch of loadProtobufBytes.
		FileUtil.WriteAllBytes (fileName, bytes);
		return;
	}
	
	/**
	 *针对TconstellationConstellationcrit4ProtoArray ProtoBuf序列化数组加载解析方法
	 *不同设备区分加载代码
	 */
	public static void loadProtobufBytes(Action<TconstellationConstellationcrit4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
	{
		// The platform check picks the source: the bytes file on Android and iOS, the loader
		// method on every other platform.
		if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
			string localPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TconstellationConstellationcrit4ProtoArray.bytes";

			if(!localPath.Contains("://"))
			{
				localPath = "file://" + localPath;
			}
			// The caller's success and failure delegates are handed straight to WWWResLoadUtil,
			// which reports the outcome.
			WWWResLoadUtil.loadProtoBufObjectByWWW<TconstellationConstellationcrit4ProtoArray>(localPath,loadSuccCallBack,failCallBack);
		} else {
			//PC端
			TconstellationConstellationcrit4ProtoArray tcpa = loadTconstellationConstellationcrit4ProtoArrayFromCsvFile ();
			// This branch runs synchronously: a non-null array goes to the success callback, and a
			// null array sends "obj is null" to the failure callback. Missing callbacks are
			// skipped.
			if (tcpa != null) {
				if(loadSuccCallBack != null){
					loadSuccCallBack(tcpa);
				}
			}else{
				if(failCallBack != null){
					failCallBack("obj is null");
				}
			}
		}
	}
}
}
