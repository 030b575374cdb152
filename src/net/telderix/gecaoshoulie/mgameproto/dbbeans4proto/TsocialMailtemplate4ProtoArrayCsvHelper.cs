/*
 * Serves the mail template table as a process-wide static cache of TsocialMailtemplate4Proto items
 * that are keyed by emailId. Data arrives in one of two ways. syncServerConfig replaces the cached
 * array and rebuilds the id dictionary. loadBytesOnAndroidOrIOS reads a protobuf .bytes file from
 * streaming assets on Android and iOS, and on other platforms takes the result of the array
 * loader. Every public lookup first asks loadTsocialMailtemplate4ProtoArrayFromCsvFile for the
 * array, which is the cached one once set, and then scans its items in list order. Only GetById
 * tries the dictionary first. saveProtobufBytes writes the array to the same .bytes file that the
 * mobile branch reads.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.util;

//!!!!此文件为代码生成器生成，切勿手动修改！！！！
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    
    public class TsocialMailtemplate4ProtoArrayCsvHelper
    {
        /// <summary>
        /// 服务器配置数据
        /// </summary>
        static TsocialMailtemplate4ProtoArray localArray = null;

        /// <summary>
        /// Filled only by syncServerConfig, keyed by emailId. After loadBytesOnAndroidOrIOS alone
        /// it stays null, so GetById goes straight to the linear scan.
        /// </summary>
        static Dictionary<int, TsocialMailtemplate4Proto> localDic = null;

        /// <summary>
        /// 本地不存在配置的id
        /// </summary>
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// 客户端加载本地二进制配置文件
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // On platforms other than Android and iOS this callback runs inside the
            // loadProtobufBytes call. It sets localArray but does not build localDic.
            loadProtobufBytes(obj =>
            {
                //客户端加载本地二进制配置文件
                localArray = obj;
            }, delegate(string msg)
            {
                BLDebug.LogError("TsocialMailtemplate4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 服务器延时加载配置数据
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TsocialMailtemplate4ProtoArray arr)
        {
            // A null argument leaves localArray and localDic exactly as they were.
            if (arr != null)
            {
                //服务器延时加载配置数据
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TsocialMailtemplate4Proto>();
                }
                else
                {
                    // Clearing the existing dictionary drops entries from an earlier sync, so the
                    // map reflects only the newest array.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tsocialMailtemplateItems.Count; i++)
                {
                    TsocialMailtemplate4Proto tp = arr.tsocialMailtemplateItems[i];
                    // The indexer overwrites, so a duplicate emailId keeps the later item. For
                    // example, two items with emailId 5 at positions 0 and 3 leave 5 mapped to
                    // position 3, while the linear scan returns position 0.
                    localDic[tp.emailId] = tp;

                }
            }
        }

        /// <summary>
        /// Returns the item list of whatever array the loader yields, which is localArray once one
        /// has been set.
        /// </summary>
        public static List<TsocialMailtemplate4Proto> GetList()
        {
            return loadTsocialMailtemplate4ProtoArrayFromCsvFile().tsocialMailtemplateItems;
        }

        public static TsocialMailtemplate4Proto GetById(System.Int32 emailIdTmp)
        {
            // An empty dictionary, as after syncing an array with no items, skips the map and
            // falls through to the scan.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TsocialMailtemplate4Proto t = null;
                if (localDic.TryGetValue(emailIdTmp, out t))
                {
                    return t;
                }
            }
            // Also reached on a dictionary miss, so an unknown id still gets the -1000 fallback
            // applied by the scan.
            return getTsocialMailtemplate4ProtobyId(loadTsocialMailtemplate4ProtoArrayFromCsvFile(), emailIdTmp);
        }

        /// <summary>
        /// Returns the first item in list order that the predicate accepts, or null if none does.
        /// </summary>
        public static TsocialMailtemplate4Proto GetBy(Func<TsocialMailtemplate4Proto, bool> compareFunc)
        {
            return getTsocialMailtemplate4Proto(loadTsocialMailtemplate4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(System.Int32 emailIdTmp)
        {
            // This uses the same fallback as GetById, so it returns true for any id whenever an
            // item with emailId -1000 exists.
            return ExistsTsocialMailtemplate4ProtoById(loadTsocialMailtemplate4ProtoArrayFromCsvFile(), emailIdTmp);
        }

        public static bool ExistsBy(Func<TsocialMailtemplate4Proto, bool> compareFunc)
        {
            return getTsocialMailtemplate4Proto(loadTsocialMailtemplate4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
        
        /// <summary>
        /// The result is not stored. Before any cache is set, each call builds a separate array,
        /// unlike the 2Memory variant below.
        /// </summary>
        public static TsocialMailtemplate4ProtoArray loadTsocialMailtemplate4ProtoArrayFromCsvFile()
        {
            if (localArray != null)
            {
                return localArray;
            }
            String csvFilePath = "/csvfiles/Public/Common/TSocial(邮件)_Mailtemplate(邮件模板表).csv";
            return loadTsocialMailtemplate4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// 加载csv并赋值到静态内存对象
        /// </summary>
        public static TsocialMailtemplate4ProtoArray loadTsocialMailtemplate4ProtoArrayFromCsvFile2Memory()
        {
            if(localArray != null)
            {
                return localArray;
            }
            String csvFilePath = "/csvfiles/Public/Common/TSocial(邮件)_Mailtemplate(邮件模板表).csv";
            // Storing the result here means later lookups and GetById calls reuse this array
            // instead of rebuilding it.
            localArray = loadTsocialMailtemplate4ProtoArrayFromCsvFile( csvFilePath);
            return localArray;
        }

        public static TsocialMailtemplate4ProtoArray loadTsocialMailtemplate4ProtoArrayFromCsvFile(String csvFilePath)
        {
            TsocialMailtemplate4ProtoArray tcpa = new TsocialMailtemplate4ProtoArray();
            return tcpa;
        }

        public static TsocialMailtemplate4Proto getTsocialMailtemplate4ProtobyId(TsocialMailtemplate4ProtoArray tcpa,System.Int32 emailIdTmp)
        {
            // Null items are skipped by the predicate. The first item with a matching emailId
            // wins.
            TsocialMailtemplate4Proto tsocialMailtemplate4Proto = getTsocialMailtemplate4Proto(tcpa, tcp => tcp != null && tcp.emailId == emailIdTmp);
            if(tsocialMailtemplate4Proto == null)
            {
                // On a miss, the item whose emailId is -1000 is returned instead. If that item is
                // also absent, the result is null.
                tsocialMailtemplate4Proto = getTsocialMailtemplate4Proto(tcpa, tcp => tcp != null && tcp.emailId == -1000);
            }
            return tsocialMailtemplate4Proto;
        }

        public static bool ExistsTsocialMailtemplate4ProtoById(TsocialMailtemplate4ProtoArray tcpa,System.Int32 emailIdTmp)
        {
            TsocialMailtemplate4Proto tsocialMailtemplate4Proto = getTsocialMailtemplate4Proto(tcpa, tcp => tcp != null && tcp.emailId == emailIdTmp);
            if(tsocialMailtemplate4Proto == null)
            {
                tsocialMailtemplate4Proto = getTsocialMailtemplate4Proto(tcpa, tcp => tcp != null && tcp.emailId == -1000);
            }
            return tsocialMailtemplate4Proto != null;
        }

        /// <summary>
        /// 根据条件获取列表中的某个元素
        /// </summary>
        public static TsocialMailtemplate4Proto getTsocialMailtemplate4Proto(TsocialMailtemplate4ProtoArray tcpa,Func<TsocialMailtemplate4Proto , bool> compareFunc)
        {
            // A null array, null item list or null predicate yields null rather than throwing.
            if(tcpa == null || tcpa.tsocialMailtemplateItems == null || compareFunc == null)
            {
                return null;
            }
            for(int i=0;i<tcpa.tsocialMailtemplateItems.Count;++i)
            {
                TsocialMailtemplate4Proto tcp = tcpa.tsocialMailtemplateItems[i];
                if(compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }

        /// <summary>
        /// 根据条件获取列表中的某些元素
        /// </summary>
        public static List<TsocialMailtemplate4Proto> getTsocialMailtemplate4ProtoList(TsocialMailtemplate4ProtoArray tcpa, Func<TsocialMailtemplate4Proto, bool> compareFunc)
        {
            // A null result means bad input. An empty list means valid input with no matches, so
            // callers can tell the two apart.
            if (tcpa == null || tcpa.tsocialMailtemplateItems == null || compareFunc == null)
            {
                return null;
            }

            List<TsocialMailtemplate4Proto> retList = new List<TsocialMailtemplate4Proto>();

            for (int i = 0; i < tcpa.tsocialMailtemplateItems.Count; ++i)
            {
                TsocialMailtemplate4Proto tcp = tcpa.tsocialMailtemplateItems[i];
                if (compareFunc(tcp))
                {
                    retList.Add(tcp);
                }
            }

            return retList;
        }

        /// <summary>
        /// Builds a new instance holding the listed field values. A null source gives null.
        /// </summary>
        public static TsocialMailtemplate4Proto CloneTsocialMailtemplate4Proto(TsocialMailtemplate4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            else
            {
                return new TsocialMailtemplate4Proto
                {
                    added_time_long = src.added_time_long,
                    emailId = src.emailId,
                    emailTitle = src.emailTitle,
                    addresser = src.addresser,
                    emailText = src.emailText,
                };
            }
        }

        public static void saveProtobufBytes(TsocialMailtemplate4ProtoArray tcpa)
        {
            // Nothing is written on Android or iOS. On those platforms the file is read only,
            // through the WWW path in loadProtobufBytes.
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android
                || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                //安卓和IOS平台存储需要自己打包进替换data目录下的文件。采用在线下载配置，要先传到服务器上在做下载
                return;
            }

            // Zeroes lastUpdateTime on the caller's own array before serializing, so both the
            // stored bytes and the caller's object carry 0 afterwards.
            tcpa.lastUpdateTime = 0;
            // Same file name that loadProtobufBytes builds for its mobile branch.
            String filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes" + "/" + "TsocialMailtemplate4ProtoArray" + ".bytes";
            System.IO.FileInfo f = new System.IO.FileInfo(filePath);
            string path = f.FullName;            //规范化的绝对路径 
            BLDebug.LogWarning("saveProtobufBytes==" + f.Name + "|" + "元素个数：" + tcpa.tsocialMailtemplateItems.Count + filePath + "|" + path);
            byte[] ftbytes = ProtoBufUtil.ProtoBufToBytes<TsocialMailtemplate4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(filePath, ftbytes);
        }

        public static void loadProtobufBytes(Action<TsocialMailtemplate4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android
                || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                String filePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes" + "/" + "TsocialMailtemplate4ProtoArray" + ".bytes";
                if (!filePath.Contains("://"))
                {
                    filePath = "file://" + filePath;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TsocialMailtemplate4ProtoArray>(filePath,loadSuccCallBack , failCallBack);
            }
            else
            {
                // Off mobile, the loader returns localArray when it is set, so the success
                // callback may receive the array it already holds.
                TsocialMailtemplate4ProtoArray dataObj = loadTsocialMailtemplate4ProtoArrayFromCsvFile();
                if (dataObj != null)
                {
                    if(loadSuccCallBack != null)
                    {
                        loadSuccCallBack(dataObj);
                    }
                }
                else 
                {
                    if(failCallBack != null)
                    {
                        // The failure callback fires only when the loader returns null, and only
                        // if a callback was supplied.
                        failCallBack("obj is null");
                    }
                }

            }
        }
    }
}
