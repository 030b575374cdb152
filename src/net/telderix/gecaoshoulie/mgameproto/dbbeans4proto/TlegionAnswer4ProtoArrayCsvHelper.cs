/*
 * Keeps one shared, in-memory table of TlegionAnswer4Proto entries in static fields and answers
 * lookups against it. The table is filled either by a server-supplied array through
 * syncServerConfig, which also builds an id dictionary, or through loadProtobufBytes. Every public
 * lookup goes through loadTlegionAnswer4ProtoArrayFromCsvFile, which returns the cached array or,
 * before anything is cached, a new empty one, so queries made before loading find nothing. Id
 * lookups fall back to an entry with id -1000 when the requested id is missing. saveProtobufBytes
 * writes an array out as protobuf bytes on platforms other than Android and iOS.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    ///  TlegionAnswer4ProtoArrayCsvHelper序列化工具
    /// </summary>
    public class TlegionAnswer4ProtoArrayCsvHelper
    {
		/// <summary>
		/// Shared cache read by every lookup. It is null until a loader or syncServerConfig assigns
		/// it, and each assignment replaces the whole array rather than merging into it.
		/// </summary>
		private static TlegionAnswer4ProtoArray localArray = null;//本地资源AB包或persistenDataPath中文件，或者服务器获取到的文件
        /// <summary>
        /// Id index built only by syncServerConfig. Other loaders set localArray without touching
        /// it, so after them the index stays as the last sync left it.
        /// </summary>
        private static Dictionary<int, TlegionAnswer4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// 加载TlegionAnswer4ProtoArray的bytes文件，并反序列化并赋值给localArray
        /// </summary>
        public static void loadBytesOnAndroidOrIOS() 
        {
            // On Android and iOS the callback receives the array read from the bytes file. On
            // other platforms it receives whatever loadTlegionAnswer4ProtoArrayFromCsvFile
            // returns, so an empty array can be cached here and is then returned by later lookups.
            loadProtobufBytes((TlegionAnswer4ProtoArray obj) => {
                localArray = obj;
            }, (string msg) => {
                BLDebug.LogError("TlegionAnswer4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 服务器从httpservlet读取最新的配置文件Proto序列化后的TlegionAnswer4ProtoArray到本地程序缓存中
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TlegionAnswer4ProtoArray arr) 
        {
            // A null array is ignored, and the previous cache, if any, stays in place.
            if (arr != null)
            {
                localArray = arr;
                // The dictionary is reused and cleared so that ids absent from the new array do
                // not survive from an earlier sync.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TlegionAnswer4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tlegionAnswerItems.Count; i++)
                {
                    TlegionAnswer4Proto tlegionAnswer = arr.tlegionAnswerItems[i];
                    // Indexer assignment is used rather than Add, so duplicate ids don't throw.
                    // The last entry with an id wins here, whereas the linear scan in
                    // getTlegionAnswer4Proto returns the first.
                    localDic[tlegionAnswer.id] = tlegionAnswer;
                }
            }
        }

        #region 对外接口
        /// <summary>
        /// 对外接口，返回csv文件序列化为TlegionAnswer4ProtoArray格式的TlegionAnswer4Proto集合的引用
        /// </summary>
        /// <returns></returns>
        public static List<TlegionAnswer4Proto> GetList()
        {
            // Returns the cached list itself, not a copy, so changes made by callers alter the
            // cache. Before loading, each call gets a new empty list.
            return loadTlegionAnswer4ProtoArrayFromCsvFile().tlegionAnswerItems;
        }

        /// <summary>
        /// 对外接口，通过id获取TlegionAnswer4Proto
        /// </summary>
        /// <param name="idTmp"></param>
        /// <returns></returns>
        public static TlegionAnswer4Proto GetById(int idTmp)
        {
            // The dictionary is consulted only when a sync has produced at least one entry; an
            // empty or missing index goes straight to the scan below.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TlegionAnswer4Proto tlegionAnswer = null;
                if (localDic.TryGetValue(idTmp, out tlegionAnswer))
                {
                    return tlegionAnswer;
                }
                //如果找不到，那么有可能是新添加在服务器，而客户端还没更新配置表
            }
            // Example: the index holds ids 1 and 2, and the array holds 1, 2 and -1000. GetById(5)
            // misses the index, the scan finds no 5, and the -1000 entry is returned. Without a
            // -1000 entry the result is null.
            return getTlegionAnswer4ProtobyId(loadTlegionAnswer4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 对外接口，通过匹配函数获取TlegionAnswer4Proto
        /// </summary>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static TlegionAnswer4Proto GetBy(Func<TlegionAnswer4Proto, bool> compareFunc)
        {
            // Returns the first entry, in list order, for which compareFunc is true, or null when
            // none match or compareFunc is null.
            return getTlegionAnswer4Proto(loadTlegionAnswer4ProtoArrayFromCsvFile(), compareFunc);
        }
        /// <summary>
        /// 对外接口，通过id有包，确定该对象是否存在缓存的csv数据中
        /// </summary>
        /// <param name="idTmp"></param>
        /// <returns></returns>
        public static Boolean ExistsById(int idTmp)
        {
            // Uses the same scan and -1000 fallback as GetById but never the dictionary, and
            // reports false when only the fallback entry is found.
            return ExistsTlegionAnswer4ProtoById(loadTlegionAnswer4ProtoArrayFromCsvFile(), idTmp);
        }
        /// <summary>
        /// 对外接口，通过匹配函数有包，确定该对象是否存在缓存的csv数据中
        /// </summary>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static Boolean ExistsBy(Func<TlegionAnswer4Proto, Boolean> compareFunc)
        {
            // A null compareFunc yields false because the scan returns null for it.
            return getTlegionAnswer4Proto(loadTlegionAnswer4ProtoArrayFromCsvFile(), compareFunc) == null ? false : true;
        }
        #endregion


        #region 内部调用的基础类方法，均为static
        /// <summary>
        /// 加载当前对象csv中的数据，如果内存中已经加载过那么会直接调用之前解析过的对象
        /// 返回一个TlegionAnswer4ProtoArray对象，该对象包含了csv配置文件中每一行的转换后的TlegionAnswer4Proto对象集合
        /// </summary>
        /// <returns></returns>
        public static TlegionAnswer4ProtoArray loadTlegionAnswer4ProtoArrayFromCsvFile()
        {
			// Unlike the 2Memory variant, this does not store the loaded result, so while
			// localArray is null every call builds a separate array.
			if(localArray!=null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TLegion(军团表)_Answer(答题).csv";
            return loadTlegionAnswer4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// 将csv配置文件加载到内存当中
        /// </summary>
        /// <returns></returns>
        public static TlegionAnswer4ProtoArray loadTlegionAnswer4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TLegion(军团表)_Answer(答题).csv";
            // Stores the result so that later calls and lookups share this one array.
            localArray = loadTlegionAnswer4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// 返回一个空的TlegionAnswer4ProtoArray
        /// </summary>
        /// <returns></returns>
        public static TlegionAnswer4ProtoArray loadTlegionAnswer4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Produces a new empty array on each call; callers that need it kept must assign it to
            // localArray themselves.
            TlegionAnswer4ProtoArray tcpa = new TlegionAnswer4ProtoArray();
            return tcpa;
        }

        /// <summary>
        /// 内部调用方法：在TlegionAnswer4ProtoArray中匹配出指定id的TlegionAnswer4Proto
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="idTmp"></param>
        /// <returns></returns>
        public static TlegionAnswer4Proto getTlegionAnswer4ProtobyId(TlegionAnswer4ProtoArray tcpa, int idTmp)
        {
            TlegionAnswer4Proto tlegionAnswer = getTlegionAnswer4Proto(tcpa
                , delegate (TlegionAnswer4Proto tcp) {
                    return (tcp != null && tcp.id == idTmp);
                });
            // A miss on the requested id is retried against the -1000 entry, which is returned in
            // place of unknown ids.
            if (tlegionAnswer == null)
            {
                tlegionAnswer = getTlegionAnswer4Proto(tcpa
                , delegate (TlegionAnswer4Proto tcp) {
                    return (tcp != null && tcp.id == -1000);
                });
            }
            return tlegionAnswer;
        }
        /// <summary>
        /// 内部调用方法：在TlegionAnswer4ProtoArray中匹配出指定id的TlegionAnswer4Proto,确定该对象是否存在缓存的csv数据中
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="idTmp"></param>
        /// <returns></returns>
        public static Boolean ExistsTlegionAnswer4ProtoById(TlegionAnswer4ProtoArray tcpa, int idTmp)
        {
            TlegionAnswer4Proto tlegionAnswer = getTlegionAnswer4Proto(tcpa
                , delegate (TlegionAnswer4Proto tcp) {
                    return (tcp != null && tcp.id == idTmp);
                });
            if (tlegionAnswer == null)
            {
                tlegionAnswer = getTlegionAnswer4Proto(tcpa
                , delegate (TlegionAnswer4Proto tcp) {
                    return (tcp != null && tcp.id == -1000);
                });
            }
            // The -1000 fallback entry does not count; only ids actually present return true.
            return tlegionAnswer != null && tlegionAnswer.id == idTmp;
        }

        /// <summary>
        /// 内部调用方法：通过传入Func<TlegionAnswer4Proto,bool>匹配函数，获取TlegionAnswer4Proto，
        /// 包含属性比对，以及逻辑比对等等功能，比如：tcp=>tcp.id==1 && tcp.name=="搬砖小猿猿" && ...
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static TlegionAnswer4Proto getTlegionAnswer4Proto(TlegionAnswer4ProtoArray tcpa, Func<TlegionAnswer4Proto, Boolean> compareFunc)
        {
            // Any null input returns null instead of throwing. Null items inside the list are
            // passed to compareFunc as they are, so predicates must handle null, as the id lambdas
            // above do.
            if(tcpa==null||tcpa.tlegionAnswerItems==null|| compareFunc==null)
            {
                return null;
            }
            for(int i=0;i< tcpa.tlegionAnswerItems.Count;i++)
            {
                TlegionAnswer4Proto tlegionAnswer = tcpa.tlegionAnswerItems[i];
                if (compareFunc(tlegionAnswer))
                {
                    return tlegionAnswer;
                }
            }
            return null;
        }

        /// <summary>
        /// 内部调用方法：通过传入Func<TlegionAnswer4Proto,bool>匹配函数，获取TlegionAnswer4Proto，
        /// 包含属性比对，以及逻辑比对等等功能，比如：tcp=>tcp.id==1 && tcp.name=="搬砖小猿猿" && ...
        /// </summary>
        /// <param name="tcpa"></param>
        /// <param name="compareFunc"></param>
        /// <returns></returns>
        public static List<TlegionAnswer4Proto> getTlegionAnswer4ProtoList(TlegionAnswer4ProtoArray tcpa, Func<TlegionAnswer4Proto, Boolean> compareFunc)
        {
            // Returns null for null input but an empty list when nothing matches, so callers must
            // tell the two apart.
            if (tcpa == null || tcpa.tlegionAnswerItems == null || compareFunc == null)
            {
                return null;
            }
            List<TlegionAnswer4Proto> tlegionAnswerItemList = new List<TlegionAnswer4Proto>();
            for (int i = 0; i < tcpa.tlegionAnswerItems.Count; i++)
            {
                TlegionAnswer4Proto tlegionAnswer = tcpa.tlegionAnswerItems[i];
                if (compareFunc(tlegionAnswer))
                {
                    // Keeps list order and includes duplicates; the entries added are the cached
                    // objects themselves.
                    tlegionAnswerItemList.Add(tlegionAnswer);
                }
            }
            return tlegionAnswerItemList;
        }
        /// <summary>
        /// 这个方法特例，不使用直接操作引用的方式，因为缓存，所以如果直接修改的话会影响缓存中的数据
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public static TlegionAnswer4Proto CloneTlegionAnswer4Proto(TlegionAnswer4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Builds a new object and copies each listed field by assignment, so assigning new
            // values to the copy's fields does not change the cached entry.
            TlegionAnswer4Proto resultObj = new TlegionAnswer4Proto()
            {
                added_time_long = src.added_time_long,//添加时间
                id = src.id,//编号
                beginTime = src.beginTime,//活动开始时间
                overTime = src.overTime,//活动结束时间
                genTime = src.genTime,//每天出题时间
                informTime = src.informTime,//看到题目时间
                respondentTime = src.respondentTime,//答题时间
                questionTypeNum1 = src.questionTypeNum1,//每天军团问题个数
                questionTypeNum2 = src.questionTypeNum2,//每天国家问题个数
                rightRewardId = src.rightRewardId,//答对题获得的奖励
                faultRewardId = src.faultRewardId,//答错题获得的奖励
                rightNum1 = src.rightNum1,//累计答对题1
                rightNumReward1 = src.rightNumReward1,//累计奖励1
                rightNum2 = src.rightNum2,//累计答对题2
                rightNumReward2 = src.rightNumReward2,//累计奖励2
            };
            return resultObj;
        }
        /// <summary>
        /// 工具方法：将一个TlegionAnswer4ProtoArray序列化到streamingAssets中的指定位置
        /// </summary>
        /// <param name="tcpa"></param>
        public static void saveProtobufBytes(TlegionAnswer4ProtoArray tcpa)
        {
            // Writing is skipped on Android and iOS and happens on every other platform.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;//由于手机平台StreamingAssets无法写入，故屏蔽
            }

            // This also changes the caller's array, not just the written bytes, because tcpa is
            // used by reference.
            tcpa.lastUpdateTime = 0L;//更新时，需要先将时间戳置0

            string path = Application.streamingAssetsPath + "/ProtoBufBytes/TlegionAnswer4ProtoArray.bytes";
            FileInfo entry = new FileInfo(path);
            string filePath = entry.FullName;
            // tcpa and its item list must be non-null, since both are dereferenced here before
            // serializing.
            BLDebug.LogWarning("saveProtobufBytes==" + entry.Name + "|元素个数：" + tcpa.tlegionAnswerItems.Count + path + "|" + filePath);
            byte[] bytesTmp = ProtoBufUtil.ProtoBufToBytes<TlegionAnswer4ProtoArray>(tcpa);
            // The bytes go to the same StreamingAssets path that loadProtobufBytes reads on
            // mobile.
            FileUtil.WriteAllBytes(path, bytesTmp);
        }

        /// <summary>
        /// 工具方法：将一个streamingAssets中的pb序列化文件byte[]反序列化为TlegionAnswer4ProtoArray
        /// </summary>
        /// <returns></returns>
        public static void loadProtobufBytes(Action<TlegionAnswer4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android
                || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                //手机的streamingAssets路径是以jar:file开头的，在MGameDataMgr.loadPbBytesByFileTypeOnAndroid中做了处理
                //总之最好手机上通过这种http的协程方式来读取(以file:开头的路径也可以向下面这么写)
                string path = Application.streamingAssetsPath + "/ProtoBufBytes/TlegionAnswer4ProtoArray.bytes";
                if(!path.Contains("://"))
                {
                    path = "file://" + path;
                }
                // The result and any error come back only through the given callbacks, not as a
                // return value.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TlegionAnswer4ProtoArray>(path
                    , loadSuccCallBack
                    , failCallBack);
            }
            else
            {
                // Off mobile no bytes file is read; the cached array, or a new empty one, is
                // passed to the success callback.
                TlegionAnswer4ProtoArray tcpa = loadTlegionAnswer4ProtoArrayFromCsvFile();
                if (tcpa != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tcpa);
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
        #endregion
    }
}
