/*
 * Holds the robot ranking match table in static state and serves lookups from it. syncServerConfig
 * sets the cached array and rebuilds an id dictionary, while loadBytesOnAndroidOrIOS sets only the
 * array. Every accessor reads through loadTrobotrankingMatch4ProtoArrayFromCsvFile, which returns
 * the cache or a newly constructed array. Id lookups try the dictionary, then a first-match list
 * scan, then the row with id -1000. saveProtobufBytes writes the serialized table into streaming
 * assets off device, and loadProtobufBytes reads it back on Android and iPhone.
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
	/// 机器人排位赛  匹配  管理器
	/// </summary>
	public class TrobotrankingMatch4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Single cached table for all accessors; each assignment replaces it whole.
		/// </summary>
		private static TrobotrankingMatch4ProtoArray localArray = null;
		/// <summary>
		/// Filled only by syncServerConfig, so after loadBytesOnAndroidOrIOS alone GetById relies
		/// on the list scan.
		/// </summary>
		private static Dictionary<int,TrobotrankingMatch4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();//存储不存在的id，提高时间效率用的

		//把TrobotrankingMatchItems.bytes原始字节替换掉真实的策划配置项
		public static void loadBytesOnAndroidOrIOS(){
            // The success delegate only assigns localArray; errors go to the log and leave any
            // earlier table in place.
            loadProtobufBytes(delegate(TrobotrankingMatch4ProtoArray obj){
                localArray = obj;
            }, delegate(string msg){
                BLDebug.LogError("TrobotrankingMatch4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
		}

		//利用从服务器下载或者上传的配置表进行覆盖之前本地的配置表
		public static void syncServerConfig(TrobotrankingMatch4ProtoArray arr){
			if(arr != null){
				localArray = arr;
				if(localDic == null){
					localDic = new Dictionary<int, TrobotrankingMatch4Proto>();
				}else{
					// The index is reused and cleared so that no ids from an earlier table remain
					// after a new sync.
					localDic.Clear();
				}
				for(int i = 0;i<arr.trobotrankingMatchItems.Count;i++){
					TrobotrankingMatch4Proto temp = arr.trobotrankingMatchItems[i];
					// A repeated id overwrites the earlier entry, so the dictionary holds the last
					// such row while list scans find the first.
					localDic[temp.id] = temp;
				}
			}
		}
		
		public static List<TrobotrankingMatch4Proto> GetList()//TrobotrankingMatchItems
		{
		    return loadTrobotrankingMatch4ProtoArrayFromCsvFile().trobotrankingMatchItems;
		}

        public static TrobotrankingMatch4Proto GetById(int idTmp)
        {
			// A dictionary miss is not final: control falls through to the scan, which can still
			// return the -1000 row.
			if(localArray != null && localDic != null && localDic.Count > 0){
				TrobotrankingMatch4Proto rst = null;
				if(localDic.TryGetValue(idTmp,out rst)){
					return rst;
				}
			}
            return getTrobotrankingMatch4ProtobyId(loadTrobotrankingMatch4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TrobotrankingMatch4Proto GetBy(Func<TrobotrankingMatch4Proto, bool> compareFunc)
        {
            return getTrobotrankingMatch4Proto(loadTrobotrankingMatch4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            // Can be true for an absent id when a -1000 row exists, since the default row counts
            // as a match.
            return ExistsTrobotrankingMatch4ProtoById(loadTrobotrankingMatch4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TrobotrankingMatch4Proto, bool> compareFunc)
        {
            return getTrobotrankingMatch4Proto(loadTrobotrankingMatch4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

		public static TrobotrankingMatch4ProtoArray loadTrobotrankingMatch4ProtoArrayFromCsvFile(){
			// Nothing is cached on this path; the 2Memory variant below is the one that keeps what
			// it creates.
			if(localArray != null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TRobotRanking(机器人排位赛)_Match(匹配).csv";
			return loadTrobotrankingMatch4ProtoArrayFromCsvFile(csvFilePath);
		}
		
		public static TrobotrankingMatch4ProtoArray loadTrobotrankingMatch4ProtoArrayFromCsvFile2Memory(){
			if(localArray != null){
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TRobotRanking(机器人排位赛)_Match(匹配).csv";
			// Stores the result so later calls share this instance instead of getting a fresh one
			// each time.
			localArray = loadTrobotrankingMatch4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		
		public static TrobotrankingMatch4ProtoArray loadTrobotrankingMatch4ProtoArrayFromCsvFile(string csvFilePath){
			TrobotrankingMatch4ProtoArray tk = new TrobotrankingMatch4ProtoArray();
			return tk;
		}
		
		/// <summary>
		/// For idTmp 12 with no such row, the second pass returns the -1000 row; if both passes
		/// miss, the result is null.
		/// </summary>
		public static TrobotrankingMatch4Proto getTrobotrankingMatch4ProtobyId(TrobotrankingMatch4ProtoArray tcpa, int idTmp){
			TrobotrankingMatch4Proto temp = getTrobotrankingMatch4Proto(tcpa, (tcp) => {
				return tcp != null && tcp.id == idTmp;
			});
			if(temp == null){
				//取公共部分那一条默认配置返回
				temp = getTrobotrankingMatch4Proto(tcpa, (tcp) => {
					return tcp != null && tcp.id == -1000;
				});
			}
			return temp;
		}
		
		public static bool ExistsTrobotrankingMatch4ProtoById(TrobotrankingMatch4ProtoArray tcpa, int idTmp){
			TrobotrankingMatch4Proto temp = getTrobotrankingMatch4Proto(tcpa, (tcp) => {
				return tcp != null && tcp.id == idTmp;
			});
			if(temp == null){
				//取公共部分那一条默认配置返回
				temp = getTrobotrankingMatch4Proto(tcpa, (tcp) => {
					return tcp != null && tcp.id == -1000;
				});
			}
			return temp != null;
		}

		public static TrobotrankingMatch4Proto getTrobotrankingMatch4Proto(TrobotrankingMatch4ProtoArray tcpa, Func<TrobotrankingMatch4Proto,bool> compareFunc)
		{
			// Any null input is treated as no match.
			if(tcpa == null || tcpa.trobotrankingMatchItems == null || compareFunc == null){
				return null;
			}
			// Returns on the first match, so list order decides among several rows that pass.
			for(int k = 0;k < tcpa.trobotrankingMatchItems.Count;k++){//【ProtoBuf-type-array-foreach-没有必要全部遍历，可直接将临时变量临时保存起来，最后return掉】
				TrobotrankingMatch4Proto tmp = tcpa.trobotrankingMatchItems[k];
				if(compareFunc(tmp)){
					return tmp;
				}
			}
			return null;
		}
		
		public static List<TrobotrankingMatch4Proto> getTrobotrankingMatch4ProtoList(TrobotrankingMatch4ProtoArray tcpa, Func<TrobotrankingMatch4Proto,bool> compareFunc)
		{
			// Returns null for null inputs and an empty list when nothing matches.
			if(tcpa == null || tcpa.trobotrankingMatchItems == null || compareFunc == null){
				return null;
			}
			List<TrobotrankingMatch4Proto> rstList = new List<TrobotrankingMatch4Proto>();
			for(int k = 0;k < tcpa.trobotrankingMatchItems.Count;k++){//【ProtoBuf-type-array-foreach-没有必要全部遍历，可直接将临时变量临时保存起来，最后return掉】
				TrobotrankingMatch4Proto tmp = tcpa.trobotrankingMatchItems[k];
				if(compareFunc(tmp)){
					rstList.Add(tmp);
				}
			}
			return rstList;
		}

		public static TrobotrankingMatch4Proto CloneTrobotrankingMatch4Proto(TrobotrankingMatch4Proto src){
			if(src == null){
				return null;
			}
			// Builds a new object with the eleven listed fields copied; fields not listed here are
			// not copied.
			return new TrobotrankingMatch4Proto(){
				added_time_long = src.added_time_long,
				id = src.id,
				danIntrgralDown = src.danIntrgralDown,
				danIntrgralUp = src.danIntrgralUp,
				matchRobot = src.matchRobot,
				valueC2 = src.valueC2,
				valueC3 = src.valueC3,
				valueC4 = src.valueC4,
				valueK = src.valueK,
				matchTime = src.matchTime,
				aiRobotId = src.aiRobotId
			};
		}

		public static void saveProtobufBytes(TrobotrankingMatch4ProtoArray tcpa){
			if(Application.platform == RuntimePlatform.Android
				|| Application.platform == RuntimePlatform.IPhonePlayer){
				return;
			}
            // The caller's array is changed before serialization, and the stored file carries this
            // value.
            tcpa.lastUpdateTime = 0L;
            string saveBytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/TrobotrankingMatch4ProtoArray.bytes";
            FileInfo fi = new FileInfo(saveBytesPath);
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.trobotrankingMatchItems.Count + saveBytesPath + "|" + fi.FullName);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TrobotrankingMatch4ProtoArray>(tcpa);
            // Writes to the same path that loadProtobufBytes reads on device.
            FileUtil.WriteAllBytes(saveBytesPath, bytes);//存储protobuf序列化的二进制byte[]数组
		}

        public static void loadProtobufBytes(Action<TrobotrankingMatch4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android
                || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string saveBytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/TrobotrankingMatch4ProtoArray.bytes";
                if (!saveBytesPath.Contains("://"))//路径不存在协议的放在file协议下
                {
                    saveBytesPath = "file://" + saveBytesPath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW(saveBytesPath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off device the success callback runs synchronously with the cached or newly
                // constructed array, and no bytes file is read.
                TrobotrankingMatch4ProtoArray arr = loadTrobotrankingMatch4ProtoArrayFromCsvFile();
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
