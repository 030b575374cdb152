/*
 * Serves lookups over a table of equipment suit entries keyed by suitId, kept in static fields
 * shared by every caller. syncServerConfig installs an array and indexes it in localDic for
 * GetById, while the other queries scan the list in order. All of them read whatever localArray
 * currently holds. localArray can also be filled by loadBytesOnAndroidOrIOS, which reads a
 * protobuf bytes file on Android and iOS, or by the 2Memory loader; both leave the dictionary
 * untouched. saveProtobufBytes produces that bytes file by serialising an array into streaming
 * assets, and refuses to run on the two mobile platforms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using UnityEngine;
using net.telderix.common.util;
using net.telderix.pbcsv.proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TequipAfficxsuit4ProtoArrayCsvHelper
    {
        /// <summary>
        /// 服务器推送下发的本地Bytes文件存储的对象，主要目的是为了不再读取csv配置，直接从Bytes里读取提高性能
        /// </summary>
        private static TequipAfficxsuit4ProtoArray localArray = null;
        /// <summary>
        /// 服务器推送下发的本地 字典形式存储的对象，提高检索性能
        /// </summary>
        private static Dictionary<int, TequipAfficxsuit4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// 客户端自己打包时不管是什么平台都不能保存protobuf bytes文件（ios打包时无法读取出来，提示是不存在的文件）
        /// 应该在服务端更新csv时，执行一次进入游戏场景，自动载入protobuf bytes文件并保存到streamingAssetsPath目录
        /// 在android或ios时，main方法调用时通过此方法提前读取对应android或ios平台的bytes文件，以便执行之后的调用可以直接读Bytes文件快速加载
        /// </summary> 
        public static void loadBytesOnAndroidOrIOS()
        {
            // The array is stored only if the loader calls the success delegate. A failure is
            // logged and leaves localArray as it was, so later queries fall back to the file-based
            // loader.
            loadProtobufBytes(delegate (TequipAfficxsuit4ProtoArray obj)
            {
                // Setting the array without rebuilding localDic means GetById keeps using any
                // older dictionary contents first and scans this array only on a miss.
                localArray = obj;
            }, delegate (string msg)
            {
                BLDebug.LogError("TequipAfficxsuit4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });

        }

        public static void syncServerConfig(TequipAfficxsuit4ProtoArray arr)
        {
            if (arr != null)
            {
                // A null argument leaves all cached state unchanged.
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TequipAfficxsuit4Proto>();
                }
                else
                {
                    // Clearing the existing dictionary means suit ids from a previous sync cannot
                    // linger after a new one.
                    localDic.Clear();
                }
                for(int i = 0; i < arr.tequipAfficxsuitItems.Count; i++)
                {
                    TequipAfficxsuit4Proto value = arr.tequipAfficxsuitItems[i];
                    // The indexer overwrites, so a repeated suitId keeps the last item, whereas
                    // the list scan used elsewhere returns the first. A null item would fail here
                    // when suitId is read.
                    localDic[value.suitId] = value;
                }
            }
        }

        public static List<TequipAfficxsuit4Proto> GetList()
        {
            TequipAfficxsuit4ProtoArray tcpa = loadTequipAfficxsuit4ProtoArrayFromCsvFile();
            // This is the live list inside the cached array, not a copy; changes made through it
            // show up in every other lookup.
            return tcpa.tequipAfficxsuitItems;
        }

        public static TequipAfficxsuit4Proto GetById(int suitIdTmp)
        {

            // An empty dictionary counts as absent, sending the lookup straight to the linear
            // scan.
            if (localArray != null && localDic!=null && localDic.Count > 0)
            {
                TequipAfficxsuit4Proto value = null;
                if(localDic.TryGetValue(suitIdTmp, out value))
                {
                    return value;
                }
            }
            // A dictionary miss still ends up here, and the scan adds the -1000 fallback. Example:
            // synced suit ids 10 and -1000, GetById(11): the dictionary misses, the scan finds no
            // 11, and the -1000 entry comes back.
            TequipAfficxsuit4ProtoArray tcpa = loadTequipAfficxsuit4ProtoArrayFromCsvFile();
            return getTequipAfficxsuit4ProtobyId(tcpa, suitIdTmp);
        }

        public static TequipAfficxsuit4Proto GetBy(System.Func<TequipAfficxsuit4Proto, bool> compareFunc)
        {
            TequipAfficxsuit4ProtoArray tcpa = loadTequipAfficxsuit4ProtoArrayFromCsvFile();
            return getTequipAfficxsuit4Proto(tcpa, compareFunc);
        }

        public static bool ExistsById(int suitIdTmp)
        {
            TequipAfficxsuit4ProtoArray tcpa = loadTequipAfficxsuit4ProtoArrayFromCsvFile();
            return ExistsTequipAfficxsuit4ProtoById(tcpa, suitIdTmp);
        }

        public static bool ExistsBy(System.Func<TequipAfficxsuit4Proto, bool> compareFunc)
        {
            TequipAfficxsuit4ProtoArray tcpa = loadTequipAfficxsuit4ProtoArrayFromCsvFile();
            // True as soon as one item satisfies the predicate, since the search stops at the
            // first match.
            return getTequipAfficxsuit4Proto(tcpa, compareFunc) != null;
        }
        public static TequipAfficxsuit4ProtoArray loadTequipAfficxsuit4ProtoArrayFromCsvFile()
        {
            // Any cached array wins, so the file path is used only before a sync, bytes load or
            // 2Memory call.
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TEquip(装备信息)_Afficxsuit(洗炼套装).csv";
            // Not cached: each call before localArray is set builds its array again.
            return loadTequipAfficxsuit4ProtoArrayFromCsvFile(csvFilePath);
        }

        public static TequipAfficxsuit4ProtoArray loadTequipAfficxsuit4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TEquip(装备信息)_Afficxsuit(洗炼套装).csv";

            // Storing the result here is the only difference from the parameterless loader above.
            localArray = loadTequipAfficxsuit4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TequipAfficxsuit4ProtoArray loadTequipAfficxsuit4ProtoArrayFromCsvFile(string csvFilePath)
        {

            TequipAfficxsuit4ProtoArray tcpa = new TequipAfficxsuit4ProtoArray();




            return tcpa;
        }




        /// <summary>
        /// 根据主要键检索
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="suitIdTmp"></param>
        /// <returns></returns>
        public static TequipAfficxsuit4Proto getTequipAfficxsuit4ProtobyId(TequipAfficxsuit4ProtoArray tcpa, int suitIdTmp)
        {
            // Returns the first item whose suitId matches; null items are skipped.
            TequipAfficxsuit4Proto tcp1 = getTequipAfficxsuit4Proto(tcpa, delegate (TequipAfficxsuit4Proto tcp)
            {
                return tcp != null && tcp.suitId == suitIdTmp;
            });
            if (tcp1 == null)
            {
                // Runs only when the requested suitId is absent, returning the entry with suitId
                // -1000 if there is one.
                tcp1 = getTequipAfficxsuit4Proto(tcpa, delegate (TequipAfficxsuit4Proto tcp)
                {
                    return tcp != null && tcp.suitId == -1000;
                });
            }
            return tcp1;

        }

        /// <param name="tcpa"></param>
        /// <param name="suitIdTmp"></param>
        public static bool ExistsTequipAfficxsuit4ProtoById(TequipAfficxsuit4ProtoArray tcpa, int suitIdTmp)
        {
            TequipAfficxsuit4Proto tcp1 = getTequipAfficxsuit4Proto(tcpa, delegate (TequipAfficxsuit4Proto tcp)
            {
                return tcp != null && tcp.suitId == suitIdTmp;
            });
            if (tcp1 == null)
            {
                tcp1 = getTequipAfficxsuit4Proto(tcpa, delegate (TequipAfficxsuit4Proto tcp)
                {
                    return tcp != null && tcp.suitId == -1000;
                });
            }
            // With a -1000 entry present this is true for every suitId, found or not.
            return tcp1 != null;

        }
        /// <summary>
        /// 根据作函数检索
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static TequipAfficxsuit4Proto getTequipAfficxsuit4Proto(TequipAfficxsuit4ProtoArray tcpa, System.Func<TequipAfficxsuit4Proto, bool> compareFunc)
        {
            // Missing inputs give null, which callers cannot tell apart from no match.
            if (tcpa == null || tcpa.tequipAfficxsuitItems == null || compareFunc == null)
            {
                return null;
            }
            int c = tcpa.tequipAfficxsuitItems.Count;
            for (int i = 0; i < c; i++)
            {
                TequipAfficxsuit4Proto tcp = tcpa.tequipAfficxsuitItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        public static List<TequipAfficxsuit4Proto> getTequipAfficxsuit4ProtoList(TequipAfficxsuit4ProtoArray tcpa, System.Func<TequipAfficxsuit4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tequipAfficxsuitItems == null || compareFunc == null)
            {
                // Null signals missing inputs; valid inputs with no matches give an empty list.
                return null;
            }
            List<TequipAfficxsuit4Proto> list = new List<TequipAfficxsuit4Proto>();
            int c = tcpa.tequipAfficxsuitItems.Count;
            for (int i = 0; i < c; i++)
            {
                TequipAfficxsuit4Proto tcp = tcpa.tequipAfficxsuitItems[i];
                if (compareFunc(tcp))
                {
                    list.Add(tcp);
                }
            }
            return list;
        }

        public static TequipAfficxsuit4Proto CloneTequipAfficxsuit4Proto(TequipAfficxsuit4Proto src)
        {
            if (src == null) return null;
            // Makes a separate instance by copying each listed field, so changing the clone leaves
            // the cached entry returned by lookups untouched.
            TequipAfficxsuit4Proto ret = new TequipAfficxsuit4Proto()
            {
                added_time_long = src.added_time_long,
                suitId = src.suitId,
                suitCondition1 = src.suitCondition1,
                propSuit1 = src.propSuit1,
                propNum1 = src.propNum1,
                suitCondition2 = src.suitCondition2,
                propSuit2 = src.propSuit2,
                propNum2 = src.propNum2,
                suitCondition3 = src.suitCondition3,
                propSuit3 = src.propSuit3,
                propNum3 = src.propNum3,
                suitCondition4 = src.suitCondition4,
                propSuit4 = src.propSuit4,
                propNum4 = src.propNum4,
                suitGrade = src.suitGrade,
                quality = src.quality
            };
            return ret;
        }

        /// <summary> 
        /// 客户端自己打包时不管是什么平台都不能保存protobuf bytes文件（ios打包时无法读取出来，提示是不存在的文件）
        /// 应该在服务端更新csv时，执行一次进入游戏场景，自动载入protobuf bytes文件并保存到streamingAssetsPath目录
        /// </summary> 
        public static void saveProtobufBytes(TequipAfficxsuit4ProtoArray tcpa)
        {

            // Android and iPhone builds return before writing anything.
            if (Application.platform == RuntimePlatform.Android
                 || Application.platform == RuntimePlatform.IPhonePlayer
                )
            {
                return;
            }

            // The caller's object is modified here before serialisation. A null array fails here,
            // as the method does not check for it.
            tcpa.lastUpdateTime = 0;
            string savePath = Application.streamingAssetsPath + "/ProtoBufBytes/TequipAfficxsuit4ProtoArray.bytes";
            System.IO.FileInfo info = new System.IO.FileInfo(savePath);
            string path = info.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + info.Name + "|元素个数：" + tcpa.tequipAfficxsuitItems.Count + savePath + "|" + path);
            byte[] pbData = ProtoBufUtil.ProtoBufToBytes<TequipAfficxsuit4ProtoArray>(tcpa);
            // Serialisation happens in memory first; the whole byte array is then written to the
            // file in one call.
            FileUtil.WriteAllBytes(savePath, pbData);
        }

        public static void loadProtobufBytes(System.Action<TequipAfficxsuit4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {

            if (Application.platform == RuntimePlatform.Android
                 || Application.platform == RuntimePlatform.IPhonePlayer
                )
            {

                string loadPath = Application.streamingAssetsPath + "/ProtoBufBytes/TequipAfficxsuit4ProtoArray.bytes";
                if (!loadPath.Contains("://"))
                {
                    loadPath = "file://" + loadPath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW(loadPath, loadSuccCallBack, failCallBack);

            }
            else
            {
                // Off mobile the array comes from the cached or file-based loader instead of the
                // bytes file, and the callbacks run synchronously.
                TequipAfficxsuit4ProtoArray tcpa = loadTequipAfficxsuit4ProtoArrayFromCsvFile();
                if (tcpa != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tcpa);
                    }
                }
                else
                {
                    // A null failure callback means the failure is not reported at all.
                    if (failCallBack != null)
                    {
                        failCallBack("obj is null");
                    }
                }
            }


        }


    }
}
