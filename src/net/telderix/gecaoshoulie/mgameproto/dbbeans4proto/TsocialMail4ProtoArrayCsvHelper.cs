/*
 * Serves the mail configuration table (TsocialMail4Proto entries) from one static
 * TsocialMail4ProtoArray held in memory. That array is filled in one of three ways: from the
 * server through syncServerConfig, which also builds a dictionary keyed by emailId; from protobuf
 * bytes through loadBytesOnAndroidOrIOS; or through the 2Memory loader. Every lookup goes through
 * loadTsocialMail4ProtoArrayFromCsvFile, so it uses the cached array when one is set and a newly
 * built one otherwise. Lookups and exists checks by id fall back to the entry with emailId -1000.
 * On platforms other than iOS and Android, saveProtobufBytes writes the array into
 * StreamingAssets, at the same path the mobile loader reads.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using ProtoBuf;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    public class TsocialMail4ProtoArrayCsvHelper
    {
		
		/// <summary>
		/// Cached table shared by all lookups. It is set by loadBytesOnAndroidOrIOS,
		/// syncServerConfig or the 2Memory loader; while it is null, every load builds a new array.
		/// </summary>
		private static TsocialMail4ProtoArray localArray = null;
        /// <summary>
        /// Index by emailId, filled only in syncServerConfig. Loading bytes sets localArray but
        /// leaves this untouched, so GetById then uses the linear scan.
        /// </summary>
        private static Dictionary<int, TsocialMail4Proto> localDic = null;//基于localArray
        private static HashSet<int> notExistIdList = new HashSet<int>();//所有不存在的id
        //在Androdi、iOS上调用此方法，预先加载localArray
        public static void loadBytesOnAndroidOrIOS()
        {
            // The loaded array replaces whatever localArray held before; the dictionary is not
            // rebuilt here.
            TsocialMail4ProtoArrayCsvHelper.loadProtobufBytes((obj)=> {
                TsocialMail4ProtoArrayCsvHelper.localArray = obj;
            }, (msg)=> {
                BLDebug.LogError("TsocialMail4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        //透过服务器端，同步更新
        public static void syncServerConfig(TsocialMail4ProtoArray arr)
        {
            // A null argument is ignored, so the previous array and index stay in place.
            if (arr != null)
            {
                TsocialMail4ProtoArrayCsvHelper.localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TsocialMail4Proto>();
                }
                else
                {
                    // Cleared before refilling, so ids that are absent from the new array do not
                    // stay in the index.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tsocialMailItems.Count; i++)
                {
                    TsocialMail4Proto item = arr.tsocialMailItems[i];
                    // With duplicate emailIds the last entry wins here, while the scan in
                    // getTsocialMail4Proto returns the first, so the two lookup paths can return
                    // different entries.
                    localDic[item.emailId] = item;
                }
            }
        }
        public static List<TsocialMail4Proto> GetList()
        {
            // When an array is cached, this returns its live list, so changes made by the caller
            // show up in later lookups.
            return TsocialMail4ProtoArrayCsvHelper.loadTsocialMail4ProtoArrayFromCsvFile().tsocialMailItems;
        }
        public static TsocialMail4Proto GetById(int emailIdTmp)
        {
            // The index is used only when it has entries. A miss still falls through to the scan:
            // id 7 missing from the index is searched again, and if the table holds no 7, the
            // -1000 entry comes back, or null if there is none.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TsocialMail4Proto resultTmp = null;
                if (localDic.TryGetValue(emailIdTmp, out resultTmp))
                {
                    return resultTmp;
                }
            }
            return getTsocialMail4ProtobyId(TsocialMail4ProtoArrayCsvHelper.loadTsocialMail4ProtoArrayFromCsvFile(), emailIdTmp);
        }
        public static TsocialMail4Proto GetBy(Func<TsocialMail4Proto, bool> compareFunc)
        {
            return getTsocialMail4Proto(TsocialMail4ProtoArrayCsvHelper.loadTsocialMail4ProtoArrayFromCsvFile(), compareFunc);
        }
        public static bool ExistsById(int emailIdTmp)
        {
            // Because of the -1000 fallback, this returns true for every id once the table holds
            // an entry with emailId -1000.
            return ExistsTsocialMail4ProtoById(TsocialMail4ProtoArrayCsvHelper.loadTsocialMail4ProtoArrayFromCsvFile(), emailIdTmp);
        }
        public static bool ExistsBy(Func<TsocialMail4Proto, bool> compareFunc)
        {
            return (getTsocialMail4Proto(TsocialMail4ProtoArrayCsvHelper.loadTsocialMail4ProtoArrayFromCsvFile(), compareFunc) != null);
        }
        public static TsocialMail4ProtoArray loadTsocialMail4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TSocial(邮件)_Mail(邮件表).csv";
            // Unlike the 2Memory variant, this does not store its result, so without a cached
            // array each call returns a separate new object.
            return loadTsocialMail4ProtoArrayFromCsvFile(csvFilePath);
        }
        //将配置信息存入内存中
        public static TsocialMail4ProtoArray loadTsocialMail4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TSocial(邮件)_Mail(邮件表).csv";
            localArray = loadTsocialMail4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        public static TsocialMail4ProtoArray loadTsocialMail4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Builds a new array object on every call; nothing here is cached.
            TsocialMail4ProtoArray tcpa = new TsocialMail4ProtoArray();
            return tcpa;
        }
		public static TsocialMail4Proto getTsocialMail4ProtobyId(TsocialMail4ProtoArray tcpa, int emailIdTmp)
        {
            // Takes the first exact match in list order; the -1000 entry is tried only when no
            // match is found.
            TsocialMail4Proto videoReward4Proto = getTsocialMail4Proto(tcpa, tcp => tcp != null && tcp.emailId == emailIdTmp);
            if (videoReward4Proto == null)//尝试用公共默认套装ID
            {
                videoReward4Proto = getTsocialMail4Proto(tcpa, tcp => tcp != null && tcp.emailId == -1000);
            }
            return videoReward4Proto;
        }
		public static bool ExistsTsocialMail4ProtoById(TsocialMail4ProtoArray tcpa, int emailIdTmp)
        {
            TsocialMail4Proto videoReward4Proto = getTsocialMail4Proto(tcpa, tcp => tcp != null && tcp.emailId == emailIdTmp);
            if (videoReward4Proto == null)//尝试用公共默认套装ID
            {
                videoReward4Proto = getTsocialMail4Proto(tcpa, tcp => tcp != null && tcp.emailId == -1000);
            }
            return (videoReward4Proto != null);
        }
	 	public static TsocialMail4Proto getTsocialMail4Proto(TsocialMail4ProtoArray tcpa, Func<TsocialMail4Proto, bool> compareFunc)
		 {
            // A null array, list or predicate gives null instead of an exception.
            if(tcpa == null || tcpa.tsocialMailItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tsocialMailItems.Count; i++)
            {
                TsocialMail4Proto itemTmp = tcpa.tsocialMailItems[i];
                // Linear search that stops at the first match. Null items reach the predicate,
                // which is why the id predicates check for null.
                if(compareFunc(itemTmp))
                {
                    return itemTmp;
                }
            }
			return null;
		}
	 	public static List<TsocialMail4Proto> getTsocialMail4ProtoList(TsocialMail4ProtoArray tcpa, Func<TsocialMail4Proto, bool> compareFunc)
		 {
            if (tcpa == null || tcpa.tsocialMailItems == null || compareFunc == null)
            {
                // Invalid input gives null, but valid input with no match gives an empty list, so
                // callers must handle both.
                return null;
            }
            List<TsocialMail4Proto> resultList = new List<TsocialMail4Proto>();
            for (int i = 0; i < tcpa.tsocialMailItems.Count; i++)
            {
                TsocialMail4Proto itemTmp = tcpa.tsocialMailItems[i];
                if(compareFunc(itemTmp))
                {
                    resultList.Add(itemTmp);
                }
            }
			return resultList;
		}
        public static TsocialMail4Proto CloneTsocialMail4Proto(TsocialMail4Proto src)
        {
            if(src == null)
            {
                return null;
            }
            // Scalar fields are assigned directly; the four repeated fields are appended into the
            // new object's own lists.
            TsocialMail4Proto target = new TsocialMail4Proto();
            target.added_time_long = src.added_time_long;
            target.emailId = src.emailId;
 			target.emailTitle = src.emailTitle;
 			target.addresser = src.addresser;
 			target.emailText = src.emailText;
 			target.attachmentSource = src.attachmentSource;
            target.emailReceiverId = src.emailReceiverId;
            target.emailReceiverZone = src.emailReceiverZone;
            target.emailReadStatus = src.emailReadStatus;
            target.emailDeadline = src.emailDeadline;
            target.emailDelFlag = src.emailDelFlag;
            // AddRange copies the elements into a separate list, but the elements themselves are
            // not cloned.
            target.emailAttachmentContent.AddRange(src.emailAttachmentContent);
            target.emailAttachmentCounts.AddRange(src.emailAttachmentCounts);
            target.emailCurrencyContents.AddRange(src.emailCurrencyContents);
            target.emailCurrencyAmounts.AddRange(src.emailCurrencyAmounts);
		return target;
        }
        //save 字节文件
        public static void saveProtobufBytes(TsocialMail4ProtoArray tcpa)
        {
            // On iOS and Android the method returns without writing and without changing tcpa.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                return;
            }
            // This is set on the caller's object before serialization, so both the written bytes
            // and tcpa itself carry 0 afterwards.
            tcpa.lastUpdateTime = 0L;
            string stremingassetsPath = Application.streamingAssetsPath + 
                "/ProtoBufBytes/TsocialMail4ProtoArray.bytes";
            System.IO.FileInfo file = new System.IO.FileInfo(stremingassetsPath);
            string fullPathStr = file.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.tsocialMailItems.Count + stremingassetsPath + "|" + fullPathStr);
            byte[] buffer = ProtoBufUtil.ProtoBufToBytes<TsocialMail4ProtoArray>(tcpa);
            // Writes to the same StreamingAssets-relative path that loadProtobufBytes reads on
            // mobile.
            FileUtil.WriteAllBytes(stremingassetsPath, buffer);
        }
        //load 字节文件
        public static void loadProtobufBytes(Action<TsocialMail4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                //android中，Application.streamingAssetsPath获得的目录是jar:file:///data/app/com.mIMG.GE-1/base.apk!/assets这样的路径
                //且是只可读的，不能在其目录里创建新文件夹，不能在目录里新建或修改一个文件
                string url = Application.streamingAssetsPath +
                    "/ProtoBufBytes/TsocialMail4ProtoArray.bytes";
                if (!url.Contains("://"))
                {
                    url = "file://" + url;
                }
                // The result or the error message is passed back only through the caller's
                // callbacks.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TsocialMail4ProtoArray>(url, loadSuccCallBack, failCallBack);
            }
            else
            {
                // As shown, this returns either localArray or a new array and never null, so the
                // success callback is the one that runs.
                TsocialMail4ProtoArray tcpa = TsocialMail4ProtoArrayCsvHelper.loadTsocialMail4ProtoArrayFromCsvFile();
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
