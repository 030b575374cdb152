/*
 * Serves the skill-info configuration table as an in-memory TblskillSkillinfo4ProtoArray, with
 * lookups by id or by predicate. A static cache holds the table and can be set by
 * syncServerConfig, by loadBytesOnAndroidOrIOS through loadProtobufBytes, or by the 2Memory
 * loader. Every public lookup goes through loadTblskillSkillinfo4ProtoArrayFromCsvFile, which
 * returns the cache whenever it is set. Id lookups fall back to the row with id -1000 when the
 * requested id is absent. saveProtobufBytes writes the table to StreamingAssets as protobuf bytes
 * on non-mobile platforms, and loadProtobufBytes reads that file back on Android and iOS.
 */
using UnityEngine;
using System.Collections.Generic;
using net.telderix.gecaoshoulie;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TblskillSkillinfo4ProtoArrayCsvHelper
    {


        /// <summary>
        /// Table shared by all lookups; once it is non-null, both no-argument loaders return it
        /// instead of building a new array.
        /// </summary>
        private static TblskillSkillinfo4ProtoArray localArray = null;
        /// <summary>
        /// Id index, filled only by syncServerConfig; GetById consults it only while localArray is
        /// set and the index holds at least one entry.
        /// </summary>
        private static Dictionary<int, TblskillSkillinfo4Proto> localDic = null;


        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // Despite the name, this runs on any platform: on Android and iOS loadProtobufBytes
            // reads the bytes file, and elsewhere it hands back the result of
            // loadTblskillSkillinfo4ProtoArrayFromCsvFile. On failure the error is logged and the
            // cache stays as it was.
            loadProtobufBytes(
                obj =>
                    {
                        localArray = obj;
                    },
                msg =>
                    {
                        BLDebug.LogError("TblskillSkillinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
                    });
        }

        public static void syncServerConfig(TblskillSkillinfo4ProtoArray arr)
        {
            // A null array is ignored, so the previous cache and index stay in place.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TblskillSkillinfo4Proto>();
                }
                else
                {
                    localDic.Clear();
                }

                // Indexer assignment means that when ids repeat, the last row wins in the
                // dictionary, while the linear search in getTblskillSkillinfo4Proto returns the
                // first one.
                for (int i = 0; i < arr.tblskillSkillinfoItems.Count; i++)
                {
                    TblskillSkillinfo4Proto item = arr.tblskillSkillinfoItems[i];
                    localDic[item.id] = item;
                }
            }
        }

        /// <summary>
        /// Returns the table's own list rather than a copy, so a caller that changes it changes the
        /// shared table.
        /// </summary>
        public static List<TblskillSkillinfo4Proto> GetList()
        {
                return loadTblskillSkillinfo4ProtoArrayFromCsvFile().tblskillSkillinfoItems;
        }

        /// <summary>
        /// The dictionary is tried first. A miss there, or an absent or empty dictionary, falls
        /// through to a linear scan that also applies the -1000 fallback. For example, with rows 5
        /// and -1000 indexed, GetById(7) misses the dictionary and the scan returns the -1000 row.
        /// </summary>
        public static TblskillSkillinfo4Proto GetById(int idTmp)
        {
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TblskillSkillinfo4Proto retObj = null;
                if (localDic.TryGetValue(idTmp, out retObj))
                {
                    return retObj;
                }
            }

            return getTblskillSkillinfo4ProtobyId(loadTblskillSkillinfo4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TblskillSkillinfo4Proto GetBy(System.Func<TblskillSkillinfo4Proto, bool> compareFunc)
        {
            return getTblskillSkillinfo4Proto(loadTblskillSkillinfo4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// Returns true when either the id or the -1000 fallback row exists, so while a -1000 row
        /// is present every id reports as existing.
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            return ExistsTblskillSkillinfo4ProtoById(loadTblskillSkillinfo4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(System.Func<TblskillSkillinfo4Proto, bool> compareFunc)
        {
            return getTblskillSkillinfo4Proto(loadTblskillSkillinfo4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// Without a cache, this builds a new array on each call and does not store it; the 2Memory
        /// variant below keeps the result.
        /// </summary>
        public static TblskillSkillinfo4ProtoArray loadTblskillSkillinfo4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }

                string csvFilePath = "/csvfiles/Public/Common/TBLSkill(技能配置)_Skillinfo(技能表).csv";
            
            return loadTblskillSkillinfo4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Same as the loader above, but stores its result in localArray so that later lookups
        /// reuse it.
        /// </summary>
        public static TblskillSkillinfo4ProtoArray loadTblskillSkillinfo4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

                string csvFilePath = "/csvfiles/Public/Common/TBLSkill(技能配置)_Skillinfo(技能表).csv";
                
            localArray = loadTblskillSkillinfo4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TblskillSkillinfo4ProtoArray loadTblskillSkillinfo4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TblskillSkillinfo4ProtoArray retObj = new TblskillSkillinfo4ProtoArray();

            return retObj;
        }

        /// <summary>
        /// 获取指定id的TblskillSkillinfo4Proto对象
        /// </summary>
        /// <returns>The tblskillSkillinfo4Protoby identifier.</returns>
        public static TblskillSkillinfo4Proto getTblskillSkillinfo4ProtobyId(TblskillSkillinfo4ProtoArray tcpa, int idTmp)
        {
            // The second search, for the -1000 row, runs only when the requested id matches
            // nothing; if that row is also absent, the result is null.
            TblskillSkillinfo4Proto retTblskillSkillinfo4Proto = getTblskillSkillinfo4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
            if (retTblskillSkillinfo4Proto == null)
            {
                retTblskillSkillinfo4Proto = getTblskillSkillinfo4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);

            }

            return retTblskillSkillinfo4Proto;
        }
        
        public static bool ExistsTblskillSkillinfo4ProtoById(TblskillSkillinfo4ProtoArray tcpa, int idTmp)
        {
            TblskillSkillinfo4Proto retTblskillSkillinfo4Proto = getTblskillSkillinfo4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
            if (retTblskillSkillinfo4Proto == null)
            {
                retTblskillSkillinfo4Proto = getTblskillSkillinfo4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
            }

            return retTblskillSkillinfo4Proto != null;
        }
        
        /// <summary>
        /// Returns the first item, in list order, for which compareFunc is true. Returns null for a
        /// null table, a null list, a null predicate or no match. The predicate receives items as
        /// stored, including null ones.
        /// </summary>
        public static TblskillSkillinfo4Proto getTblskillSkillinfo4Proto(TblskillSkillinfo4ProtoArray tcpa, System.Func<TblskillSkillinfo4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tblskillSkillinfoItems == null || compareFunc == null)
            {
                return null;
            }

            for (int i = 0; i < tcpa.tblskillSkillinfoItems.Count; i++)
            {
                TblskillSkillinfo4Proto retTblskillSkillinfo4Proto = tcpa.tblskillSkillinfoItems[i];
                if (compareFunc(retTblskillSkillinfo4Proto))
                {
                    return retTblskillSkillinfo4Proto;
                }
            }

            return null;
        }

        /// <summary>
        /// Unlike the single-item search, a scan with no matches yields an empty list, while a null
        /// table, list or predicate yields null.
        /// </summary>
        public static List<TblskillSkillinfo4Proto> getTblskillSkillinfo4ProtoList(TblskillSkillinfo4ProtoArray tcpa, System.Func<TblskillSkillinfo4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tblskillSkillinfoItems == null || compareFunc == null)
            {
                return null;
            }

            List<TblskillSkillinfo4Proto> retLst = new List<TblskillSkillinfo4Proto>();
            for (int i = 0; i < tcpa.tblskillSkillinfoItems.Count; i++)
            {
                TblskillSkillinfo4Proto retTblskillSkillinfo4Proto = tcpa.tblskillSkillinfoItems[i];
                if (compareFunc(retTblskillSkillinfo4Proto))
                {
                    retLst.Add(retTblskillSkillinfo4Proto);
                }
            }

            return retLst;
        }

        /// <summary>
        /// Scalars are assigned directly. List fields are filled with AddRange into the new
        /// object's own lists instead of taking src's list references.
        /// </summary>
        public static TblskillSkillinfo4Proto CloneTblskillSkillinfo4Proto(TblskillSkillinfo4Proto src)
        {
            if (src == null)
            {
                return null;
            }

            TblskillSkillinfo4Proto dest = new TblskillSkillinfo4Proto();
            dest.added_time_long = src.added_time_long;
            dest.id = src.id;
            dest.subskillOrderSeq = src.subskillOrderSeq;
            dest.mingcheng = src.mingcheng;
            dest.miaoshu = src.miaoshu;
            dest.shuzhimiaoshu = src.shuzhimiaoshu;
            dest.jinengleixing = src.jinengleixing;
            dest.jinengtubiao = src.jinengtubiao;
            dest.animationId = src.animationId;
            dest.shifouzidongxuandi = src.shifouzidongxuandi;
            dest.jinengxiaohaoleixing = src.jinengxiaohaoleixing;
            dest.xiaohaocanshu = src.xiaohaocanshu;
            dest.cd = src.cd;
            dest.jinengjinzhizhuangtaizu = src.jinengjinzhizhuangtaizu;
            dest.jituigailu = src.jituigailu;
            dest.zhenhu1 = src.zhenhu1;
            dest.jidaogailu = src.jidaogailu;
            dest.zhenhu2 = src.zhenhu2;
            dest.jifeigailv = src.jifeigailv;
            dest.zhenhu3 = src.zhenhu3;
            dest.jifeigailv1 = src.jifeigailv1;
            dest.zhenhu4 = src.zhenhu4;
            dest.yingzhigailv = src.yingzhigailv;
            dest.zhongjigailv = src.zhongjigailv;
            dest.qingjigailv = src.qingjigailv;
            dest.zhenhu5 = src.zhenhu5;
            dest.yingzhigailv1 = src.yingzhigailv1;
            dest.zhongjigailv1 = src.zhongjigailv1;
            dest.qingjigailv1 = src.qingjigailv1;
            dest.zhenhu6 = src.zhenhu6;
            dest.powatizhi = src.powatizhi;
            dest.huinengzhi = src.huinengzhi;
            dest.zhandoulibiaoji = src.zhandoulibiaoji;
            dest.guanlianbeidong1 = src.guanlianbeidong1;
            dest.guanlianbeidong2 = src.guanlianbeidong2;
            dest.jianceguize = src.jianceguize;
            dest.jianceshijian = src.jianceshijian;
            dest.effectName = src.effectName;
            dest.zidanid = src.zidanid;
            dest.bulletId = src.bulletId;
            dest.bulletNum = src.bulletNum;
            dest.bulletIds.AddRange(src.bulletIds);
            dest.launchTime.AddRange(src.launchTime);
            dest.launchType = src.launchType;
            dest.launchPara1 = src.launchPara1;
            dest.jinengxiaoguozu.AddRange(src.jinengxiaoguozu);
            dest.shexiangjiyidongguijiid = src.shexiangjiyidongguijiid;
            return dest;
        }

        public static void saveProtobufBytes(TblskillSkillinfo4ProtoArray tcpa)
        {
            // On Android and iOS this returns without writing; on those platforms
            // loadProtobufBytes reads the file from this same path.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }

            //reset datum
            tcpa.lastUpdateTime = 0;
            
            // lastUpdateTime was set to 0 on the caller's own object before serializing, so it
            // stays 0 after this call returns.
            string path = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TblskillSkillinfo4ProtoArray.bytes";

        System.IO.FileInfo fl = new System.IO.FileInfo(path);
        string s1 = fl.FullName;
        BLDebug.LogWarning("saveProtobufBytes==" + fl.Name + "|元素个数：" + tcpa.tblskillSkillinfoItems.Count + path + "|" + s1);
        byte[] sb = ProtoBufUtil.ProtoBufToBytes(tcpa);
        FileUtil.WriteAllBytes(path, sb);

    }

        /// <summary>
        /// On Android and iOS, the file path is turned into a URL and handed to WWWResLoadUtil.
        /// Elsewhere, the success callback runs before this method returns, with the cached or
        /// newly built array.
        /// </summary>
        public static void loadProtobufBytes(System.Action<TblskillSkillinfo4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            string path = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TblskillSkillinfo4ProtoArray.bytes";

            if (path.Contains("://") == false)
                path = "file://" + path;

            WWWResLoadUtil.loadProtoBufObjectByWWW(path, loadSuccCallBack, failCallBack);
        }
        else
        {
            TblskillSkillinfo4ProtoArray obj = loadTblskillSkillinfo4ProtoArrayFromCsvFile();

            if (obj != null)
            {
                if (loadSuccCallBack != null)
                    loadSuccCallBack(obj);
            }
            else
            {
                // Either callback may be null, and a null callback is skipped.
                if (failCallBack != null)
                    failCallBack("obj is null");
            }
        }

    }
    }
}
