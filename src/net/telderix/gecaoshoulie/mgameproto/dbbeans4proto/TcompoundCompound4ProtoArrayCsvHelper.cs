/*
 * Serves rows of the TcompoundCompound4Proto table from a static cache, with localArray holding
 * the rows and localDic indexing them by itemId. loadBytesOnAndroidOrIOS fills the cache through
 * loadProtobufBytes. syncServerConfig fills it and also rebuilds the index. Every public getter
 * goes through loadTcompoundCompound4ProtoArrayFromCsvFile, which hands back the cached array when
 * one is set. Id lookups try the index first, then scan the list in order and fall back to the row
 * whose itemId is -1000. saveProtobufBytes writes the bytes file that loadProtobufBytes reads on
 * Android and iOS.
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
 *文件名：TcompoundCompound4Proto表辅助类
 *描述：该文件的TcompoundCompound4ProtoArrayCsvHelper由代码生成器自动生成
 */
public class TcompoundCompound4ProtoArrayCsvHelper 
{
	//用来在加载成功之后的回调
	private static Action<TcompoundCompound4ProtoArray> loadSuccCallBack;
	//用来在加载失败之后的回调
	private static Action<string> failCallBack;
	//用来比较的委托
	private static Func<TcompoundCompound4Proto,bool> compareFunc;
	//用来比较存在的委托
	private static Func<TcompoundCompound4Proto,bool> compareExistsFunc;

	//使用静态变量用来存储已经加载的序列化Proto对象
	private static TcompoundCompound4ProtoArray localArray = null;

	//使用字典进行快速查找,以便解决配表项过大的性能问题
	private static Dictionary<int,TcompoundCompound4Proto> localDic = null;

	//不存在的Id列表
	private static HashSet<int> notExistIdList = new HashSet<int>();
	
