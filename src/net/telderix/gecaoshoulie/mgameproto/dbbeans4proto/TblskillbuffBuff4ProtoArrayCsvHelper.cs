/*
 * Holds the buff table in memory and answers lookups by buffid or by predicate. The table lives in
 * the static localArray, which is set by syncServerConfig, by the callback of
 * loadBytesOnAndroidOrIOS or by loadTblskillbuffBuff4ProtoArrayFromCsvFile2Memory. The lookup
 * methods read it through loadTblskillbuffBuff4ProtoArrayFromCsvFile, which supplies a new array
 * while localArray is null. syncServerConfig also builds localDic, a buffid index that GetById
 * tries before scanning, and an id that matches no row resolves to the row whose buffid is -1000
 * when one exists. On Android and iOS the table comes from a protobuf bytes file under
 * StreamingAssets, which saveProtobufBytes writes on other platforms.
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
/// 对应表结构文件 TblskillbuffBuff.cs
/// 对应CSV文件 TBLSkillBuff(buff配置)_Buff(buff配置).csv
/// </summary>
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TblskillbuffBuff4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Current table. While it is null, each call of the no-argument loader hands out a
        /// separate new array, because nothing caches it.
        /// </summary>
        private static TblskillbuffBuff4ProtoArray localArray = null;
        /// <summary>
        /// Index from buffid to row, built only by syncServerConfig from the array it also stores
        /// in localArray. GetById uses it only while it is non-empty.
        /// </summary>
        private static Dictionary<int, TblskillbuffBuff4Proto> localDic = null;
        /// <summary>
        /// buffid，本地不存在的
        /// </summary>
        private static HashSet<int> notExistIdList = new HashSet<int>();
        /// <summary>
        /// Only localArray is replaced here; localDic keeps the index from the last
        /// syncServerConfig, and GetById checks that index first while it is non-empty. Off Android
        /// and iOS the callback runs before this returns, with the current localArray or a new
        /// array, so localArray is non-null afterwards.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((TblskillbuffBuff4ProtoArray obj) =>
            {
                localArray = obj;
            }, (string msg) =>
            {
                // A failure is only logged, and localArray keeps its previous value.
                BLDebug.LogError("TblskillbuffBuff4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 有配置数据时使用
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TblskillbuffBuff4ProtoArray arr)
        {
            if(arr!=null)
            {
                localArray = arr;
                if(localDic==null)
                {
                    localDic = new Dictionary<int, TblskillbuffBuff4Proto>();
                }
                else
                {
                    // The dictionary is reused and emptied, so no entry from an earlier sync
                    // survives.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tblskillbuffBuffItems.Count; i++)
                {
                    TblskillbuffBuff4Proto item = arr.tblskillbuffBuffItems[i];
                    // A repeated buffid overwrites the earlier entry. With two rows of id 7, the
                    // index holds the second row, while the linear scan in
                    // getTblskillbuffBuff4Proto returns the first.
                    localDic[item.buffid] = item;
                }
            }
        }

        /// <summary>
        /// 获取所有数据
        /// </summary>
        /// <returns></returns>
        public static List<TblskillbuffBuff4Proto> GetList()
        {
            return loadTblskillbuffBuff4ProtoArrayFromCsvFile().tblskillbuffBuffItems;
        }

        /// <summary>
        /// 根据buffid获取数据
        /// </summary>
        /// <param name="buffidTmp"></param>
        /// <returns></returns>
        public static TblskillbuffBuff4Proto GetById(int buffidTmp)
        {
            // The index is tried only when all three checks pass. With an empty index, every call
            // falls through to the scan.
            if(localArray!=null && localDic!=null && localDic.Count>0)
            {
                TblskillbuffBuff4Proto p = null;
                if(localDic.TryGetValue(buffidTmp,out p))
                {
                    return p;
                }
            }
            // An index miss also lands here, so a missing id still scans the table and can come
            // back as the -1000 default row or as null.
            return getTblskillbuffBuff4ProtobyId(loadTblskillbuffBuff4ProtoArrayFromCsvFile(), buffidTmp);
        }

        /// <summary>
        /// 把条件封装为 Func func = (TblskillbuffBuff4Proto TblskillbuffBuff4Proto) => TblskillbuffBuff4Proto != null;<br/>
        /// 根据条件获取数据  func 为条件 比如：<code> (TblskillbuffBuff4Proto TblskillbuffBuff4Proto) =>（TblskillbuffBuff4Proto != null && TblskillbuffBuff4Proto.param1 >2）  </code><br/> 那就是获取大于参数2的第一个数据
        /// </summary>
        /// <param name="func"></param>
        /// <returns></returns>
        public static TblskillbuffBuff4Proto GetBy(Func<TblskillbuffBuff4Proto, bool> compareFunc)
        {
            // Returns the first row in list order for which compareFunc is true, or null.
            return getTblskillbuffBuff4Proto(loadTblskillbuffBuff4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        /// 根据buffid判断是否存在相该行数据
        /// </summary>
        /// <param name="buffidTmp"></param>
        /// <returns></returns>
        public static bool ExistsById(int buffidTmp)
        {
            // Also true for an absent id when the table has a -1000 row: with rows 3 and -1000,
            // ExistsById(9) returns true.
            return ExistsTblskillbuffBuff4ProtoById(loadTblskillbuffBuff4ProtoArrayFromCsvFile(), buffidTmp);
        }

        /// <summary>
        /// 把条件封装为 Func func = (TblskillbuffBuff4Proto TblskillbuffBuff4Proto) => TblskillbuffBuff4Proto != null;<br/>
        /// 根据条件判断存在与否  func 为条件 比如：<code> (TblskillbuffBuff4Proto TblskillbuffBuff4Proto) => （TblskillbuffBuff4Proto != null && TblskillbuffBuff4Proto.param1 >2）  </code><br/> 即判断是否有数据大于参数2
        /// </summary>
        /// <param name="func"></param>
        /// <returns></returns>
        public static bool ExistsBy(Func<TblskillbuffBuff4Proto, bool> compareFunc)
        {
            return getTblskillbuffBuff4Proto(loadTblskillbuffBuff4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// 从CSV文件中读取表格数据到数组对象中 (有本地缓存读本地缓存)
        /// </summary>
        /// <returns></returns>
        public static TblskillbuffBuff4ProtoArray loadTblskillbuffBuff4ProtoArrayFromCsvFile()
        {
            if(localArray!=null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TBLSkillBuff(buff配置)_Buff(buff配置).csv";
            // The result is not stored in localArray, so until something assigns localArray each
            // call returns a different object.
            return loadTblskillbuffBuff4ProtoArrayFromCsvFile(csvFilePath);
        }
        /// <summary>
        /// 从CSV文件中读取表格数据到数组对象中 (有本地缓存读本地缓存)
        /// </summary>
        /// <returns></returns>
        public static TblskillbuffBuff4ProtoArray loadTblskillbuffBuff4ProtoArrayFromCsvFile2Memory()
        {
            if(localArray!=null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TBLSkillBuff(buff配置)_Buff(buff配置).csv";
            // Unlike the method above, this stores the result, so later calls return the same
            // object.
            localArray = loadTblskillbuffBuff4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        /// <summary>
        /// 从CSV文件中读取表格数据到数组对象中 (实时读)
        public static TblskillbuffBuff4ProtoArray loadTblskillbuffBuff4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TblskillbuffBuff4ProtoArray resultObj = new TblskillbuffBuff4ProtoArray();
            return resultObj;
        }

        /// <summary>
        /// 根据buffid获取表格数据模型  (label001),  注：具体的标识请查看模型中 buffid 上的特性标注(比如 TblskillbuffBuff.cs中有[net.telderix.common.attribute.DefaultValue(-1000)]这样的一个属性)
        /// </summary>
        public static TblskillbuffBuff4Proto getTblskillbuffBuff4ProtobyId(TblskillbuffBuff4ProtoArray tcpa, int buffidTmp)
        {
            // Works in two passes: an exact buffid match first, then the row with buffid -1000 as
            // a default. For id 12 in a table of rows 5 and -1000, the first pass finds nothing
            // and the -1000 row is returned; without a -1000 row the result is null.
            TblskillbuffBuff4Proto findInfo = getTblskillbuffBuff4Proto(tcpa, delegate(TblskillbuffBuff4Proto tcp)
            {
                return tcp != null && tcp.buffid == buffidTmp;
            });
            if (findInfo == null)
            {
                findInfo = getTblskillbuffBuff4Proto(tcpa, delegate(TblskillbuffBuff4Proto tcp)
                {
                    return tcp != null && tcp.buffid == -1000;
                });
            }
            return findInfo;
        }

        /// <summary>
        /// 根据buffid判断是否存在表格数据模型 (存在返回true 不存在返回false) (label001)
        /// </summary>
        public static bool ExistsTblskillbuffBuff4ProtoById(TblskillbuffBuff4ProtoArray tcpa, int buffidTmp)
        {
            // Uses the same two passes, so true does not by itself mean that the requested buffid
            // is present.
            TblskillbuffBuff4Proto findInfo = getTblskillbuffBuff4Proto(tcpa, delegate(TblskillbuffBuff4Proto tcp)
            {
                return tcp != null && tcp.buffid == buffidTmp;
            });
            if (findInfo == null)
            {
                findInfo = getTblskillbuffBuff4Proto(tcpa, delegate(TblskillbuffBuff4Proto tcp)
                {
                    return tcp != null && tcp.buffid == -1000;
                });
            }
            return findInfo != null;
        }

        /// <summary>
        /// 根据条件获取结果 (label001)
        /// </summary>
        public static TblskillbuffBuff4Proto getTblskillbuffBuff4Proto(TblskillbuffBuff4ProtoArray tcpa, Func<TblskillbuffBuff4Proto, bool> compareFunc)
        {
            // A null table, a null item list or a null predicate all yield null instead of an
            // exception.
            if (tcpa == null ||
               tcpa.tblskillbuffBuffItems == null ||
               compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tblskillbuffBuffItems.Count; i++)
            {
                TblskillbuffBuff4Proto info = tcpa.tblskillbuffBuffItems[i];
                // Entries are passed as they are, null ones included, so the predicate must guard
                // against null as the built-in predicates do.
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
        public static List<TblskillbuffBuff4Proto> getTblskillbuffBuff4ProtoList(TblskillbuffBuff4ProtoArray tcpa, Func<TblskillbuffBuff4Proto, bool> compareFunc)
        {
            // Null means bad input, while a valid table with no matches gives an empty list, and
            // callers must tell the two apart.
            if (tcpa == null ||
               tcpa.tblskillbuffBuffItems == null ||
               compareFunc == null)
            {
                return null;
            }
            List<TblskillbuffBuff4Proto> findList = new List<TblskillbuffBuff4Proto>();
            for (int i = 0; i < tcpa.tblskillbuffBuffItems.Count; i++)
            {
                TblskillbuffBuff4Proto info = tcpa.tblskillbuffBuffItems[i];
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
        public static TblskillbuffBuff4Proto CloneTblskillbuffBuff4Proto(TblskillbuffBuff4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Copies field by field into a new row, so a field added to the row type but not
            // listed here keeps its default value in the clone.
            TblskillbuffBuff4Proto tData = new TblskillbuffBuff4Proto();
            tData.added_time_long = src.added_time_long;

            tData.buffid = src.buffid;

            tData.buffName = src.buffName;

            tData.buffTypeId = src.buffTypeId;

            tData.showIcon = src.showIcon;

            tData.iconPriority = src.iconPriority;

            tData.iconFrom = src.iconFrom;

            tData.iconCountdown = src.iconCountdown;

            tData.buffIcon = src.buffIcon;

            tData.buffDesType = src.buffDesType;

            tData.buffDes = src.buffDes;

            tData.buffVisionPriority = src.buffVisionPriority;

            tData.buffVfxDummy = src.buffVfxDummy;

            tData.buffAnimation = src.buffAnimation;

            tData.buffTendency = src.buffTendency;

            tData.notDispeled = src.notDispeled;


            // Appends into the new row's own list instead of assigning, so the clone does not
            // share the list object with the source.
            tData.buffImmune.AddRange(src.buffImmune); //不会有null, 所以可以这样添加


            tData.uniqueId = src.uniqueId;


            tData.uniquePriority = src.uniquePriority;


            tData.buffCover = src.buffCover;

            tData.buffCoverNum = src.buffCoverNum;

            tData.aniPause = src.aniPause;

            tData.whetherTurn = src.whetherTurn;

            tData.whetherMove = src.whetherMove;


            tData.attackInterrupt = src.attackInterrupt;

            tData.whetherAttack = src.whetherAttack;

            tData.skillInterrupt = src.skillInterrupt;

            tData.whetherSkill = src.whetherSkill;

            tData.whetherSwitch = src.whetherSwitch;

            return tData;
        }

        //////////////////////////////////////////////////////////////////
        /// 以下 擅自该代码需谨慎
        /// 




        /// <summary>
        /// 保存proto对象到本地安卓和IOS平台的文件 static TblskillbuffBuff4ProtoArray tcpa
        /// </summary>
        public static void saveProtobufBytes(TblskillbuffBuff4ProtoArray tcpa)
        {
            // Saving is skipped on iOS and Android, which only read this file.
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
            // The caller's array was changed just above: lastUpdateTime is now 0, and that 0 is
            // what gets serialized. The path is the one loadProtobufBytes reads on mobile.
            string csvFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TblskillbuffBuff4ProtoArray.bytes";
            FileInfo fi = new FileInfo(csvFilePath);
            string fullName = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tblskillbuffBuffItems.Count + csvFilePath + "|" + fullName);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(csvFilePath, bytes);
        }
        /// <summary>
        /// 从安卓和IOS平台的文件读取并加载TblskillbuffBuff4ProtoArray对象
        /// </summary>
        /// <param name="loadSuccCallBack">成功后回调</param>
        /// <param name="failCallBack">失败回调</param>
        public static void loadProtobufBytes(Action<TblskillbuffBuff4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            // Only Android and iOS read the bytes file; other platforms take the table from
            // loadTblskillbuffBuff4ProtoArrayFromCsvFile.
            if (Application.platform == RuntimePlatform.Android ||
                Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string csvFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TblskillbuffBuff4ProtoArray.bytes";
                if (!csvFilePath.Contains("://"))
                {
                    csvFilePath = "file://" + csvFilePath;
                }

                WWWResLoadUtil.loadProtoBufObjectByWWW<TblskillbuffBuff4ProtoArray>(csvFilePath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Synchronous: the success callback gets the cached localArray or a new array
                // before this method returns.
                TblskillbuffBuff4ProtoArray tn = loadTblskillbuffBuff4ProtoArrayFromCsvFile();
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
