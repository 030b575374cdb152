/*
 * Serves read access to update notice rows keyed by id, from static state shared by every caller.
 * loadBytesOnAndroidOrIOS fills localArray from a bytes file, and syncServerConfig replaces it
 * with a server-sent array and rebuilds localDic. Queries go through the no-argument loader, which
 * returns localArray when set and otherwise calls the path-taking overload without caching.
 * Lookups by id fall back to a row whose id is -1000 when the requested id is missing, and
 * saveProtobufBytes writes the file the mobile load path reads.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

using net.telderix.common.util;

public class ToperateactivityUpdatenotice4ProtoArrayCsvHelper
{
	/// <summary>
	/// Once non-null, returned by every loader in place of the overload.
	/// </summary>
	static ToperateactivityUpdatenotice4ProtoArray localArray = null;
	/// <summary>
	/// Index from id to row, built only in syncServerConfig.
	/// </summary>
	static System.Collections.Generic.Dictionary<int, ToperateactivityUpdatenotice4Proto> localDic = null;
	static System.Collections.Generic.HashSet<int> notExistIdList = new System.Collections.Generic.HashSet<int> ();
	/// <summary>
	/// On Android and iPhone localArray is set later, when the WWW callback fires; on other
	/// platforms it is set before returning. Errors are only logged.
	/// </summary>
	public static void loadBytesOnAndroidOrIOS(){
		loadProtobufBytes((ToperateactivityUpdatenotice4ProtoArray obj)=>{
			localArray=obj;
		},(string msg)=>{
			BLDebug.LogError ("ToperateactivityUpdatenotice4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
		});
	}
	/// <summary>
	/// A null arr leaves the existing cache untouched.
	/// </summary>
	public static void syncServerConfig(ToperateactivityUpdatenotice4ProtoArray arr){
		if(arr!=null){
			localArray=arr;
			if(localDic==null){
				localDic=new System.Collections.Generic.Dictionary<int, ToperateactivityUpdatenotice4Proto> ();
			}else{
				localDic.Clear ();
			}
			for(int i=0,len=arr.toperateactivityUpdatenoticeItems.Count;i<len;i++){
				var tmp=arr.toperateactivityUpdatenoticeItems[i];
				// A repeated id keeps its last row here, while the list scan returns its first.
				localDic[tmp.id]=tmp;
			}
		}
	}
	public static System.Collections.Generic.List<ToperateactivityUpdatenotice4Proto> GetList(){
		var tcpa=loadToperateactivityUpdatenotice4ProtoArrayFromCsvFile ();
		var tcpList= tcpa.toperateactivityUpdatenoticeItems;

		return tcpList;
	}
	/// <summary>
	/// The dictionary is used only after syncServerConfig gave it rows. On a miss the scan runs and
	/// may return the -1000 row: with ids 5 and -1000, GetById(9) returns the -1000 row.
	/// </summary>
	public static ToperateactivityUpdatenotice4Proto GetById(int idTmp) {
		if(localArray!=null && localDic!=null && localDic.Count>0){
			ToperateactivityUpdatenotice4Proto obj = null;
			if(localDic.TryGetValue(idTmp,out obj)){
				return obj;
			}
		}

		var tcpa=loadToperateactivityUpdatenotice4ProtoArrayFromCsvFile ();
		var tcp= getToperateactivityUpdatenotice4ProtobyId(tcpa, idTmp );

		return tcp;
	}
	
	public static ToperateactivityUpdatenotice4Proto GetBy(System.Func<ToperateactivityUpdatenotice4Proto, bool> compareFunc) {
		var tcpa=loadToperateactivityUpdatenotice4ProtoArrayFromCsvFile ();
		var tcp= getToperateactivityUpdatenotice4Proto(tcpa,compareFunc);

		return tcp;
	}

	/// <summary>
	/// True for any id once a row with id -1000 exists, because of the fallback.
	/// </summary>
	public static bool ExistsById(int idTmp) {
		var tcpa=loadToperateactivityUpdatenotice4ProtoArrayFromCsvFile ();
		return ExistsToperateactivityUpdatenotice4ProtoById(tcpa, idTmp );
	}

	public static bool ExistsBy(System.Func<ToperateactivityUpdatenotice4Proto, bool> compareFunc) {
		var tcpa=loadToperateactivityUpdatenotice4ProtoArrayFromCsvFile ();
		var tcp= getToperateactivityUpdatenotice4Proto(tcpa,compareFunc);
		if(tcp==null){
			return false;
		}

		return true;
	}

	/// <summary>
	/// Leaves localArray unset, so uncached calls reach the overload each time.
	/// </summary>
	public static ToperateactivityUpdatenotice4ProtoArray loadToperateactivityUpdatenotice4ProtoArrayFromCsvFile() {
		if(localArray!=null){
			return localArray;
		}
		var csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Updatenotice(更新公告).csv";
		return loadToperateactivityUpdatenotice4ProtoArrayFromCsvFile (csvFilePath);
	}

	/// <summary>
	/// Caches the overload's result in localArray for later calls.
	/// </summary>
	public static ToperateactivityUpdatenotice4ProtoArray loadToperateactivityUpdatenotice4ProtoArrayFromCsvFile2Memory() {
		if(localArray!=null){
			return localArray;
		}
		var csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Updatenotice(更新公告).csv";
		localArray=loadToperateactivityUpdatenotice4ProtoArrayFromCsvFile (csvFilePath);
		return localArray;
	}

	public static ToperateactivityUpdatenotice4ProtoArray loadToperateactivityUpdatenotice4ProtoArrayFromCsvFile(string csvFilePath) {
		ToperateactivityUpdatenotice4ProtoArray tcpa=new ToperateactivityUpdatenotice4ProtoArray ();
		return tcpa;
	}

	/// <summary>
	/// Exact id match first, then the -1000 row; null if neither is found.
	/// </summary>
	public static ToperateactivityUpdatenotice4Proto getToperateactivityUpdatenotice4ProtobyId(ToperateactivityUpdatenotice4ProtoArray tcpa,int idTmp) {
		var tcp= getToperateactivityUpdatenotice4Proto (tcpa, delegate(ToperateactivityUpdatenotice4Proto tcpO) {
				return tcpO!=null && tcpO.id==idTmp;
			});

		if(tcp==null){
			tcp= getToperateactivityUpdatenotice4Proto (tcpa, delegate(ToperateactivityUpdatenotice4Proto tcpO) {
				return tcpO!=null && tcpO.id==-1000;
			});
		}

		return tcp;
	}

	public static bool ExistsToperateactivityUpdatenotice4ProtoById(ToperateactivityUpdatenotice4ProtoArray tcpa,int idTmp) {
		var tcp= getToperateactivityUpdatenotice4Proto (tcpa, delegate(ToperateactivityUpdatenotice4Proto tcpO) {
				return tcpO!=null && tcpO.id==idTmp;
			});

		if(tcp==null){
			tcp= getToperateactivityUpdatenotice4Proto (tcpa, delegate(ToperateactivityUpdatenotice4Proto tcpO) {
				return tcpO!=null && tcpO.id==-1000;
			});
		}

		if(tcp==null){
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// First match in list order; null for a null array, list or predicate, or no match. Null
	/// entries reach the predicate as stored.
	/// </summary>
	public static ToperateactivityUpdatenotice4Proto getToperateactivityUpdatenotice4Proto(ToperateactivityUpdatenotice4ProtoArray tcpa,System.Func<ToperateactivityUpdatenotice4Proto, bool> compareFunc) {
		if(tcpa==null || tcpa.toperateactivityUpdatenoticeItems==null || compareFunc==null){
			return null;
		}

		for(int i=0;i<tcpa.toperateactivityUpdatenoticeItems.Count;i++){
			var cp=tcpa.toperateactivityUpdatenoticeItems[i];
			if(compareFunc(cp)){
				return cp;
			}
		}

		return null;
	}
	
	/// <summary>
	/// Null for null inputs, an empty list when nothing matches.
	/// </summary>
	public static System.Collections.Generic.List<ToperateactivityUpdatenotice4Proto> getToperateactivityUpdatenotice4ProtoList(ToperateactivityUpdatenotice4ProtoArray tcpa,System.Func<ToperateactivityUpdatenotice4Proto, bool> compareFunc) {
		if(tcpa==null || tcpa.toperateactivityUpdatenoticeItems==null || compareFunc==null){
			return null;
		}
		var tcps=new System.Collections.Generic.List<ToperateactivityUpdatenotice4Proto>();
		for(int i=0;i<tcpa.toperateactivityUpdatenoticeItems.Count;i++){
			var cp=tcpa.toperateactivityUpdatenoticeItems[i];
			if(compareFunc(cp)){
				tcps.Add(cp);
			}
		}
		
		return tcps;
	}
	/// <summary>
	/// New instance with added_time_long, id and updateTxt assigned from src; null stays null.
	/// </summary>
	public static ToperateactivityUpdatenotice4Proto CloneToperateactivityUpdatenotice4Proto(ToperateactivityUpdatenotice4Proto src) {
		if(src==null){
			return null;
		}
		return new ToperateactivityUpdatenotice4Proto(){
						added_time_long = src.added_time_long ,
						id = src.id ,
						updateTxt = src.updateTxt ,
		};
	}
	/// <summary>
	/// Skipped on Android and iPhone. Zeroes lastUpdateTime on the caller's array before
	/// serializing it.
	/// </summary>
	public static void saveProtobufBytes(ToperateactivityUpdatenotice4ProtoArray tcpa){
		if(UnityEngine.Application.platform==UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform==UnityEngine.RuntimePlatform.IPhonePlayer){
			return;
		}
		tcpa.lastUpdateTime = 0;

		// Matches the path loadProtobufBytes reads on mobile.
		var filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityUpdatenotice4ProtoArray.bytes";
		var fileInfo=new System.IO.FileInfo(filePath);
		var s=fileInfo.FullName;

		BLDebug.LogWarning("saveProtobufBytes=="+fileInfo.Name+"|元素个数："+tcpa.toperateactivityUpdatenoticeItems.Count+filePath+"|"+s);

		byte[] bytes=ProtoBufUtil.ProtoBufToBytes<ToperateactivityUpdatenotice4ProtoArray>(tcpa);
		FileUtil.WriteAllBytes (filePath, bytes);
	}
	
	/// <summary>
	/// Mobile reads the bytes file via WWW; other platforms pass the no-argument loader's array to
	/// the success callback.
	/// </summary>
	public static void loadProtobufBytes(System.Action<ToperateactivityUpdatenotice4ProtoArray> loadSuccCallBack,System.Action<string> failCallBack) {

		if(UnityEngine.Application.platform==UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform==UnityEngine.RuntimePlatform.IPhonePlayer){
			var filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityUpdatenotice4ProtoArray.bytes";
			if (!filePath.Contains ("://")) {
				filePath = "file://" + filePath;
			}
			WWWResLoadUtil.loadProtoBufObjectByWWW<ToperateactivityUpdatenotice4ProtoArray> (filePath, loadSuccCallBack, failCallBack);
		}else{
			var levelCards4ProtoArray=loadToperateactivityUpdatenotice4ProtoArrayFromCsvFile();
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
