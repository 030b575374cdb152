using System.Collections.Generic;
using System.Linq;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
/// <summary>
/// Systemnotice文件帮助类
/// </summary>
public class TsystemnoticeSystemnotice4ProtoArrayCsvHelper
{
	//本地缓存对象
	private static TsystemnoticeSystemnotice4ProtoArray localArray = null;//静态的变量，全局保持一个副本
	//本地缓存字典
	private static Dictionary<int, TsystemnoticeSystemnotice4Proto> localDic = null;
	//不存在的noticeId的名单
	private static HashSet<int> notExistIdList = new HashSet<int>();
	/// <summary>
	/// Android或IOS加载二进制文件数据
	/// </summary>
	public static void loadBytesOnAndroidOrIOS(){
		loadProtobufBytes(
			//成功回调
			(TsystemnoticeSystemnotice4ProtoArray obj)=>{
				// The array cache is replaced and the id dictionary used by GetById is dropped.
				localArray = obj;
				localDic = null;
			},
			//失败回调
			(string msg)=> {
				// On failure the cache keeps its current value and the error is only logged.
				BLDebug.LogError("TsystemnoticeSystemnotice4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			}
			);
	}
	/// <summary>
	/// 同步从服务器加载的配置
	/// </summary>
	/// <param name="arr">Arr.</param>
	public static void syncServerConfig(TsystemnoticeSystemnotice4ProtoArray arr){
		// A null array is ignored, so the current cache and dictionary stay as they were.
		if (arr != null) {
			localArray = arr;
			//转换成键值对：noticeId-->TsystemnoticeSystemnotice4Proto
			if (localDic == null) {
				localDic = new Dictionary<int, TsystemnoticeSystemnotice4Proto> ();
			} else {
				// The dictionary is cleared and reused so entries from an earlier sync do not
				// survive.
				localDic.Clear ();
			}
			for (int i = 0; i < arr.tsystemnoticeSystemnoticeItems.Count; i++) {
				TsystemnoticeSystemnotice4Proto item = arr.tsystemnoticeSystemnoticeItems [i];
				// On duplicate noticeIds the later item overwrites the earlier one, while the
				// linear search returns the earlier one.
				localDic [item.noticeId] = item;
			}
		}
	}
	/// <summary>
	/// 读取所有数据行
	/// </summary>
	/// <returns>The T systemnotice system notice4 proto list.</returns>
	public static List<TsystemnoticeSystemnotice4Proto> GetList(){
		// Returns the cached item list itself, so changes made by the caller affect the cache.
		return loadTsystemnoticeSystemnotice4ProtoArrayFromCsvFile().tsystemnoticeSystemnoticeItems;
	}
	/// <summary>
	/// 通过noticeId读取对象值
	/// </summary>
	/// <returns>The instance.</returns>
	/// <param name="noticeIdTmp">Id TMP.</param>
	public static TsystemnoticeSystemnotice4Proto GetById(int noticeIdTmp){
		//从本地缓存字典中读取
		if (localArray != null && localDic != null && localDic.Count > 0) {
			TsystemnoticeSystemnotice4Proto output = null;
			// A dictionary miss is not final: it falls through to the linear search below, which
			// can still return the -1000 default entry.
			if (localDic.TryGetValue (noticeIdTmp, out output)) {
				return output;
			}
		}
		//请求文件
		return getTsystemnoticeSystemnotice4ProtobyId (loadTsystemnoticeSystemnotice4ProtoArrayFromCsvFile(), noticeIdTmp);
	}

	/// <summary>
	/// 通过条件读取对象值
	/// </summary>
	/// <returns>The instance.</returns>
	/// <param name="compareFunc">Mo DEX compare func.</param>
	public static TsystemnoticeSystemnotice4Proto GetBy(Func<TsystemnoticeSystemnotice4Proto, bool> compareFunc){
		return getTsystemnoticeSystemnotice4Proto (loadTsystemnoticeSystemnotice4ProtoArrayFromCsvFile(), compareFunc);

	}

	/// <summary>
	/// 根据noticeId判断某条数据已经存在与否
	/// </summary>
	/// <returns><c>true</c>, if tsystemnotice system notice4 proto by id exists, <c>false</c> otherwise.</returns>
	/// <param name="noticeIdTmp">Notice identifier.</param>
	public static bool ExistsById(int noticeIdTmp){
		// True only when an entry with the requested id is present.
		return ExistsTsystemnoticeSystemnotice4ProtoById(loadTsystemnoticeSystemnotice4ProtoArrayFromCsvFile(), noticeIdTmp);
	}

	/// <summary>
	/// 根据条件判断某条数据已经存在与否
	/// </summary>
	/// <returns><c>true</c>, if a matching tsystemnotice system notice4 proto exists, <c>false</c> otherwise.</returns>
	/// <param name="compareFunc">Compare func.</param>

	public static bool ExistsBy(Func<TsystemnoticeSystemnotice4Proto, bool> compareFunc){
		return getTsystemnoticeSystemnotice4Proto(loadTsystemnoticeSystemnotice4ProtoArrayFromCsvFile(),compareFunc)!=null;
	}



	/// <summary>
	/// 通过csv文件加载文件中所有数据行
	/// </summary>
	/// <returns>The T systemnotice system notice4 proto array from csv file.</returns>
	public static TsystemnoticeSystemnotice4ProtoArray loadTsystemnoticeSystemnotice4ProtoArrayFromCsvFile(){
		// Returns the cache when it is set; otherwise the result is not stored, so each call
		// builds a new array.
		if (localArray != null) {
			return localArray;
		}
		string dexPath = "/csvfiles/Public/Common/TSystemNotice(系统公告)_Systemnotice(系统公告).csv";
		return loadTsystemnoticeSystemnotice4ProtoArrayFromCsvFile (dexPath);
	}

	/// <summary>
	/// 通过csv文件加载文件中所有数据行并缓存到内存静态中。
	/// </summary>
	/// <returns>The T systemnotice system notice4 proto array from csv file to memory.</returns>
	public static TsystemnoticeSystemnotice4ProtoArray loadTsystemnoticeSystemnotice4ProtoArrayFromCsvFile2Memory(){
		if (localArray != null) {
			return localArray;
		}
		string dexPath = "/csvfiles/Public/Common/TSystemNotice(系统公告)_Systemnotice(系统公告).csv";
		// Unlike the method above, this stores the result so later calls return the same array.
		localArray = loadTsystemnoticeSystemnotice4ProtoArrayFromCsvFile (dexPath);
		return localArray;
	}


	/// <summary>
	/// 通过csv文件加载文件中所有数据行
	/// </summary>
	/// <returns>The T systemnotice system notice4 proto array from csv file.</returns>
	public static TsystemnoticeSystemnotice4ProtoArray loadTsystemnoticeSystemnotice4ProtoArrayFromCsvFile(string csvFilePath){
		TsystemnoticeSystemnotice4ProtoArray array = new TsystemnoticeSystemnotice4ProtoArray ();
		return array;
	}

	/// <summary>
	/// Tsystemnotice system notice4 proto list call back. 通过数据数组和noticeId查询出指定的元素
	/// </summary>
	/// <returns>The T systemnotice system notice4 proto by identifier.</returns>
	/// <param name="tcpa">Tcpa.</param>
	/// <param name="noticeIdTmp">Notice identifier.</param>
	public static TsystemnoticeSystemnotice4Proto getTsystemnoticeSystemnotice4ProtobyId(TsystemnoticeSystemnotice4ProtoArray tcpa, int noticeIdTmp){
		// Returns the first entry with the requested id; if none matches, the entry with noticeId
		// -1000 is returned as the default, and null only when neither exists.
		TsystemnoticeSystemnotice4Proto output = getTsystemnoticeSystemnotice4Proto(tcpa,tcp=>{
			return (tcp!=null&&tcp.noticeId==noticeIdTmp);
		});
		if (output == null) {
			output = getTsystemnoticeSystemnotice4Proto (tcpa, tcp => {
				return (tcp != null && tcp.noticeId == -1000);
			});
		}
		return output;
	}

	/// <summary>
	/// 通过数据数组和条件判断是否存在指定noticeId值的数据
	/// </summary>
	/// <returns><c>true</c>, if tsystemnotice system notice4 proto by identifier existss, <c>false</c> otherwise.</returns>
	/// <param name="tcpa">Tcpa.</param>
	/// <param name="noticeIdTmp">Notice identifier.</param>
	public static bool ExistsTsystemnoticeSystemnotice4ProtoById(TsystemnoticeSystemnotice4ProtoArray tcpa, int noticeIdTmp){
		TsystemnoticeSystemnotice4Proto output = getTsystemnoticeSystemnotice4Proto(tcpa,tcp=>{
			return (tcp!=null&&tcp.noticeId==noticeIdTmp);
		});
		// The -1000 default is not counted as a match for other ids.
		if (output == null) {
			output = getTsystemnoticeSystemnotice4Proto (tcpa, tcp => {
				return (tcp != null && tcp.noticeId == -1000);
			});
		}
		return output!=null&&output.noticeId==noticeIdTmp;
	}

	/// <summary>
	/// Tsystemnotice system notice4 proto list call back. 通过数据数组和比较回调函数查询出指定的元素
	/// </summary>
	/// <returns>The T systemnotice system notice4 proto.</returns>
	/// <param name="tcpa">Tcpa.</param>
	/// <param name="compareFunc">Compare func.</param>
	public static TsystemnoticeSystemnotice4Proto getTsystemnoticeSystemnotice4Proto(TsystemnoticeSystemnotice4ProtoArray tcpa, Func<TsystemnoticeSystemnotice4Proto, bool> compareFunc){
		// Any null input returns null instead of throwing.
		if(tcpa==null||tcpa.tsystemnoticeSystemnoticeItems==null||compareFunc==null){
			return null;
		}

		for (int i = 0; i < tcpa.tsystemnoticeSystemnoticeItems.Count; i++) {
			TsystemnoticeSystemnotice4Proto tcp = tcpa.tsystemnoticeSystemnoticeItems [i];
			// compareFunc may receive null items, so predicates must check for null as the id
			// lookups do.
			if (compareFunc (tcp)) {
				return tcp;
			}
		}
		return null;
	}
	/// <summary>
	/// Tsystemnotice system notice4 proto list call back. 通过数据数组和比较回调函数查询出指定的元素集
	/// </summary>
	/// <returns>The T systemnotice system notice4 proto list call back.</returns>
	/// <param name="tcpa">Tcpa.</param>
	/// <param name="compareFunc">Compare func.</param>
	public static List<TsystemnoticeSystemnotice4Proto> getTsystemnoticeSystemnotice4ProtoList(TsystemnoticeSystemnotice4ProtoArray tcpa, Func<TsystemnoticeSystemnotice4Proto, bool> compareFunc){
		// Null inputs return null rather than an empty list; when nothing matches, the result is
		// an empty list.
		if(tcpa==null||tcpa.tsystemnoticeSystemnoticeItems==null||compareFunc==null){
			return null;
		}
		List<TsystemnoticeSystemnotice4Proto> list = new List<TsystemnoticeSystemnotice4Proto>();

		for (int i = 0; i < tcpa.tsystemnoticeSystemnoticeItems.Count; i++) {
			TsystemnoticeSystemnotice4Proto tcp = tcpa.tsystemnoticeSystemnoticeItems [i];
			if (compareFunc (tcp)) {
				list.Add (tcp);
			}
		}
		return list;
	}
	/// <summary>
	/// Tsystemnotice system notice4 proto list call back. 克隆返回一份新的对象
	/// </summary>
	/// <returns>The cloned T systemnotice system notice4 proto.</returns>
	/// <param name="src">Src.</param>
	public static TsystemnoticeSystemnotice4Proto CloneTsystemnoticeSystemnotice4Proto(TsystemnoticeSystemnotice4Proto src){
		if (src == null) {
			return null;
		}
		TsystemnoticeSystemnotice4Proto newTcp = new TsystemnoticeSystemnotice4Proto ();
		newTcp.added_time_long = src.added_time_long;
		newTcp.noticeId=src.noticeId;
		// The list is copied element by element, so the clone does not share the source's param
		// list; the other fields are assigned directly.
		newTcp.param.AddRange (src.param);
		newTcp.extraParam=src.extraParam;
		newTcp.paramExplain=src.paramExplain;
		newTcp.showType1=src.showType1;
		newTcp.showType2=src.showType2;
		newTcp.showType3=src.showType3;
		newTcp.showType4=src.showType4;
		newTcp.isJustBroadcastByMainZone=src.isJustBroadcastByMainZone;
		newTcp.activityRemind=src.activityRemind;
		newTcp.isFake=src.isFake;
		newTcp.intervalTime=src.intervalTime;
		newTcp.fakeParam=src.fakeParam;
		newTcp.activityTxt=src.activityTxt;
		newTcp.url=src.url;
		newTcp.txt=src.txt;
		return newTcp;
	}
	/// <summary>
	/// 保存ProtoBufBytes的内容到内置文件的ARR.BYTES中
	/// </summary>
	/// <param name="tcpa">Tcpa.</param>
	public static void saveProtobufBytes(TsystemnoticeSystemnotice4ProtoArray tcpa){
		//Android|IOS版本不保存，防止误操作
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			return;
		}
		// This sets the field on the caller's object as well as on the saved bytes.
		tcpa.lastUpdateTime = 0;
		string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TsystemnoticeSystemnotice4ProtoArray.bytes";
		System.IO.FileInfo file = new System.IO.FileInfo(filePath);
		string fullname = file.FullName;
		BLDebug.LogWarning("saveProtobufBytes=="+file.Name+"|元素个数："+tcpa.tsystemnoticeSystemnoticeItems.Count+filePath+"|"+fullname);//必须是linux的格式
		//新格式
		byte[] buffer = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TsystemnoticeSystemnotice4ProtoArray>(tcpa);
		net.telderix.common.util.FileUtil.WriteAllBytes(filePath,buffer);
	}
	/// <summary>
	/// 加载内置文件ARR.BYTES中的二进制数据到内存数组对象中
	/// </summary>
	/// <param name="loadSuccCallBack">Load success call back.</param>
	/// <param name="failCallBack">Fail call back.</param>
	public static void loadProtobufBytes(Action<TsystemnoticeSystemnotice4ProtoArray> loadSuccCallBack,Action<string> failCallBack){
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TsystemnoticeSystemnotice4ProtoArray.bytes";
			if(!filePath.Contains("://")){
				filePath = "file://" + filePath;
			}
		    // On phones the result arrives through the callbacks rather than as a return value.
		    net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TsystemnoticeSystemnotice4ProtoArray> (filePath,loadSuccCallBack, failCallBack);
		} else {
			// In the editor and on desktop the callbacks run before this method returns.
			TsystemnoticeSystemnotice4ProtoArray localProtoBufArray = loadTsystemnoticeSystemnotice4ProtoArrayFromCsvFile ();//Editor模式下读取的是本地的csv文件
			if (localProtoBufArray != null) {
				if (loadSuccCallBack != null) {
					loadSuccCallBack (localProtoBufArray);
				}
			} else {
				// Both callbacks are optional; a null callback is skipped.
				if (failCallBack != null) {
					failCallBack ("obj is null");
				}
			}
		}
	}
}

}
