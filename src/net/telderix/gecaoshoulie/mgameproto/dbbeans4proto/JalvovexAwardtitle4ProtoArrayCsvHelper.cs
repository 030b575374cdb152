/*
 * Keeps an array of JalvovexAwardtitle4Proto rows in static fields and answers lookups by id or by
 * predicate. Rows arrive in one of three ways. On Android/iOS, loadBytesOnAndroidOrIOS reads
 * serialized bytes from streaming assets. syncServerConfig takes an array from the caller and also
 * builds an id dictionary. loadJalvovexAwardtitle4ProtoArrayFromCsvFile2Memory builds an array and
 * stores it. Every lookup goes through loadJalvovexAwardtitle4ProtoArrayFromCsvFile(), which
 * returns the cached array if one is set and otherwise builds a new one that is not kept. Id
 * lookups fall back to the row whose id is -1000. saveProtobufBytes writes the bytes that the
 * mobile path reads, and does nothing on Android/iOS.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.common.util;


namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class JalvovexAwardtitle4ProtoArrayCsvHelper
    {

        /// <summary>
        /// The cached array that every public lookup reads. It stays null until
        /// loadBytesOnAndroidOrIOS, syncServerConfig or the 2Memory loader sets it, and a later
        /// load replaces it as a whole.
        /// </summary>
        static JalvovexAwardtitle4ProtoArray localArray = null;
        /// <summary>
        /// The id index, built only by syncServerConfig. Other loaders replace localArray without
        /// clearing this, so it keeps whatever the last sync put in it.
        /// </summary>
        static Dictionary<int, JalvovexAwardtitle4Proto> localDic = null;

        static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
		/// On success the decoded array goes into localArray. On failure only a log line is written
		/// and the earlier cache stays. localDic is not rebuilt here.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			JalvovexAwardtitle4ProtoArrayCsvHelper.loadProtobufBytes((JalvovexAwardtitle4ProtoArray obj) => 
			{
				JalvovexAwardtitle4ProtoArrayCsvHelper.localArray = obj;
			},
			(string msg) => 
			{
				BLDebug.LogError("JalvovexAwardtitle4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

        /// <summary>
        /// Replaces the cache with arr and rebuilds the id index from its rows. A null arr leaves
        /// both unchanged.
        /// </summary>
        public static void syncServerConfig(JalvovexAwardtitle4ProtoArray arr)
        {
            if (arr != null)
            {
                JalvovexAwardtitle4ProtoArrayCsvHelper.localArray = arr;

                if (JalvovexAwardtitle4ProtoArrayCsvHelper.localDic == null)
                {
                    JalvovexAwardtitle4ProtoArrayCsvHelper.localDic = new Dictionary<int, JalvovexAwardtitle4Proto>();
                }
                else
                {
                    JalvovexAwardtitle4ProtoArrayCsvHelper.localDic.Clear();
                }

                for (int i = 0; i < arr.jalvovexAwardtitleItems.Count; i++)
                {
                    JalvovexAwardtitle4Proto item = arr.jalvovexAwardtitleItems[i];
                    // With duplicate ids the later row wins here. For example, two rows with id 5
                    // leave the second one in the dictionary, while the linear scan in
                    // getJalvovexAwardtitle4Proto returns the first.
                    JalvovexAwardtitle4ProtoArrayCsvHelper.localDic[item.id] = item;
                }
            }
        }

        /// <summary>
        /// Reads the items of whatever array the loader returns. With no cache, that is an array
        /// built during this call.
        /// </summary>
        public static List<JalvovexAwardtitle4Proto> GetList()
        {
            return loadJalvovexAwardtitle4ProtoArrayFromCsvFile().jalvovexAwardtitleItems;
        }
        
        /// <summary>
        /// The dictionary is used only when an array is cached and the index is non-empty. A miss
        /// or a missing index falls through to getJalvovexAwardtitle4ProtobyId, so an unknown id
        /// can still give a row. For example, if id 42 is absent but a -1000 row exists, that row
        /// comes back.
        /// </summary>
        public static JalvovexAwardtitle4Proto GetById(int idTmp)
        {
            if (JalvovexAwardtitle4ProtoArrayCsvHelper.localArray != null)
            {
                if (JalvovexAwardtitle4ProtoArrayCsvHelper.localDic != null && JalvovexAwardtitle4ProtoArrayCsvHelper.localDic.Count > 0)
                {
                    JalvovexAwardtitle4Proto obj = null;
                    if (JalvovexAwardtitle4ProtoArrayCsvHelper.localDic.TryGetValue(idTmp, out obj))
                    {
                        return obj;
                    }
                }
            }

            return getJalvovexAwardtitle4ProtobyId(loadJalvovexAwardtitle4ProtoArrayFromCsvFile(), idTmp);
        }

        public static JalvovexAwardtitle4Proto GetBy(Func<JalvovexAwardtitle4Proto, bool> compareFunc)
        {
            return getJalvovexAwardtitle4Proto(loadJalvovexAwardtitle4ProtoArrayFromCsvFile(), compareFunc);
        }


        /// <summary>
        /// Returns true for an unknown id whenever a -1000 row exists, because it shares the
        /// fallback of getJalvovexAwardtitle4ProtobyId.
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            return ExistsJalvovexAwardtitle4ProtoById(loadJalvovexAwardtitle4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// There is no -1000 fallback here, so this is true only if some row satisfies compareFunc.
        /// </summary>
        public static bool ExistsBy(Func<JalvovexAwardtitle4Proto, bool> compareFunc)
        {
            return !(getJalvovexAwardtitle4Proto(loadJalvovexAwardtitle4ProtoArrayFromCsvFile(), compareFunc) == null);
        }

        /// <summary>
        /// The result is not stored. With no cache, each call builds a separate array.
        /// </summary>
        public static JalvovexAwardtitle4ProtoArray loadJalvovexAwardtitle4ProtoArrayFromCsvFile()
        {
            if (JalvovexAwardtitle4ProtoArrayCsvHelper.localArray != null)
            {
                return JalvovexAwardtitle4ProtoArrayCsvHelper.localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/JalvoVex(竞技场)_Awardtitle(排名称谓表).csv";
            return loadJalvovexAwardtitle4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Stores the built array in localArray so that later calls take the cached branch.
        /// </summary>
        public static JalvovexAwardtitle4ProtoArray loadJalvovexAwardtitle4ProtoArrayFromCsvFile2Memory()
        {
            if (JalvovexAwardtitle4ProtoArrayCsvHelper.localArray != null)
            {
                return JalvovexAwardtitle4ProtoArrayCsvHelper.localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/JalvoVex(竞技场)_Awardtitle(排名称谓表).csv";
            JalvovexAwardtitle4ProtoArrayCsvHelper.localArray = loadJalvovexAwardtitle4ProtoArrayFromCsvFile(csvFilePath);
            return JalvovexAwardtitle4ProtoArrayCsvHelper.localArray;
        }

        public static JalvovexAwardtitle4ProtoArray loadJalvovexAwardtitle4ProtoArrayFromCsvFile(string csvFilePath)
        {
            JalvovexAwardtitle4ProtoArray tcpaTmp = new JalvovexAwardtitle4ProtoArray();

            return tcpaTmp;
        }
        
        /// <summary>
        /// Makes two linear passes, first for idTmp and then for the -1000 default row. Returns
        /// null only when neither row exists or when tcpa or its list is null.
        /// </summary>
        public static JalvovexAwardtitle4Proto getJalvovexAwardtitle4ProtobyId(JalvovexAwardtitle4ProtoArray tcpa, int idTmp)
        {
            JalvovexAwardtitle4Proto tcp1 = getJalvovexAwardtitle4Proto(tcpa, (JalvovexAwardtitle4Proto tcp) => tcp != null && tcp.id == idTmp);
            if (tcp1 == null)
            {
                tcp1 = getJalvovexAwardtitle4Proto(tcpa, (JalvovexAwardtitle4Proto tcp) => tcp != null && tcp.id == -1000);
            }
            return tcp1;
        }

        public static bool ExistsJalvovexAwardtitle4ProtoById(JalvovexAwardtitle4ProtoArray tcpa, int idTmp)
        {
            JalvovexAwardtitle4Proto tcp1 = getJalvovexAwardtitle4Proto(tcpa, (JalvovexAwardtitle4Proto tcp) => tcp != null && tcp.id == idTmp);
            if (tcp1 == null)
            {
                tcp1 = getJalvovexAwardtitle4Proto(tcpa, (JalvovexAwardtitle4Proto tcp) => tcp != null && tcp.id == -1000);
            }
            return !(tcp1 == null);
        }

        /// <summary>
        /// Scans in list order and returns the first match. A null array, list or predicate gives
        /// null instead of throwing. Null entries are passed to compareFunc unchanged.
        /// </summary>
        public static JalvovexAwardtitle4Proto getJalvovexAwardtitle4Proto(JalvovexAwardtitle4ProtoArray tcpa, Func<JalvovexAwardtitle4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.jalvovexAwardtitleItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.jalvovexAwardtitleItems.Count; i++)
            {
                JalvovexAwardtitle4Proto tcp = tcpa.jalvovexAwardtitleItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        /// <summary>
        /// Collects every match in list order. Null inputs give null, while no matches give an
        /// empty list.
        /// </summary>
        public static List<JalvovexAwardtitle4Proto> getJalvovexAwardtitle4ProtoList(JalvovexAwardtitle4ProtoArray tcpa, Func<JalvovexAwardtitle4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.jalvovexAwardtitleItems == null || compareFunc == null)
            {
                return null;
            }
            List<JalvovexAwardtitle4Proto> tcpList = new List<JalvovexAwardtitle4Proto>();
            for (int i = 0; i < tcpa.jalvovexAwardtitleItems.Count; i++)
            {
                JalvovexAwardtitle4Proto tcp = tcpa.jalvovexAwardtitleItems[i];
                if (compareFunc(tcp))
                {
                    tcpList.Add(tcp);
                }
            }
            return tcpList;
        }

        /// <summary>
        /// Copies each field into a new object, so setting fields on the clone leaves src
        /// unchanged. A null src gives null.
        /// </summary>
        public static JalvovexAwardtitle4Proto CloneJalvovexAwardtitle4Proto(JalvovexAwardtitle4Proto src)
        {
            if (src == null)
            {
                return null;
            }

            return new JalvovexAwardtitle4Proto()
            {
                added_time_long = src.added_time_long,

                id = src.id,

                ranktop = src.ranktop,

                ranklow = src.ranklow,

                titlename = src.titlename,

                resource = src.resource,

            };
        }


		/// <summary>
		/// Returns at once on Android and iPhone. Elsewhere it writes to the
		/// streamingAssets/ProtoBufBytes path that loadProtobufBytes reads on mobile.
		/// </summary>
		public static void saveProtobufBytes(JalvovexAwardtitle4ProtoArray tcpa)
        {
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
			{
				return;
			}

			// Changes the caller's array: lastUpdateTime is set to 0 before serializing, so the
			// written bytes carry 0 in that field.
			tcpa.lastUpdateTime = 0;
			string tbts1 = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/JalvovexAwardtitle4ProtoArray.bytes";
			FileInfo tbts1Info = new FileInfo(tbts1);
			string tbts1fullName = tbts1Info.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + tbts1Info.Name + "|元素个数：" + tcpa.jalvovexAwardtitleItems.Count + tbts1 + "|" + tbts1fullName);

            byte[] vv = ProtoBufUtil.ProtoBufToBytes<JalvovexAwardtitle4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(tbts1, vv);
		}

		/// <summary>
		/// On Android/iOS the .bytes file is read through WWWResLoadUtil. Elsewhere the in-memory
		/// loader is used and the callback runs before this method returns. Either callback may be
		/// null on that path.
		/// </summary>
		public static void loadProtobufBytes(Action<JalvovexAwardtitle4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
			{
				string path1 = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/JalvovexAwardtitle4ProtoArray.bytes";
				if(!path1.Contains("://"))
				{
					path1 = "file://" + path1;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<JalvovexAwardtitle4ProtoArray>(path1, loadSuccCallBack, failCallBack);
			}
			else
			{
				// The cache is checked first, so an array that was already synced or loaded is
				// what loadSuccCallBack receives.
				JalvovexAwardtitle4ProtoArray arrTmp = loadJalvovexAwardtitle4ProtoArrayFromCsvFile();
				if (arrTmp != null)
				{
					if (loadSuccCallBack != null)
					{
						loadSuccCallBack(arrTmp);
					}
				}
				else
				{
					if (failCallBack != null)
					{
						failCallBack("obj is null");
					}
				}
			}
        }

    }
}
