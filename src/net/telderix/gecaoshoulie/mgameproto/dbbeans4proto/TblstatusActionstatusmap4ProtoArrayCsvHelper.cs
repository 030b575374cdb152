/*
 * Serves rows of the action-status map table from a static in-memory copy, which is filled by a
 * server sync, by loading protobuf bytes from streaming assets on Android and iOS, or by the local
 * loader on other platforms. Most public lookups first get the table through
 * loadTblstatusActionstatusmap4ProtoArrayFromCsvFile, which returns the cached localArray when
 * set, and then scan its item list in order. GetById alone can use the id dictionary, and only
 * syncServerConfig fills it. Id lookups fall back to the row whose id is -1000 when the requested
 * id is absent. saveProtobufBytes writes the table back out as protobuf bytes on non-mobile
 * platforms.
 */
using net.telderix.common.util;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

	public class TblstatusActionstatusmap4ProtoArrayCsvHelper
	{
        /// <summary>
        /// 单机模式下的本地缓存数据
        /// </summary>
        static TblstatusActionstatusmap4ProtoArray localArray = null;
        /// <summary>
        /// 存储同步到内存中的数据【避免多次GetById需要遍历查找】
        /// </summary>
        static Dictionary<int, TblstatusActionstatusmap4Proto> localDic = null;
        /// <summary>
        /// 存储本地不存在的Id
        /// </summary>
        static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// localArray is set only when the success callback runs, and localDic is left untouched,
        /// so GetById still scans the list afterwards. On other platforms the callback receives the
        /// loader's result, so the array the loader returns becomes the cache.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((obj) => {
                localArray = obj;
            }, (msg) => {
                BLDebug.LogError("TblstatusActionstatusmap4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        /// <summary>
        /// 服务器同步的远程数据
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TblstatusActionstatusmap4ProtoArray arr)
        {
            if (arr == null)
            {
                return;
            }
            // The array is replaced before the dictionary is rebuilt, and the dictionary is
            // cleared rather than kept, so entries from a previous sync don't linger.
            localArray = arr;
            if (localDic == null)
            {
                localDic = new Dictionary<int, TblstatusActionstatusmap4Proto>();
            }
            else
            {
                localDic.Clear();
            }

            for (int i = 0; i < arr.tblstatusActionstatusmapItems.Count; i++)
            {
                TblstatusActionstatusmap4Proto item = arr.tblstatusActionstatusmapItems[i];
                // Indexer assignment means a repeated id keeps the last item, whereas the linear
                // scans return the first; for example, items with ids 3, 7, 3 leave localDic[3]
                // pointing at the third item.
                localDic[item.id] = item; 
            }
        }
        public static List<TblstatusActionstatusmap4Proto> GetList()
        {
            return loadTblstatusActionstatusmap4ProtoArrayFromCsvFile().tblstatusActionstatusmapItems;
        }
        public static TblstatusActionstatusmap4Proto GetById(int idTmp)
        {
            //满足下述条件时有本地缓存的数据
            if(localArray != null && localDic != null && localDic.Count > 0)
            {
                TblstatusActionstatusmap4Proto item = null;
                if(localDic.TryGetValue(idTmp,out item))
                {
                    return item;
                }
            }
            return getTblstatusActionstatusmap4ProtobyId(loadTblstatusActionstatusmap4ProtoArrayFromCsvFile(), idTmp);
        }
        public static TblstatusActionstatusmap4Proto GetBy(Func<TblstatusActionstatusmap4Proto, bool> compareFunc)
        {
            return getTblstatusActionstatusmap4Proto(loadTblstatusActionstatusmap4ProtoArrayFromCsvFile(), compareFunc);
        }
        public static bool ExistsById(int idTmp)
        {
            return ExistsTblstatusActionstatusmap4ProtoById(loadTblstatusActionstatusmap4ProtoArrayFromCsvFile(), idTmp);
        }
        public static bool ExistsBy(Func<TblstatusActionstatusmap4Proto, bool> compareFunc)
        {
            // Unlike ExistsById, no -1000 fallback applies here, so this is true only when some
            // row matches the predicate.
            return getTblstatusActionstatusmap4Proto(loadTblstatusActionstatusmap4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
        public static TblstatusActionstatusmap4ProtoArray loadTblstatusActionstatusmap4ProtoArrayFromCsvFile()
        {
            // Returns the cache but stores nothing itself; only the 2Memory variant below assigns
            // the loaded result to localArray, so later calls get that same instance.
            if(localArray != null)
            {
                return localArray;
            }
            string csvFilePathTmp = "/csvfiles/Public/Common/TBLStatus(状态机)_Actionstatusmap(动作跳转表).csv";
            return loadTblstatusActionstatusmap4ProtoArrayFromCsvFile(csvFilePathTmp);
        }
        public static TblstatusActionstatusmap4ProtoArray loadTblstatusActionstatusmap4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePathTmp = "/csvfiles/Public/Common/TBLStatus(状态机)_Actionstatusmap(动作跳转表).csv";
            localArray = loadTblstatusActionstatusmap4ProtoArrayFromCsvFile(csvFilePathTmp);
            return localArray;
        }
        public static TblstatusActionstatusmap4ProtoArray loadTblstatusActionstatusmap4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TblstatusActionstatusmap4ProtoArray retArr = new TblstatusActionstatusmap4ProtoArray();
            return retArr;
        }

        public static TblstatusActionstatusmap4Proto getTblstatusActionstatusmap4ProtobyId(TblstatusActionstatusmap4ProtoArray tcpa, int idTmp)
        {
            // Two passes: the exact id first, then the row with id -1000. The result is null only
            // if neither exists.
            TblstatusActionstatusmap4Proto tcp = getTblstatusActionstatusmap4Proto(tcpa, (tcpTmp) => { return tcpTmp != null && tcpTmp.id == idTmp; });
            if (tcp == null)
            {
                tcp = getTblstatusActionstatusmap4Proto(tcpa, (tcpTmp) => { return tcpTmp != null && tcpTmp.id == -1000; });
            }
            return tcp;
        }
        public static bool ExistsTblstatusActionstatusmap4ProtoById(TblstatusActionstatusmap4ProtoArray tcpa, int idTmp)
        {
            // Because of the -1000 fallback, this returns true for any id whenever a -1000 row is
            // present.
            TblstatusActionstatusmap4Proto tcp = getTblstatusActionstatusmap4Proto(tcpa, (tcpTmp) => { return tcpTmp != null && tcpTmp.id == idTmp; });
            if (tcp == null)
            {
                tcp = getTblstatusActionstatusmap4Proto(tcpa, (tcpTmp) => { return tcpTmp != null && tcpTmp.id == -1000; });
            }
            return tcp!=null;
        }
        public static TblstatusActionstatusmap4Proto getTblstatusActionstatusmap4Proto(TblstatusActionstatusmap4ProtoArray tcpa, System.Func<TblstatusActionstatusmap4Proto, bool> compareFunc)
        {
            // Null inputs give null, the same result as no match, so callers can't tell the two
            // apart.
            if(tcpa==null ||tcpa.tblstatusActionstatusmapItems==null || compareFunc==null)
            {
                    return null;
            }
            for (int i = 0; i < tcpa.tblstatusActionstatusmapItems.Count; i++)
            {
                TblstatusActionstatusmap4Proto tcp = tcpa.tblstatusActionstatusmapItems[i];
                // The first match in list order wins, so later rows with the same id are never
                // returned here.
                if (compareFunc(tcp) == true)
                {
                    return tcp;
                }
            }
            return null;
        }
        public static System.Collections.Generic.List<TblstatusActionstatusmap4Proto> getTblstatusActionstatusmap4ProtoList(TblstatusActionstatusmap4ProtoArray tcpa, System.Func<TblstatusActionstatusmap4Proto, bool> compareFunc)
        {
            // Null inputs return null, while valid inputs with no match return an empty list.
            if(tcpa==null ||tcpa.tblstatusActionstatusmapItems==null || compareFunc==null)
            {
                return null;
            }
            net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblstatusActionstatusmap4Proto tcp = null;
            System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblstatusActionstatusmap4Proto> resultList = new System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblstatusActionstatusmap4Proto>();
            for (int i = 0; i < tcpa.tblstatusActionstatusmapItems.Count; i++)
            {
                tcp = tcpa.tblstatusActionstatusmapItems[i];
                if (compareFunc(tcp) == true)
                {
                    resultList .Add (tcp);
                }
            }
            return resultList;
        }
        public static TblstatusActionstatusmap4Proto CloneTblstatusActionstatusmap4Proto(TblstatusActionstatusmap4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Only the five fields listed are carried over to the new item; any other field on it
            // keeps its default.
            return new TblstatusActionstatusmap4Proto()
            {
                added_time_long = src.added_time_long,
id = src.id,
actionName = src.actionName,
nextActionName = src.nextActionName,
nextActionSwitchNtime= src.nextActionSwitchNtime    

            };
        }

        public static void saveProtobufBytes(TblstatusActionstatusmap4ProtoArray tcpa)
        {
            // Mobile builds skip saving entirely, so the file under streamingAssetsPath is only
            // written on other platforms.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            //将其标记为保存到磁盘中的配置表
            tcpa.lastUpdateTime = 0; 
            string szPath = Application.streamingAssetsPath + "/ProtoBufBytes/TblstatusActionstatusmap4ProtoArray.bytes";
            FileInfo fileInfo = new FileInfo(szPath);
            string strFullName = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes=="+fileInfo.Name +"|元素个数："+tcpa.tblstatusActionstatusmapItems.Count+szPath+"|"+ strFullName);
            // The serialized bytes include lastUpdateTime, so the zero set above is what a later
            // load reads back.
            Byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TblstatusActionstatusmap4ProtoArray>(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(szPath, bytes);
        }
        public static void loadProtobufBytes(System.Action<TblstatusActionstatusmap4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                String uri = Application.streamingAssetsPath + "/ProtoBufBytes/TblstatusActionstatusmap4ProtoArray.bytes";
                if (!uri.Contains("://"))
                {
                    uri = "file://" + uri;
                }
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TblstatusActionstatusmap4ProtoArray>(uri, loadSuccCallBack,failCallBack);
            }
            else
            {
                // Off mobile this runs synchronously through the cache-first loader, so the
                // success callback fires before this method returns.
                TblstatusActionstatusmap4ProtoArray objByte = loadTblstatusActionstatusmap4ProtoArrayFromCsvFile();
                if(objByte!=null)
                {
                    loadSuccCallBack?.Invoke(objByte);
                }else
                {
                    failCallBack?.Invoke("obj is null");
                }
            }
        }
	}
	
}
