/*
 * Holds a static in-memory copy of the operation-action schedule table and serves lookups keyed by
 * actionSeq. syncServerConfig replaces the shared localArray with a server-pushed array and
 * rebuilds an actionSeq dictionary from it. loadBytesOnAndroidOrIOS and the 2Memory loader fill
 * only localArray. All public queries go through
 * loadTwebadminToperationactionschedule4ProtoArrayFromCsvFile, which prefers the cached array, and
 * then walk the item list in order. GetById alone checks the dictionary first. Lookups by id fall
 * back to a row with actionSeq -1000. saveProtobufBytes produces the bytes file that the mobile
 * branch of loadProtobufBytes later reads back.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// TWEBADMINTOPERATIONACTIONSCHEDULE Array读取访问类
    /// 运营操作
    /// 运营操作
    /// </summary>
    public class TwebadminToperationactionschedule4ProtoArrayCsvHelper
    {
        private static System.Action<TwebadminToperationactionschedule4ProtoArray> onServerSyncHandler;
        private static System.Action<string> onClearHandler;
        private static Func<TwebadminToperationactionschedule4Proto, bool> anoFuncForServerSync;
        private static Func<TwebadminToperationactionschedule4Proto, bool> anoFuncForClear;
        /// <summary>
        /// Cached table shared by every static method; null until assigned by a sync, a bytes load
        /// or the 2Memory loader.
        /// </summary>
        private static TwebadminToperationactionschedule4ProtoArray localArray = null;
        /// <summary>
        /// actionSeq index filled only by syncServerConfig; when it is null or empty, GetById
        /// relies on the linear scan instead.
        /// </summary>
        private static Dictionary<int, TwebadminToperationactionschedule4Proto> localDic = null;

        /// <summary>
        /// 记录下来检查过的不存在的id，方便高效提升执行效率
        /// </summary>
        private static HashSet<int> notExistIdList = new HashSet<int>();


        #region 服务器推送相关操作

        /// <summary>
        /// bytes预加载 IOS或ANDROID
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // The callback replaces localArray whenever a load succeeds; on Android/iOS that
            // happens asynchronously, so queries made before it completes see the previous cache.
            loadProtobufBytes((obj) =>
            {
                localArray = obj;//预加载
            }, (msg) =>
            {
                BLDebug.LogError("TwebadminToperationactionschedule4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }


        /// <summary>
        /// 同步服务器配置，修改本地全局的： localArray，
        /// </summary>
        public static void syncServerConfig(TwebadminToperationactionschedule4ProtoArray arr)
        {
            // Null input changes nothing, so a failed or empty push leaves the previous table in
            // place.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TwebadminToperationactionschedule4Proto>();
                }
                else
                {
                    // The dictionary is cleared and refilled rather than recreated, removing keys
                    // absent from the new array.
                    localDic.Clear();
                }

                for (int i = 0; i < arr.twebadminToperationactionscheduleItems.Count; i++)
                {
                    var _itemBo = arr.twebadminToperationactionscheduleItems[i];
                    // With two rows sharing an actionSeq, the dictionary ends up holding the later
                    // one, whereas getTwebadminToperationactionschedule4Proto would return the
                    // earlier one.
                    localDic[_itemBo.actionSeq] = _itemBo;
                }
            }
        }
        #endregion 服务器推送相关操作


        /// <summary>
        /// 获得列表
        /// </summary>
        public static List<TwebadminToperationactionschedule4Proto> GetList()
        {
            var tArr = loadTwebadminToperationactionschedule4ProtoArrayFromCsvFile();
            // Result comes from the cached array when one is set, otherwise from a freshly built
            // array.
            return tArr.twebadminToperationactionscheduleItems;
        }

        /// <summary>
        /// 根据ID获取对应的项目
        /// </summary>
        public static TwebadminToperationactionschedule4Proto GetById(int actionSeqTmp)
        {
            // Three conditions must all hold before the dictionary is used; otherwise, or on a
            // miss, the code scans the array below.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                var tmp = default(TwebadminToperationactionschedule4Proto);
                if (localDic.TryGetValue(actionSeqTmp, out tmp))
                {
                    return tmp;
                }
            }

            var tArr = loadTwebadminToperationactionschedule4ProtoArrayFromCsvFile();
            // Worked case: GetById(12) with rows 3 and -1000 only returns the -1000 row; with just
            // row 3, it returns null.
            return getTwebadminToperationactionschedule4ProtobyId(tArr, actionSeqTmp);

        }

        /// <summary>
        /// 根据自定义表达式获取对应第一个项目
        /// </summary>
        public static TwebadminToperationactionschedule4Proto GetBy(Func<TwebadminToperationactionschedule4Proto, bool> compareFunc)
        {
            var tArr = loadTwebadminToperationactionschedule4ProtoArrayFromCsvFile();
            // First row in list order for which compareFunc returns true, or null if none match or
            // compareFunc is null.
            return getTwebadminToperationactionschedule4Proto(tArr, compareFunc);

        }


        /// <summary>
        /// 根据ID判断是否存在
        /// </summary>
        public static bool ExistsById(int actionSeqTmp)
        {
            var tArr = loadTwebadminToperationactionschedule4ProtoArrayFromCsvFile();
            // Reports true when either the exact actionSeq or the -1000 default row is present.
            return ExistsTwebadminToperationactionschedule4ProtoById(tArr, actionSeqTmp);

        }


        /// <summary>
        /// 根据自定义表达式判断是否存在第一个项目
        /// </summary>
        public static bool ExistsBy(Func<TwebadminToperationactionschedule4Proto, bool> compareFunc)
        {
            var tArr = loadTwebadminToperationactionschedule4ProtoArrayFromCsvFile();
            // Existence is just a non-null result from the same first-match scan GetBy uses.
            return (getTwebadminToperationactionschedule4Proto(tArr, compareFunc) != null);
        }


        /// <summary>
        /// 根据配置的路径加载游戏配置表
        /// </summary>
        public static TwebadminToperationactionschedule4ProtoArray loadTwebadminToperationactionschedule4ProtoArrayFromCsvFile()
        {
            // On a miss this method does not cache, so repeated calls each build a new array.
            if (localArray != null)
            {
                return localArray;
            }
            string aresFolder = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Toperationactionschedule(运营操作).csv";

            // The fixed path below is passed to the overload that builds the array object.
            return loadTwebadminToperationactionschedule4ProtoArrayFromCsvFile(aresFolder);

        }

        /// <summary>
        /// 根据配置的路径加载游戏配置表
        /// </summary>
        public static TwebadminToperationactionschedule4ProtoArray loadTwebadminToperationactionschedule4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string aresFolder = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Toperationactionschedule(运营操作).csv";

            // Caching here makes the returned instance the one all later queries share.
            localArray = loadTwebadminToperationactionschedule4ProtoArrayFromCsvFile(aresFolder);

            return localArray;
        }
        /// <summary>
        /// 根据指定路径 加载配置表
        /// </summary>
        public static TwebadminToperationactionschedule4ProtoArray loadTwebadminToperationactionschedule4ProtoArrayFromCsvFile(string csvFilePath)
        {

            // A new array object each call, with whatever contents the array type's constructor
            // sets.
            TwebadminToperationactionschedule4ProtoArray tcpa = new TwebadminToperationactionschedule4ProtoArray();
            return tcpa;

        }


        /// <summary>
        /// 根据ID查询连承表
        /// </summary>
        public static TwebadminToperationactionschedule4Proto getTwebadminToperationactionschedule4ProtobyId(TwebadminToperationactionschedule4ProtoArray tcpa, int actionSeqTmp)
        {
            var order = getTwebadminToperationactionschedule4Proto(tcpa, delegate (TwebadminToperationactionschedule4Proto tcp) { return tcp != null && tcp.actionSeq == actionSeqTmp; });
            if (order == null)
            {
                // Second scan for the -1000 default row, run only when the requested actionSeq is
                // absent.
                order = getTwebadminToperationactionschedule4Proto(tcpa, delegate (TwebadminToperationactionschedule4Proto tcp) { return tcp != null && tcp.actionSeq == -1000; });//使用默认值
            }
            return order;
        }


        /// <summary>
        /// 根据ID查询连承表
        /// </summary>
        public static bool ExistsTwebadminToperationactionschedule4ProtoById(TwebadminToperationactionschedule4ProtoArray tcpa, int actionSeqTmp)
        {
            var order = getTwebadminToperationactionschedule4Proto(tcpa, delegate (TwebadminToperationactionschedule4Proto tcp) { return tcp != null && tcp.actionSeq == actionSeqTmp; });
            if (order == null)
            {
                // Same two-step search as the getter above, reduced to a yes/no answer.
                order = getTwebadminToperationactionschedule4Proto(tcpa, delegate (TwebadminToperationactionschedule4Proto tcp) { return tcp != null && tcp.actionSeq == -1000; });//使用默认值
            }
            return (order != null);
        }


        /// <summary>
        /// 根据自定义条件表达式查询对象的第一项
        /// </summary>
        public static TwebadminToperationactionschedule4Proto getTwebadminToperationactionschedule4Proto(TwebadminToperationactionschedule4ProtoArray tcpa, Func<TwebadminToperationactionschedule4Proto, bool> compareFunc)
        {
            // Guards against a null array, list or predicate; after that, the loop returns the
            // first match found.
            if (tcpa == null || tcpa.twebadminToperationactionscheduleItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.twebadminToperationactionscheduleItems.Count; i++)
            {
                var _itemBo = tcpa.twebadminToperationactionscheduleItems[i];
                if (compareFunc(_itemBo))
                {
                    return _itemBo;
                }
            }
            return null;
        }



        /// <summary>
        /// 根据自定义条件表达式查询对象列表
        /// </summary>
        public static List<TwebadminToperationactionschedule4Proto> getTwebadminToperationactionschedule4ProtoList(TwebadminToperationactionschedule4ProtoArray tcpa, Func<TwebadminToperationactionschedule4Proto, bool> compareFunc)
        {
            // Returns null for unusable input but an empty list when nothing matches.
            if (tcpa == null || tcpa.twebadminToperationactionscheduleItems == null || compareFunc == null)
            {
                return null;
            }
            // A new list is built, so adding to or removing from the result does not change the
            // table's own list.
            List<TwebadminToperationactionschedule4Proto> items = new List<TwebadminToperationactionschedule4Proto>();
            for (int i = 0; i < tcpa.twebadminToperationactionscheduleItems.Count; i++)
            {
                var _itemBo = tcpa.twebadminToperationactionscheduleItems[i];
                if (compareFunc(_itemBo))
                {
                    items.Add(_itemBo);
                }
            }
            return items;
        }


        /// <summary>
        /// 克隆 TwebadminToperationactionschedule4Proto
        /// </summary>
        public static TwebadminToperationactionschedule4Proto CloneTwebadminToperationactionschedule4Proto(TwebadminToperationactionschedule4Proto src)
        {
            if (src == null)
            {
                return null;
            }

            // Scalar fields are assigned one by one; the player-id collection is handled
            // separately below.
            var cloneObj = new TwebadminToperationactionschedule4Proto();
                cloneObj.added_time_long=src.added_time_long;
                cloneObj.actionSeq=src.actionSeq;
                cloneObj.actionType=src.actionType;
                cloneObj.actionSubId=src.actionSubId;
                cloneObj.creator=src.creator;
                cloneObj.createTime=src.createTime;
                cloneObj.zoneId=src.zoneId;
                // Appends src's ids into the clone's own collection instead of assigning src's
                // collection, so later edits to one collection leave the other untouched.
                cloneObj.targetPlayerid.AddRange(src.targetPlayerid);
                cloneObj.timeGap=src.timeGap;
                cloneObj.status=src.status;
            return cloneObj;
        }



        #region ProtoBuf 和 byteData 处理

        /// <summary>
        /// 将内存对象实体存储成为ProtoBufBytes二进制文件，便于快速预加载
        /// </summary>
        public static void saveProtobufBytes(TwebadminToperationactionschedule4ProtoArray tcpa)
        {
            //android或ios平台 无法保存文件
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }

            //重置最后修改时间
            tcpa.lastUpdateTime = 0;

            // Same streamingAssets file name that loadProtobufBytes reads on mobile, so a save
            // here feeds the next mobile preload.
            string bytePath = Application.streamingAssetsPath + (@"/ProtoBufBytes/TwebadminToperationactionschedule4ProtoArray.bytes");
            FileInfo fInfo = new FileInfo(bytePath);
            string fullName = fInfo.FullName;
            // The warning log reports the file name, the row count, the relative path and the
            // resolved full path of the write target.
            BLDebug.LogWarning("saveProtobufBytes==" + fInfo.Name + "|元素个数：" + tcpa.twebadminToperationactionscheduleItems.Count + bytePath + "|" + fullName);
            // Serialization happens after lastUpdateTime has been zeroed on the caller's instance,
            // so the stored bytes carry 0 in that field.
            byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TwebadminToperationactionschedule4ProtoArray>(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(bytePath, bytes);

        }

        /// <summary>
        /// 将TwebadminToperationactionschedule4ProtoArray.bytes二进制文件 反序列化成为TwebadminToperationactionschedule4ProtoArray
        /// </summary>
        public static void loadProtobufBytes(System.Action<TwebadminToperationactionschedule4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            if (UnityEngine.Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // Mobile branch: the table comes from the prebuilt bytes file, not from the CSV
                // path.
                string bytePath = Application.streamingAssetsPath + ("/ProtoBufBytes/TwebadminToperationactionschedule4ProtoArray.bytes");
                if (!bytePath.Contains("://"))
                {
                    // The scheme is prefixed only when missing, turning a plain file path into a
                    // URL the WWW loader can fetch; a path that already holds "://" is left alone.
                    bytePath = "file://" + bytePath;
                }
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TwebadminToperationactionschedule4ProtoArray>(bytePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On other platforms the result is delivered synchronously, with the cached array
                // or a fresh one passed to the success callback.
                var tcpa = loadTwebadminToperationactionschedule4ProtoArrayFromCsvFile();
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
                        // Reached only when the loader returns null; the callback is skipped if
                        // none was given.
                        failCallBack("obj is null");
                    }
                }
            }

        }

        #endregion ProtoBuf 和 byteData 处理
    }

}
