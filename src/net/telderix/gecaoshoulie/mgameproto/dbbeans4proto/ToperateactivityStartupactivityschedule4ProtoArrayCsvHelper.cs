/*
 * Serves read access to startup activity schedule rows keyed by activitySeq, from static state
 * shared by every caller. Data enters the cache in two ways: loadBytesOnAndroidOrIOS stores a
 * deserialized array in localArray, and syncServerConfig stores a server-sent array and also
 * rebuilds localDic for keyed lookups. Each public query first calls the no-argument loader, which
 * returns localArray when it is set and otherwise defers to the path-taking overload without
 * caching the result. Lookups by activitySeq fall back to a row whose activitySeq is -1000 when
 * the requested one is absent. saveProtobufBytes writes the same file that loadProtobufBytes reads
 * on Android and iPhone.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

using net.telderix.common.util;

public class ToperateactivityStartupactivityschedule4ProtoArrayCsvHelper
{
	/// <summary>
	/// Cached array, set by the load callback, by syncServerConfig or by the 2Memory loader; once
	/// it is non-null, every loader returns it.
	/// </summary>
	static ToperateactivityStartupactivityschedule4ProtoArray localArray = null;
	/// <summary>
	/// Index from activitySeq to row, filled only by syncServerConfig, so it stays null after a
	/// bytes load alone.
	/// </summary>
	static System.Collections.Generic.Dictionary<int, ToperateactivityStartupactivityschedule4Proto> localDic = null;
	static System.Collections.Generic.HashSet<int> notExistIdList = new System.Collections.Generic.HashSet<int> ();
	/// <summary>
	/// On Android and iPhone the success callback runs when the WWW load completes, so localArray
	/// may still be null right after this returns; on other platforms it is set before the call
	/// returns. A failure is only logged and leaves localArray as it was.
	/// </summary>
	public static void loadBytesOnAndroidOrIOS(){
		loadProtobufBytes((ToperateactivityStartupactivityschedule4ProtoArray obj)=>{
			localArray=obj;
		},(string msg)=>{
			BLDebug.LogError ("ToperateactivityStartupactivityschedule4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
		});
	}
	/// <summary>
	/// A null arr is ignored, so the previous cache stays in use; the dictionary is cleared and
	/// reused rather than replaced.
	/// </summary>
	public static void syncServerConfig(ToperateactivityStartupactivityschedule4ProtoArray arr){
		if(arr!=null){
			localArray=arr;
			if(localDic==null){
				localDic=new System.Collections.Generic.Dictionary<int, ToperateactivityStartupactivityschedule4Proto> ();
			}else{
				localDic.Clear ();
			}
			for(int i=0,len=arr.toperateactivityStartupactivityscheduleItems.Count;i<len;i++){
				var tmp=arr.toperateactivityStartupactivityscheduleItems[i];
				// Indexer assignment means a duplicate activitySeq keeps the last row, while the
				// linear scan in getToperateactivityStartupactivityschedule4Proto returns the
				// first.
				localDic[tmp.activitySeq]=tmp;
			}
		}
	}
	public static System.Collections.Generic.List<ToperateactivityStartupactivityschedule4Proto> GetList(){
		var tcpa=loadToperateactivityStartupactivityschedule4ProtoArrayFromCsvFile ();
		var tcpList= tcpa.toperateactivityStartupactivityscheduleItems;

		return tcpList;
	}
	/// <summary>
	/// The dictionary is consulted only after syncServerConfig has supplied at least one row. A
	/// miss there falls through to the list scan, which can return the -1000 row: with rows of
	/// activitySeq 3 and -1000, GetById(7) returns the -1000 row.
	/// </summary>
	public static ToperateactivityStartupactivityschedule4Proto GetById(int activitySeqTmp) {
		if(localArray!=null && localDic!=null && localDic.Count>0){
			ToperateactivityStartupactivityschedule4Proto obj = null;
			if(localDic.TryGetValue(activitySeqTmp,out obj)){
				return obj;
			}
		}

		var tcpa=loadToperateactivityStartupactivityschedule4ProtoArrayFromCsvFile ();
		var tcp= getToperateactivityStartupactivityschedule4ProtobyId(tcpa, activitySeqTmp );

		return tcp;
	}
	
	public static ToperateactivityStartupactivityschedule4Proto GetBy(System.Func<ToperateactivityStartupactivityschedule4Proto, bool> compareFunc) {
		var tcpa=loadToperateactivityStartupactivityschedule4ProtoArrayFromCsvFile ();
		var tcp= getToperateactivityStartupactivityschedule4Proto(tcpa,compareFunc);

		return tcp;
	}

	/// <summary>
	/// Through the same -1000 fallback this returns true for any id whenever a row with activitySeq
	/// -1000 exists.
	/// </summary>
	public static bool ExistsById(int activitySeqTmp) {
		var tcpa=loadToperateactivityStartupactivityschedule4ProtoArrayFromCsvFile ();
		return ExistsToperateactivityStartupactivityschedule4ProtoById(tcpa, activitySeqTmp );
	}

	public static bool ExistsBy(System.Func<ToperateactivityStartupactivityschedule4Proto, bool> compareFunc) {
		var tcpa=loadToperateactivityStartupactivityschedule4ProtoArrayFromCsvFile ();
		var tcp= getToperateactivityStartupactivityschedule4Proto(tcpa,compareFunc);
		if(tcp==null){
			return false;
		}

		return true;
	}

	/// <summary>
	/// Does not write localArray, so until something sets the cache, each call goes to the overload
	/// again.
	/// </summary>
	public static ToperateactivityStartupactivityschedule4ProtoArray loadToperateactivityStartupactivityschedule4ProtoArrayFromCsvFile() {
		if(localArray!=null){
			return localArray;
		}
		var csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Startupactivityschedule(狂欢活动排期).csv";
		return loadToperateactivityStartupactivityschedule4ProtoArrayFromCsvFile (csvFilePath);
	}

	/// <summary>
	/// Unlike the loader above, stores the overload's result in localArray, so later calls and
	/// queries reuse it.
	/// </summary>
	public static ToperateactivityStartupactivityschedule4ProtoArray loadToperateactivityStartupactivityschedule4ProtoArrayFromCsvFile2Memory() {
		if(localArray!=null){
			return localArray;
		}
		var csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Startupactivityschedule(狂欢活动排期).csv";
		localArray=loadToperateactivityStartupactivityschedule4ProtoArrayFromCsvFile (csvFilePath);
		return localArray;
	}

	public static ToperateactivityStartupactivityschedule4ProtoArray loadToperateactivityStartupactivityschedule4ProtoArrayFromCsvFile(string csvFilePath) {
		ToperateactivityStartupactivityschedule4ProtoArray tcpa=new ToperateactivityStartupactivityschedule4ProtoArray ();
		return tcpa;
	}

	/// <summary>
	/// Two passes: an exact activitySeq match first, then the -1000 row; null when neither exists
	/// or tcpa is null.
	/// </summary>
	public static ToperateactivityStartupactivityschedule4Proto getToperateactivityStartupactivityschedule4ProtobyId(ToperateactivityStartupactivityschedule4ProtoArray tcpa,int activitySeqTmp) {
		var tcp= getToperateactivityStartupactivityschedule4Proto (tcpa, delegate(ToperateactivityStartupactivityschedule4Proto tcpO) {
				return tcpO!=null && tcpO.activitySeq==activitySeqTmp;
			});

		if(tcp==null){
			tcp= getToperateactivityStartupactivityschedule4Proto (tcpa, delegate(ToperateactivityStartupactivityschedule4Proto tcpO) {
				return tcpO!=null && tcpO.activitySeq==-1000;
			});
		}

		return tcp;
	}

	public static bool ExistsToperateactivityStartupactivityschedule4ProtoById(ToperateactivityStartupactivityschedule4ProtoArray tcpa,int activitySeqTmp) {
		var tcp= getToperateactivityStartupactivityschedule4Proto (tcpa, delegate(ToperateactivityStartupactivityschedule4Proto tcpO) {
				return tcpO!=null && tcpO.activitySeq==activitySeqTmp;
			});

		if(tcp==null){
			tcp= getToperateactivityStartupactivityschedule4Proto (tcpa, delegate(ToperateactivityStartupactivityschedule4Proto tcpO) {
				return tcpO!=null && tcpO.activitySeq==-1000;
			});
		}

		if(tcp==null){
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// Returns the first match in list order, or null when the array, its list or the predicate is
	/// null or nothing matches. Items, including null entries, reach the predicate as stored, so
	/// predicates check for null as the ones here do.
	/// </summary>
	public static ToperateactivityStartupactivityschedule4Proto getToperateactivityStartupactivityschedule4Proto(ToperateactivityStartupactivityschedule4ProtoArray tcpa,System.Func<ToperateactivityStartupactivityschedule4Proto, bool> compareFunc) {
		if(tcpa==null || tcpa.toperateactivityStartupactivityscheduleItems==null || compareFunc==null){
			return null;
		}

		for(int i=0;i<tcpa.toperateactivityStartupactivityscheduleItems.Count;i++){
			var cp=tcpa.toperateactivityStartupactivityscheduleItems[i];
			if(compareFunc(cp)){
				return cp;
			}
		}

		return null;
	}
	
	/// <summary>
	/// Returns null for null inputs but an empty list when nothing matches, so callers must handle
	/// both results.
	/// </summary>
	public static System.Collections.Generic.List<ToperateactivityStartupactivityschedule4Proto> getToperateactivityStartupactivityschedule4ProtoList(ToperateactivityStartupactivityschedule4ProtoArray tcpa,System.Func<ToperateactivityStartupactivityschedule4Proto, bool> compareFunc) {
		if(tcpa==null || tcpa.toperateactivityStartupactivityscheduleItems==null || compareFunc==null){
			return null;
		}
		var tcps=new System.Collections.Generic.List<ToperateactivityStartupactivityschedule4Proto>();
		for(int i=0;i<tcpa.toperateactivityStartupactivityscheduleItems.Count;i++){
			var cp=tcpa.toperateactivityStartupactivityscheduleItems[i];
			if(compareFunc(cp)){
				tcps.Add(cp);
			}
		}
		
		return tcps;
	}
	/// <summary>
	/// Builds a new instance with the listed fields assigned from src; a null src gives null.
	/// </summary>
	public static ToperateactivityStartupactivityschedule4Proto CloneToperateactivityStartupactivityschedule4Proto(ToperateactivityStartupactivityschedule4Proto src) {
		if(src==null){
			return null;
		}
		return new ToperateactivityStartupactivityschedule4Proto(){
						added_time_long = src.added_time_long ,
						activitySeq = src.activitySeq ,
						zoneId = src.zoneId ,
						activityIcon = src.activityIcon ,
						activityTitle = src.activityTitle ,
						activityDesc = src.activityDesc ,
						hot = src.hot ,
						activityTimeConfig = src.activityTimeConfig ,
						activityConfig = src.activityConfig ,
						startTime = src.startTime ,
						endTime = src.endTime ,
		};
	}
	/// <summary>
	/// Does nothing on Android and iPhone. lastUpdateTime is zeroed on the caller's own array
	/// before serializing, so the passed object is changed too.
	/// </summary>
	public static void saveProtobufBytes(ToperateactivityStartupactivityschedule4ProtoArray tcpa){
		if(UnityEngine.Application.platform==UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform==UnityEngine.RuntimePlatform.IPhonePlayer){
			return;
		}
		tcpa.lastUpdateTime = 0;

		// This is the same path loadProtobufBytes reads on Android and iPhone.
		var filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityStartupactivityschedule4ProtoArray.bytes";
		var fileInfo=new System.IO.FileInfo(filePath);
		var s=fileInfo.FullName;

		BLDebug.LogWarning("saveProtobufBytes=="+fileInfo.Name+"|元素个数："+tcpa.toperateactivityStartupactivityscheduleItems.Count+filePath+"|"+s);

		byte[] bytes=ProtoBufUtil.ProtoBufToBytes<ToperateactivityStartupactivityschedule4ProtoArray>(tcpa);
		FileUtil.WriteAllBytes (filePath, bytes);
	}
	
	/// <summary>
	/// On Android and iPhone the array comes from the bytes file via WWW; elsewhere it comes from
	/// the no-argument loader, so the success callback receives localArray when it is cached.
	/// </summary>
	public static void loadProtobufBytes(System.Action<ToperateactivityStartupactivityschedule4ProtoArray> loadSuccCallBack,System.Action<string> failCallBack) {

		if(UnityEngine.Application.platform==UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform==UnityEngine.RuntimePlatform.IPhonePlayer){
			var filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityStartupactivityschedule4ProtoArray.bytes";
			if (!filePath.Contains ("://")) {
				filePath = "file://" + filePath;
			}
			WWWResLoadUtil.loadProtoBufObjectByWWW<ToperateactivityStartupactivityschedule4ProtoArray> (filePath, loadSuccCallBack, failCallBack);
		}else{
			var levelCards4ProtoArray=loadToperateactivityStartupactivityschedule4ProtoArrayFromCsvFile();
			if(levelCards4ProtoArray!=null){
				if(loadSuccCallBack!=null){
					loadSuccCallBack(levelCards4ProtoArray);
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
