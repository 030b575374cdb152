/*
 * Holds the schedule job config table in memory and answers lookups against it. The static array
 * cache is filled by a server sync, by the protobuf load on Android or iOS, or by the in-memory
 * CSV load, and once it is set every lookup reads from it. Only the server sync also builds the id
 * dictionary. GetById uses that dictionary when it has entries and otherwise scans the list. Scans
 * return the first item that matches, and id lookups fall back to the item with id -1000.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.util;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
	/// 表:tcomm_schedulejobconfig(程序任务执行配置主表)对应的Bean列表的访问类
	/// </summary>
	public class TcommSchedulejobconfig4ProtoArrayCsvHelper
    {
        //已加载或从服务器同步的配置缓存,有就只从缓存里取
        private static TcommSchedulejobconfig4ProtoArray localArray = null;
        //id到配置项的映射字典
        private static Dictionary<int, TcommSchedulejobconfig4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// 读取protobuf方式序列化后的byte数组，创建tcommSchedulejobconfigItems实体信息(Android/iOS平台),其他平台走普通读表方式
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // On success the loaded array becomes the cache, but the id dictionary is left as it
            // is, so GetById keeps scanning the list until a server sync fills the dictionary.
            loadProtobufBytes((TcommSchedulejobconfig4ProtoArray obj) =>
            {
                localArray = obj;
            }, (string msg) =>
            {
                BLDebug.LogError("TcommSchedulejobconfig4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        //同步服务器端配置
        public static void syncServerConfig(TcommSchedulejobconfig4ProtoArray arr)
        {
            if (null != arr)
            {
                // Replacing the array and rebuilding the dictionary from it together keeps both
                // views on the same items.
                localArray = arr;
                if(null == localDic) { localDic = new Dictionary<int, TcommSchedulejobconfig4Proto>(); }
				else { localDic.Clear(); }
				for(int i=0;i<arr.tcommSchedulejobconfigItems.Count;i++)
				{
					TcommSchedulejobconfig4Proto item = arr.tcommSchedulejobconfigItems[i];
					// Indexer assignment rather than Add, so a repeated id does not throw and the
					// later item wins: items with ids 3, 7, 3 leave key 3 mapped to the third
					// item.
					localDic[item.id]=item;
				}
                
            }
        }
		
		//常规方式获取配置的表
        public static List<TcommSchedulejobconfig4Proto> GetList()
		{
            TcommSchedulejobconfig4ProtoArray arr = loadTcommSchedulejobconfig4ProtoArrayFromCsvFile();
			return arr.tcommSchedulejobconfigItems;
		}
		
		public static TcommSchedulejobconfig4Proto GetById(int idTmp) {
            // An empty dictionary, for example after syncing an array with no items, counts as
            // unusable and drops through to the list scan.
            if(null != localArray && null != localDic && localDic.Count >0)
            {
                TcommSchedulejobconfig4Proto item = null;
                if(localDic.TryGetValue(idTmp,out item))
                {
                    return item;
                }
            }

            // The scan returns the id match or the -1000 default, so a miss in the dictionary can
            // still return the default item.
            return getTcommSchedulejobconfig4ProtobyId(loadTcommSchedulejobconfig4ProtoArrayFromCsvFile(), idTmp);
		}
		
		public static TcommSchedulejobconfig4Proto GetBy(Func<TcommSchedulejobconfig4Proto, bool> compareFunc) {
			return getTcommSchedulejobconfig4Proto(loadTcommSchedulejobconfig4ProtoArrayFromCsvFile(), compareFunc);
		}
		
        public static  bool ExistsById(int idTmp) {
			// Shares the -1000 fallback with getTcommSchedulejobconfig4ProtobyId, so this is true
			// for any id whenever a -1000 item exists.
			return ExistsTcommSchedulejobconfig4ProtoById(loadTcommSchedulejobconfig4ProtoArrayFromCsvFile(), idTmp);
		}
		
		public static bool ExistsBy(Func<TcommSchedulejobconfig4Proto, bool> compareFunc) {
			return null != getTcommSchedulejobconfig4Proto(loadTcommSchedulejobconfig4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		//加载CSV文件全部实体到实体类中
        public static TcommSchedulejobconfig4ProtoArray loadTcommSchedulejobconfig4ProtoArrayFromCsvFile() {
            // Unlike the 2Memory variant below, the result is not stored in localArray, so until
            // something fills the cache each call builds a new array object.
            if (null != localArray) { return localArray;}
            string csvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Schedulejobconfig(定时任务配置表).csv";
            return loadTcommSchedulejobconfig4ProtoArrayFromCsvFile(csvFilePath);
		}
		
        //加载CSV文件全部实体到实体类中
        public static TcommSchedulejobconfig4ProtoArray loadTcommSchedulejobconfig4ProtoArrayFromCsvFile2Memory() {
            if (null != localArray) { return localArray;}
            string csvFilePath = "/csvfiles/Public/Common/TComm(基础配置)_Schedulejobconfig(定时任务配置表).csv";
			// Storing the result makes every later lookup and GetList return this same array
			// instead of building one each time.
			localArray = loadTcommSchedulejobconfig4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
				
		public static TcommSchedulejobconfig4ProtoArray loadTcommSchedulejobconfig4ProtoArrayFromCsvFile(string csvFilePath) {
            // The path argument is not read here, and each call returns a newly constructed array
            // object.
            TcommSchedulejobconfig4ProtoArray tcpa = new TcommSchedulejobconfig4ProtoArray();
			return tcpa;
		}

        //根据属性查询数据,找不到时取id为-1000的默认项

        public static TcommSchedulejobconfig4Proto getTcommSchedulejobconfig4ProtobyId(TcommSchedulejobconfig4ProtoArray tcpa, int idTmp) {
            // The exact id is tried first and -1000 only afterwards. With ids {1, 2, -1000},
            // asking for 2 returns item 2, asking for 5 returns the -1000 item, and with no -1000
            // item the result is null.
            TcommSchedulejobconfig4Proto tcp = getTcommSchedulejobconfig4Proto(tcpa, (tcommSchedulejobconfig4proto) =>
            {
                return tcommSchedulejobconfig4proto != null && tcommSchedulejobconfig4proto.id == idTmp;
            });
            if (null == tcp){
                tcp = getTcommSchedulejobconfig4Proto(tcpa, (tcommSchedulejobconfig4proto) =>
                {
                    return tcommSchedulejobconfig4proto != null && tcommSchedulejobconfig4proto.id == -1000;
                });
            }
            return tcp;
        }

		public static  bool ExistsTcommSchedulejobconfig4ProtoById(TcommSchedulejobconfig4ProtoArray tcpa, int idTmp) {
			TcommSchedulejobconfig4Proto tcp = getTcommSchedulejobconfig4Proto(tcpa, (tcommSchedulejobconfig4proto) => {
                return tcommSchedulejobconfig4proto != null && tcommSchedulejobconfig4proto.id == idTmp;
			});
            if (null == tcp)
            {
                tcp = getTcommSchedulejobconfig4Proto(tcpa, (tcommSchedulejobconfig4proto) => {
                    return tcommSchedulejobconfig4proto != null && tcommSchedulejobconfig4proto.id == -1000;
	            });
            }
	      return null!=tcp;
		}
		
		public static TcommSchedulejobconfig4Proto getTcommSchedulejobconfig4Proto(TcommSchedulejobconfig4ProtoArray tcpa, Func<TcommSchedulejobconfig4Proto, bool> compareFunc) {
			// A null array, list or predicate gives null, the same result as no match, so callers
			// cannot tell these cases apart.
			if(null==tcpa || null==tcpa.tcommSchedulejobconfigItems || null==compareFunc )return null;
			for (int i = 0; i < tcpa.tcommSchedulejobconfigItems.Count; i++)
            {
                TcommSchedulejobconfig4Proto tcommSchedulejobconfig4Proto = tcpa.tcommSchedulejobconfigItems[i];
				// The loop returns on the first hit, so with duplicate ids the item earliest in
				// the list is chosen.
				if (compareFunc(tcommSchedulejobconfig4Proto))
				{
					return tcommSchedulejobconfig4Proto;
				}
			}
			return null;
		}
		
		public static List<TcommSchedulejobconfig4Proto> getTcommSchedulejobconfig4ProtoList(TcommSchedulejobconfig4ProtoArray tcpa, Func<TcommSchedulejobconfig4Proto, bool> compareFunc) {
			// Null inputs give null, while valid inputs with no match give an empty list.
			if(null==tcpa || null==tcpa.tcommSchedulejobconfigItems || null==compareFunc )return null;
            List<TcommSchedulejobconfig4Proto> result = new List<TcommSchedulejobconfig4Proto>();
            for (int i = 0; i < tcpa.tcommSchedulejobconfigItems.Count; i++)
            {
                TcommSchedulejobconfig4Proto tcommSchedulejobconfig4Proto = tcpa.tcommSchedulejobconfigItems[i];
				if (compareFunc(tcommSchedulejobconfig4Proto))
				{
					result.Add(tcommSchedulejobconfig4Proto);
				}
			}
			return result;
		}
		
		//属性对象克隆
		public static TcommSchedulejobconfig4Proto CloneTcommSchedulejobconfig4Proto(TcommSchedulejobconfig4Proto src) {
			if(null==src ) {return null;}
			// A new object that takes only these eight fields from the source. Each is assigned as
			// is, so reference-typed members are shared with the source, not duplicated.
			return new TcommSchedulejobconfig4Proto{
												  added_time_long=     src.added_time_long,
												  lastupdated_time_long=     src.lastupdated_time_long,
												  del_flag =     src.del_flag,
												  id       =     src.id,
												  scheduleJobClass =     src.scheduleJobClass,
												  scheduleJobDescribtion =     src.scheduleJobDescribtion,
												  scheduleJobRuntimeConfig =     src.scheduleJobRuntimeConfig,
												  scheduleJobRuntimeConfigCron =     src.scheduleJobRuntimeConfigCron
			};
		}


        public static void saveProtobufBytes(TcommSchedulejobconfig4ProtoArray tcpa)
        {
            // Android and iOS return before anything is written.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // This changes the caller's object before it is serialized. tcpa must not be null
            // here, because it is dereferenced with no check.
            tcpa.lastUpdateTime = 0;
            //序列化后保存在本地
            string fileName = Application.streamingAssetsPath +
                                "/ProtoBufBytes/TcommSchedulejobconfig4ProtoArray.bytes";
            System.IO.FileInfo fi = new System.IO.FileInfo(fileName);
            string filePath = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name+"|元素个数："+ tcpa.tcommSchedulejobconfigItems.Count + fileName + "|" + filePath);
        byte[] serializedBytes;
        // The bytes written go to the same streamingAssets file that loadProtobufBytes reads on
        // Android and iOS.
        serializedBytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TcommSchedulejobconfig4ProtoArray>(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(fileName, serializedBytes);
        }

        public static void loadProtobufBytes(System.Action<TcommSchedulejobconfig4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string fileName = Application.streamingAssetsPath +
                                    "/ProtoBufBytes/TcommSchedulejobconfig4ProtoArray.bytes";
                if (!fileName.Contains("://"))
                {
                    fileName = "file://" + fileName;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TcommSchedulejobconfig4ProtoArray>(fileName, loadSuccCallBack, failCallBack);
            }else
            {
                // On other platforms the callback runs synchronously, before this method returns,
                // with the cached array or with a newly built one.
                TcommSchedulejobconfig4ProtoArray arr= loadTcommSchedulejobconfig4ProtoArrayFromCsvFile();
                if (arr != null)
                {
                    if (null != loadSuccCallBack)
                    {
                        loadSuccCallBack(arr);
                    }
                }else
                {
                    if (null != failCallBack)
                    {
                        failCallBack("obj is null");
                    }
                }
            }
        }

    }
}