	/**
	 *读取Streaming Assets目录下的*.bytes并缓存到内存中
	 */
	public static void loadBytesOnAndroidOrIOS()
	{
		// The success callback sets localArray and drops localDic, so GetById scans the list
		// until syncServerConfig fills the dictionary again.
		loadProtobufBytes (delegate(TcompoundCompound4ProtoArray obj) {
			TcompoundCompound4ProtoArrayCsvHelper.localArray = obj;
			TcompoundCompound4ProtoArrayCsvHelper.localDic = null;
		},delegate(string msg) {
			// A failed load only logs; localArray and localDic keep whatever they held before.
			BLDebug.LogError ("TcompoundCompound4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
		});
	}

	/// <summary>
	/// A null arr is ignored and the cache stays as it was. Otherwise localArray is replaced and
	/// localDic is rebuilt, reusing the existing dictionary object after clearing it.
	/// </summary>
	public static void syncServerConfig(dbbeans4proto.TcompoundCompound4ProtoArray arr){
		if (arr != null) {
			TcompoundCompound4ProtoArrayCsvHelper.localArray = arr;
			if (TcompoundCompound4ProtoArrayCsvHelper.localDic == null) {
				TcompoundCompound4ProtoArrayCsvHelper.localDic = new Dictionary<int, TcompoundCompound4Proto>();
			} else {
				TcompoundCompound4ProtoArrayCsvHelper.localDic.Clear ();
			}
			for (int i = 0; i < arr.tcompoundCompoundItems.Count; i++) {
				TcompoundCompound4Proto tmpProto = arr.tcompoundCompoundItems [i];
				// If two rows share an itemId, the later one wins here. For rows [A(4), B(4)], the
				// index maps 4 to B, while the ordered scan in getTcompoundCompound4ProtobyId
				// would return A.
				TcompoundCompound4ProtoArrayCsvHelper.localDic [tmpProto.itemId] = tmpProto;
			}
		}
	}

	/// <summary>
	/// Returns the list object held by the array itself, so when a cache is set, changes to the
	/// returned list change the cached rows.
	/// </summary>
	public static List<TcompoundCompound4Proto> GetList(){
		TcompoundCompound4ProtoArray tcpa = loadTcompoundCompound4ProtoArrayFromCsvFile ();
		return tcpa.tcompoundCompoundItems;
	}

	public static TcompoundCompound4Proto GetById(int itemIdTmp){
		
		//先判断是否已经缓存了
		if(localArray != null && localDic != null && localDic.Count > 0)
		{
			TcompoundCompound4Proto result = null;
			// The index is used only when it has at least one entry. For GetById(5) with an index
			// of {3, 7}, TryGetValue fails and control falls through to the list scan below.
			if(localDic.TryGetValue(itemIdTmp,out result))
			{
				return result;
			}
		}
		// The scan can return the -1000 row when the id is missing, something the dictionary path
		// never does.
		TcompoundCompound4ProtoArray tcpa = loadTcompoundCompound4ProtoArrayFromCsvFile ();
		return getTcompoundCompound4ProtobyId (tcpa,itemIdTmp);
	}

	/// <summary>
	/// Always scans the list and returns the first row the predicate accepts; localDic is not
	/// consulted.
	/// </summary>
	public static TcompoundCompound4Proto GetBy(Func<TcompoundCompound4Proto,bool> compareFunc){
		TcompoundCompound4ProtoArray tcpa = loadTcompoundCompound4ProtoArrayFromCsvFile ();
		return getTcompoundCompound4Proto (tcpa,compareFunc);
	}

	/// <summary>
	/// Also true when only the -1000 row is present. With rows {3, -1000}, ExistsById(99) returns
	/// true.
	/// </summary>
	public static bool ExistsById(int itemIdTmp){
		TcompoundCompound4ProtoArray tcpa = loadTcompoundCompound4ProtoArrayFromCsvFile ();
		return ExistsTcompoundCompound4ProtoById (tcpa,itemIdTmp);
	}

	/// <summary>
	/// True when some row satisfies the predicate, judged by a non-null first match.
	/// </summary>
	public static bool ExistsBy(Func<TcompoundCompound4Proto,bool> compareFunc){
		TcompoundCompound4ProtoArray tcpa = loadTcompoundCompound4ProtoArrayFromCsvFile ();
		return getTcompoundCompound4Proto (tcpa,compareFunc) != null;
	}
	
	/**
	 *加载对应TcompoundCompound4Proto表中记录
	 *@return 返回TcompoundCompound4ProtoArray类型的对象,如果内存中已经有了，则直接读取内存中的数据
	 *       如果内存中没有，则从文件中加载 
	 */
	public static TcompoundCompound4ProtoArray loadTcompoundCompound4ProtoArrayFromCsvFile()
	{

		//先从内存中读取
		if (localArray != null) {
			return localArray;
		}

		// Without a cache, the result of the path overload is returned but not stored, so each
		// such call builds a new array.
		string compound4ProtoCsvPath = "/csvfiles/Public/Common/TCompound(合成)_Compound(合成).csv";
		return loadTcompoundCompound4ProtoArrayFromCsvFile (compound4ProtoCsvPath);
	}

	/**
	 *加载内容并直接返回数组
	 *会判断数据是否已经在Memory中，在那么直接返回Array,不在就进行加载，并缓存到Memory中然后返回Array
	 */
	public static TcompoundCompound4ProtoArray loadTcompoundCompound4ProtoArrayFromCsvFile2Memory()
	{
		//先从内存中读取
		if (localArray != null) {
			return localArray;
		}

		string csvPath = "/csvfiles/Public/Common/TCompound(合成)_Compound(合成).csv";

		// Unlike the method above, this one stores the loaded array in localArray, so later
		// getters return it without loading again.
		localArray = loadTcompoundCompound4ProtoArrayFromCsvFile (csvPath);
		return localArray;
	}

	public static TcompoundCompound4ProtoArray loadTcompoundCompound4ProtoArrayFromCsvFile(string csvFilePath)
	{
		
		TcompoundCompound4ProtoArray pa = new TcompoundCompound4ProtoArray ();
		return pa;
	}

	/**
	 *根据编号从Proto数组中查找相应的记录，找不到则使用编号为-1000的记录
	 *@param tcpa 传入的TcompoundCompound4ProtoArray类型的Proto数组
	 *@param itemIdTmp 传入需要查找的编号Key
	 *@return 返回TcompoundCompound4Proto记录的对象
	 */
	public static TcompoundCompound4Proto getTcompoundCompound4ProtobyId(TcompoundCompound4ProtoArray tcpa,int itemIdTmp)
	{
		// First pass: the first row, in list order, whose itemId equals the requested key.
		TcompoundCompound4Proto tcp = getTcompoundCompound4Proto (tcpa,delegate(TcompoundCompound4Proto tcpTmp) {
			if(tcpTmp != null && tcpTmp.itemId == itemIdTmp){
				return true;
			}
			return false;
		});
		// Second pass, run only on a miss: the first row keyed -1000. If neither pass matches,
		// null is returned.
		if (tcp == null) {
			tcp = getTcompoundCompound4Proto (tcpa,delegate(TcompoundCompound4Proto tcpTmp) {
				if(tcpTmp != null && tcpTmp.itemId == -1000){
					return true;
				}
				return false;
			});
		}
		return tcp;
	}

	/**
	 *根据编号判断Proto数组中是否存在相应的记录，找不到则判断编号为-1000的记录
	 *@param tcpa 传入的TcompoundCompound4ProtoArray类型的Proto数组
	 *@param itemIdTmp 传入需要查找的编号Key
	 *@return 存在则返回true
	 */
	public static bool ExistsTcompoundCompound4ProtoById(TcompoundCompound4ProtoArray tcpa,int itemIdTmp)
	{
		TcompoundCompound4Proto tcp = getTcompoundCompound4Proto (tcpa,delegate(TcompoundCompound4Proto tcpTmp) {
			if(tcpTmp != null && tcpTmp.itemId == itemIdTmp){
				return true;
			}
			return false;
		});
		if (tcp == null) {
			tcp = getTcompoundCompound4Proto (tcpa,delegate(TcompoundCompound4Proto tcpTmp) {
				if(tcpTmp != null && tcpTmp.itemId == -1000){
					return true;
				}
				return false;
			});
		}
		// Uses the same two-pass search as getTcompoundCompound4ProtobyId, reduced to a yes or no.
		return tcp != null;
	}

	/**
	 *根据传入的函数从Proto数组中查找相应的记录
	 *@param tcpa 传入的TcompoundCompound4ProtoArray类型的Proto数组
	 *@compareFunc 传入相应的TcompoundCompound4Proto中字段的判断比较函数，使用者根据需要实现这个Func
	 *@return 返回TcompoundCompound4Proto记录的对象
	 */
	public static TcompoundCompound4Proto getTcompoundCompound4Proto(TcompoundCompound4ProtoArray tcpa,Func<TcompoundCompound4Proto,bool> compareFunc) {
		// A null array, a null list or a null predicate all give null, the same result as "no
		// match".
		if (tcpa == null || tcpa.tcompoundCompoundItems == null || compareFunc == null) {
			return null;
		}
		// Count is read once before the loop, and the first accepted row ends the search.
		int rows = tcpa.tcompoundCompoundItems.Count;
		for (int i = 0; i < rows; i++) {
			TcompoundCompound4Proto tcpaa = tcpa.tcompoundCompoundItems [i];
			if (compareFunc (tcpaa)) {
				return tcpaa;
			}
		}
		return null;
	}

	/**
	 *根据传入的函数从Proto数组中查找所有相应的记录
	 *@param tcpa 传入的TcompoundCompound4ProtoArray类型的Proto数组
	 *@compareFunc 传入相应的TcompoundCompound4Proto中字段的判断比较函数，使用者根据需要实现这个Func
	 *@return 返回TcompoundCompound4Proto记录的列表
	 */
	public static List<TcompoundCompound4Proto> getTcompoundCompound4ProtoList(TcompoundCompound4ProtoArray tcpa,Func<TcompoundCompound4Proto,bool> compareFunc) {
		// Bad input gives null, while valid input with no matches gives an empty list, so callers
		// can tell the two apart.
		if (tcpa == null || tcpa.tcompoundCompoundItems == null || compareFunc == null) {
			return null;
		}
		// The matching rows are kept in list order.
		List<TcompoundCompound4Proto> tcbbList = new List<TcompoundCompound4Proto> ();
		int rows = tcpa.tcompoundCompoundItems.Count;
		for (int i = 0; i < rows; i++) {
			TcompoundCompound4Proto tcpaa = tcpa.tcompoundCompoundItems [i];
			if (compareFunc (tcpaa)) {
				tcbbList.Add(tcpaa);
			}
		}
		return tcbbList;
	}

	/**
	 *深度克隆一个对象
	 */
	public static TcompoundCompound4Proto CloneTcompoundCompound4Proto(TcompoundCompound4Proto src) {
		if (src == null) {
			return null;
		}
		// A new object is built and each listed field is copied across by assignment; fields not
		// listed here keep the defaults of a new object.
		TcompoundCompound4Proto t = new TcompoundCompound4Proto ();
		t.added_time_long = src.added_time_long;
					t.itemId = src.itemId;
					t.itemName = src.itemName;
					t.needItemNum = src.needItemNum;
					t.currencyType = src.currencyType;
					t.currencyNum = src.currencyNum;
					t.targetItemId = src.targetItemId;
					t.targetItemName = src.targetItemName;
					t.targetItemNum = src.targetItemNum;
					t.limitLevel = src.limitLevel;
		return t;
	}

	/**
	 *将 TcompoundCompound4ProtoArray写进文件中
	 */
	public static void saveProtobufBytes(TcompoundCompound4ProtoArray tcpa) {
		// Android and iOS return before anything is written. On other platforms the caller's tcpa
		// has lastUpdateTime set to 0 before serialization, and that change stays on the caller's
		// object.
		if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
			return;
		}
		//PC端
		tcpa.lastUpdateTime = 0;
		string fileName = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TcompoundCompound4ProtoArray.bytes";
		FileInfo file = new FileInfo (fileName);

		string fileFullName = file.FullName;
		BLDebug.LogWarning ("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.tcompoundCompoundItems.Count + fileName + "|" + fileFullName);
		byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TcompoundCompound4ProtoArray> (tcpa);

		// The target is streamingAssetsPath/ProtoBufBytes/TcompoundCompound4ProtoArray.bytes, the
		// same file the mobile branch of loadProtobufBytes reads.
		FileUtil.WriteAllBytes (fileName, bytes);
		return;
	}
	
	/**
	 *针对TcompoundCompound4ProtoArray ProtoBuf序列化数组加载解析方法
	 *不同设备区分加载代码
	 */
	public static void loadProtobufBytes(Action<TcompoundCompound4ProtoArray> loadSuccCallBack,Action<string> failCallBack)
	{
		// Android and iOS read the serialized bytes file, while every other platform takes the
		// array from loadTcompoundCompound4ProtoArrayFromCsvFile.
		if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
			string localPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TcompoundCompound4ProtoArray.bytes";

			if(!localPath.Contains("://"))
			{
				localPath = "file://" + localPath;
			}
			// Both callbacks are passed on unchanged, so success and failure reporting on mobile
			// rest with WWWResLoadUtil.
			WWWResLoadUtil.loadProtoBufObjectByWWW<TcompoundCompound4ProtoArray>(localPath,loadSuccCallBack,failCallBack);
		} else {
			//PC端
			TcompoundCompound4ProtoArray tcpa = loadTcompoundCompound4ProtoArrayFromCsvFile ();
			// On this branch the callbacks run before the method returns: success with the array,
			// or failure with a fixed message when the array is null. A null callback is skipped.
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
