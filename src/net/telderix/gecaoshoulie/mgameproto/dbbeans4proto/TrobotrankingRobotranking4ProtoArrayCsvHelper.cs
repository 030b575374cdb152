/*
 * Serves rows of the robot ranking table from a static cache and looks them up by id or by
 * predicate. Data reaches the cache in three ways: syncServerConfig fills both the array and the
 * id dictionary, while loadBytesOnAndroidOrIOS and the 2Memory loader set only the array. Every
 * public getter goes through loadTrobotrankingRobotranking4ProtoArrayFromCsvFile, which returns
 * the cached array or builds a new one without storing it. Id lookups fall back to a row whose id
 * is -1000. saveProtobufBytes writes the array as protobuf bytes on desktop, and loadProtobufBytes
 * reads those bytes on mobile.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using System.IO.Compression;
using net.telderix.ResLoad.src.com.telderix;
using net.telderix.common.util;


namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	public class TrobotrankingRobotranking4ProtoArrayCsvHelper{

		/// <summary>
		/// Shared cache of the whole table; once it is non-null, every loader and getter returns it
		/// instead of building a new array.
		/// </summary>
		private static TrobotrankingRobotranking4ProtoArray localArray = null;

		/// <summary>
		/// Id index over localArray, filled only by syncServerConfig; loadBytesOnAndroidOrIOS and
		/// the 2Memory loader set localArray without touching it, so GetById then falls back to
		/// scanning the list.
		/// </summary>
		private static Dictionary<int, TrobotrankingRobotranking4Proto> localDic = null;

		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// The success callback does the assignment, so lookups made before it runs take the
		/// uncached path; a failure is only logged and leaves the cache as it was.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){
			loadProtobufBytes((obj)=>{
				localArray = obj;
			},(msg)=>{
				BLDebug.LogError("TrobotrankingRobotranking4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}

        public static void syncServerConfig(TrobotrankingRobotranking4ProtoArray arr){
            // A null array is ignored, leaving both caches unchanged.
            if (arr != null) {
                localArray = arr;
                // The dictionary is cleared rather than merged, so no ids from an earlier sync
                // survive.
                if (localDic == null) {
                    localDic = new Dictionary<int, TrobotrankingRobotranking4Proto>();
                }else{
                    localDic.Clear();
                }
                for (int i = 0; i < arr.trobotrankingRobotrankingItems.Count; i++){
                    TrobotrankingRobotranking4Proto csvs = arr.trobotrankingRobotrankingItems[i];
					// Indexer assignment means duplicate ids do not throw: the dictionary keeps
					// the last row with a given id, while the linear scan returns the first.
					localDic[csvs.id] = csvs;
                }
            }
        }

		public static List<TrobotrankingRobotranking4Proto> GetList()
		{
			return loadTrobotrankingRobotranking4ProtoArrayFromCsvFile().trobotrankingRobotrankingItems;
		}

		public static TrobotrankingRobotranking4Proto GetById(int idTmp)
		{
			// The dictionary is used only when it holds entries; a miss in it still falls through
			// to the linear scan, which also applies the -1000 fallback.
			if(localArray!=null && localDic!=null && localDic.Count>0){
				TrobotrankingRobotranking4Proto tcp = null;
				if(localDic.TryGetValue(idTmp,out tcp)){
					return tcp;
				}
			}
			return getTrobotrankingRobotranking4ProtobyId(loadTrobotrankingRobotranking4ProtoArrayFromCsvFile(),idTmp);
		}

		public static TrobotrankingRobotranking4Proto GetBy(Func<TrobotrankingRobotranking4Proto,bool> compareFunc)
		{
			return getTrobotrankingRobotranking4Proto(loadTrobotrankingRobotranking4ProtoArrayFromCsvFile(),compareFunc);
		}

		public static bool ExistsById(int idTmp)
		{
			return ExistsTrobotrankingRobotranking4ProtoById(loadTrobotrankingRobotranking4ProtoArrayFromCsvFile(), idTmp);
		}

		public static bool ExistsBy(Func<TrobotrankingRobotranking4Proto, bool> compareFunc)
		{
			TrobotrankingRobotranking4Proto retTmp = getTrobotrankingRobotranking4Proto(loadTrobotrankingRobotranking4ProtoArrayFromCsvFile(), compareFunc);
			return (retTmp != null);
		}

		/// <summary>
		/// Returns the cached array when one is present; otherwise it builds an array but does not
		/// store it, so each uncached call yields a separate object.
		/// </summary>
		public static TrobotrankingRobotranking4ProtoArray loadTrobotrankingRobotranking4ProtoArrayFromCsvFile()
		{
			if(localArray != null){
				return localArray;
			}
            string csvFilePath = "/csvfiles/Public/Common/TRobotRanking(机器人排位赛)_Robotranking(排位赛).csv";
            return loadTrobotrankingRobotranking4ProtoArrayFromCsvFile(csvFilePath);
		}

		/// <summary>
		/// Same lookup as above, but it stores the result in localArray so later calls share it;
		/// localDic is left as it was.
		/// </summary>
		public static TrobotrankingRobotranking4ProtoArray loadTrobotrankingRobotranking4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TRobotRanking(机器人排位赛)_Robotranking(排位赛).csv";
			localArray = loadTrobotrankingRobotranking4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		public static TrobotrankingRobotranking4ProtoArray loadTrobotrankingRobotranking4ProtoArrayFromCsvFile(string csvFilePath){
			TrobotrankingRobotranking4ProtoArray trobotrankingRobotrankingProtoArray = new TrobotrankingRobotranking4ProtoArray ();
			return trobotrankingRobotrankingProtoArray;
		}

		/// <summary>
		/// Searches for the exact id first and, if that fails, returns the row whose id is -1000.
		/// For example, asking for 7 in a table holding ids 3 and -1000 yields the -1000 row; the
		/// result is null only when neither row exists.
		/// </summary>
		public static TrobotrankingRobotranking4Proto getTrobotrankingRobotranking4ProtobyId(TrobotrankingRobotranking4ProtoArray tcpa, int idTmp)
		{
            TrobotrankingRobotranking4Proto outProto = getTrobotrankingRobotranking4Proto(tcpa,
                (TrobotrankingRobotranking4Proto tcp) => { return tcp != null && tcp.id == idTmp; });
			if (outProto == null) {
				outProto = getTrobotrankingRobotranking4Proto(tcpa,
					(TrobotrankingRobotranking4Proto tcp) => { return tcp != null && tcp.id == -1000; });
			}
			return outProto;
		}

		/// <summary>
		/// Uses the same fallback, so it reports true for every id whenever a -1000 row exists;
		/// with ids 3 and -1000 present, ExistsById(7) is true.
		/// </summary>
		public static bool ExistsTrobotrankingRobotranking4ProtoById(TrobotrankingRobotranking4ProtoArray tcpa, int idTmp)
		{
            TrobotrankingRobotranking4Proto outProto = getTrobotrankingRobotranking4Proto(tcpa,
                (TrobotrankingRobotranking4Proto tcp) => { return tcp != null && tcp.id == idTmp; });
            if (outProto == null) {
				outProto = getTrobotrankingRobotranking4Proto(tcpa,
					(TrobotrankingRobotranking4Proto tcp) => { return tcp != null && tcp.id == -1000; });
			}
			return (outProto != null);
		}

		/// <summary>
		/// First-match scan in list order. It returns null when the array, its item list or the
		/// predicate is null, and items are passed to the predicate unchecked, including null ones.
		/// </summary>
		public static TrobotrankingRobotranking4Proto getTrobotrankingRobotranking4Proto(TrobotrankingRobotranking4ProtoArray tcpa, Func<TrobotrankingRobotranking4Proto,bool> compareFunc)
		{
			if (tcpa == null || tcpa.trobotrankingRobotrankingItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.trobotrankingRobotrankingItems.Count; i++)
			{
				TrobotrankingRobotranking4Proto current = tcpa.trobotrankingRobotrankingItems[i];
				if (compareFunc (current)) {
					return current;
				}
			}
			return null;
		}


		/// <summary>
		/// Returns null for the same null inputs but an empty list when nothing matches, so callers
		/// must tell the two results apart.
		/// </summary>
		public static List<TrobotrankingRobotranking4Proto> getTrobotrankingRobotranking4ProtoList(TrobotrankingRobotranking4ProtoArray tcpa, Func<TrobotrankingRobotranking4Proto,bool> compareFunc)
		{
			if (tcpa == null || tcpa.trobotrankingRobotrankingItems == null || compareFunc == null) {
				return null;
			}
			List<TrobotrankingRobotranking4Proto> outProtoList = new List<TrobotrankingRobotranking4Proto> ();
			for (int i = 0; i < tcpa.trobotrankingRobotrankingItems.Count; i++)
			{
				TrobotrankingRobotranking4Proto current = tcpa.trobotrankingRobotrankingItems[i];
				if (compareFunc (current)) {
					outProtoList.Add (current);
				}
			}
			return outProtoList;
		}

		/// <summary>
		/// Builds a new row with each listed field assigned from src, and returns null for a null
		/// src.
		/// </summary>
		public static TrobotrankingRobotranking4Proto CloneTrobotrankingRobotranking4Proto(TrobotrankingRobotranking4Proto src)
		{
			if(src==null){return null;}
			TrobotrankingRobotranking4Proto dest = new TrobotrankingRobotranking4Proto
			{
                added_time_long = src.added_time_long, 
				id = src.id, 
				preselectionTime = src.preselectionTime, 
				competitionTime = src.competitionTime, 
				preselectionOpenTime = src.preselectionOpenTime, 
				preselectionCloseTime = src.preselectionCloseTime, 
				competitionOpenTime = src.competitionOpenTime, 
				competitionCloseTime = src.competitionCloseTime, 
				competitionChooseNumber = src.competitionChooseNumber, 
				competitionBattleInterval = src.competitionBattleInterval, 
				groupDistributionNumber = src.groupDistributionNumber, 
				battleTime = src.battleTime, 
				battleMap = src.battleMap, 
				battlefieldTrapTriggerTime = src.battlefieldTrapTriggerTime, 
				distributionOpponentPrompt = src.distributionOpponentPrompt, 
				battleRemind = src.battleRemind, 
				stopTime = src.stopTime,
			};
			return dest;
		}
			
	public static void saveProtobufBytes(TrobotrankingRobotranking4ProtoArray tcpa)
	{
			// Mobile players return here before anything is touched or written.
			if(Application.platform==RuntimePlatform.Android || Application.platform==RuntimePlatform.IPhonePlayer){
			return;
		}
			// Overwrites the caller's lastUpdateTime with 0 before serializing, so the file always
			// carries 0 in that field.
			tcpa.lastUpdateTime = 0L;
			// This is the same file that loadProtobufBytes reads on Android and iOS.
			string path = Application.streamingAssetsPath + "/ProtoBufBytes" + "/" + "TrobotrankingRobotranking4ProtoArray.bytes";
			FileInfo fileInfo = new FileInfo (path);
			string fullFileInfo = fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+fileInfo.Name+"|元素个数："+tcpa.trobotrankingRobotrankingItems.Count+path+"|"+fullFileInfo);
			byte[] bytesTemp = ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(path,bytesTemp);
		}

		/**
		 * 因为要兼容热更pc与ios的读取方式不一样改用统一的方法加载如下：
		*/
		public static void loadProtobufBytes(Action<TrobotrankingRobotranking4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if(Application.platform==RuntimePlatform.Android || Application.platform==RuntimePlatform.IPhonePlayer){
				string path = Application.streamingAssetsPath + "/ProtoBufBytes" + "/" + "TrobotrankingRobotranking4ProtoArray.bytes";
				if(!path.Contains("://")){
					path = "file://"+path;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW(path,loadSuccCallBack,failCallBack);
			}else{
				// Other platforms resolve synchronously from the cache or a newly built array, and
				// the success callback runs before this method returns.
				TrobotrankingRobotranking4ProtoArray tcpa = loadTrobotrankingRobotranking4ProtoArrayFromCsvFile();
				if(tcpa!=null){
					if(loadSuccCallBack!=null){
						loadSuccCallBack(tcpa);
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
