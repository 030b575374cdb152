/*
 * Keeps the buff type table in memory and answers lookups by buffTypeId or by predicate. The table
 * sits in the static localArray, which is filled by syncServerConfig, by the success callback of
 * loadBytesOnAndroidOrIOS or by loadTblskillbuffType4ProtoArrayFromCsvFile2Memory. The lookup
 * methods read it through loadTblskillbuffType4ProtoArrayFromCsvFile, which supplies a new array
 * while localArray is null. syncServerConfig builds localDic, the buffTypeId index that GetById
 * tries before scanning, and loadBytesOnAndroidOrIOS discards that index. An id with no row
 * resolves to the row whose buffTypeId is -1000 when one exists.
 */
using net.telderix.common.evnt;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.grpcclient.gameserver;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// 表格配置工具 生成于 2018/6/14 13:02:21
/// 对应表结构文件 TblskillbuffType.cs
/// 对应CSV文件 TBLSkillBuff(buff配置)_Type(buff类型).csv
/// </summary>
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TblskillbuffType4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Active table. While it stays null, each call of the no-argument loader builds a separate
        /// array.
        /// </summary>
        private static TblskillbuffType4ProtoArray localArray = null;
        /// <summary>
        /// Index by buffTypeId, filled only by syncServerConfig and set to null by
        /// loadBytesOnAndroidOrIOS. GetById uses it only when it is non-empty.
        /// </summary>
        private static Dictionary<int, TblskillbuffType4Proto> localDic = null;
        /// <summary>
        /// buffTypeId，本地不存在的
        /// </summary>
        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// On Android and iOS the bytes file is loaded through WWWResLoadUtil. Elsewhere the
        /// success callback runs before this returns, with the current localArray or a new array. A
        /// failed load is only logged and leaves both statics unchanged.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((TblskillbuffType4ProtoArray obj) =>
            {
                // Swaps the table and drops any earlier server index, so lookups scan the new
                // table.
                localArray = obj;
                localDic = null;
            }, (string msg) =>
            {
                BLDebug.LogError("TblskillbuffType4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 有配置数据时使用
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TblskillbuffType4ProtoArray arr)
        {
            // A null input changes nothing.
            if(arr!=null)
            {
                localArray = arr;
                if(localDic==null)
                {
                    localDic = new Dictionary<int, TblskillbuffType4Proto>();
                }
                else
                {
                    // Cleared in place, so only rows of the new array stay indexed.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tblskillbuffTypeItems.Count; i++)
                {
                    TblskillbuffType4Proto item = arr.tblskillbuffTypeItems[i];
                    // A repeated buffTypeId keeps the last row in the index, whereas the scan used
                    // by GetBy and by the fallback path returns the first.
                    localDic[item.buffTypeId] = item;
                }
            }
        }

        /// <summary>
        /// 获取所有数据
        /// </summary>
        /// <returns></returns>
        public static List<TblskillbuffType4Proto> GetList()
        {
            return loadTblskillbuffType4ProtoArrayFromCsvFile().tblskillbuffTypeItems;
        }

        /// <summary>
        /// 根据buffTypeId获取数据
        /// </summary>
        /// <param name="buffTypeIdTmp"></param>
        /// <returns></returns>
        public static TblskillbuffType4Proto GetById(int buffTypeIdTmp)
        {
            // All three checks must pass before the index is tried. After loadBytesOnAndroidOrIOS
            // the index is null, so every call scans.
            if(localArray!=null && localDic!=null && localDic.Count>0)
            {
                TblskillbuffType4Proto p = null;
                if(localDic.TryGetValue(buffTypeIdTmp,out p))
                {
                    return p;
                }
            }
            // An index miss also lands here, so the result can be the -1000 default row, or null
            // if the table lacks one.
            return getTblskillbuffType4ProtobyId(loadTblskillbuffType4ProtoArrayFromCsvFile(), buffTypeIdTmp);
        }

        /// <summary>
        /// 把条件封装为 Func func = (TblskillbuffType4Proto TblskillbuffType4Proto) => TblskillbuffType4Proto != null;<br/>
        /// 根据条件获取数据  func 为条件 比如：<code> (TblskillbuffType4Proto TblskillbuffType4Proto) => （TblskillbuffType4Proto != null && TblskillbuffType4Proto.param1 >2）  </code><br/> 那就是获取大于参数2的第一个数据
        /// </summary>
        /// <param name="func"></param>
        /// <returns></returns>
        public static TblskillbuffType4Proto GetBy(Func<TblskillbuffType4Proto, bool> compareFunc)
        {
            // Returns the first row in list order that satisfies compareFunc, or null.
            return getTblskillbuffType4Proto(loadTblskillbuffType4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// 根据buffTypeId判断是否存在相该行数据
        /// </summary>
        /// <param name="buffTypeIdTmp"></param>
        /// <returns></returns>
        public static bool ExistsById(int buffTypeIdTmp)
        {
            // Counts the -1000 default row as a match: a table with rows 2 and -1000 gives true
            // for ExistsById(40).
            return ExistsTblskillbuffType4ProtoById(loadTblskillbuffType4ProtoArrayFromCsvFile(), buffTypeIdTmp);
        }

        /// <summary>
        /// 把条件封装为 Func func = (TblskillbuffType4Proto TblskillbuffType4Proto) => TblskillbuffType4Proto != null;<br/>
        /// 根据条件判断存在与否  func 为条件 比如：<code> (TblskillbuffType4Proto TblskillbuffType4Proto) => （TblskillbuffType4Proto != null && TblskillbuffType4Proto.param1 >2）  </code><br/> 即判断是否有数据大于参数2
        /// </summary>
        /// <param name="func"></param>
        /// <returns></returns>
        public static bool ExistsBy(Func<TblskillbuffType4Proto, bool> compareFunc)
        {
            return getTblskillbuffType4Proto(loadTblskillbuffType4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// 从CSV文件中读取表格数据到数组对象中 (有本地缓存读本地缓存)
        /// </summary>
        /// <returns></returns>
        public static TblskillbuffType4ProtoArray loadTblskillbuffType4ProtoArrayFromCsvFile()
        {
            if(localArray!=null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TBLSkillBuff(buff配置)_Type(buff类型).csv";
            // Not written back to localArray, so repeated calls made before any load return
            // different objects.
            return loadTblskillbuffType4ProtoArrayFromCsvFile(csvFilePath);
        }
        /// <summary>
        /// 从CSV文件中读取表格数据到数组对象中 (有本地缓存读本地缓存)
        /// </summary>
        /// <returns></returns>
        public static TblskillbuffType4ProtoArray loadTblskillbuffType4ProtoArrayFromCsvFile2Memory()
        {
            if(localArray!=null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TBLSkillBuff(buff配置)_Type(buff类型).csv";
            // Stored, so this variant fills the cache and later lookups return this same object.
            localArray = loadTblskillbuffType4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        /// <summary>
        /// 从CSV文件中读取表格数据到数组对象中 (实时读)
        public static TblskillbuffType4ProtoArray loadTblskillbuffType4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TblskillbuffType4ProtoArray resultObj = new TblskillbuffType4ProtoArray();
            return resultObj;
        }

        /// <summary>
        /// 根据buffTypeId获取表格数据模型  (label001),  注：具体的标识请查看模型中 buffTypeId 上的特性标注(比如 TblskillbuffType.cs中有[net.telderix.common.attribute.DefaultValue(-1000)]这样的一个属性)
        /// </summary>
        public static TblskillbuffType4Proto getTblskillbuffType4ProtobyId(TblskillbuffType4ProtoArray tcpa, int buffTypeIdTmp)
        {
            // Looks for an exact buffTypeId match first, and only when that fails searches for the
            // row with buffTypeId -1000. Example: asking for 8 in a table of rows 1 and -1000
            // returns the -1000 row.
            TblskillbuffType4Proto findInfo = getTblskillbuffType4Proto(tcpa, delegate(TblskillbuffType4Proto tcp)
            {
                return tcp != null && tcp.buffTypeId == buffTypeIdTmp;
            });
            if (findInfo == null)
            {
                findInfo = getTblskillbuffType4Proto(tcpa, delegate(TblskillbuffType4Proto tcp)
                {
                    return tcp != null && tcp.buffTypeId == -1000;
                });
            }
            return findInfo;
        }

        /// <summary>
        /// 根据buffTypeId判断是否存在表格数据模型 (存在返回true 不存在返回false) (label001)
        /// </summary>
        public static bool ExistsTblskillbuffType4ProtoById(TblskillbuffType4ProtoArray tcpa, int buffTypeIdTmp)
        {
            // Uses the same default-row fallback, so true means that either the id or the -1000
            // row exists.
            TblskillbuffType4Proto findInfo = getTblskillbuffType4Proto(tcpa, delegate(TblskillbuffType4Proto tcp)
            {
                return tcp != null && tcp.buffTypeId == buffTypeIdTmp;
            });
            if (findInfo == null)
            {
                findInfo = getTblskillbuffType4Proto(tcpa, delegate(TblskillbuffType4Proto tcp)
                {
                    return tcp != null && tcp.buffTypeId == -1000;
                });
            }
            return findInfo != null;
        }

        /// <summary>
        /// 根据条件获取结果 (label001)
        /// </summary>
        public static TblskillbuffType4Proto getTblskillbuffType4Proto(TblskillbuffType4ProtoArray tcpa, Func<TblskillbuffType4Proto, bool> compareFunc)
        {
            // A null table, a null item list or a null predicate gives null.
            if (tcpa == null ||
               tcpa.tblskillbuffTypeItems == null ||
               compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tblskillbuffTypeItems.Count; i++)
            {
                TblskillbuffType4Proto info = tcpa.tblskillbuffTypeItems[i];
                // The predicate also receives null entries and must guard against them.
                if (compareFunc(info))
                {
                    return info;
                }
            }
            return null;
        }

        /// <summary>
        /// 根据条件获取结果列表 (label001)
        /// </summary>
        public static List<TblskillbuffType4Proto> getTblskillbuffType4ProtoList(TblskillbuffType4ProtoArray tcpa, Func<TblskillbuffType4Proto, bool> compareFunc)
        {
            if (tcpa == null ||
               tcpa.tblskillbuffTypeItems == null ||
               compareFunc == null)
            {
                // Null here signals bad input; a valid table without matches produces an empty
                // list instead.
                return null;
            }
            List<TblskillbuffType4Proto> findList = new List<TblskillbuffType4Proto>();
            for (int i = 0; i < tcpa.tblskillbuffTypeItems.Count; i++)
            {
                TblskillbuffType4Proto info = tcpa.tblskillbuffTypeItems[i];
                if (compareFunc(info))
                {
                    findList.Add(info);
                }
            }
            return findList;
        }

        /// <summary>
        /// 克隆对象(一个相同的替代品)(label001)
        /// </summary>
        /// <returns>The clone.</returns>
        public static TblskillbuffType4Proto CloneTblskillbuffType4Proto(TblskillbuffType4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Copies field by field into a new object, so a field added to the row type and not
            // copied here keeps its default value in the clone.
            TblskillbuffType4Proto tData = new TblskillbuffType4Proto();
            tData.added_time_long = src.added_time_long;

            tData.buffTypeId = src.buffTypeId;

            tData.buffTypeName = src.buffTypeName;

            tData.buffTypeEnum = src.buffTypeEnum;

            tData.canshu4 = src.canshu4;

            tData.canshu5 = src.canshu5;

            tData.canshu6 = src.canshu6;

            tData.canshu7 = src.canshu7;

            tData.canshu8 = src.canshu8;

            tData.canshu9 = src.canshu9;

            return tData;
        }

        //////////////////////////////////////////////////////////////////
        /// 以下 擅自该代码需谨慎
        /// 




        /// <summary>
        /// 保存proto对象到本地安卓和IOS平台的文件 static TblskillbuffType4ProtoArray tcpa
        /// </summary>
        public static void saveProtobufBytes(TblskillbuffType4ProtoArray tcpa)
        {
            // Saving is skipped on iOS and Android, which only read the bytes file.
            if (Application.platform == RuntimePlatform.IPhonePlayer ||
                Application.platform == RuntimePlatform.Android)
            {
                return;
            }
            //类型          格式为
            //来自项目            Assets/StreamingAssets/
            //IOS平台             Application.dataPath + "/Raw/"
            //Android平台         "jar:file://" + Application.dataPath + "!/assets/"
            //Windows平台	       Application.dataPath
            //Web平台	           Application.dataPath

            tcpa.lastUpdateTime = 0;
            // lastUpdateTime on the caller's array was just set to 0, so the object passed in is
            // changed and the file stores 0. This path matches the one loadProtobufBytes reads.
            string csvFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TblskillbuffType4ProtoArray.bytes";
            FileInfo fi = new FileInfo(csvFilePath);
            string fullName = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tblskillbuffTypeItems.Count + csvFilePath + "|" + fullName);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            // Overwrites any existing file at that path with the serialized array.
            FileUtil.WriteAllBytes(csvFilePath, bytes);
        }
        /// <summary>
        /// 从安卓和IOS平台的文件读取并加载TblskillbuffType4ProtoArray对象
        /// </summary>
        /// <param name="loadSuccCallBack">成功后回调</param>
        /// <param name="failCallBack">失败回调</param>
        public static void loadProtobufBytes(Action<TblskillbuffType4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            // Mobile platforms read the serialized file; other platforms take the table from
            // loadTblskillbuffType4ProtoArrayFromCsvFile.
            if (Application.platform == RuntimePlatform.Android ||
                Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string csvFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TblskillbuffType4ProtoArray.bytes";
                if (!csvFilePath.Contains("://"))
                {
                    csvFilePath = "file://" + csvFilePath;
                }

                // The loader receives both callbacks and decides when to call them.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TblskillbuffType4ProtoArray>(csvFilePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Synchronous: the success callback receives the cached or newly built array
                // before this method returns.
                TblskillbuffType4ProtoArray tn = loadTblskillbuffType4ProtoArrayFromCsvFile();
                if (tn != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tn);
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
    }
}
