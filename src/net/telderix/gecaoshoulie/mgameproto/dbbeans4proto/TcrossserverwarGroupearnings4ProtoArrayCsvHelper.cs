/*
 * Serves the Groupearnings rows from static state, finding rows by id or by predicate. localArray
 * is the table every getter reads first. It is written by syncServerConfig, by the success
 * callback in loadBytesOnAndroidOrIOS and by the 2Memory loader; while it is null, the getters
 * obtain a new array from the path-taking loader on each call. Only syncServerConfig builds
 * localDic and only GetById consults it, so id lookups use the index after a server sync and a
 * linear scan otherwise. Id lookups that miss resort to the row with id -1000. saveProtobufBytes
 * and loadProtobufBytes write and read the table as protobuf bytes in the streaming assets folder.
 */
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    /// <summary>
    /// 对象 TcrossserverwarGroupearnings4ProtoArray的CSV文件读取辅助类。
    /// </summary>
    public class TcrossserverwarGroupearnings4ProtoArrayCsvHelper {
        /// <summary>
        /// Routes loadProtobufBytes results into localArray and errors to the log. Since localDic
        /// is not rebuilt, an index left by an earlier syncServerConfig still answers GetById ahead
        /// of the newly loaded list.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS(){ 
            loadProtobufBytes(delegate(TcrossserverwarGroupearnings4ProtoArray obj) {
                localArray = obj;
            }, delegate(string msg)
            {
                BLDebug.LogError("TcrossserverwarGroupearnings4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
            });
        }

        /// <summary>
        /// Shared table. When it is set, every loader returns it instead of building a new array,
        /// so the most recent writer controls all reads.
        /// </summary>
        private static TcrossserverwarGroupearnings4ProtoArray localArray = null;
        /// <summary>
        /// 从服务器过来的数据需要写到这里
        /// </summary>
        public static void syncServerConfig(TcrossserverwarGroupearnings4ProtoArray arr)
    {
            // Null input leaves localArray and localDic unchanged.
            if (arr != null)
            {
                localArray = arr;
                // Clearing the existing dictionary keeps rows from a previous sync from surviving
                // into this one.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TcrossserverwarGroupearnings4Proto>();
                }
                else
                {
                    localDic.Clear();
                }

                int len = arr.tcrossserverwarGroupearningsItems.Count;
                for (int i = 0; i < len; i++)
                {
                    TcrossserverwarGroupearnings4Proto item = arr.tcrossserverwarGroupearningsItems[i];
                    // Duplicate ids overwrite. With rows [id 7 A, id 7 B] the index maps 7 to B,
                    // while getTcrossserverwarGroupearnings4ProtobyId, scanning the list, finds A.
                    localDic[item.id] = item;
                }
            }
        }

        /// <summary>
        /// Maps id to row. It is filled only in syncServerConfig and consulted only by GetById.
        /// </summary>
        private static Dictionary<int, TcrossserverwarGroupearnings4Proto> localDic = null;


        /// <summary>
        /// Hands back the live list of the cached table, so edits by the caller persist across
        /// lookups while localArray is set.
        /// </summary>
        public static List<TcrossserverwarGroupearnings4Proto> GetList()
        {
            return loadTcrossserverwarGroupearnings4ProtoArrayFromCsvFile().tcrossserverwarGroupearningsItems;
        }
        public static TcrossserverwarGroupearnings4Proto GetById(int idTmp){
            // Requires a cached table and a non-empty index. A miss here is not final, because the
            // scan below may still return the id -1000 row. Example: with index {10, 20},
            // GetById(30) gives the -1000 row if the list has one, otherwise null.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TcrossserverwarGroupearnings4Proto tpTmp = null;
                if (localDic.TryGetValue(idTmp, out tpTmp))
                {
                    return tpTmp;
                }
            }
            return getTcrossserverwarGroupearnings4ProtobyId(loadTcrossserverwarGroupearnings4ProtoArrayFromCsvFile(),idTmp);
        }
        public static TcrossserverwarGroupearnings4Proto GetBy(System.Func<TcrossserverwarGroupearnings4Proto , bool> compareFunc){
            return getTcrossserverwarGroupearnings4Proto(loadTcrossserverwarGroupearnings4ProtoArrayFromCsvFile(),compareFunc);
        }

        /// <summary>
        /// Never uses localDic. It returns true for an unknown id whenever a row with id -1000
        /// exists.
        /// </summary>
        public static bool ExistsById(int idTmp){
            return ExistsTcrossserverwarGroupearnings4ProtoById(loadTcrossserverwarGroupearnings4ProtoArrayFromCsvFile(),idTmp);
        }

        /// <summary>
        /// Checks for a predicate match only, without the -1000 fallback.
        /// </summary>
        public static bool ExistsBy(System.Func<TcrossserverwarGroupearnings4Proto , bool> compareFunc){
            return getTcrossserverwarGroupearnings4Proto(loadTcrossserverwarGroupearnings4ProtoArrayFromCsvFile(),compareFunc) != null;
        }
        /// <summary>
        /// The result is not cached; while localArray is null, every call returns a new array
        /// object.
        /// </summary>
        public static TcrossserverwarGroupearnings4ProtoArray loadTcrossserverwarGroupearnings4ProtoArrayFromCsvFile(){
            if (localArray != null)
            {
                return localArray;
            }
            string csvFile = "/csvfiles/Public/Common/TCrossServerWar(跨服争夺战)_Groupearnings(组合收益).csv";
            return loadTcrossserverwarGroupearnings4ProtoArrayFromCsvFile(csvFile);
        }

        /// <summary>
        /// Caches the loaded array in localArray, so later getters and this method return that same
        /// object.
        /// </summary>
        public static TcrossserverwarGroupearnings4ProtoArray loadTcrossserverwarGroupearnings4ProtoArrayFromCsvFile2Memory(){
            if (localArray != null)
            {
                return localArray;
            }
            string csvFile = "/csvfiles/Public/Common/TCrossServerWar(跨服争夺战)_Groupearnings(组合收益).csv";
            localArray = loadTcrossserverwarGroupearnings4ProtoArrayFromCsvFile(csvFile);
            return localArray;
        }

        /// <summary>
        /// csvFilePath 格式如：/csvfiles/PlayerPrefs_Fvs_Cfg.csv
        /// </summary>
        public static TcrossserverwarGroupearnings4ProtoArray loadTcrossserverwarGroupearnings4ProtoArrayFromCsvFile(string csvFilePath) { 
            TcrossserverwarGroupearnings4ProtoArray tpa = new TcrossserverwarGroupearnings4ProtoArray ();

            return tpa;
        }

        /// <summary>
        /// First searches for idTmp, then for -1000. Null comes back only when both searches fail
        /// or when the input array or its list is null. Example: ids [1, -1000] with idTmp 2 return
        /// the -1000 row; ids [1] with idTmp 2 return null.
        /// </summary>
        public static TcrossserverwarGroupearnings4Proto getTcrossserverwarGroupearnings4ProtobyId(TcrossserverwarGroupearnings4ProtoArray tcpa,int idTmp){

            TcrossserverwarGroupearnings4Proto res = getTcrossserverwarGroupearnings4Proto(tcpa,
                delegate(TcrossserverwarGroupearnings4Proto tcp) {
                    return tcp != null && tcp.id == idTmp;
                });

            if (res == null) {
            res = getTcrossserverwarGroupearnings4Proto(tcpa,delegate(TcrossserverwarGroupearnings4Proto tcp) {
						    return tcp != null && tcp.id == -1000;});
            }

            return res;
        }
        public static bool ExistsTcrossserverwarGroupearnings4ProtoById(TcrossserverwarGroupearnings4ProtoArray tcpa,int idTmp){
            TcrossserverwarGroupearnings4Proto res = getTcrossserverwarGroupearnings4Proto(tcpa,
                delegate (TcrossserverwarGroupearnings4Proto tcp) {
                    return tcp != null && tcp.id == idTmp;
                });
            if (res == null) {
                res = getTcrossserverwarGroupearnings4Proto(tcpa,delegate(TcrossserverwarGroupearnings4Proto tcp) {
						    return tcp != null && tcp.id == -1000;});
            }
            return res != null;
        }

        /// <summary>
        /// Linear scan returning the first row that compareFunc accepts. It gives null for a null
        /// array, list or predicate, and when nothing matches. Null rows reach compareFunc
        /// unchanged, which is why the id predicates check tcp != null.
        /// </summary>
        public static TcrossserverwarGroupearnings4Proto getTcrossserverwarGroupearnings4Proto(TcrossserverwarGroupearnings4ProtoArray tcpa,System.Func<TcrossserverwarGroupearnings4Proto , bool> compareFunc){
            if (tcpa == null || tcpa.tcrossserverwarGroupearningsItems == null || compareFunc == null) {
                return null;
            }

            for (int i = 0; i < tcpa.tcrossserverwarGroupearningsItems.Count; i++) {
                TcrossserverwarGroupearnings4Proto tcp = tcpa.tcrossserverwarGroupearningsItems[i];
                if (compareFunc(tcp)) {
                    return tcp;
                }
            }
            return null;
        }

        /// <summary>
        /// Collects every matching row in list order. It returns an empty list for no matches and
        /// null only for invalid input.
        /// </summary>
        public static List<TcrossserverwarGroupearnings4Proto> getTcrossserverwarGroupearnings4ProtoList(TcrossserverwarGroupearnings4ProtoArray tcpa,System.Func<TcrossserverwarGroupearnings4Proto , bool> compareFunc){
            if (tcpa == null || tcpa.tcrossserverwarGroupearningsItems == null || compareFunc == null) {
                return null;
            }

            List<TcrossserverwarGroupearnings4Proto> resList = new List<TcrossserverwarGroupearnings4Proto> ();

            for (int i = 0; i < tcpa.tcrossserverwarGroupearningsItems.Count; i++) {
                TcrossserverwarGroupearnings4Proto tcp = tcpa.tcrossserverwarGroupearningsItems[i];
                if (compareFunc(tcp)) {
                    resList.Add(tcp);
                }
            }
            return resList;
        }

        /// <summary>
        /// Creates a new row and assigns the eleven listed fields from src one by one; fields not
        /// listed stay at their defaults.
        /// </summary>
        public static TcrossserverwarGroupearnings4Proto CloneTcrossserverwarGroupearnings4Proto(TcrossserverwarGroupearnings4Proto src){
            if (src == null) {
                return null;
            }
            TcrossserverwarGroupearnings4Proto tcp = new TcrossserverwarGroupearnings4Proto (); 
            tcp.added_time_long = src.added_time_long;
            tcp.id = src.id;
            tcp.specialResource1 = src.specialResource1;
            tcp.specialResource2 = src.specialResource2;
            tcp.specialResource3 = src.specialResource3;
            tcp.outputCoefficient = src.outputCoefficient;
            tcp.outputTime = src.outputTime;
            tcp.totalTime = src.totalTime;
            tcp.finalRewardCoefficient = src.finalRewardCoefficient;
            tcp.lastupdated_time_long = src.lastupdated_time_long;
            tcp.del_flag = src.del_flag;
                        return tcp;
        }

        public static void saveProtobufBytes(TcrossserverwarGroupearnings4ProtoArray tcpa)
        {
            // Returns early on iPhone and Android players, so the file is produced only on the
            // other platforms.
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
            { return; }
            // Mutates the argument: lastUpdateTime becomes 0 both in the serialized bytes and on
            // the object the caller keeps.
            tcpa.lastUpdateTime = 0;
            string path = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TcrossserverwarGroupearnings4ProtoArray.bytes";
            System.IO.FileInfo fi = new System.IO.FileInfo(path);
            string fullPath = fi.FullName;
            // Logs the file name, the row count, and both the relative and the resolved paths.
            // Reading the row count here requires tcpa and its item list to be non-null.
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tcrossserverwarGroupearningsItems.Count + path+"|"+fullPath);
            byte[] buf = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(path, buf);
        }

        public static void loadProtobufBytes(System.Action<TcrossserverwarGroupearnings4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            // Mobile players read the .bytes file through WWWResLoadUtil with the caller's
            // callbacks. Other platforms take the CSV loader's result and call loadSuccCallBack
            // before returning.
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
            {
                string path = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TcrossserverwarGroupearnings4ProtoArray.bytes";
                if (!path.Contains("://")) path =  "file://" + path;
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TcrossserverwarGroupearnings4ProtoArray>(path, loadSuccCallBack, failCallBack);
            }
            else
            {
                TcrossserverwarGroupearnings4ProtoArray obj = loadTcrossserverwarGroupearnings4ProtoArrayFromCsvFile();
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
