/*
 * Keeps the robot ranking preselection rows in a static cache that the whole process shares:
 * localArray holds the loaded table and localDic indexes its rows by id. Rows enter the cache from
 * syncServerConfig, which fills both fields, or from loadBytesOnAndroidOrIOS, which fills only
 * localArray. Every public lookup goes through
 * loadTrobotrankingPreselectionranking4ProtoArrayFromCsvFile, which returns localArray once it is
 * set. It then scans the items in list order with a predicate. Id lookups fall back to the row
 * with id -1000 when the exact id is absent. saveProtobufBytes writes the table to the bytes file
 * that the mobile loader later reads.
 */
using System.Collections.Generic;
using net.telderix.common.util;
using net.telderix.common.account;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TrobotrankingPreselectionranking4ProtoArrayCsvHelper
    {
        public TrobotrankingPreselectionranking4ProtoArrayCsvHelper()
		{
		}

		/// <summary>
		/// 当从服务列表中加载后，可以赋值该变量，在之后的取值中优先从该变量取所需的对象
		/// </summary>
		private static TrobotrankingPreselectionranking4ProtoArray localArray = null;
		/// <summary>
		/// Id-to-row index. Only syncServerConfig builds it, so after loadBytesOnAndroidOrIOS alone
		/// it stays null and GetById falls through to the linear scan.
		/// </summary>
		private static Dictionary<int, TrobotrankingPreselectionranking4Proto> localDic=null;
		/// <summary>
		/// 标记不存在的id，避免之后的频繁查找
		/// </summary>
		private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// On success the loaded array replaces localArray. A failure is only logged, and the cache
        /// keeps whatever it held before.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(obj => {
                localArray = obj;
            }, 
                msg => {
                    BLDebug.LogError("TrobotrankingPreselectionranking4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        /// <summary>
        /// 同步服务器端的配置文件
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TrobotrankingPreselectionranking4ProtoArray arr)
        {
            // A null argument is ignored, so the previous array and index stay in place.
            if (arr != null)
            {
                localArray = arr;
                // The existing index is cleared and refilled rather than replaced, so it only ever
                // holds rows of the newest array.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TrobotrankingPreselectionranking4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.trobotrankingPreselectionrankingItems.Count; i++)
                {
                    TrobotrankingPreselectionranking4Proto obj = arr.trobotrankingPreselectionrankingItems[i];

                    // Indexer assignment: if two items share an id, the later one overwrites the
                    // earlier entry instead of throwing, as Add would.
                    localDic[obj.id] = obj;
                }
            }
        }

        /// <summary>
        /// 获取预选赛排名奖励列表
        /// </summary>
        /// <returns></returns>
        public static List<TrobotrankingPreselectionranking4Proto> GetList()
        {
            // Returns the cached array's own list, not a copy, so any change the caller makes to
            // it shows up in later lookups.
            return loadTrobotrankingPreselectionranking4ProtoArrayFromCsvFile().trobotrankingPreselectionrankingItems;
        }
        /// <summary>
        /// 根据id查询预选赛排名奖励
        /// </summary>
        public static TrobotrankingPreselectionranking4Proto GetById(int idTmp)
        {
            //优化方案1：使用id=>obj的词典缓存，减少遍历，提高效率
            if (localArray!=null
            &&
                localDic != null
                && localDic.Count > 0)
            {
                // The index is used only when the array is cached and the index is non-empty.
                TrobotrankingPreselectionranking4Proto val = null;
                if (localDic.TryGetValue(idTmp, out val))
                {
                    return val;
                }
                
            }
            // Reached on an index miss or when no index exists. For example, asking for id 7 when
            // only ids 1, 2 and -1000 exist returns the -1000 row. The result is null if -1000 is
            // missing too.
            return getTrobotrankingPreselectionranking4ProtobyId(loadTrobotrankingPreselectionranking4ProtoArrayFromCsvFile(), idTmp);
        }
        /// <summary>
        /// 根据自定义条件找到对象
        /// </summary>
        public static TrobotrankingPreselectionranking4Proto GetBy(System.Func<TrobotrankingPreselectionranking4Proto, bool> compareFunc)
        {
            return getTrobotrankingPreselectionranking4Proto(loadTrobotrankingPreselectionranking4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            // Returns true when either the id or the -1000 default row exists, so once a default
            // row is present it returns true for every id.
            return ExistsTrobotrankingPreselectionranking4ProtoById(loadTrobotrankingPreselectionranking4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 根据自定义条件判断对象是否存在
        /// </summary>
        public static bool ExistsBy(System.Func<TrobotrankingPreselectionranking4Proto, bool> compareFunc)
        {
            // Returns true when at least one item satisfies compareFunc. A null compareFunc gives
            // null from the search and so false here.
            return (getTrobotrankingPreselectionranking4Proto(loadTrobotrankingPreselectionranking4ProtoArrayFromCsvFile(), compareFunc) != null);
        }

        public static TrobotrankingPreselectionranking4ProtoArray loadTrobotrankingPreselectionranking4ProtoArrayFromCsvFile()
        {
            // When nothing is cached, the result from the fixed path is returned without being
            // stored, so each call yields a fresh object until a cache is set.
            if (localArray!=null)
            {
            
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRobotRanking(机器人排位赛)_Preselectionranking(预选赛排名奖励).csv";
            return loadTrobotrankingPreselectionranking4ProtoArrayFromCsvFile(csvFilePath);
        }
        public static TrobotrankingPreselectionranking4ProtoArray loadTrobotrankingPreselectionranking4ProtoArrayFromCsvFile2Memory()
        {
            // Unlike the method above, this one stores the loaded result in localArray, so later
            // lookups reuse it.
            if (localArray != null)
            {

                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TRobotRanking(机器人排位赛)_Preselectionranking(预选赛排名奖励).csv";
            localArray=loadTrobotrankingPreselectionranking4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        public static TrobotrankingPreselectionranking4ProtoArray loadTrobotrankingPreselectionranking4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TrobotrankingPreselectionranking4ProtoArray trobotrankingPreselectionranking4ProtoArray = new TrobotrankingPreselectionranking4ProtoArray();
            return trobotrankingPreselectionranking4ProtoArray;
        }
        public static TrobotrankingPreselectionranking4Proto getTrobotrankingPreselectionranking4ProtobyId(TrobotrankingPreselectionranking4ProtoArray tcpa, int idTmp)
        {
            // The predicate rejects null items, so null list entries never match.
            TrobotrankingPreselectionranking4Proto p = getTrobotrankingPreselectionranking4Proto(tcpa, new System.Func<TrobotrankingPreselectionranking4Proto, bool>((tcp) => {
                return tcp != null && tcp.id == idTmp;
            }));
            // The default row with id -1000 is searched only when the exact id is missing.
            if (p == null)
            {
                //如果找不到，就返回id=-1000的版本，在Csv中-1000代表默认数据
                p = getTrobotrankingPreselectionranking4Proto(tcpa, new System.Func<TrobotrankingPreselectionranking4Proto, bool>((tcp) => {
                    return tcp != null && tcp.id == -1000;
                }));
            }
            return p;
        }
        public static bool ExistsTrobotrankingPreselectionranking4ProtoById(TrobotrankingPreselectionranking4ProtoArray tcpa, int idTmp)
        {
            TrobotrankingPreselectionranking4Proto p = getTrobotrankingPreselectionranking4Proto(tcpa, new System.Func<TrobotrankingPreselectionranking4Proto, bool>((tcp) => {
                return tcp != null && tcp.id == idTmp;
            }));
            // Same two-step search as getTrobotrankingPreselectionranking4ProtobyId, reduced to
            // whether either step found a row.
            if (p == null)
            {
                //如果找不到，就查找id=-1000的版本，在Csv中-1000代表默认数据
                p = getTrobotrankingPreselectionranking4Proto(tcpa, new System.Func<TrobotrankingPreselectionranking4Proto, bool>((tcp) => {
                    return tcp != null && tcp.id == -1000;
                }));
            }
            return (p != null);
        }
        public static TrobotrankingPreselectionranking4Proto getTrobotrankingPreselectionranking4Proto(TrobotrankingPreselectionranking4ProtoArray tcpa, System.Func<TrobotrankingPreselectionranking4Proto, bool> compareFunc)
        {
            // Any null input returns null instead of throwing.
            if (tcpa == null || tcpa.trobotrankingPreselectionrankingItems == null || compareFunc == null)
            {
                return null;
            }
            // Linear scan in list order; the first match is returned. With duplicate ids this
            // picks the earliest row, while localDic holds the last one.
            for (int i = 0; i < tcpa.trobotrankingPreselectionrankingItems.Count; i++)
            {
                TrobotrankingPreselectionranking4Proto obj = tcpa.trobotrankingPreselectionrankingItems[i];
                if (compareFunc(obj))
                {
                    return obj;
                }
            }
            return null;
        }
        public static List<TrobotrankingPreselectionranking4Proto> getTrobotrankingPreselectionranking4ProtoList(TrobotrankingPreselectionranking4ProtoArray tcpa, System.Func<TrobotrankingPreselectionranking4Proto, bool> compareFunc)
        {
            // Null inputs give null, but no matches give an empty list, so callers must handle
            // both outcomes.
            if (tcpa == null || tcpa.trobotrankingPreselectionrankingItems == null || compareFunc == null)
            {
                return null;
            }
            List<TrobotrankingPreselectionranking4Proto> list = new List<TrobotrankingPreselectionranking4Proto>();
            for (int i = 0; i < tcpa.trobotrankingPreselectionrankingItems.Count; i++)
            {
                TrobotrankingPreselectionranking4Proto obj = tcpa.trobotrankingPreselectionrankingItems[i];
                if (compareFunc(obj))
                {
                    list.Add(obj);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a new instance holding only the five fields assigned below. A null source gives
        /// null.
        /// </summary>
        public static TrobotrankingPreselectionranking4Proto CloneTrobotrankingPreselectionranking4Proto(TrobotrankingPreselectionranking4Proto src)
        {
             if (src == null)
            {
                return null;
            }
            return new TrobotrankingPreselectionranking4Proto
            {
                added_time_long = src.added_time_long
                , id = src.id
                , rankup = src.rankup
                , rankdown = src.rankdown
                , rewardid = src.rewardid
            };
        }

        public static void saveProtobufBytes(TrobotrankingPreselectionranking4ProtoArray tcpa)
        {
            // Writing is skipped on Android and iOS, where this bytes file is only read.
            if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Zeroes lastUpdateTime on the caller's object itself before serializing it. tcpa must
            // be non-null because it is dereferenced here.
            tcpa.lastUpdateTime = 0;
            // Same file that loadProtobufBytes reads on Android and iOS.
            string path = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/" +
                    "TrobotrankingPreselectionranking4ProtoArray.bytes";

            System.IO.FileInfo fi = new System.IO.FileInfo(path);
            string fullName = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.trobotrankingPreselectionrankingItems.Count + path+ "|" + fullName);
            byte[] buffer = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(path,buffer);
        }



        public static void loadProtobufBytes(System.Action<TrobotrankingPreselectionranking4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                string path = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/" +
                        "TrobotrankingPreselectionranking4ProtoArray.bytes";
                if (!path.Contains("://"))
                {
                    path = "file://" + path;
                }

                // Both callbacks are handed to WWWResLoadUtil, which decides when and whether each
                // one runs.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TrobotrankingPreselectionranking4ProtoArray>(path, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On other platforms no bytes file is read: the cache-or-CSV loader supplies the
                // table, and the success callback receives it directly.
                TrobotrankingPreselectionranking4ProtoArray obj = loadTrobotrankingPreselectionranking4ProtoArrayFromCsvFile();
                if(obj!=null)
                {
                    // Either callback may be null and is then skipped.
                    if(loadSuccCallBack != null)
                    {
                        loadSuccCallBack.Invoke(obj);
                    }
                }
                else
                {
                    // failCallBack runs only when the loader returns null.
                    if(failCallBack!=null)
                    {
                        failCallBack.Invoke("obj is null");
                    }
                }
            }
        }

		
	}
}
