/*
 * Caches the robot ranking competition reward table in static state and answers lookups against
 * it. The table arrives either through syncServerConfig, which sets both the cached array and an
 * id dictionary, or through loadBytesOnAndroidOrIOS, which sets only the array. Every accessor
 * goes through loadTrobotrankingCompetitionranking4ProtoArrayFromCsvFile, which returns the cached
 * array or, when none is cached, a newly constructed one. Id and predicate lookups scan the item
 * list in order and return the first match, and id lookups fall back to the row whose id is -1000.
 * saveProtobufBytes and loadProtobufBytes write and read the serialized table under the streaming
 * assets folder.
 */
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using UnityEngine;
using net.telderix.common;
using net.telderix.common.util;
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// 晋级赛排名奖励  管理器
	/// </summary>
	public class TrobotrankingCompetitionranking4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Shared by every accessor once set; syncServerConfig or the load callbacks replace it
		/// whole and never merge into it.
		/// </summary>
		private static TrobotrankingCompetitionranking4ProtoArray localArray = null;
		/// <summary>
		/// Only syncServerConfig builds this id index; other paths that set localArray leave it as
		/// it was, so GetById then falls back to scanning the list.
		/// </summary>
		private static Dictionary<int,TrobotrankingCompetitionranking4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();//存储不存在的id，提高时间效率用的

		//把TrobotrankingCompetitionrankingItems.bytes原始字节替换掉真实的策划配置项
		public static void loadBytesOnAndroidOrIOS(){
            loadProtobufBytes(delegate(TrobotrankingCompetitionranking4ProtoArray obj){
                localArray = obj;
            }, delegate(string msg){
                BLDebug.LogError("TrobotrankingCompetitionranking4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
		}

		//利用从服务器下载或者上传的配置表进行覆盖之前本地的配置表
		public static void syncServerConfig(TrobotrankingCompetitionranking4ProtoArray arr){
			// A null argument leaves the previous table and index untouched.
			if(arr != null){
				localArray = arr;
				if(localDic == null){
					localDic = new Dictionary<int, TrobotrankingCompetitionranking4Proto>();
				}else{
					// The index is cleared rather than kept, so after a sync it holds only rows
					// from the array just stored.
					localDic.Clear();
				}
				for(int i = 0;i<arr.trobotrankingCompetitionrankingItems.Count;i++){
					TrobotrankingCompetitionranking4Proto temp = arr.trobotrankingCompetitionrankingItems[i];
					// Indexer assignment means a duplicate id keeps the last row. With two rows of
					// id 7, the dictionary holds the second, while the list scan in
					// getTrobotrankingCompetitionranking4Proto would return the first.
					localDic[temp.id] = temp;
				}
			}
		}
		
		public static List<TrobotrankingCompetitionranking4Proto> GetList()//TrobotrankingCompetitionrankingItems
		{
		    return loadTrobotrankingCompetitionranking4ProtoArrayFromCsvFile().trobotrankingCompetitionrankingItems;
		}

        public static TrobotrankingCompetitionranking4Proto GetById(int idTmp)
        {
			// The dictionary is used only when a table and a non-empty index both exist. A miss
			// here still falls through to the list scan, which applies the -1000 default.
			if(localArray != null && localDic != null && localDic.Count > 0){
				TrobotrankingCompetitionranking4Proto rst = null;
				if(localDic.TryGetValue(idTmp,out rst)){
					return rst;
				}
			}
            return getTrobotrankingCompetitionranking4ProtobyId(loadTrobotrankingCompetitionranking4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TrobotrankingCompetitionranking4Proto GetBy(Func<TrobotrankingCompetitionranking4Proto, bool> compareFunc)
        {
            return getTrobotrankingCompetitionranking4Proto(loadTrobotrankingCompetitionranking4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            return ExistsTrobotrankingCompetitionranking4ProtoById(loadTrobotrankingCompetitionranking4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TrobotrankingCompetitionranking4Proto, bool> compareFunc)
        {
            // Uses the same first-match scan as GetBy; unlike ExistsById, no default row is
            // involved.
            return getTrobotrankingCompetitionranking4Proto(loadTrobotrankingCompetitionranking4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

		public static TrobotrankingCompetitionranking4ProtoArray loadTrobotrankingCompetitionranking4ProtoArrayFromCsvFile(){
			// Returns the cache without storing anything. When no table is cached, each call
			// yields a distinct new array, so changes made to one are not seen by the next call.
			if(localArray != null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TRobotRanking(机器人排位赛)_Competitionranking(晋级赛排名奖励).csv";
			return loadTrobotrankingCompetitionranking4ProtoArrayFromCsvFile(csvFilePath);
		}
		
		public static TrobotrankingCompetitionranking4ProtoArray loadTrobotrankingCompetitionranking4ProtoArrayFromCsvFile2Memory(){
			if(localArray != null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TRobotRanking(机器人排位赛)_Competitionranking(晋级赛排名奖励).csv";
			// Unlike the overload above, this stores the result, so later calls share the same
			// instance.
			localArray = loadTrobotrankingCompetitionranking4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		
		public static TrobotrankingCompetitionranking4ProtoArray loadTrobotrankingCompetitionranking4ProtoArrayFromCsvFile(string csvFilePath){
			TrobotrankingCompetitionranking4ProtoArray tk = new TrobotrankingCompetitionranking4ProtoArray();
			return tk;
		}
		
		/// <summary>
		/// Runs two passes: the exact id first, then the row with id -1000. If id 5 is absent and a
		/// -1000 row is present, the -1000 row is returned; the result is null only when neither
		/// exists.
		/// </summary>
		public static TrobotrankingCompetitionranking4Proto getTrobotrankingCompetitionranking4ProtobyId(TrobotrankingCompetitionranking4ProtoArray tcpa, int idTmp){
			TrobotrankingCompetitionranking4Proto temp = getTrobotrankingCompetitionranking4Proto(tcpa, (tcp) => {
				return tcp != null && tcp.id == idTmp;
			});
			if(temp == null){
				//取公共部分那一条默认配置返回
				temp = getTrobotrankingCompetitionranking4Proto(tcpa, (tcp) => {
					return tcp != null && tcp.id == -1000;
				});
			}
			return temp;
		}
		
		public static bool ExistsTrobotrankingCompetitionranking4ProtoById(TrobotrankingCompetitionranking4ProtoArray tcpa, int idTmp){
			TrobotrankingCompetitionranking4Proto temp = getTrobotrankingCompetitionranking4Proto(tcpa, (tcp) => {
				return tcp != null && tcp.id == idTmp;
			});
			if(temp == null){
				//取公共部分那一条默认配置返回
				temp = getTrobotrankingCompetitionranking4Proto(tcpa, (tcp) => {
					return tcp != null && tcp.id == -1000;
				});
			}
			// Also true when idTmp is absent but the -1000 row exists, so this reports whether an
			// id lookup yields a row, not whether the id itself is in the table.
			return temp != null;
		}

		public static TrobotrankingCompetitionranking4Proto getTrobotrankingCompetitionranking4Proto(TrobotrankingCompetitionranking4ProtoArray tcpa, Func<TrobotrankingCompetitionranking4Proto,bool> compareFunc)
		{
			// A null table, null list or null predicate all give null, the same result as no
			// match.
			if(tcpa == null || tcpa.trobotrankingCompetitionrankingItems == null || compareFunc == null){
				return null;
			}
			// Stops at the first match, so list order decides which row wins among several that
			// pass.
			for(int k = 0;k < tcpa.trobotrankingCompetitionrankingItems.Count;k++){//【ProtoBuf-type-array-foreach-没有必要全部遍历，可直接将临时变量临时保存起来，最后return掉】
				TrobotrankingCompetitionranking4Proto tmp = tcpa.trobotrankingCompetitionrankingItems[k];
				if(compareFunc(tmp)){
					return tmp;
				}
			}
			return null;
		}
		
		public static List<TrobotrankingCompetitionranking4Proto> getTrobotrankingCompetitionranking4ProtoList(TrobotrankingCompetitionranking4ProtoArray tcpa, Func<TrobotrankingCompetitionranking4Proto,bool> compareFunc)
		{
			if(tcpa == null || tcpa.trobotrankingCompetitionrankingItems == null || compareFunc == null){
				// Null inputs give null, while valid inputs with no match give an empty list;
				// callers must handle both.
				return null;
			}
			List<TrobotrankingCompetitionranking4Proto> rstList = new List<TrobotrankingCompetitionranking4Proto>();
			for(int k = 0;k < tcpa.trobotrankingCompetitionrankingItems.Count;k++){//【ProtoBuf-type-array-foreach-没有必要全部遍历，可直接将临时变量临时保存起来，最后return掉】
				TrobotrankingCompetitionranking4Proto tmp = tcpa.trobotrankingCompetitionrankingItems[k];
				if(compareFunc(tmp)){
					rstList.Add(tmp);
				}
			}
			return rstList;
		}

		public static TrobotrankingCompetitionranking4Proto CloneTrobotrankingCompetitionranking4Proto(TrobotrankingCompetitionranking4Proto src){
			if(src == null){
				return null;
			}
			// Copies only the five listed fields into a new object; a field added to the proto
			// type is not carried over unless it is added here.
			return new TrobotrankingCompetitionranking4Proto(){
				added_time_long = src.added_time_long,
				id = src.id,
				rankup = src.rankup,
				rankdown = src.rankdown,
				rewardid = src.rewardid
			};
		}

		public static void saveProtobufBytes(TrobotrankingCompetitionranking4ProtoArray tcpa){
			// Writing is skipped on Android and iPhone players; only other platforms produce the
			// bytes file.
			if(Application.platform == RuntimePlatform.Android
				|| Application.platform == RuntimePlatform.IPhonePlayer){
				return;
			}
            // Mutates the caller's array before serializing, so the written bytes always carry
            // zero for this field.
            tcpa.lastUpdateTime = 0L;
            string saveBytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/TrobotrankingCompetitionranking4ProtoArray.bytes";
            FileInfo fi = new FileInfo(saveBytesPath);
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.trobotrankingCompetitionrankingItems.Count + saveBytesPath + "|" + fi.FullName);
            // Serializes, then writes the bytes to the same path that loadProtobufBytes reads on
            // device.
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TrobotrankingCompetitionranking4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(saveBytesPath, bytes);//存储protobuf序列化的二进制byte[]数组
		}

        public static void loadProtobufBytes(Action<TrobotrankingCompetitionranking4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android
                || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string saveBytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/TrobotrankingCompetitionranking4ProtoArray.bytes";
                if (!saveBytesPath.Contains("://"))//路径不存在协议的放在file协议下
                {
                    saveBytesPath = "file://" + saveBytesPath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW(saveBytesPath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off device no file is read: the result comes from the cached array or a new one
                // and goes to the success callback synchronously.
                TrobotrankingCompetitionranking4ProtoArray arr = loadTrobotrankingCompetitionranking4ProtoArrayFromCsvFile();
                if (arr != null) {
                    if (loadSuccCallBack != null) {
                        loadSuccCallBack(arr);
                    }
                } else {
                    if (failCallBack != null) {
                        failCallBack("obj is null");
                    }
                }
            }
        }
	}
}
