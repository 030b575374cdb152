/*
 * Serves rows of the robot ranking stake table from a static array cache plus an id dictionary.
 * syncServerConfig replaces both the array and the dictionary, and loadBytesOnAndroidOrIOS sets
 * only the array from the protobuf file. All public getters resolve the table through
 * loadTrobotrankingStake4ProtoArrayFromCsvFile, which prefers the cache and otherwise returns an
 * uncached new array. Missing ids resolve to a row with id -1000 when the table has one.
 * saveProtobufBytes and loadProtobufBytes share the file TrobotrankingStake4ProtoArray.bytes under
 * streamingAssetsPath.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using net.telderix.ResLoad.src.com.telderix;
using net.telderix.common.util;


namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	public class TrobotrankingStake4ProtoArrayCsvHelper{

		/// <summary>
		/// Cached table: once it is set, all getters read this instance instead of building a new
		/// one.
		/// </summary>
		private static TrobotrankingStake4ProtoArray localArray = null;

		/// <summary>
		/// Only syncServerConfig populates this index; other ways of filling localArray leave it
		/// null or stale, and GetById then scans the list instead.
		/// </summary>
		private static Dictionary<int, TrobotrankingStake4Proto> localDic = null;

		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// Assignment happens inside the success callback, so the cache is set only after the load
		/// reports success; an error message is logged and nothing else changes.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS(){
			loadProtobufBytes((obj)=>{
				localArray = obj;
			},(msg)=>{
				BLDebug.LogError("TrobotrankingStake4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}

        public static void syncServerConfig(TrobotrankingStake4ProtoArray arr){
            // A null argument leaves the cache and the index untouched.
            if (arr != null) {
                localArray = arr;
                if (localDic == null) {
                    localDic = new Dictionary<int, TrobotrankingStake4Proto>();
                }else{
                    // Clearing before refilling removes ids that the new array no longer contains.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.trobotrankingStakeItems.Count; i++){
                    TrobotrankingStake4Proto csvs = arr.trobotrankingStakeItems[i];
                    // With duplicate ids the dictionary ends up holding the later row, while
                    // getTrobotrankingStake4Proto would return the earlier one.
                    localDic[csvs.id] = csvs;
                }
            }
        }

        public static List<TrobotrankingStake4Proto> GetList()
        {
            // The list comes from the cached array when there is one, otherwise from a newly built
            // array.
            return loadTrobotrankingStake4ProtoArrayFromCsvFile().trobotrankingStakeItems;
        }

        public static TrobotrankingStake4Proto GetById(int idTmp)
        {
            // A non-empty index gives a direct hit; on a miss, the code continues to the list scan
            // with its -1000 fallback rather than returning null.
            if (localArray != null && localDic != null && localDic.Count > 0) {
                TrobotrankingStake4Proto tcp = null;
                if (localDic.TryGetValue(idTmp, out tcp)) {
                    return tcp;
                }
            }
            return getTrobotrankingStake4ProtobyId(loadTrobotrankingStake4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TrobotrankingStake4Proto GetBy(Func<TrobotrankingStake4Proto, bool> compareFunc)
        {
            return getTrobotrankingStake4Proto(loadTrobotrankingStake4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            return ExistsTrobotrankingStake4ProtoById(loadTrobotrankingStake4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TrobotrankingStake4Proto, bool> compareFunc)
        {
            TrobotrankingStake4Proto retTmp = getTrobotrankingStake4Proto(loadTrobotrankingStake4ProtoArrayFromCsvFile(), compareFunc);
            return (retTmp != null);
        }

        /// <summary>
        /// Without a cache, each call builds and returns a new array that is not kept in
        /// localArray.
        /// </summary>
        public static TrobotrankingStake4ProtoArray loadTrobotrankingStake4ProtoArrayFromCsvFile()
        {
            if (localArray != null) {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRobotRanking(机器人排位赛)_Stake(押注功能).csv";
            return loadTrobotrankingStake4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Unlike the method above, this one stores the built array, so later getters share it; the
        /// id index is not rebuilt.
        /// </summary>
        public static TrobotrankingStake4ProtoArray loadTrobotrankingStake4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null) {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRobotRanking(机器人排位赛)_Stake(押注功能).csv";
            localArray = loadTrobotrankingStake4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TrobotrankingStake4ProtoArray loadTrobotrankingStake4ProtoArrayFromCsvFile(string csvFilePath)
        {
			TrobotrankingStake4ProtoArray trobotrankingStakeProtoArray = new TrobotrankingStake4ProtoArray ();
			return trobotrankingStakeProtoArray;
		}

		/// <summary>
		/// Two passes: an exact id match and, failing that, the row with id -1000. With rows 5 and
		/// -1000, asking for 9 returns the -1000 row; with only row 5, it returns null.
		/// </summary>
		public static TrobotrankingStake4Proto getTrobotrankingStake4ProtobyId(TrobotrankingStake4ProtoArray tcpa, int idTmp)
		{
            TrobotrankingStake4Proto outProto = getTrobotrankingStake4Proto(tcpa,
                (TrobotrankingStake4Proto tcp) => { return tcp != null && tcp.id == idTmp; });
			if (outProto == null) {
				outProto = getTrobotrankingStake4Proto(tcpa,
					(TrobotrankingStake4Proto tcp) => { return tcp != null && tcp.id == -1000; });
			}
			return outProto;
		}

		/// <summary>
		/// Follows the same two passes, so a table holding a -1000 row makes this return true for
		/// any id.
		/// </summary>
		public static bool ExistsTrobotrankingStake4ProtoById(TrobotrankingStake4ProtoArray tcpa, int idTmp)
		{
            TrobotrankingStake4Proto outProto = getTrobotrankingStake4Proto(tcpa,
                (TrobotrankingStake4Proto tcp) => { return tcp != null && tcp.id == idTmp; });
            if (outProto == null) {
				outProto = getTrobotrankingStake4Proto(tcpa,
					(TrobotrankingStake4Proto tcp) => { return tcp != null && tcp.id == -1000; });
			}
			return (outProto != null);
		}

		/// <summary>
		/// Walks the items in order and returns the first one the predicate accepts; a null array,
		/// item list or predicate gives null.
		/// </summary>
		public static TrobotrankingStake4Proto getTrobotrankingStake4Proto(TrobotrankingStake4ProtoArray tcpa, Func<TrobotrankingStake4Proto,bool> compareFunc)
		{
			if (tcpa == null || tcpa.trobotrankingStakeItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.trobotrankingStakeItems.Count; i++)
			{
				TrobotrankingStake4Proto current = tcpa.trobotrankingStakeItems[i];
				if (compareFunc (current)) {
					return current;
				}
			}
			return null;
		}


		/// <summary>
		/// Collects every match in list order; for null inputs it returns null rather than an empty
		/// list.
		/// </summary>
		public static List<TrobotrankingStake4Proto> getTrobotrankingStake4ProtoList(TrobotrankingStake4ProtoArray tcpa, Func<TrobotrankingStake4Proto,bool> compareFunc)
		{
			if (tcpa == null || tcpa.trobotrankingStakeItems == null || compareFunc == null) {
				return null;
			}
			List<TrobotrankingStake4Proto> outProtoList = new List<TrobotrankingStake4Proto> ();
			for (int i = 0; i < tcpa.trobotrankingStakeItems.Count; i++)
			{
				TrobotrankingStake4Proto current = tcpa.trobotrankingStakeItems[i];
				if (compareFunc (current)) {
					outProtoList.Add (current);
				}
			}
			return outProtoList;
		}

		/// <summary>
		/// Copies each listed field into a new row; a null src yields null.
		/// </summary>
		public static TrobotrankingStake4Proto CloneTrobotrankingStake4Proto(TrobotrankingStake4Proto src)
		{
			if(src==null){return null;}
			TrobotrankingStake4Proto dest = new TrobotrankingStake4Proto
			{
                added_time_long = src.added_time_long, 
				id = src.id, 
				stakeOpen = src.stakeOpen, 
				stakeTime = src.stakeTime, 
				stakeCurrency = src.stakeCurrency, 
				stakeCurrencyNumber = src.stakeCurrencyNumber, 
				currencyReturnMultiple = src.currencyReturnMultiple, 
				stakeGoods = src.stakeGoods, 
				stakeGoodsNumber = src.stakeGoodsNumber, 
				goodsReturnMultiple = src.goodsReturnMultiple,
			};
			return dest;
		}

        public static void saveProtobufBytes(TrobotrankingStake4ProtoArray tcpa)
            {
                // On Android and iOS players the method writes nothing.
                if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                    return;
                }
                // This mutates the passed array: lastUpdateTime is set to 0 before the bytes are
                // produced.
                tcpa.lastUpdateTime = 0L;
                string path = Application.streamingAssetsPath + "/ProtoBufBytes" + "/" + "TrobotrankingStake4ProtoArray.bytes";
                FileInfo fileInfo = new FileInfo(path);
                string fullFileInfo = fileInfo.FullName;
                BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.trobotrankingStakeItems.Count + path + "|" + fullFileInfo);
                byte[] bytesTemp = ProtoBufUtil.ProtoBufToBytes(tcpa);
                FileUtil.WriteAllBytes(path, bytesTemp);
            }

            /**
			 * 因为要兼容热更pc与ios的读取方式不一样改用统一的方法加载如下：
			*/
            public static void loadProtobufBytes(Action<TrobotrankingStake4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
                // Mobile builds read the bytes written by saveProtobufBytes through
                // WWWResLoadUtil, using a URL form of the path.
                if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                    string path = Application.streamingAssetsPath + "/ProtoBufBytes" + "/" + "TrobotrankingStake4ProtoArray.bytes";
                    if (!path.Contains("://")) {
                        path = "file://" + path;
                    }
                    WWWResLoadUtil.loadProtoBufObjectByWWW(path, loadSuccCallBack, failCallBack);
                } else {
                    // On other platforms the result comes straight from the cache-or-build loader,
                    // and the success callback runs synchronously.
                    TrobotrankingStake4ProtoArray tcpa = loadTrobotrankingStake4ProtoArrayFromCsvFile();
                    if (tcpa != null) {
                        if (loadSuccCallBack != null) {
                            loadSuccCallBack(tcpa);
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
