/*
 * Serves lookups over a table of effect-state entries keyed by integer id, kept in static fields
 * shared by every caller. Once localArray is set, every query reads it. syncServerConfig replaces
 * it and rebuilds localDic so GetById can answer with a hash lookup, while GetBy, ExistsById and
 * ExistsBy scan the list in order. loadBytesOnAndroidOrIOS and the 2Memory loader also fill
 * localArray but leave localDic as it was, so id lookups stay linear until a sync.
 * saveProtobufBytes writes an array to a streaming-assets bytes file on non-mobile platforms, and
 * loadProtobufBytes reads that file back on Android and iOS through a URL loader.
 */
using System.Collections.Generic;
using net.telderix.common.util;
using net.telderix.pbcsv.proto;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TeffectstateEffectstatemap4ProtoArrayCsvHelper
    {

        /// <summary>
        /// 服务器推送下发的本地Bytes文件存储的对象，主要目的是为了不再读取csv配置，直接从Bytes里读取提高性能
        /// </summary>
        private static TeffectstateEffectstatemap4ProtoArray localArray = null;
        /// <summary>
        /// 服务器推送下发的本地 字典形式存储的对象，提高检索性能
        /// </summary>
        private static Dictionary<int, TeffectstateEffectstatemap4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// 客户端自己打包时不管是什么平台都不能保存protobuf bytes文件（ios打包时无法读取出来，提示是不存在的文件）
        /// 应该在服务端更新csv时，执行一次进入游戏场景，自动载入protobuf bytes文件并保存到streamingAssetsPath目录
        /// 在android或ios时，main方法调用时通过此方法提前读取对应android或ios平台的bytes文件，以便执行之后的调用可以直接读Bytes文件快速加载
        /// </summary> 
        public static void loadBytesOnAndroidOrIOS()
        {
            // The result reaches localArray only through the success callback, so it is set when
            // the loader calls back, not necessarily when this method returns. On other platforms
            // loadProtobufBytes answers synchronously.
            loadProtobufBytes(delegate (TeffectstateEffectstatemap4ProtoArray obj)
            {
                // Only the array is stored here; localDic keeps whatever the last sync built (or
                // stays null), so GetById scans the list for ids it cannot find in the dictionary.
                localArray = obj;
            }, delegate (string msg)
            {
                BLDebug.LogError("TeffectstateEffectstatemap4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });

        }

        public static void syncServerConfig(TeffectstateEffectstatemap4ProtoArray arr)
        {
            if (arr != null)
            {
                // A null argument is ignored and the previous array and dictionary stay in place.
                localArray = arr;
                // The dictionary is reused and cleared rather than replaced, so it always mirrors
                // the latest synced array and never keeps ids from an earlier one.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TeffectstateEffectstatemap4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for(int i = 0; i < arr.teffectstateEffectstatemapItems.Count; i++)
                {
                    TeffectstateEffectstatemap4Proto value = arr.teffectstateEffectstatemapItems[i];
                    // The indexer overwrites, so with duplicate ids the last item in the list
                    // wins. By contrast, the linear scan in getTeffectstateEffectstatemap4Proto
                    // returns the first match. Each item must be non-null because its id is read
                    // directly.
                    localDic[value.id] = value;
                }
            }
        }

        public static List<TeffectstateEffectstatemap4Proto> GetList()
        {
            TeffectstateEffectstatemap4ProtoArray tcpa = loadTeffectstateEffectstatemap4ProtoArrayFromCsvFile();
            // Returns the list held inside the shared array itself, not a copy, so a caller that
            // adds or removes items changes what every later lookup sees.
            return tcpa.teffectstateEffectstatemapItems;
        }

        public static TeffectstateEffectstatemap4Proto GetById(int idTmp)
        {

            // The dictionary is trusted only when an array is loaded and at least one entry is
            // indexed. An empty sync therefore falls through to the scan below.
            if (localArray != null && localDic!=null && localDic.Count > 0)
            {
                TeffectstateEffectstatemap4Proto value = null;
                if(localDic.TryGetValue(idTmp, out value))
                {
                    return value;
                }
            }
            // Reached on a dictionary miss as well as when there is no dictionary. The scan then
            // also tries the -1000 entry. Example: ids 5, 7 and -1000 are synced and GetById(9) is
            // called; the dictionary misses, the scan finds no 9, and the -1000 entry is returned.
            TeffectstateEffectstatemap4ProtoArray tcpa = loadTeffectstateEffectstatemap4ProtoArrayFromCsvFile();
            return getTeffectstateEffectstatemap4ProtobyId(tcpa, idTmp);
        }

        public static TeffectstateEffectstatemap4Proto GetBy(System.Func<TeffectstateEffectstatemap4Proto, bool> compareFunc)
        {
            TeffectstateEffectstatemap4ProtoArray tcpa = loadTeffectstateEffectstatemap4ProtoArrayFromCsvFile();
            return getTeffectstateEffectstatemap4Proto(tcpa, compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            TeffectstateEffectstatemap4ProtoArray tcpa = loadTeffectstateEffectstatemap4ProtoArrayFromCsvFile();
            return ExistsTeffectstateEffectstatemap4ProtoById(tcpa, idTmp);
        }

        public static bool ExistsBy(System.Func<TeffectstateEffectstatemap4Proto, bool> compareFunc)
        {
            TeffectstateEffectstatemap4ProtoArray tcpa = loadTeffectstateEffectstatemap4ProtoArrayFromCsvFile();
            // The predicate stops at the first match, so this is true as soon as any single item
            // satisfies it.
            return getTeffectstateEffectstatemap4Proto(tcpa, compareFunc) != null;
        }
        public static TeffectstateEffectstatemap4ProtoArray loadTeffectstateEffectstatemap4ProtoArrayFromCsvFile()
        {
            // A cached array, whether from a sync, a bytes load or the 2Memory loader,
            // short-circuits the file path entirely.
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Client/TEffectState(效果状态配置)_Effectstatemap(效果状态).csv";
            // The result is handed back without being cached, so each call made before localArray
            // is set builds a fresh array.
            return loadTeffectstateEffectstatemap4ProtoArrayFromCsvFile(csvFilePath);
        }

        public static TeffectstateEffectstatemap4ProtoArray loadTeffectstateEffectstatemap4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Client/TEffectState(效果状态配置)_Effectstatemap(效果状态).csv";

            // Unlike the overload above, this keeps the loaded array in localArray, so later
            // queries reuse it.
            localArray = loadTeffectstateEffectstatemap4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TeffectstateEffectstatemap4ProtoArray loadTeffectstateEffectstatemap4ProtoArrayFromCsvFile(string csvFilePath)
        {

            TeffectstateEffectstatemap4ProtoArray tcpa = new TeffectstateEffectstatemap4ProtoArray();




            return tcpa;
        }




        /// <summary>
        /// 根据主要键检索
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="idTmp"></param>
        /// <returns></returns>
        public static TeffectstateEffectstatemap4Proto getTeffectstateEffectstatemap4ProtobyId(TeffectstateEffectstatemap4ProtoArray tcpa, int idTmp)
        {
            // The first item whose id matches is returned; a null item is skipped rather than
            // dereferenced.
            TeffectstateEffectstatemap4Proto tcp1 = getTeffectstateEffectstatemap4Proto(tcpa, delegate (TeffectstateEffectstatemap4Proto tcp)
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (tcp1 == null)
            {
                // If no item has the requested id, the entry with id -1000 is returned instead.
                // The result is null only when neither exists.
                tcp1 = getTeffectstateEffectstatemap4Proto(tcpa, delegate (TeffectstateEffectstatemap4Proto tcp)
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            return tcp1;

        }

        /// <param name="tcpa"></param>
        /// <param name="idTmp"></param>
        public static bool ExistsTeffectstateEffectstatemap4ProtoById(TeffectstateEffectstatemap4ProtoArray tcpa, int idTmp)
        {
            TeffectstateEffectstatemap4Proto tcp1 = getTeffectstateEffectstatemap4Proto(tcpa, delegate (TeffectstateEffectstatemap4Proto tcp)
            {
                return tcp != null && tcp.id == idTmp;
            });
            if (tcp1 == null)
            {
                tcp1 = getTeffectstateEffectstatemap4Proto(tcpa, delegate (TeffectstateEffectstatemap4Proto tcp)
                {
                    return tcp != null && tcp.id == -1000;
                });
            }
            // Because of the -1000 fallback, this is true for any id whenever the table holds a
            // -1000 entry. Example: with ids 3 and -1000, asking for 8 returns true.
            return tcp1 != null;

        }
        /// <summary>
        /// 根据作函数检索
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static TeffectstateEffectstatemap4Proto getTeffectstateEffectstatemap4Proto(TeffectstateEffectstatemap4ProtoArray tcpa, System.Func<TeffectstateEffectstatemap4Proto, bool> compareFunc)
        {
            // A null array, a null list or a null predicate all give null, the same result as
            // finding no match.
            if (tcpa == null || tcpa.teffectstateEffectstatemapItems == null || compareFunc == null)
            {
                return null;
            }
            int c = tcpa.teffectstateEffectstatemapItems.Count;
            for (int i = 0; i < c; i++)
            {
                TeffectstateEffectstatemap4Proto tcp = tcpa.teffectstateEffectstatemapItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        public static List<TeffectstateEffectstatemap4Proto> getTeffectstateEffectstatemap4ProtoList(TeffectstateEffectstatemap4ProtoArray tcpa, System.Func<TeffectstateEffectstatemap4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.teffectstateEffectstatemapItems == null || compareFunc == null)
            {
                // Null here means the inputs were missing. When the inputs are valid but nothing
                // matches, the method returns an empty list instead.
                return null;
            }
            List<TeffectstateEffectstatemap4Proto> list = new List<TeffectstateEffectstatemap4Proto>();
            int c = tcpa.teffectstateEffectstatemapItems.Count;
            for (int i = 0; i < c; i++)
            {
                TeffectstateEffectstatemap4Proto tcp = tcpa.teffectstateEffectstatemapItems[i];
                if (compareFunc(tcp))
                {
                    list.Add(tcp);
                }
            }
            return list;
        }

        public static TeffectstateEffectstatemap4Proto CloneTeffectstateEffectstatemap4Proto(TeffectstateEffectstatemap4Proto src)
        {
            if (src == null) return null;
            // Builds a new instance from the three copied fields, so edits to the clone do not
            // reach the cached entry that lookups return.
            TeffectstateEffectstatemap4Proto ret = new TeffectstateEffectstatemap4Proto()
            {
                added_time_long = src.added_time_long,
                id = src.id,
                statusName = src.statusName
            };
            return ret;
        }

        /// <summary> 
        /// 客户端自己打包时不管是什么平台都不能保存protobuf bytes文件（ios打包时无法读取出来，提示是不存在的文件）
        /// 应该在服务端更新csv时，执行一次进入游戏场景，自动载入protobuf bytes文件并保存到streamingAssetsPath目录
        /// </summary> 
        public static void saveProtobufBytes(TeffectstateEffectstatemap4ProtoArray tcpa)
        {

            // On Android and iOS nothing is written.
            if (Application.platform == RuntimePlatform.Android
                 || Application.platform == RuntimePlatform.IPhonePlayer
                )
            {
                return;
            }

            // This resets the timestamp on the caller's own object before serialising, so the
            // change is visible to the caller afterwards. The argument must be non-null because it
            // is dereferenced here and below.
            tcpa.lastUpdateTime = 0;
            string savePath = Application.streamingAssetsPath + "/ProtoBufBytes/TeffectstateEffectstatemap4ProtoArray.bytes";
            System.IO.FileInfo info = new System.IO.FileInfo(savePath);
            string path = info.FullName;
            // The full path from FileInfo is used only in this log line.
            BLDebug.LogWarning("saveProtobufBytes==" + info.Name + "|元素个数：" + tcpa.teffectstateEffectstatemapItems.Count + savePath + "|" + path);
            byte[] pbData = ProtoBufUtil.ProtoBufToBytes<TeffectstateEffectstatemap4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(savePath, pbData);
        }

        public static void loadProtobufBytes(System.Action<TeffectstateEffectstatemap4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {

            if (Application.platform == RuntimePlatform.Android
                 || Application.platform == RuntimePlatform.IPhonePlayer
                )
            {

                string loadPath = Application.streamingAssetsPath + "/ProtoBufBytes/TeffectstateEffectstatemap4ProtoArray.bytes";
                if (!loadPath.Contains("://"))
                {
                    loadPath = "file://" + loadPath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW(loadPath, loadSuccCallBack, failCallBack);

            }
            else
            {
                // Off mobile nothing is read from the bytes file; the array comes from the cached
                // or file-based loader, and the callback runs before this method returns.
                TeffectstateEffectstatemap4ProtoArray tcpa = loadTeffectstateEffectstatemap4ProtoArrayFromCsvFile();
                if (tcpa != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tcpa);
                    }
                }
                else
                {
                    // Either callback may be null; the outcome is then dropped silently.
                    if (failCallBack != null)
                    {
                        failCallBack("obj is null");
                    }
                }
            }


        }


    }
}
