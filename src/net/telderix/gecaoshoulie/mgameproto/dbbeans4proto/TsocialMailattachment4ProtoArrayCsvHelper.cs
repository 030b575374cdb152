/*
 * Gives read access to the mail attachment configuration (TsocialMailattachment4Proto rows)
 * through a static TsocialMailattachment4ProtoArray cache, keyed by attachmentId. Server sync
 * replaces the cache and rebuilds an attachmentId dictionary. Mobile startup loads protobuf bytes
 * from StreamingAssets into the cache without building that dictionary, and the 2Memory loader
 * stores a newly built array. GetById tries the dictionary first, then scans the list in order and
 * falls back to the row with attachmentId -1000. The other queries scan whatever
 * loadTsocialMailattachment4ProtoArrayFromCsvFile returns. On non-mobile platforms
 * saveProtobufBytes serializes an array to the file that the mobile loader later reads.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using ProtoBuf;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    public class TsocialMailattachment4ProtoArrayCsvHelper
    {
		
		/// <summary>
		/// Shared cache. While it is null, loadTsocialMailattachment4ProtoArrayFromCsvFile hands
		/// out a new array on each call instead of reusing one.
		/// </summary>
		private static TsocialMailattachment4ProtoArray localArray = null;
        /// <summary>
        /// Filled only in syncServerConfig. After a byte load alone it stays null or keeps old
        /// contents, but GetById's scan still searches the current localArray.
        /// </summary>
        private static Dictionary<int, TsocialMailattachment4Proto> localDic = null;//基于localArray
        private static HashSet<int> notExistIdList = new HashSet<int>();//所有不存在的id
        //在Androdi、iOS上调用此方法，预先加载localArray
        public static void loadBytesOnAndroidOrIOS()
        {
            // If this is called after a server sync, the loaded array replaces the synced one
            // while the dictionary keeps the synced entries.
            TsocialMailattachment4ProtoArrayCsvHelper.loadProtobufBytes((obj)=> {
                TsocialMailattachment4ProtoArrayCsvHelper.localArray = obj;
            }, (msg)=> {
                BLDebug.LogError("TsocialMailattachment4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        //透过服务器端，同步更新
        public static void syncServerConfig(TsocialMailattachment4ProtoArray arr)
        {
            // Null leaves both the cache and the index as they were.
            if (arr != null)
            {
                TsocialMailattachment4ProtoArrayCsvHelper.localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TsocialMailattachment4Proto>();
                }
                else
                {
                    // Emptied first so entries from an earlier sync do not survive when the new
                    // array drops them.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tsocialMailattachmentItems.Count; i++)
                {
                    TsocialMailattachment4Proto item = arr.tsocialMailattachmentItems[i];
                    // For a repeated attachmentId the later row overwrites the earlier one in the
                    // index, whereas the list scan returns the earlier row.
                    localDic[item.attachmentId] = item;
                }
            }
        }
        public static List<TsocialMailattachment4Proto> GetList()
        {
            // Returns the cached array's own list, not a copy, so edits by the caller change what
            // later lookups see.
            return TsocialMailattachment4ProtoArrayCsvHelper.loadTsocialMailattachment4ProtoArrayFromCsvFile().tsocialMailattachmentItems;
        }
        public static TsocialMailattachment4Proto GetById(int attachmentIdTmp)
        {
            // The index is skipped when it is missing or empty. For example, with an empty index,
            // GetById(12) scans for 12 and then for -1000, returning null only if neither is
            // present.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TsocialMailattachment4Proto resultTmp = null;
                if (localDic.TryGetValue(attachmentIdTmp, out resultTmp))
                {
                    return resultTmp;
                }
            }
            return getTsocialMailattachment4ProtobyId(TsocialMailattachment4ProtoArrayCsvHelper.loadTsocialMailattachment4ProtoArrayFromCsvFile(), attachmentIdTmp);
        }
        public static TsocialMailattachment4Proto GetBy(Func<TsocialMailattachment4Proto, bool> compareFunc)
        {
            return getTsocialMailattachment4Proto(TsocialMailattachment4ProtoArrayCsvHelper.loadTsocialMailattachment4ProtoArrayFromCsvFile(), compareFunc);
        }
        public static bool ExistsById(int attachmentIdTmp)
        {
            // The fallback makes this true for every attachmentId once a row with attachmentId
            // -1000 exists.
            return ExistsTsocialMailattachment4ProtoById(TsocialMailattachment4ProtoArrayCsvHelper.loadTsocialMailattachment4ProtoArrayFromCsvFile(), attachmentIdTmp);
        }
        public static bool ExistsBy(Func<TsocialMailattachment4Proto, bool> compareFunc)
        {
            // Shares getTsocialMailattachment4Proto with GetBy, so a matching row counts as
            // existing even if it is null-valued elsewhere.
            return (getTsocialMailattachment4Proto(TsocialMailattachment4ProtoArrayCsvHelper.loadTsocialMailattachment4ProtoArrayFromCsvFile(), compareFunc) != null);
        }
        public static TsocialMailattachment4ProtoArray loadTsocialMailattachment4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TSocial(邮件)_Mailattachment(邮件附件表).csv";
            // The result is not kept, so until localArray is set, separate calls return distinct
            // objects.
            return loadTsocialMailattachment4ProtoArrayFromCsvFile(csvFilePath);
        }
        //将配置信息存入内存中
        public static TsocialMailattachment4ProtoArray loadTsocialMailattachment4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TSocial(邮件)_Mailattachment(邮件附件表).csv";
            // Stores the loaded array so later calls return this same object.
            localArray = loadTsocialMailattachment4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        public static TsocialMailattachment4ProtoArray loadTsocialMailattachment4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // A fresh instance is built each time; callers get no shared state from this method.
            TsocialMailattachment4ProtoArray tcpa = new TsocialMailattachment4ProtoArray();
            return tcpa;
        }
		public static TsocialMailattachment4Proto getTsocialMailattachment4ProtobyId(TsocialMailattachment4ProtoArray tcpa, int attachmentIdTmp)
        {
            // The exact id is tried first; the -1000 row is used only when no exact match exists.
            TsocialMailattachment4Proto videoReward4Proto = getTsocialMailattachment4Proto(tcpa, tcp => tcp != null && tcp.attachmentId == attachmentIdTmp);
            if (videoReward4Proto == null)//尝试用公共默认套装ID
            {
                videoReward4Proto = getTsocialMailattachment4Proto(tcpa, tcp => tcp != null && tcp.attachmentId == -1000);
            }
            return videoReward4Proto;
        }
		public static bool ExistsTsocialMailattachment4ProtoById(TsocialMailattachment4ProtoArray tcpa, int attachmentIdTmp)
        {
            TsocialMailattachment4Proto videoReward4Proto = getTsocialMailattachment4Proto(tcpa, tcp => tcp != null && tcp.attachmentId == attachmentIdTmp);
            if (videoReward4Proto == null)//尝试用公共默认套装ID
            {
                videoReward4Proto = getTsocialMailattachment4Proto(tcpa, tcp => tcp != null && tcp.attachmentId == -1000);
            }
            return (videoReward4Proto != null);
        }
	 	public static TsocialMailattachment4Proto getTsocialMailattachment4Proto(TsocialMailattachment4ProtoArray tcpa, Func<TsocialMailattachment4Proto, bool> compareFunc)
		 {
            // A null array, a null item list or a null predicate yields null.
            if(tcpa == null || tcpa.tsocialMailattachmentItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tsocialMailattachmentItems.Count; i++)
            {
                TsocialMailattachment4Proto itemTmp = tcpa.tsocialMailattachmentItems[i];
                // Items are tested in list order and the first match wins; null items are passed
                // to the predicate, so predicates must handle null themselves.
                if(compareFunc(itemTmp))
                {
                    return itemTmp;
                }
            }
			return null;
		}
	 	public static List<TsocialMailattachment4Proto> getTsocialMailattachment4ProtoList(TsocialMailattachment4ProtoArray tcpa, Func<TsocialMailattachment4Proto, bool> compareFunc)
		 {
            if (tcpa == null || tcpa.tsocialMailattachmentItems == null || compareFunc == null)
            {
                // Returns null for bad input, but an empty list when nothing matches.
                return null;
            }
            List<TsocialMailattachment4Proto> resultList = new List<TsocialMailattachment4Proto>();
            for (int i = 0; i < tcpa.tsocialMailattachmentItems.Count; i++)
            {
                TsocialMailattachment4Proto itemTmp = tcpa.tsocialMailattachmentItems[i];
                if(compareFunc(itemTmp))
                {
                    resultList.Add(itemTmp);
                }
            }
			return resultList;
		}
        public static TsocialMailattachment4Proto CloneTsocialMailattachment4Proto(TsocialMailattachment4Proto src)
        {
            if(src == null)
            {
                return null;
            }
            // Copies the seven fields one by one; any field not listed here keeps its default
            // value in the copy.
            TsocialMailattachment4Proto target = new TsocialMailattachment4Proto();
            target.added_time_long = src.added_time_long;
            target.attachmentId = src.attachmentId;
            target.emailId = src.emailId;
            target.contains = src.contains;
            target.containsAmount = src.containsAmount;
            target.lastupdated_time_long = src.lastupdated_time_long;
            target.del_flag = src.del_flag;
		return target;
        }
        //save 字节文件
        public static void saveProtobufBytes(TsocialMailattachment4ProtoArray tcpa)
        {
            // Returns early on iOS and Android, so tcpa is neither changed nor written there.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                return;
            }
            // Zeroed on the caller's own object before serialization, so the change outlives this
            // call.
            tcpa.lastUpdateTime = 0L;
            string stremingassetsPath = Application.streamingAssetsPath + 
                "/ProtoBufBytes/TsocialMailattachment4ProtoArray.bytes";
            System.IO.FileInfo file = new System.IO.FileInfo(stremingassetsPath);
            string fullPathStr = file.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.tsocialMailattachmentItems.Count + stremingassetsPath + "|" + fullPathStr);
            // Serialized into StreamingAssets/ProtoBufBytes, the file that the mobile branch of
            // loadProtobufBytes requests.
            byte[] buffer = ProtoBufUtil.ProtoBufToBytes<TsocialMailattachment4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(stremingassetsPath, buffer);
        }
        //load 字节文件
        public static void loadProtobufBytes(Action<TsocialMailattachment4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                //android中，Application.streamingAssetsPath获得的目录是jar:file:///data/app/com.mIMG.GE-1/base.apk!/assets这样的路径
                //且是只可读的，不能在其目录里创建新文件夹，不能在目录里新建或修改一个文件
                string url = Application.streamingAssetsPath +
                    "/ProtoBufBytes/TsocialMailattachment4ProtoArray.bytes";
                if (!url.Contains("://"))
                {
                    url = "file://" + url;
                }
                // Success and failure are both reported only through the callbacks passed in.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TsocialMailattachment4ProtoArray>(url, loadSuccCallBack, failCallBack);
            }
            else
            {
                // This returns the cached array or a new one, never null as shown, so the success
                // callback receives it.
                TsocialMailattachment4ProtoArray tcpa = TsocialMailattachment4ProtoArrayCsvHelper.loadTsocialMailattachment4ProtoArrayFromCsvFile();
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
    }
}
