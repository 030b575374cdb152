/*
 * Holds the effect-requirement table in static fields and answers lookups by id or by predicate.
 * Data enters through loadBytesOnAndroidOrIOS, which fills localArray from a protobuf bytes file
 * on Android or iOS and from the CSV-path loader elsewhere, or through syncServerConfig, which
 * replaces localArray and rebuilds the id dictionary. Lookups call
 * loadTreqsEffectreqinfo4ProtoArrayFromCsvFile, which returns localArray once it is set. Id
 * lookups fall back to the entry whose id is -1000. saveProtobufBytes writes the bytes file that
 * the mobile path reads back.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using BL_FRAME_V210;
using net.telderix.common.util;
using System;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TreqsEffectreqinfo4ProtoArrayCsvHelper
    {
        /****************在Android和IOS平台，通过ios的bytes序列化成统一的一个对象，取数据都是通过它**start*******/
		private static TreqsEffectreqinfo4ProtoArray localArray=null;
		/// <summary>
		/// Filled only by syncServerConfig; loadBytesOnAndroidOrIOS sets localArray but leaves this
		/// map null, so GetById then uses the linear scan.
		/// </summary>
		private static Dictionary<int,TreqsEffectreqinfo4Proto> localDic=null;
		
		private static HashSet<int> notExistIdList =new HashSet<int>();
        public static void loadBytesOnAndroidOrIOS() {
			// On platforms other than Android or iOS the success callback runs before this
			// returns. After it, localArray is non-null even if the table is empty.
			loadProtobufBytes((TreqsEffectreqinfo4ProtoArray obj) => {
                localArray = obj;
            }, (string msg) => {
                BLDebug.LogError("TreqsEffectreqinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
            });
        }
        /// <summary>
        /// A null argument is ignored and keeps the previous data. Otherwise both the array and the
        /// dictionary are replaced, so lookups see the server data from then on.
        /// </summary>
        public static void syncServerConfig(TreqsEffectreqinfo4ProtoArray arr)
        {
            if (arr != null)
            {
                localArray = arr;
                // Reuses the existing map so references to it stay valid. Clearing it drops ids
                // that the new data no longer has.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TreqsEffectreqinfo4Proto>();
                }
                else
                {
                    localDic.Clear();
                }

                for (int ii = 0; ii < arr.treqsEffectreqinfoItems.Count; ii++)
                {
                    TreqsEffectreqinfo4Proto curCfg = arr.treqsEffectreqinfoItems[ii];
                    // Indexer assignment, not Add, so a repeated id does not throw; the later
                    // entry wins. For ids 5, 5, 9 the map ends with two keys, and key 5 holds the
                    // second item.
                    localDic[curCfg.id] = curCfg;
                }
            }
        }
		/****************在Android和IOS平台，通过ios的bytes序列化成统一的一个对象，取数据都是通过它**end*******/
		
        /****************从csv格式的文件读取成一个对象*start*********/
        public static List<TreqsEffectreqinfo4Proto> GetList()
        {
            TreqsEffectreqinfo4ProtoArray mTreqsEffectreqinfo4ProtoArray = loadTreqsEffectreqinfo4ProtoArrayFromCsvFile();
            // When localArray is cached, this is the cached list itself, so changes a caller makes
            // to it also change what later lookups see.
            return mTreqsEffectreqinfo4ProtoArray.treqsEffectreqinfoItems;
        }
        /// <summary>
        /// Dictionary hits return without the -1000 fallback. On a miss, or when the map is empty,
        /// the array is scanned, and that scan can return the -1000 entry.
        /// </summary>
        public static TreqsEffectreqinfo4Proto GetById(int idTmp)
        {
            //1 先从以数据库中读到的数据的map中查找
			if (localArray != null && localDic!=null && localDic.Count > 0)
            {
				TreqsEffectreqinfo4Proto findObj = null;
				bool hasKey = localDic.TryGetValue(idTmp, out findObj);
                if (hasKey)
                {
					return findObj;
				}
			}
			
            //2 没有找到再从csv读取文件
            TreqsEffectreqinfo4ProtoArray mTreqsEffectreqinfo4ProtoArray = loadTreqsEffectreqinfo4ProtoArrayFromCsvFile();
            return getTreqsEffectreqinfo4ProtobyId(mTreqsEffectreqinfo4ProtoArray, idTmp);
        }
        /// <summary>
        /// Returns the first item in list order for which compareFunc is true, or null.
        /// </summary>
        public static TreqsEffectreqinfo4Proto GetBy(Func<TreqsEffectreqinfo4Proto, bool> compareFunc)
        {
            TreqsEffectreqinfo4ProtoArray mTreqsEffectreqinfo4ProtoArray = loadTreqsEffectreqinfo4ProtoArrayFromCsvFile();
            return getTreqsEffectreqinfo4Proto(mTreqsEffectreqinfo4ProtoArray, compareFunc);
        }
        /// <summary>
        /// Returns true either for an exact id or when a -1000 entry exists. If id 7 is absent but
        /// -1000 is present, the result is true.
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            TreqsEffectreqinfo4ProtoArray mTreqsEffectreqinfo4ProtoArray = loadTreqsEffectreqinfo4ProtoArrayFromCsvFile();
            return ExistsTreqsEffectreqinfo4ProtoById(mTreqsEffectreqinfo4ProtoArray, idTmp);
        }
        public static bool ExistsBy(Func<TreqsEffectreqinfo4Proto, bool> compareFunc)
        {
            TreqsEffectreqinfo4ProtoArray mTreqsEffectreqinfo4ProtoArray = loadTreqsEffectreqinfo4ProtoArrayFromCsvFile();
            return (getTreqsEffectreqinfo4Proto(mTreqsEffectreqinfo4ProtoArray, compareFunc) != null);
        }
        /****************从csv格式的文件读取成一个对象*end*********/
		
        public static TreqsEffectreqinfo4ProtoArray loadTreqsEffectreqinfo4ProtoArrayFromCsvFile()
        {
            // Once the array is cached, every CSV-named accessor returns it without touching the
            // path below.
            if (localArray != null)
            {
             	return localArray;
            }
            string csvFilePath = ("/csvfiles/Public/Common/TReqs(需求信息)_Effectreqinfo(特效需求信息维护表).csv");
            // Unlike the 2Memory variant, this result is not stored in localArray, so each call
            // made before caching gets a separate object.
            return loadTreqsEffectreqinfo4ProtoArrayFromCsvFile(csvFilePath);
        }
		
		//读取csv到内存，并赋值给本地变量localArray
        public static TreqsEffectreqinfo4ProtoArray loadTreqsEffectreqinfo4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
             	return localArray;
            }
            string csvFilePath = ("/csvfiles/Public/Common/TReqs(需求信息)_Effectreqinfo(特效需求信息维护表).csv");
            // Caching here makes later calls to both loaders return this same instance.
            localArray = loadTreqsEffectreqinfo4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        /// <summary>
        /// Returns a newly constructed array on each call; csvFilePath is not read.
        /// </summary>
        public static TreqsEffectreqinfo4ProtoArray loadTreqsEffectreqinfo4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TreqsEffectreqinfo4ProtoArray o = new TreqsEffectreqinfo4ProtoArray();
            return o;
        }
        public static TreqsEffectreqinfo4Proto getTreqsEffectreqinfo4ProtobyId(TreqsEffectreqinfo4ProtoArray tcpa, int idTmp)
        {
            // Linear first-match scan, O(n) per call. Null items are skipped by the predicate.
            TreqsEffectreqinfo4Proto tcp = getTreqsEffectreqinfo4Proto(tcpa, (TreqsEffectreqinfo4Proto t) => { return t != null && t.id == idTmp; });

            if (tcp == null)
            {
                // Second full scan, run only when the requested id is absent. It returns null if
                // there is no -1000 entry either.
                tcp = getTreqsEffectreqinfo4Proto(tcpa, (TreqsEffectreqinfo4Proto t) => { return t != null && t.id == -1000; });
            }

            return tcp;
        }
        public static bool ExistsTreqsEffectreqinfo4ProtoById(TreqsEffectreqinfo4ProtoArray tcpa, int idTmp)
        {
           TreqsEffectreqinfo4Proto tcp = getTreqsEffectreqinfo4Proto(tcpa, (TreqsEffectreqinfo4Proto t) =>{ return t != null && t.id == idTmp;});

            if (tcp == null)
            {
                tcp = getTreqsEffectreqinfo4Proto(tcpa, (TreqsEffectreqinfo4Proto t) => { return t != null && t.id == -1000; });
            }
            return tcp!=null;
        }
        public static TreqsEffectreqinfo4Proto getTreqsEffectreqinfo4Proto(TreqsEffectreqinfo4ProtoArray tcpa, Func<TreqsEffectreqinfo4Proto,bool> compareFunc)
        {
            // Any null input returns null rather than throwing, so callers must check for null.
            if (tcpa == null || tcpa.treqsEffectreqinfoItems == null || compareFunc==null)
            {
                return null;
            }
            int plen = tcpa.treqsEffectreqinfoItems.Count;
            for (int i = 0; i < plen; ++i)
            {
                TreqsEffectreqinfo4Proto mTreqsEffectreqinfo4Proto = tcpa.treqsEffectreqinfoItems[i];
                // The predicate receives each item as stored, including nulls, so it must handle
                // null itself.
                if(compareFunc(mTreqsEffectreqinfo4Proto))
                {
                    return mTreqsEffectreqinfo4Proto;
                }
            }
            return null;
        }
        /// <summary>
        /// Returns null on null inputs and an empty list when nothing matches, so callers can tell
        /// these two cases apart. The list is new, but its items are shared with the table.
        /// </summary>
        public static List<TreqsEffectreqinfo4Proto> getTreqsEffectreqinfo4ProtoList(TreqsEffectreqinfo4ProtoArray tcpa, Func<TreqsEffectreqinfo4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.treqsEffectreqinfoItems == null || compareFunc == null)
            {
                return null;
            }
            List<TreqsEffectreqinfo4Proto> list = new List<TreqsEffectreqinfo4Proto>();
            int plen = tcpa.treqsEffectreqinfoItems.Count;
            for (int i = 0; i < plen; ++i)
            {
                TreqsEffectreqinfo4Proto mTreqsEffectreqinfo4Proto = tcpa.treqsEffectreqinfoItems[i];
                if (compareFunc(mTreqsEffectreqinfo4Proto))
                {
                    list.Add(mTreqsEffectreqinfo4Proto);
                }
            }
            return list;
        }
        public static TreqsEffectreqinfo4Proto CloneTreqsEffectreqinfo4Proto(TreqsEffectreqinfo4Proto src)
        {
            if (src == null)
                return null;
            // Members are assigned directly, so any reference-typed member is shared with src
            // rather than duplicated.
            return new TreqsEffectreqinfo4Proto() {
                added_time_long = src.added_time_long,
                id = src.id,
                effectModuleName = src.effectModuleName,
                effectFeatureName = src.effectFeatureName,
                effectTopicName = src.effectTopicName,
                effectParamSuffix = src.effectParamSuffix,
                effectPrefabName = src.effectPrefabName,
                effectTitle = src.effectTitle,
                effectDesc = src.effectDesc,
                reqRtx = src.reqRtx,
                effectArtRtx = src.effectArtRtx,
                reqStartDay = src.reqStartDay,
                reqEndDay = src.reqEndDay,
                needLoop = src.needLoop,
                effectPlayTime = src.effectPlayTime,
                effectFanweiType = src.effectFanweiType,
                isFly = src.isFly,
            };
        }
		//序列化保存数据的结构
		public static void saveProtobufBytes(TreqsEffectreqinfo4ProtoArray tcpa)
        {
            // No file is written on Android or iOS; those platforms only read the bytes through
            // loadProtobufBytes.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Mutates the caller's object before serialization, so the written bytes always carry
            // lastUpdateTime 0.
            tcpa.lastUpdateTime = 0;
            // Same path that loadProtobufBytes builds, so whatever is saved here is what the
            // mobile loader reads back.
            string streamingAssetsPath = Application.streamingAssetsPath + "/ProtoBufBytes/TreqsEffectreqinfo4ProtoArray.bytes";
            FileInfo fi = new FileInfo(streamingAssetsPath);
            string fpath = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.treqsEffectreqinfoItems.Count + streamingAssetsPath + "|" + fpath);
            byte[] buffer = ProtoBufUtil.ProtoBufToBytes<TreqsEffectreqinfo4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(streamingAssetsPath, buffer);
		}
        //反序列化加载数据的logic
        public static void loadProtobufBytes(System.Action<TreqsEffectreqinfo4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string streamingAssetsPath = Application.streamingAssetsPath + "/ProtoBufBytes/TreqsEffectreqinfo4ProtoArray.bytes";
                if (!streamingAssetsPath.Contains("://"))
                {
                    streamingAssetsPath = "file://" + streamingAssetsPath;
                }
                // Success or failure is reported only through the two callbacks passed in.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TreqsEffectreqinfo4ProtoArray>(streamingAssetsPath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Returns localArray when it is cached, otherwise the object from the path
                // overload, so off-device the data never comes from the bytes file.
                TreqsEffectreqinfo4ProtoArray obj = loadTreqsEffectreqinfo4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(obj);
                    }
                }
                else
                {
                    // Both callbacks are optional; a null one is skipped and nothing is reported
                    // for that outcome.
                    if (failCallBack != null)
                    {
                        failCallBack("obj is null");
                    }
                }
            }
        }
    }
}
