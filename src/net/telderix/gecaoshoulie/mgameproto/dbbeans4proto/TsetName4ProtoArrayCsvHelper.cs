/*
 * Caches the name-library setting table, which pairs an id with manCode and womanCode values, and
 * answers lookups against it. The array reaches the static cache through syncServerConfig, through
 * loadBytesOnAndroidOrIOS (on Android and iOS this reads a protobuf bytes file from
 * StreamingAssets), or through the 2Memory loader. Each public query passes through
 * loadTsetName4ProtoArrayFromCsvFile, which returns the cached array when one is present, and then
 * scans its rows in list order. GetById first tries the id index that syncServerConfig builds. Id
 * lookups fall back to the row with id -1000 when the requested id is absent.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.data.csv;
using ProtoBuf;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    //生成代码

    /// <summary>
    /// 类说明：TSet设置表(名字库)帮助类
    /// </summary>
    public class TsetName4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared array returned by every load call once it is assigned; it stays null until a
        /// sync, a successful bytes load or loadTsetName4ProtoArrayFromCsvFile2Memory sets it.
        /// </summary>
        private static TsetName4ProtoArray localArray = null;
        /// <summary>
        /// Index keyed by id that only syncServerConfig fills; a null or empty index makes GetById
        /// scan the array instead.
        /// </summary>
        private static Dictionary<int, TsetName4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((obj) =>
            {
                localArray = obj;
                // Setting the index to null makes GetById stop using an index built for a previous
                // array and scan the newly loaded one until the next sync rebuilds it.
                localDic = null;
            }, (msg) =>
            {
                // On failure the cached array and index stay as they were, and the message is only
                // logged.
                BLDebug.LogError("TsetName4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 服务器更新
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TsetName4ProtoArray arr)
        {
            // A null array is ignored, so the previous cache and index remain in use.
            if (arr != null)
            {
                localArray = arr;
                //重新构建数据
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TsetName4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tsetNameItems.Count; i++)
                {
                    var obj = arr.tsetNameItems[i];
                    // Assigning through the indexer lets a duplicate id overwrite the earlier row,
                    // so GetById returns the last row with that id while GetBy and the scans
                    // return the first.
                    localDic[obj.id] = obj;
                }
            }
        }

        /// <summary>
        /// 获取一个List列表
        /// </summary>
        public static List<TsetName4Proto> GetList()
        {
            var obj = loadTsetName4ProtoArrayFromCsvFile();
            // Hands back the cached array's own list without copying, so callers that modify it
            // change what every later query sees.
            return obj.tsetNameItems;
        }

        /// <summary>
        /// 根据id获取一个对象
        /// </summary>
        public static TsetName4Proto GetById(int idTmp)
        {
            TsetName4Proto protoTmp = null;
            // The index is trusted only when the array is cached and the index holds at least one
            // entry; otherwise the code goes straight to the scan.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                if (localDic.TryGetValue(idTmp, out protoTmp))
                {
                    return protoTmp;
                }
            }
            // After an index miss, the scan also tries the -1000 fallback. For example, with ids
            // 1, 2 and -1000 present, GetById(9) returns the -1000 row rather than null.
            var tcpa = loadTsetName4ProtoArrayFromCsvFile();
            return getTsetName4ProtobyId(tcpa, idTmp);
        }
        public static TsetName4Proto GetBy(Func<TsetName4Proto, bool> compareFunc)
        {
            var tcpa = loadTsetName4ProtoArrayFromCsvFile();
            return getTsetName4Proto(tcpa, compareFunc);
        }

        /// <summary>
        /// 是否存在根据id
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            var tcpa = loadTsetName4ProtoArrayFromCsvFile();
            // The -1000 fallback also applies here, so an unknown id reports true whenever a row
            // with id -1000 is present.
            return ExistsTsetName4ProtoById(tcpa, idTmp);
        }
        public static bool ExistsBy(Func<TsetName4Proto, bool> compareFunc)
        {
            var tcpa = loadTsetName4ProtoArrayFromCsvFile();
            var protoTmp = getTsetName4Proto(tcpa, compareFunc);
            // Only a row that satisfies compareFunc counts here; no -1000 fallback is tried.
            return protoTmp != null;
        }


        /// <summary>
        /// 加载从csv文件加载 TsetName4(TSet设置表(名字库))csv文件
        /// </summary>
        public static TsetName4ProtoArray loadTsetName4ProtoArrayFromCsvFile()
        {
            // The cached array is returned when present. Otherwise the loaded result is not kept,
            // so repeated calls each build a new array until localArray is assigned.
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TSet(设置)_Name(名字库).csv";
            return loadTsetName4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// 大数据量最好加载到内存。
        /// </summary>
        /// <returns>The tset name 4 proto array from csv file to memory.</returns>
        public static TsetName4ProtoArray loadTsetName4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TSet(设置)_Name(名字库).csv";
            // Keeping the result in localArray lets every later query, including GetList and the
            // Exists methods, reuse it.
            localArray = loadTsetName4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// 加载从csv文件加载 TsetName4(TSet设置表(名字库))csv文件
        /// </summary>
        public static TsetName4ProtoArray loadTsetName4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TsetName4ProtoArray tsetName4ProtoArray = new TsetName4ProtoArray();
            return tsetName4ProtoArray;
        }

        /// <summary>
        /// 提供数组查询方法 => getTsetName4Proto(tcpa, (tcp) => tcp.id == %id%)
        /// </summary>
        public static TsetName4Proto getTsetName4ProtobyId(TsetName4ProtoArray tcpa, int idTmp)
        {
            // The exact-id pass skips null rows and returns the first row whose id matches.
            TsetName4Proto protoTmp = getTsetName4Proto(tcpa, (tcp) =>
            {
                return tcp != null && tcp.id == idTmp;
            });
            // The fallback pass runs only after an exact miss, and it yields null when no row has
            // id -1000.
            if (protoTmp == null)
            {
                protoTmp = getTsetName4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return protoTmp;
        }

        /// <summary>
        /// 是否存在 提供数组查询方法 => ExistsTsetName4ProtoById(tcpa, id)
        /// </summary>
        public static bool ExistsTsetName4ProtoById(TsetName4ProtoArray tcpa, int idTmp)
        {
            TsetName4Proto protoTmp = getTsetName4Proto(tcpa, (tcp) =>
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (protoTmp == null)
            {
                protoTmp = getTsetName4Proto(tcpa, (tcp) =>
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return protoTmp != null;
        }

        public static TsetName4Proto getTsetName4Proto(TsetName4ProtoArray tcpa, Func<TsetName4Proto, bool> compareFunc)
        {
            // Null input returns null rather than throwing, so callers see the same result as a
            // miss.
            if (tcpa == null || tcpa.tsetNameItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tsetNameItems.Count; i++)
            {
                var tsetName4Proto = tcpa.tsetNameItems[i];
                if (compareFunc(tsetName4Proto))
                {
                    return tsetName4Proto;
                }
            }
            return null;
        }

        public static List<TsetName4Proto> getTsetName4ProtoList(TsetName4ProtoArray tcpa, Func<TsetName4Proto, bool> compareFunc)
        {
            // Null input returns null, but a valid array with no matching rows returns an empty
            // list.
            if (tcpa == null || tcpa.tsetNameItems == null || compareFunc == null)
            {
                return null;
            }
            var l = new List<TsetName4Proto>();
            for (int i = 0; i < tcpa.tsetNameItems.Count; i++)
            {
                var tsetName4Proto = tcpa.tsetNameItems[i];
                if (compareFunc(tsetName4Proto))
                {
                    l.Add(tsetName4Proto);
                }
            }
            return l;
        }

        


        /// <summary>
        /// 提供克隆方法 => CloneTsetName4Proto(var src)
        /// </summary>
        public static TsetName4Proto CloneTsetName4Proto(TsetName4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Builds a new object with the four listed fields copied over; the source is not
            // modified, and manCode and womanCode refer to the same values as the source.
            var dist = new TsetName4Proto();
            dist.added_time_long = src.added_time_long;
            dist.id = src.id;
            dist.manCode = src.manCode;
            dist.womanCode = src.womanCode;
            return dist;
        }

        /// <summary>
        /// 保存数据到Protobuf文件， 此处是存流文件和ProtoBufBytes文件，请拷贝到：Assets/StreamingAssets/ProtoBufBytes目录下
        /// 这个相当于发布时的，预处理，相当于别人下载了客户端安装的时候已经帮你打包到本地了。这个岂不是不用更新了，
        /// 这样怎么更新，当然是采用http等通信读取字符串通过Convert.FromBase64String(System.Text.Encoding.UTF8.GetBytes(strTmp));
        /// 转化为protobuf的bytes数组了，
        /// 加载protoBufBytes后，接着补充增加一个syncServerConfig(TsetName4ProtoArray arr)方法。采用读取到的最新数据，更新protoBufBytes资源配置。
        /// </summary>
        public static void saveProtobufBytes(TsetName4ProtoArray tcpa)
        {
            // Nothing is written on Android and iOS; those platforms only read this file, through
            // loadProtobufBytes.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // This changes lastUpdateTime on the caller's array itself before it is serialized, so
            // the saved bytes carry 0; tcpa must be non-null, because its row count is also
            // logged.
            tcpa.lastUpdateTime = 0;
            string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TsetName4ProtoArray.bytes";
            var fileInfo = new System.IO.FileInfo(filePath);
            string fileFullName = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tsetNameItems.Count + filePath + "|" + fileFullName);
            byte[] file = ProtoBufUtil.ProtoBufToBytes(tcpa);
            // The file name matches the one loadProtobufBytes requests on Android and iOS.
            FileUtil.WriteAllBytes(filePath, file);
        }

        /// <summary>
        /// 从protoBuf文件加载, 此处是存流文件和ProtoBufBytes文件，请拷贝到：Assets/StreamingAssets/ProtoBufBytes目录下
        /// 这样以后就不用每次加载csv文件了，因为读取csv文件太慢了，有时字段类型出错还得手动去修改，
        /// 当然这样也是不行的，策划改了csv文件，那就让csv文件转化为protobuf成字符串，采用网络传输到客户端更新一下
        /// </summary>
        public static void loadProtobufBytes(Action<TsetName4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TsetName4ProtoArray.bytes";
                if (!filePath.Contains("://"))
                    filePath = "file://" + filePath;
                // The result is delivered only through loadSuccCallBack or failCallBack, not as a
                // return value.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TsetName4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off mobile, the in-memory loader is used in place of the bytes file, and the
                // callbacks run before this method returns.
                TsetName4ProtoArray obj = loadTsetName4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(obj);
                    }
                }
                else
                {
                    if (failCallBack != null)
                    {
                        // Failure is reported only when the loader returns null, and nothing is
                        // reported when failCallBack is null.
                        failCallBack("obj is null");
                    }
                }
            }
        }
        
    }
}
