/*
 * Caches the recommended-combination rows (label, three slot ids, team name and description) in
 * static fields and serves lookups from them. Data enters through syncServerConfig, which sets the
 * array and rebuilds an id dictionary, or through loadBytesOnAndroidOrIOS, which sets the array
 * alone. GetList, GetBy, ExistsById and ExistsBy all read whatever the no-argument loader returns,
 * which is the cache when present. Id lookups that miss retry with id -1000, so a table holding
 * that row answers every id. The protobuf helpers write the array to StreamingAssets on desktop
 * and read it back, asynchronously on Android and iOS.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class  TrecommendcombinationRecommendcombination4ProtoArrayCsvHelper
    {

		/// <summary>
		/// This is the array returned by every lookup once it is set. Nothing here clears it, so
		/// once set, only a new assignment replaces it.
		/// </summary>
		static TrecommendcombinationRecommendcombination4ProtoArray localArray = null;

		/// <summary>
		/// This index serves only GetById. It stays null until syncServerConfig runs, so arrays
		/// loaded any other way are searched linearly.
		/// </summary>
		static Dictionary<int, TrecommendcombinationRecommendcombination4Proto> localDic = null;

		static HashSet<int> notExistIdList = new HashSet<int>();

		public static void loadBytesOnAndroidOrIOS()
		{
			// Only localArray is assigned on success, so GetById keeps using the scan path
			// afterwards. On a failure, only an error is logged and the cache is unchanged.
			loadProtobufBytes(obj => localArray = obj, msg => BLDebug.LogError("TrecommendcombinationRecommendcombination4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg));
		}

		public static void syncServerConfig(TrecommendcombinationRecommendcombination4ProtoArray arr)
		{
			// A null argument leaves the earlier array and index untouched instead of clearing
			// them.
			if (arr != null)
			{
				localArray = arr;

				// The existing dictionary is reused and cleared, so ids from an earlier sync do
				// not survive into the new index.
				if (localDic == null)
				{
					localDic = new Dictionary<int, TrecommendcombinationRecommendcombination4Proto>();
				}
				else
				{
					localDic.Clear();
				}

				for (int i = 0; i < arr.trecommendcombinationRecommendcombinationItems.Count; i++)
                {
					TrecommendcombinationRecommendcombination4Proto tcp = arr.trecommendcombinationRecommendcombinationItems[i];
					// Later rows win on a repeated id: ids 3, 5, 3 produce two index entries, with
					// key 3 pointing at the third row.
					localDic[tcp.id] = tcp;
				}
			}
		}

		public static List<TrecommendcombinationRecommendcombination4Proto> GetList()
		{
            // This is the live cached list, not a copy.
            return loadTrecommendcombinationRecommendcombination4ProtoArrayFromCsvFile().trecommendcombinationRecommendcombinationItems;
        }

        public static TrecommendcombinationRecommendcombination4Proto GetById(int idTmp)
		{
			// The fast path needs a synced, non-empty index. If the id is not found, the linear
			// search runs and may return the -1000 row.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TrecommendcombinationRecommendcombination4Proto returnValue = null;
				if (localDic.TryGetValue(idTmp, out returnValue))
				{
					return returnValue;
				}
			}

			return getTrecommendcombinationRecommendcombination4ProtobyId(loadTrecommendcombinationRecommendcombination4ProtoArrayFromCsvFile(), idTmp);
		}

		public static TrecommendcombinationRecommendcombination4Proto GetBy(Func<TrecommendcombinationRecommendcombination4Proto, bool> compareFunc)
		{
			// The predicate sees each row in list order, and the first true result is returned.
			// There is no -1000 fallback here.
			return getTrecommendcombinationRecommendcombination4Proto(loadTrecommendcombinationRecommendcombination4ProtoArrayFromCsvFile(), compareFunc);
		}

		public static bool ExistsById(int idTmp)
		{
			return ExistsTrecommendcombinationRecommendcombination4ProtoById(loadTrecommendcombinationRecommendcombination4ProtoArrayFromCsvFile(), idTmp);
		}

		public static bool ExistsBy(Func<TrecommendcombinationRecommendcombination4Proto, bool> compareFunc)
		{
			return getTrecommendcombinationRecommendcombination4Proto(loadTrecommendcombinationRecommendcombination4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		public static TrecommendcombinationRecommendcombination4ProtoArray loadTrecommendcombinationRecommendcombination4ProtoArrayFromCsvFile()
        {
			if (localArray != null)
			{
				return localArray;
			}

			string csvFilePath = "/csvfiles/Public/Common/TRecommendCombination(推荐组合)_Recommendcombination(推荐组合).csv";
            return loadTrecommendcombinationRecommendcombination4ProtoArrayFromCsvFile(csvFilePath);
        }

		/// <summary>
		/// This does the same as the no-argument loader but assigns its result to localArray, so
		/// the first call fixes the array every later lookup sees.
		/// </summary>
		public static TrecommendcombinationRecommendcombination4ProtoArray loadTrecommendcombinationRecommendcombination4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TRecommendCombination(推荐组合)_Recommendcombination(推荐组合).csv";
            localArray = loadTrecommendcombinationRecommendcombination4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

        public static TrecommendcombinationRecommendcombination4ProtoArray loadTrecommendcombinationRecommendcombination4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TrecommendcombinationRecommendcombination4ProtoArray tcpa = new TrecommendcombinationRecommendcombination4ProtoArray();
			return tcpa;
        }

		public static TrecommendcombinationRecommendcombination4Proto getTrecommendcombinationRecommendcombination4ProtobyId(TrecommendcombinationRecommendcombination4ProtoArray tcpa, int idTmp)
		{

			// The predicate checks for null first, so a null entry in the list is skipped rather
			// than dereferenced. The second search runs only when the first finds nothing.
			TrecommendcombinationRecommendcombination4Proto i = getTrecommendcombinationRecommendcombination4Proto(tcpa, (tcp) => tcp != null && tcp.id == idTmp);
			if (i == null)
			{
				i = getTrecommendcombinationRecommendcombination4Proto(tcpa, (tcp) => tcp != null && tcp.id == -1000);
			}

			return i;
		}

        public static bool ExistsTrecommendcombinationRecommendcombination4ProtoById(TrecommendcombinationRecommendcombination4ProtoArray tcpa, int idTmp)
        {

            TrecommendcombinationRecommendcombination4Proto i = getTrecommendcombinationRecommendcombination4Proto(tcpa, (tcp) => tcp != null && tcp.id == idTmp);
            if (i == null)
            {
                // Because of this fallback, ExistsById(99) is true in a table holding only id
                // -1000.
                i = getTrecommendcombinationRecommendcombination4Proto(tcpa, (tcp) => tcp != null && tcp.id == -1000);
            }

            return i != null;
        }

		public static TrecommendcombinationRecommendcombination4Proto getTrecommendcombinationRecommendcombination4Proto(TrecommendcombinationRecommendcombination4ProtoArray tcpa, Func<TrecommendcombinationRecommendcombination4Proto, bool> compareFunc)
		{
			// Null inputs give null here. The list variant below also gives null in that case, but
			// an empty list when nothing matches.
			if (tcpa == null || tcpa.trecommendcombinationRecommendcombinationItems == null || compareFunc == null)
			{
				return null;
			}

			for (int i = 0; i < tcpa.trecommendcombinationRecommendcombinationItems.Count; i++)
            {
				TrecommendcombinationRecommendcombination4Proto tcp = tcpa.trecommendcombinationRecommendcombinationItems[i];
				if (compareFunc(tcp))
				{
					return tcp;
				}
			}

			return null;
		}

		public static List<TrecommendcombinationRecommendcombination4Proto> getTrecommendcombinationRecommendcombination4ProtoList(TrecommendcombinationRecommendcombination4ProtoArray tcpa, Func<TrecommendcombinationRecommendcombination4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.trecommendcombinationRecommendcombinationItems == null || compareFunc == null)
			{
				return null;
			}

			List<TrecommendcombinationRecommendcombination4Proto> retList = new List<TrecommendcombinationRecommendcombination4Proto>();
			for (int i = 0; i < tcpa.trecommendcombinationRecommendcombinationItems.Count; i++)
            {
				TrecommendcombinationRecommendcombination4Proto tcp = tcpa.trecommendcombinationRecommendcombinationItems[i];
				if (compareFunc(tcp))
				{
					retList.Add(tcp);
				}
			}

			return retList;
		}

		public static TrecommendcombinationRecommendcombination4Proto CloneTrecommendcombinationRecommendcombination4Proto(TrecommendcombinationRecommendcombination4Proto src)
		{
			if (src == null) return null;

			// Builds a new row and copies each listed field across. Reference-typed fields such as
			// the name strings are shared with the source, not duplicated.
			TrecommendcombinationRecommendcombination4Proto retObj = new TrecommendcombinationRecommendcombination4Proto ();
			//每一行
		retObj.added_time_long = src.added_time_long;
		//ID
		retObj.id = src.id;
		//标签类型
		retObj.labelType = src.labelType;
		//标签
		retObj.labelName = src.labelName;
		//马匹格位1
		retObj.macheId1 = src.macheId1;
		//马匹格位2
		retObj.macheId2 = src.macheId2;
		//马匹格位3
		retObj.macheId3 = src.macheId3;
		//队伍名称
		retObj.teamName = src.teamName;
		//队伍描述
		retObj.teamDesc = src.teamDesc;
			return retObj;
		}

		public static void saveProtobufBytes(TrecommendcombinationRecommendcombination4ProtoArray tcpa)
		{
			//移动平台上不做具体操作
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}

			//不要
			tcpa.lastUpdateTime = 0;

			// Before this point, the caller's lastUpdateTime has been reset to 0, so the saved
			// file never records an update time and the caller sees the change.
			string currentBytesName = Application.streamingAssetsPath + "/ProtoBufBytes/TrecommendcombinationRecommendcombination4ProtoArray.bytes";
			System.IO.FileInfo mFileInfo = new System.IO.FileInfo(currentBytesName);
			var currentName = mFileInfo.FullName;
			// The log shows the file name, the row count and both path forms.
			BLDebug.LogWarning("saveProtobufBytes==" + mFileInfo.Name + "|元素个数：" + tcpa.trecommendcombinationRecommendcombinationItems.Count + currentBytesName+ "|"+ currentName);
			byte[] bytesTmp = ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(currentBytesName, bytesTmp);
		}

		public static void loadProtobufBytes(Action<TrecommendcombinationRecommendcombination4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string startUrl = Application.streamingAssetsPath + "/ProtoBufBytes/TrecommendcombinationRecommendcombination4ProtoArray.bytes";
				if (!startUrl.Contains("://"))
				{
					startUrl = "file://" + startUrl;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TrecommendcombinationRecommendcombination4ProtoArray>(startUrl, loadSuccCallBack, failCallBack);
			}
			else//其他平台
			{
				// On desktop and in the editor, no file is read here; the no-argument loader's
				// result is passed on directly.
				TrecommendcombinationRecommendcombination4ProtoArray obj = loadTrecommendcombinationRecommendcombination4ProtoArrayFromCsvFile();
				// That loader never returns null, so only the success callback is reached, and
				// either callback may be null.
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
