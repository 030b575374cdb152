/*
 * Caches the world configuration rows in one static array and answers lookups on it, either by
 * string id or by a predicate the caller supplies. localArray is set by loadBytesOnAndroidOrIOS,
 * syncServerConfig or the 2Memory loader, and every query reads it through the parameterless CSV
 * loader. Only syncServerConfig also builds the string-keyed localDic that GetById tries first.
 * saveProtobufBytes writes the array to a StreamingAssets bytes file on desktop and editor builds,
 * and loadProtobufBytes reads that file on Android and iOS.
 */
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TworldconfWorldconf4ProtoArrayCsvHelper
	{            
        /// <summary>
        /// 加载流程：  
        /// 开始加载，创建空的TworldconfWorldconf4ProtoArray对象，赋值给静态变量localArray，后面方便使用
        /// 开始AppConfig加载完成回调函数syncServerConfig，下载csv，生成TworldconfWorldconf4ProtoArray赋值给静态变量localArray，后面使用的会用最新的
        /// </summary>
        private static TworldconfWorldconf4ProtoArray localArray = null;
		/// <summary>
		/// String-keyed index built only in syncServerConfig. A row whose id is null would make the
		/// indexer there throw ArgumentNullException.
		/// </summary>
		private static Dictionary<string,TworldconfWorldconf4Proto> localDic = null;
		private static HashSet<string> notExistIdList = new HashSet<string>();

		/// <summary>
        /// Load the bytes on android or ios.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((obj) =>
            {
                // Only localArray is updated here, not localDic. On device this happens later in
                // the WWW callback, and on other platforms it happens immediately.
                localArray = obj;
            }, (msg) =>
            {
                BLDebug.LogError("TworldconfWorldconf4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 服务器配置已加载完成后 用此变量来同步CSV
        /// 加载远端CSV文件回调
        /// </summary>
		public static void syncServerConfig(TworldconfWorldconf4ProtoArray arr)
        {
            // A null argument is ignored and the earlier cache stays in place.
            if (arr != null)
            {
                localArray = arr;

				if (localDic == null)
				{
					localDic = new Dictionary<string, TworldconfWorldconf4Proto>();
				}
				else
				{
					// Clearing keeps the index in step with the new array and drops rows the new
					// array no longer has.
					localDic.Clear();
				}
				for (int i = 0; i < arr.tworldconfWorldconfItems.Count; i++)
				{
					var tcp = arr.tworldconfWorldconfItems[i];
					// With duplicate ids the last row wins here, whereas the scan used after an
					// index miss returns the first one.
					localDic[tcp.id] = tcp;
				}

			}
        }

        /// <summary>
        /// Gets the list.
        /// </summary>
        public static List<TworldconfWorldconf4Proto> GetList()
        {
            TworldconfWorldconf4ProtoArray tcpa = loadTworldconfWorldconf4ProtoArrayFromCsvFile();
            // Without a cached array, this is the list of a new array that nothing keeps.
            return tcpa.tworldconfWorldconfItems;
        }

        /// 根据ID获取元素
        public static TworldconfWorldconf4Proto GetById(string idTmp)
		{
			if (localArray != null)
			{
				// The index is tried only when an array is cached and the index is non-empty. On
				// this path a null idTmp makes TryGetValue throw ArgumentNullException.
				if (localDic != null && localDic.Count > 0)
				{
					TworldconfWorldconf4Proto foundTP = null;
					if (localDic.TryGetValue(idTmp,out foundTP))
					{
						return foundTP;
					}
				}
			}

			// Index misses also land here. The cached array is scanned again, and then the
			// fallback row is tried.
			TworldconfWorldconf4ProtoArray tcpa = loadTworldconfWorldconf4ProtoArrayFromCsvFile();
            return getTworldconfWorldconf4ProtobyId(tcpa, idTmp);
        }

        /// <summary>
        /// Gets the by.
        /// </summary>
        public static TworldconfWorldconf4Proto GetBy(Func<TworldconfWorldconf4Proto, bool> compareFunc)
        {
            TworldconfWorldconf4ProtoArray tcpa = loadTworldconfWorldconf4ProtoArrayFromCsvFile();
            return getTworldconfWorldconf4Proto(tcpa, compareFunc);
        }

        /// 根据ID判断元素是否存在
        public static bool ExistsById(string idTmp)
        {
            TworldconfWorldconf4ProtoArray tcpa = loadTworldconfWorldconf4ProtoArrayFromCsvFile();
            // This is true even when idTmp is missing, as long as a row whose id is the text
            // "null" exists, because the helper falls back before testing.
            return ExistsTworldconfWorldconf4ProtoById(tcpa, idTmp);
        }

        /// <summary>
        /// Exists by.
        /// </summary>
        public static bool ExistsBy(Func<TworldconfWorldconf4Proto, bool> compareFunc)
        {
            TworldconfWorldconf4ProtoArray tcpa = loadTworldconfWorldconf4ProtoArrayFromCsvFile();
            // Returns false when compareFunc is null, since the helper returns null for it.
            return getTworldconfWorldconf4Proto(tcpa, compareFunc) != null;
        }

        /// <summary>
        /// Loads the tworldconfWorldconf4 proto array from csv file.
        /// </summary>
        public static TworldconfWorldconf4ProtoArray loadTworldconfWorldconf4ProtoArrayFromCsvFile()
        {
            // Nothing is stored on this path, so each call made before caching builds another
            // array.
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = ("/csvfiles/Public/World/TWorldConf(世界配置)_Worldconf(世界配置).csv");
            return loadTworldconfWorldconf4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Loads the tworldconfWorldconf4 proto array from csv file 2 memory.
        /// </summary>
        public static TworldconfWorldconf4ProtoArray loadTworldconfWorldconf4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = ("/csvfiles/Public/World/TWorldConf(世界配置)_Worldconf(世界配置).csv");
            // The result is stored, so later queries and GetById's scan reuse this array until
            // syncServerConfig replaces it.
            localArray = loadTworldconfWorldconf4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// Loads the tworldconfWorldconf4 proto array from csv file.
        /// </summary>
        public static TworldconfWorldconf4ProtoArray loadTworldconfWorldconf4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TworldconfWorldconf4ProtoArray tcpa = new TworldconfWorldconf4ProtoArray();
            return tcpa;
        }

        /// <summary>
        /// Gets the tworldconfWorldconf4 protobyid.
        /// </summary>
        public static TworldconfWorldconf4Proto getTworldconfWorldconf4ProtobyId(TworldconfWorldconf4ProtoArray tcpa, string idTmp)
        {
            // String == compares contents, so any id with the same characters matches. Null
            // entries in the list are skipped by the predicate.
            TworldconfWorldconf4Proto tcp = getTworldconfWorldconf4Proto(tcpa, (TworldconfWorldconf4Proto) => { return (TworldconfWorldconf4Proto != null && TworldconfWorldconf4Proto.id == idTmp); });
            //如果没有找到指定的id,返回默认的"null"
            if (tcp == null)
            {
                // The fallback matches the four-character text "null", not a null reference. An
                // unknown key such as "abc" therefore yields the row with id "null" if there is
                // one, and null otherwise.
                tcp = getTworldconfWorldconf4Proto(tcpa, (TworldconfWorldconf4Proto) => { return (TworldconfWorldconf4Proto != null && TworldconfWorldconf4Proto.id == "null"); });
            }
            return tcp;
        }

        /// <summary>
        /// Existses the tworldconfWorldconf4 proto by id.
        /// </summary>
        public static bool ExistsTworldconfWorldconf4ProtoById(TworldconfWorldconf4ProtoArray tcpa, string idTmp)
        {
            TworldconfWorldconf4Proto tcp = getTworldconfWorldconf4Proto(tcpa, (TworldconfWorldconf4Proto) => { return (TworldconfWorldconf4Proto != null && TworldconfWorldconf4Proto.id == idTmp); });
            //如果没有找到指定的id,返回默认的"null"
            if (tcp == null)
            {
                tcp = getTworldconfWorldconf4Proto(tcpa, (TworldconfWorldconf4Proto) => { return (TworldconfWorldconf4Proto != null && TworldconfWorldconf4Proto.id == "null"); });
            }
            return tcp != null;
        }

        /// <summary>
        /// Gets the tworldconfWorldconf4 proto.
        /// </summary>
        public static TworldconfWorldconf4Proto getTworldconfWorldconf4Proto(TworldconfWorldconf4ProtoArray tcpa, Func<TworldconfWorldconf4Proto, bool> compareFunc)
        {
            // A null array, null list or null predicate yields null instead of an exception.
            if (tcpa == null || tcpa.tworldconfWorldconfItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tworldconfWorldconfItems.Count; i++)
            {
                TworldconfWorldconf4Proto tcp = tcpa.tworldconfWorldconfItems[i];
                // The first match in list order wins.
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }
        /// <summary>
        /// Gets the tworldconfWorldconf4 proto list.
        /// </summary>
        /// <param name="tcpa">Tcpa.</param>
        /// <param name="compareFunc">Compare func.</param>
        public static List<TworldconfWorldconf4Proto> getTworldconfWorldconf4ProtoList(TworldconfWorldconf4ProtoArray tcpa, Func<TworldconfWorldconf4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tworldconfWorldconfItems == null || compareFunc == null)
            {
                return null;
            }
            // Each call returns a fresh list, which is empty when nothing matches. This differs
            // from the null returned above when inputs are missing.
            List<TworldconfWorldconf4Proto> tworldconfWorldconf4ProtoArrayFound = new List<TworldconfWorldconf4Proto>();
            for (int i = 0; i < tcpa.tworldconfWorldconfItems.Count; i++)
            {
                TworldconfWorldconf4Proto tcp = tcpa.tworldconfWorldconfItems[i];
                if (compareFunc(tcp))
                {
                    tworldconfWorldconf4ProtoArrayFound.Add(tcp);
                }
            }
            return tworldconfWorldconf4ProtoArrayFound;
        }

		public static TworldconfWorldconf4Proto CloneTworldconfWorldconf4Proto(TworldconfWorldconf4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			// The four listed members are assigned into a new instance, so reference-typed members
			// are shared with src, not duplicated.
			TworldconfWorldconf4Proto newProto = new TworldconfWorldconf4Proto()
			{
					added_time_long = src.added_time_long ,
					id = src.id ,
					configValue = src.configValue ,
					configDesc = src.configDesc 
			};
            return newProto;
		}

        /// <summary>
        /// Saves the protobuf bytes.
        /// </summary>
        public static void saveProtobufBytes(TworldconfWorldconf4ProtoArray tcpa)
        {
            // Nothing is written on Android or iOS, which read this file through loadProtobufBytes
            // instead.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // The caller's array is modified: lastUpdateTime becomes 0 before serialization and
            // stays 0 afterwards.
            tcpa.lastUpdateTime = 0L;
            string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TworldconfWorldconf4ProtoArray.bytes";
            FileInfo fileInfo = new FileInfo(filePath);



            string xfilePath = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tworldconfWorldconfItems.Count + filePath + "|" + xfilePath);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            // The target path matches the one loadProtobufBytes opens on device.
            FileUtil.WriteAllBytes(filePath, bytes);

        }

        public static void loadProtobufBytes(Action<TworldconfWorldconf4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TworldconfWorldconf4ProtoArray.bytes";

                if ( !filePath.Contains("://"))
                {
                    filePath = "file://" + filePath;
                }
                // The result is delivered later through the callbacks, not by the return.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TworldconfWorldconf4ProtoArray>(filePath,
                loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off device the CSV loader supplies the array directly, and the failure callback
                // fires only when it returns null.
                TworldconfWorldconf4ProtoArray tcpa = loadTworldconfWorldconf4ProtoArrayFromCsvFile();
                if (tcpa != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tcpa);
                    }
                }
                else if (failCallBack != null)
                {
                    failCallBack("obj is null");
                }
            }
        }

	}

}
