/*
 * Keeps the ranking-list worship reward rows in a static cache and answers lookups against it.
 * syncServerConfig fills both the cached array and an id dictionary, while loadBytesOnAndroidOrIOS
 * sets only the array. Every public lookup goes through the no-argument loader, which returns the
 * cache when it is set. Id lookups fall back to the row with id -1000 when the requested id is
 * absent. saveProtobufBytes and loadProtobufBytes move the array to and from a protobuf file under
 * StreamingAssets.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class  TranklistWorshipreward4ProtoArrayCsvHelper
    {

		/// <summary>
		/// This is the cache shared by every lookup. While it is null, the no-argument loader
		/// builds a new array on each call and does not store it.
		/// </summary>
		static TranklistWorshipreward4ProtoArray localArray = null;

		/// <summary>
		/// This is read only by GetById and filled only by syncServerConfig, so after
		/// loadBytesOnAndroidOrIOS it stays null and lookups scan the list instead.
		/// </summary>
		static Dictionary<int, TranklistWorshipreward4Proto> localDic = null;

		static HashSet<int> notExistIdList = new HashSet<int>();

		public static void loadBytesOnAndroidOrIOS()
		{
			// The success callback replaces the array but leaves localDic as it was.
			loadProtobufBytes(obj => localArray = obj, msg => BLDebug.LogError("TranklistWorshipreward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg));
		}

		public static void syncServerConfig(TranklistWorshipreward4ProtoArray arr)
		{
			// A null argument is ignored, and the previous array and index both stay in place.
			if (arr != null)
			{
				localArray = arr;

				if (localDic == null)
				{
					localDic = new Dictionary<int, TranklistWorshipreward4Proto>();
				}
				else
				{
					localDic.Clear();
				}

				for (int i = 0; i < arr.tranklistWorshiprewardItems.Count; i++)
                {
					TranklistWorshipreward4Proto tcp = arr.tranklistWorshiprewardItems[i];
					// The indexer overwrites, so a duplicate id keeps only the later row in the
					// index while the list still holds both.
					localDic[tcp.id] = tcp;
				}
			}
		}

		public static List<TranklistWorshipreward4Proto> GetList()
		{
            // Returns the cached list itself, so a caller's changes are seen by every later
            // lookup.
            return loadTranklistWorshipreward4ProtoArrayFromCsvFile().tranklistWorshiprewardItems;
        }

        public static TranklistWorshipreward4Proto GetById(int idTmp)
		{
			// The index is used only when it has entries. On a miss, control falls through to the
			// linear scan below.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TranklistWorshipreward4Proto returnValue = null;
				if (localDic.TryGetValue(idTmp, out returnValue))
				{
					return returnValue;
				}
			}

			return getTranklistWorshipreward4ProtobyId(loadTranklistWorshipreward4ProtoArrayFromCsvFile(), idTmp);
		}

		public static TranklistWorshipreward4Proto GetBy(Func<TranklistWorshipreward4Proto, bool> compareFunc)
		{
			return getTranklistWorshipreward4Proto(loadTranklistWorshipreward4ProtoArrayFromCsvFile(), compareFunc);
		}

		public static bool ExistsById(int idTmp)
		{
			return ExistsTranklistWorshipreward4ProtoById(loadTranklistWorshipreward4ProtoArrayFromCsvFile(), idTmp);
		}

		public static bool ExistsBy(Func<TranklistWorshipreward4Proto, bool> compareFunc)
		{
			return getTranklistWorshipreward4Proto(loadTranklistWorshipreward4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		public static TranklistWorshipreward4ProtoArray loadTranklistWorshipreward4ProtoArrayFromCsvFile()
        {
			if (localArray != null)
			{
				return localArray;
			}

			string csvFilePath = "/csvfiles/Public/Common/TRanklist(排行榜)_Worshipreward(膜拜奖励).csv";
            return loadTranklistWorshipreward4ProtoArrayFromCsvFile(csvFilePath);
        }

		public static TranklistWorshipreward4ProtoArray loadTranklistWorshipreward4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TRanklist(排行榜)_Worshipreward(膜拜奖励).csv";
            // Unlike the no-argument loader, this stores what it builds, so later calls return the
            // same array.
            localArray = loadTranklistWorshipreward4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

        public static TranklistWorshipreward4ProtoArray loadTranklistWorshipreward4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TranklistWorshipreward4ProtoArray tcpa = new TranklistWorshipreward4ProtoArray();
			return tcpa;
        }

		public static TranklistWorshipreward4Proto getTranklistWorshipreward4ProtobyId(TranklistWorshipreward4ProtoArray tcpa, int idTmp)
		{

			// The first match in list order wins. If the id is missing, the -1000 row is returned
			// instead: asking for 42 in a table with ids 1, 2 and -1000 yields the -1000 row, and
			// null comes back only when that row is absent too.
			TranklistWorshipreward4Proto i = getTranklistWorshipreward4Proto(tcpa, (tcp) => tcp != null && tcp.id == idTmp);
			if (i == null)
			{
				i = getTranklistWorshipreward4Proto(tcpa, (tcp) => tcp != null && tcp.id == -1000);
			}

			return i;
		}

        public static bool ExistsTranklistWorshipreward4ProtoById(TranklistWorshipreward4ProtoArray tcpa, int idTmp)
        {

            TranklistWorshipreward4Proto i = getTranklistWorshipreward4Proto(tcpa, (tcp) => tcp != null && tcp.id == idTmp);
            if (i == null)
            {
                // Because of this fallback, the result is true for every id whenever a -1000 row
                // exists.
                i = getTranklistWorshipreward4Proto(tcpa, (tcp) => tcp != null && tcp.id == -1000);
            }

            return i != null;
        }

		public static TranklistWorshipreward4Proto getTranklistWorshipreward4Proto(TranklistWorshipreward4ProtoArray tcpa, Func<TranklistWorshipreward4Proto, bool> compareFunc)
		{
			// A null array, null list or null predicate yields null instead of throwing.
			if (tcpa == null || tcpa.tranklistWorshiprewardItems == null || compareFunc == null)
			{
				return null;
			}

			for (int i = 0; i < tcpa.tranklistWorshiprewardItems.Count; i++)
            {
				TranklistWorshipreward4Proto tcp = tcpa.tranklistWorshiprewardItems[i];
				if (compareFunc(tcp))
				{
					return tcp;
				}
			}

			return null;
		}

		public static List<TranklistWorshipreward4Proto> getTranklistWorshipreward4ProtoList(TranklistWorshipreward4ProtoArray tcpa, Func<TranklistWorshipreward4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.tranklistWorshiprewardItems == null || compareFunc == null)
			{
				return null;
			}

			List<TranklistWorshipreward4Proto> retList = new List<TranklistWorshipreward4Proto>();
			for (int i = 0; i < tcpa.tranklistWorshiprewardItems.Count; i++)
            {
				TranklistWorshipreward4Proto tcp = tcpa.tranklistWorshiprewardItems[i];
				if (compareFunc(tcp))
				{
					retList.Add(tcp);
				}
			}

			return retList;
		}

		public static TranklistWorshipreward4Proto CloneTranklistWorshipreward4Proto(TranklistWorshipreward4Proto src)
		{
			if (src == null) return null;

			TranklistWorshipreward4Proto retObj = new TranklistWorshipreward4Proto ();
			//每一行
		retObj.added_time_long = src.added_time_long;
		//主键
		retObj.id = src.id;
		//上升奖励
		retObj.rankUp = src.rankUp;
		//下降奖励
		retObj.rankDown = src.rankDown;
		//排名奖励
		retObj.rewardId = src.rewardId;
			return retObj;
		}

		public static void saveProtobufBytes(TranklistWorshipreward4ProtoArray tcpa)
		{
			//移动平台上不做具体操作
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}

			//不要
			tcpa.lastUpdateTime = 0;

			// lastUpdateTime was just zeroed on the caller's own object, so the written bytes
			// carry no update time.
			string currentBytesName = Application.streamingAssetsPath + "/ProtoBufBytes/TranklistWorshipreward4ProtoArray.bytes";
			System.IO.FileInfo mFileInfo = new System.IO.FileInfo(currentBytesName);
			var currentName = mFileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + mFileInfo.Name + "|元素个数：" + tcpa.tranklistWorshiprewardItems.Count + currentBytesName+ "|"+ currentName);
			byte[] bytesTmp = ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(currentBytesName, bytesTmp);
		}

		public static void loadProtobufBytes(Action<TranklistWorshipreward4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string startUrl = Application.streamingAssetsPath + "/ProtoBufBytes/TranklistWorshipreward4ProtoArray.bytes";
				if (!startUrl.Contains("://"))
				{
					startUrl = "file://" + startUrl;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TranklistWorshipreward4ProtoArray>(startUrl, loadSuccCallBack, failCallBack);
			}
			else//其他平台
			{
				// Off mobile, the callbacks run synchronously with whatever the no-argument loader
				// returns.
				TranklistWorshipreward4ProtoArray obj = loadTranklistWorshipreward4ProtoArrayFromCsvFile();
				if (obj == null)
				{
					if (failCallBack != null)
					{
						failCallBack("obj is null");
					}
				}
				else
				{
					if (loadSuccCallBack != null)
					{
						loadSuccCallBack(obj);
					}
				}
			}
		}
    }
}
