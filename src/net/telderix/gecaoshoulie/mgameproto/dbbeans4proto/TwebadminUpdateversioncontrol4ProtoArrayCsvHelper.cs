/*
 * Holds one process-wide cache of the update-version-control rows and answers lookups on it,
 * either by id or by a predicate the caller supplies. The static localArray is filled by
 * loadBytesOnAndroidOrIOS, syncServerConfig or the 2Memory loader, and every query method reads it
 * through the parameterless CSV loader, which returns it when it is set. Only syncServerConfig
 * also builds localDic, so id lookups stay a linear scan of the list until it has run.
 * saveProtobufBytes writes the array to a StreamingAssets bytes file on desktop and editor
 * platforms, and loadProtobufBytes reads that same file back on Android and iOS.
 */
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TwebadminUpdateversioncontrol4ProtoArrayCsvHelper
	{            
        /// <summary>
        /// 加载流程：  
        /// 开始加载，创建空的TwebadminUpdateversioncontrol4ProtoArray对象，赋值给静态变量localArray，后面方便使用
        /// 开始AppConfig加载完成回调函数syncServerConfig，下载csv，生成TwebadminUpdateversioncontrol4ProtoArray赋值给静态变量localArray，后面使用的会用最新的
        /// </summary>
        private static TwebadminUpdateversioncontrol4ProtoArray localArray = null;
		/// <summary>
		/// Id-to-row index used only by GetById. It is built and rebuilt only in syncServerConfig,
		/// so it stays null after loadBytesOnAndroidOrIOS alone.
		/// </summary>
		private static Dictionary<int,TwebadminUpdateversioncontrol4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

		/// <summary>
        /// Load the bytes on android or ios.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // Sets localArray only on success and leaves localDic untouched. On Android and iOS
            // the callback arrives later from the WWW loader, so queries made before it fires see
            // no cached array. On other platforms it runs at once with the result of the CSV
            // loader.
            loadProtobufBytes((obj) =>
            {
                localArray = obj;
            }, (msg) =>
            {
                BLDebug.LogError("TwebadminUpdateversioncontrol4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 服务器配置已加载完成后 用此变量来同步CSV
        /// 加载远端CSV文件回调
        /// </summary>
		public static void syncServerConfig(TwebadminUpdateversioncontrol4ProtoArray arr)
        {
            // A null argument is ignored, and whatever array and index were cached before are
            // kept.
            if (arr != null)
            {
                localArray = arr;

				if (localDic == null)
				{
					localDic = new Dictionary<int, TwebadminUpdateversioncontrol4Proto>();
				}
				else
				{
					// The index is cleared rather than merged, so rows missing from the new array
					// drop out of it.
					localDic.Clear();
				}
				for (int i = 0; i < arr.twebadminUpdateversioncontrolItems.Count; i++)
				{
					var tcp = arr.twebadminUpdateversioncontrolItems[i];
					// With duplicate ids the later row wins here, while the linear scan in
					// getTwebadminUpdateversioncontrol4ProtobyId returns the first one, so the two
					// lookup paths can disagree.
					localDic[tcp.id] = tcp;
				}

			}
        }

        /// <summary>
        /// Gets the list.
        /// </summary>
        public static List<TwebadminUpdateversioncontrol4Proto> GetList()
        {
            TwebadminUpdateversioncontrol4ProtoArray tcpa = loadTwebadminUpdateversioncontrol4ProtoArrayFromCsvFile();
            // If no array has been cached, this is the list of a newly built array that nothing
            // keeps.
            return tcpa.twebadminUpdateversioncontrolItems;
        }

        /// 根据ID获取元素
        public static TwebadminUpdateversioncontrol4Proto GetById(int idTmp)
		{
			if (localArray != null)
			{
				// The dictionary is used only when an array is cached and the index holds at least
				// one row. An empty index, for example after syncing an empty array, falls through
				// to the scan.
				if (localDic != null && localDic.Count > 0)
				{
					TwebadminUpdateversioncontrol4Proto foundTP = null;
					if (localDic.TryGetValue(idTmp,out foundTP))
					{
						return foundTP;
					}
				}
			}

			// An index miss also lands here. The scan runs over the same cached array and then
			// falls back to the row with id -1000, so an absent id 5 yields that default row if it
			// exists, and null if it does not.
			TwebadminUpdateversioncontrol4ProtoArray tcpa = loadTwebadminUpdateversioncontrol4ProtoArrayFromCsvFile();
            return getTwebadminUpdateversioncontrol4ProtobyId(tcpa, idTmp);
        }

        /// <summary>
        /// Gets the by.
        /// </summary>
        public static TwebadminUpdateversioncontrol4Proto GetBy(Func<TwebadminUpdateversioncontrol4Proto, bool> compareFunc)
        {
            TwebadminUpdateversioncontrol4ProtoArray tcpa = loadTwebadminUpdateversioncontrol4ProtoArrayFromCsvFile();
            return getTwebadminUpdateversioncontrol4Proto(tcpa, compareFunc);
        }

        /// 根据ID判断元素是否存在
        public static bool ExistsById(int idTmp)
        {
            TwebadminUpdateversioncontrol4ProtoArray tcpa = loadTwebadminUpdateversioncontrol4ProtoArrayFromCsvFile();
            // This is true even when idTmp is absent, as long as a row with id -1000 exists,
            // because the helper applies the same fallback before it tests for null.
            return ExistsTwebadminUpdateversioncontrol4ProtoById(tcpa, idTmp);
        }

        /// <summary>
        /// Exists by.
        /// </summary>
        public static bool ExistsBy(Func<TwebadminUpdateversioncontrol4Proto, bool> compareFunc)
        {
            TwebadminUpdateversioncontrol4ProtoArray tcpa = loadTwebadminUpdateversioncontrol4ProtoArrayFromCsvFile();
            // A null predicate makes the helper return null, so this yields false.
            return getTwebadminUpdateversioncontrol4Proto(tcpa, compareFunc) != null;
        }

        /// <summary>
        /// Loads the twebadminUpdateversioncontrol4 proto array from csv file.
        /// </summary>
        public static TwebadminUpdateversioncontrol4ProtoArray loadTwebadminUpdateversioncontrol4ProtoArrayFromCsvFile()
        {
            // While nothing is cached, each call goes through the path overload and stores
            // nothing, so repeated queries each get a separate new array.
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = ("/csvfiles/Public/World/TWebAdmin(运营管理平台)_Updateversioncontrol(更新控制).csv");
            return loadTwebadminUpdateversioncontrol4ProtoArrayFromCsvFile(csvFilePath);
        }

        /// <summary>
        /// Loads the twebadminUpdateversioncontrol4 proto array from csv file 2 memory.
        /// </summary>
        public static TwebadminUpdateversioncontrol4ProtoArray loadTwebadminUpdateversioncontrol4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = ("/csvfiles/Public/World/TWebAdmin(运营管理平台)_Updateversioncontrol(更新控制).csv");
            // Unlike the method above, this stores the result, so later queries reuse it until
            // syncServerConfig replaces it.
            localArray = loadTwebadminUpdateversioncontrol4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        /// <summary>
        /// Loads the twebadminUpdateversioncontrol4 proto array from csv file.
        /// </summary>
        public static TwebadminUpdateversioncontrol4ProtoArray loadTwebadminUpdateversioncontrol4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TwebadminUpdateversioncontrol4ProtoArray tcpa = new TwebadminUpdateversioncontrol4ProtoArray();
            return tcpa;
        }

        /// <summary>
        /// Gets the twebadminUpdateversioncontrol4 protobyid.
        /// </summary>
        public static TwebadminUpdateversioncontrol4Proto getTwebadminUpdateversioncontrol4ProtobyId(TwebadminUpdateversioncontrol4ProtoArray tcpa, int idTmp)
        {
            // The first pass looks for an exact id match, and the predicate also skips null
            // entries in the list.
            TwebadminUpdateversioncontrol4Proto tcp = getTwebadminUpdateversioncontrol4Proto(tcpa, (TwebadminUpdateversioncontrol4Proto) => { return (TwebadminUpdateversioncontrol4Proto != null && TwebadminUpdateversioncontrol4Proto.id == idTmp); });
            //如果没有找到指定的id,返回默认的-1000
            if (tcp == null)
            {
                // The second pass returns the row whose id is -1000 as a default. The result is
                // null only when neither row exists.
                tcp = getTwebadminUpdateversioncontrol4Proto(tcpa, (TwebadminUpdateversioncontrol4Proto) => { return (TwebadminUpdateversioncontrol4Proto != null && TwebadminUpdateversioncontrol4Proto.id == -1000); });
            }
            return tcp;
        }

        /// <summary>
        /// Existses the twebadminUpdateversioncontrol4 proto by id.
        /// </summary>
        public static bool ExistsTwebadminUpdateversioncontrol4ProtoById(TwebadminUpdateversioncontrol4ProtoArray tcpa, int idTmp)
        {
            TwebadminUpdateversioncontrol4Proto tcp = getTwebadminUpdateversioncontrol4Proto(tcpa, (TwebadminUpdateversioncontrol4Proto) => { return (TwebadminUpdateversioncontrol4Proto != null && TwebadminUpdateversioncontrol4Proto.id == idTmp); });
            //如果没有找到指定的id,返回默认的-1000
            if (tcp == null)
            {
                tcp = getTwebadminUpdateversioncontrol4Proto(tcpa, (TwebadminUpdateversioncontrol4Proto) => { return (TwebadminUpdateversioncontrol4Proto != null && TwebadminUpdateversioncontrol4Proto.id == -1000); });
            }
            return tcp != null;
        }

        /// <summary>
        /// Gets the twebadminUpdateversioncontrol4 proto.
        /// </summary>
        public static TwebadminUpdateversioncontrol4Proto getTwebadminUpdateversioncontrol4Proto(TwebadminUpdateversioncontrol4ProtoArray tcpa, Func<TwebadminUpdateversioncontrol4Proto, bool> compareFunc)
        {
            // A null array, null list or null predicate returns null instead of throwing.
            if (tcpa == null || tcpa.twebadminUpdateversioncontrolItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.twebadminUpdateversioncontrolItems.Count; i++)
            {
                TwebadminUpdateversioncontrol4Proto tcp = tcpa.twebadminUpdateversioncontrolItems[i];
                // Rows are scanned in list order and the scan stops at the first match, so earlier
                // rows hide later ones that also match.
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }
        /// <summary>
        /// Gets the twebadminUpdateversioncontrol4 proto list.
        /// </summary>
        /// <param name="tcpa">Tcpa.</param>
        /// <param name="compareFunc">Compare func.</param>
        public static List<TwebadminUpdateversioncontrol4Proto> getTwebadminUpdateversioncontrol4ProtoList(TwebadminUpdateversioncontrol4ProtoArray tcpa, Func<TwebadminUpdateversioncontrol4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.twebadminUpdateversioncontrolItems == null || compareFunc == null)
            {
                return null;
            }
            // Each call returns a new list, which is empty when nothing matches. Null inputs above
            // return null instead, so callers must tell the two cases apart.
            List<TwebadminUpdateversioncontrol4Proto> twebadminUpdateversioncontrol4ProtoArrayFound = new List<TwebadminUpdateversioncontrol4Proto>();
            for (int i = 0; i < tcpa.twebadminUpdateversioncontrolItems.Count; i++)
            {
                TwebadminUpdateversioncontrol4Proto tcp = tcpa.twebadminUpdateversioncontrolItems[i];
                if (compareFunc(tcp))
                {
                    twebadminUpdateversioncontrol4ProtoArrayFound.Add(tcp);
                }
            }
            return twebadminUpdateversioncontrol4ProtoArrayFound;
        }

		public static TwebadminUpdateversioncontrol4Proto CloneTwebadminUpdateversioncontrol4Proto(TwebadminUpdateversioncontrol4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			// The nine listed members are assigned into a new instance, so any reference-typed
			// member points to the same object as in src.
			TwebadminUpdateversioncontrol4Proto newProto = new TwebadminUpdateversioncontrol4Proto()
			{
					added_time_long = src.added_time_long ,
					id = src.id ,
					androidMinUpdateVersion = src.androidMinUpdateVersion ,
					iosMinUpdateVersion = src.iosMinUpdateVersion ,
					updateTitle = src.updateTitle ,
					updateTxt = src.updateTxt ,
					leftButtonTxt = src.leftButtonTxt ,
					rightButtonTxt = src.rightButtonTxt ,
					updateUrl = src.updateUrl 
			};
            return newProto;
		}

        /// <summary>
        /// Saves the protobuf bytes.
        /// </summary>
        public static void saveProtobufBytes(TwebadminUpdateversioncontrol4ProtoArray tcpa)
        {
            // Writing is skipped on Android and iOS, which only read this file through
            // loadProtobufBytes.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // lastUpdateTime is reset on the caller's own array before serializing, so the written
            // bytes carry 0 and the passed object is changed as well.
            tcpa.lastUpdateTime = 0L;
            string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminUpdateversioncontrol4ProtoArray.bytes";
            FileInfo fileInfo = new FileInfo(filePath);



            string xfilePath = fileInfo.FullName;
            // Logs the file name, the row count, the given path and the path resolved by FileInfo.
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.twebadminUpdateversioncontrolItems.Count + filePath + "|" + xfilePath);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            // This is the same StreamingAssets path that loadProtobufBytes reads on device.
            FileUtil.WriteAllBytes(filePath, bytes);

        }

        public static void loadProtobufBytes(Action<TwebadminUpdateversioncontrol4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TwebadminUpdateversioncontrol4ProtoArray.bytes";

                if ( !filePath.Contains("://"))
                {
                    filePath = "file://" + filePath;
                }
                // The result arrives later through these callbacks from WWWResLoadUtil rather than
                // on return.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TwebadminUpdateversioncontrol4ProtoArray>(filePath,
                loadSuccCallBack, failCallBack);
            }
            else
            {
                // On desktop and editor no bytes file is read. The cached array, or a new one,
                // goes straight to the success callback, so failCallBack runs only if the loader
                // returns null.
                TwebadminUpdateversioncontrol4ProtoArray tcpa = loadTwebadminUpdateversioncontrol4ProtoArrayFromCsvFile();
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
