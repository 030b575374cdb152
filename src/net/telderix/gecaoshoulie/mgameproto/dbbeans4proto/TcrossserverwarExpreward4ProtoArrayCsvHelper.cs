/*
 * Keeps the Expreward rows in static caches and answers lookups by id or by predicate. The active
 * table is localArray, which syncServerConfig, loadBytesOnAndroidOrIOS and
 * loadTcrossserverwarExpreward4ProtoArrayFromCsvFile2Memory set. While it is null, each getter
 * builds a fresh array through the path-taking loader instead. syncServerConfig also fills
 * localDic, which only GetById reads, so id lookups hit the dictionary after a server sync and
 * scan the list otherwise. Failed id lookups fall back to the row whose id is -1000.
 * saveProtobufBytes and loadProtobufBytes move the table to and from a protobuf file under the
 * streaming assets folder.
 */
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    /// <summary>
    /// 对象 TcrossserverwarExpreward4ProtoArray的CSV文件读取辅助类。
    /// </summary>
    public class TcrossserverwarExpreward4ProtoArrayCsvHelper {
        /// <summary>
        /// Stores whatever loadProtobufBytes delivers into localArray and logs the message on
        /// failure. localDic is left untouched, so if syncServerConfig ran earlier, GetById still
        /// answers from that older index first.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS(){ 
            loadProtobufBytes(delegate(TcrossserverwarExpreward4ProtoArray obj) {
                localArray = obj;
            }, delegate(string msg)
            {
                BLDebug.LogError("TcrossserverwarExpreward4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
            });
        }

        /// <summary>
        /// Cached table shared by every getter. Once it is non-null it takes priority over loading,
        /// so whichever setter wrote last decides what all lookups see.
        /// </summary>
        private static TcrossserverwarExpreward4ProtoArray localArray = null;
        /// <summary>
        /// 从服务器过来的数据需要写到这里
        /// </summary>
        public static void syncServerConfig(TcrossserverwarExpreward4ProtoArray arr)
    {
            // A null argument is ignored, leaving both caches as they were.
            if (arr != null)
            {
                localArray = arr;
                // The dictionary is reused after the first sync and cleared, so rows absent from
                // the new table no longer resolve.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TcrossserverwarExpreward4Proto>();
                }
                else
                {
                    localDic.Clear();
                }

                int len = arr.tcrossserverwarExprewardItems.Count;
                for (int i = 0; i < len; i++)
                {
                    TcrossserverwarExpreward4Proto item = arr.tcrossserverwarExprewardItems[i];
                    // Uses indexer assignment rather than Add, so duplicate ids do not throw. For
                    // ids [5, 5] the second row wins here, while the linear scan in
                    // getTcrossserverwarExpreward4ProtobyId would return the first.
                    localDic[item.id] = item;
                }
            }
        }

        /// <summary>
        /// Id index built only by syncServerConfig and read only by GetById.
        /// </summary>
        private static Dictionary<int, TcrossserverwarExpreward4Proto> localDic = null;


        /// <summary>
        /// Returns the cached list itself, not a copy, so changes the caller makes show up in later
        /// lookups while localArray is set.
        /// </summary>
        public static List<TcrossserverwarExpreward4Proto> GetList()
        {
            return loadTcrossserverwarExpreward4ProtoArrayFromCsvFile().tcrossserverwarExprewardItems;
        }
        public static TcrossserverwarExpreward4Proto GetById(int idTmp){
            // The dictionary path is used only after a sync with at least one row; otherwise, and
            // on a miss, the lookup goes to the linear search with its -1000 fallback. Example:
            // after syncing ids 1 and 2, GetById(3) misses the dictionary, scans localArray, finds
            // nothing and returns the id -1000 row if one exists, else null.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TcrossserverwarExpreward4Proto tpTmp = null;
                if (localDic.TryGetValue(idTmp, out tpTmp))
                {
                    return tpTmp;
                }
            }
            return getTcrossserverwarExpreward4ProtobyId(loadTcrossserverwarExpreward4ProtoArrayFromCsvFile(),idTmp);
        }
        public static TcrossserverwarExpreward4Proto GetBy(System.Func<TcrossserverwarExpreward4Proto , bool> compareFunc){
            return getTcrossserverwarExpreward4Proto(loadTcrossserverwarExpreward4ProtoArrayFromCsvFile(),compareFunc);
        }

        /// <summary>
        /// Skips localDic and always scans. It is also true when the id is absent but a row with id
        /// -1000 is present.
        /// </summary>
        public static bool ExistsById(int idTmp){
            return ExistsTcrossserverwarExpreward4ProtoById(loadTcrossserverwarExpreward4ProtoArrayFromCsvFile(),idTmp);
        }

        /// <summary>
        /// There is no -1000 fallback here: the result is true only when some row satisfies
        /// compareFunc.
        /// </summary>
        public static bool ExistsBy(System.Func<TcrossserverwarExpreward4Proto , bool> compareFunc){
            return getTcrossserverwarExpreward4Proto(loadTcrossserverwarExpreward4ProtoArrayFromCsvFile(),compareFunc) != null;
        }
        /// <summary>
        /// Does not store the result, so without a cached table each call builds a new array
        /// object.
        /// </summary>
        public static TcrossserverwarExpreward4ProtoArray loadTcrossserverwarExpreward4ProtoArrayFromCsvFile(){
            if (localArray != null)
            {
                return localArray;
            }
            string csvFile = "/csvfiles/Public/Common/TCrossServerWar(跨服争夺战)_Expreward(积分奖励).csv";
            return loadTcrossserverwarExpreward4ProtoArrayFromCsvFile(csvFile);
        }

        /// <summary>
        /// Same as the loader above, but stores the result in localArray, so later getters return
        /// this same object.
        /// </summary>
        public static TcrossserverwarExpreward4ProtoArray loadTcrossserverwarExpreward4ProtoArrayFromCsvFile2Memory(){
            if (localArray != null)
            {
                return localArray;
            }
            string csvFile = "/csvfiles/Public/Common/TCrossServerWar(跨服争夺战)_Expreward(积分奖励).csv";
            localArray = loadTcrossserverwarExpreward4ProtoArrayFromCsvFile(csvFile);
            return localArray;
        }

        /// <summary>
        /// csvFilePath 格式如：/csvfiles/PlayerPrefs_Fvs_Cfg.csv
        /// </summary>
        public static TcrossserverwarExpreward4ProtoArray loadTcrossserverwarExpreward4ProtoArrayFromCsvFile(string csvFilePath) { 
            TcrossserverwarExpreward4ProtoArray tpa = new TcrossserverwarExpreward4ProtoArray ();

            return tpa;
        }

        /// <summary>
        /// Works in two passes: first the exact id, then, if nothing matched, the row with id
        /// -1000. It returns null when neither is found or when tcpa or its list is null.
        /// </summary>
        public static TcrossserverwarExpreward4Proto getTcrossserverwarExpreward4ProtobyId(TcrossserverwarExpreward4ProtoArray tcpa,int idTmp){

            TcrossserverwarExpreward4Proto res = getTcrossserverwarExpreward4Proto(tcpa,
                delegate(TcrossserverwarExpreward4Proto tcp) {
                    return tcp != null && tcp.id == idTmp;
                });

            if (res == null) {
            res = getTcrossserverwarExpreward4Proto(tcpa,delegate(TcrossserverwarExpreward4Proto tcp) {
						    return tcp != null && tcp.id == -1000;});
            }

            return res;
        }
        public static bool ExistsTcrossserverwarExpreward4ProtoById(TcrossserverwarExpreward4ProtoArray tcpa,int idTmp){
            TcrossserverwarExpreward4Proto res = getTcrossserverwarExpreward4Proto(tcpa,
                delegate (TcrossserverwarExpreward4Proto tcp) {
                    return tcp != null && tcp.id == idTmp;
                });
            if (res == null) {
                res = getTcrossserverwarExpreward4Proto(tcpa,delegate(TcrossserverwarExpreward4Proto tcp) {
						    return tcp != null && tcp.id == -1000;});
            }
            return res != null;
        }

        /// <summary>
        /// Returns the first row, in list order, for which compareFunc is true. A null array, list
        /// or predicate gives null rather than an exception. Null rows are passed to compareFunc as
        /// they are.
        /// </summary>
        public static TcrossserverwarExpreward4Proto getTcrossserverwarExpreward4Proto(TcrossserverwarExpreward4ProtoArray tcpa,System.Func<TcrossserverwarExpreward4Proto , bool> compareFunc){
            if (tcpa == null || tcpa.tcrossserverwarExprewardItems == null || compareFunc == null) {
                return null;
            }

            for (int i = 0; i < tcpa.tcrossserverwarExprewardItems.Count; i++) {
                TcrossserverwarExpreward4Proto tcp = tcpa.tcrossserverwarExprewardItems[i];
                if (compareFunc(tcp)) {
                    return tcp;
                }
            }
            return null;
        }

        /// <summary>
        /// Unlike the single-row search, this returns an empty list when nothing matches, and null
        /// only for a null array, list or predicate.
        /// </summary>
        public static List<TcrossserverwarExpreward4Proto> getTcrossserverwarExpreward4ProtoList(TcrossserverwarExpreward4ProtoArray tcpa,System.Func<TcrossserverwarExpreward4Proto , bool> compareFunc){
            if (tcpa == null || tcpa.tcrossserverwarExprewardItems == null || compareFunc == null) {
                return null;
            }

            List<TcrossserverwarExpreward4Proto> resList = new List<TcrossserverwarExpreward4Proto> ();

            for (int i = 0; i < tcpa.tcrossserverwarExprewardItems.Count; i++) {
                TcrossserverwarExpreward4Proto tcp = tcpa.tcrossserverwarExprewardItems[i];
                if (compareFunc(tcp)) {
                    resList.Add(tcp);
                }
            }
            return resList;
        }

        /// <summary>
        /// Builds a new row and assigns added_time_long, id, integral and itemReward from src by
        /// plain assignment; any other field keeps its default.
        /// </summary>
        public static TcrossserverwarExpreward4Proto CloneTcrossserverwarExpreward4Proto(TcrossserverwarExpreward4Proto src){
            if (src == null) {
                return null;
            }
            TcrossserverwarExpreward4Proto tcp = new TcrossserverwarExpreward4Proto (); 
            tcp.added_time_long = src.added_time_long;
            tcp.id = src.id;
            tcp.integral = src.integral;
                        tcp.itemReward = src.itemReward;
                        return tcp;
        }

        public static void saveProtobufBytes(TcrossserverwarExpreward4ProtoArray tcpa)
        {
            // Writing is skipped on iPhone and Android players, so only the other platforms
            // produce the file.
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
            { return; }
            // Sets lastUpdateTime to 0 on the caller's object before serializing, so the written
            // bytes carry 0 there and the passed array keeps that value afterwards.
            tcpa.lastUpdateTime = 0;
            string path = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TcrossserverwarExpreward4ProtoArray.bytes";
            System.IO.FileInfo fi = new System.IO.FileInfo(path);
            string fullPath = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tcrossserverwarExprewardItems.Count + path+"|"+fullPath);
            byte[] buf = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(path, buf);
        }

        public static void loadProtobufBytes(System.Action<TcrossserverwarExpreward4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            // On iPhone and Android the table comes from the .bytes file through WWWResLoadUtil,
            // which receives the callbacks. Elsewhere it comes from the CSV loader, and the
            // success callback is invoked directly before this method returns.
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
            {
                string path = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TcrossserverwarExpreward4ProtoArray.bytes";
                if (!path.Contains("://")) path =  "file://" + path;
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TcrossserverwarExpreward4ProtoArray>(path, loadSuccCallBack, failCallBack);
            }
            else
            {
                TcrossserverwarExpreward4ProtoArray obj = loadTcrossserverwarExpreward4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(obj);
                    }
                }
                else
                {
                    if (failCallBack != null) failCallBack("obj is null");
                }
            }
        }


        private static System.Collections.Generic.HashSet<int> notExistIdList = new System.Collections.Generic.HashSet<int>();
    }


        


}
