/*
 * Serves robot part star-up rows (TrobotStarup4Proto), keyed by their star field, from the static
 * cache localArray, which syncServerConfig, loadBytesOnAndroidOrIOS and
 * loadTrobotStarup4ProtoArrayFromCsvFile2Memory fill. Each lookup goes through
 * loadTrobotStarup4ProtoArrayFromCsvFile(), which returns localArray when it is set and otherwise
 * a newly built array that is not cached. GetById first tries localDic, a star index that only
 * syncServerConfig builds, and then scans the list, taking the row with star -1000 as a default
 * when the exact star is absent. saveProtobufBytes writes the table as protobuf under
 * StreamingAssets on platforms other than Android and iPhone, and loadProtobufBytes reads it back
 * on those two.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

using net.telderix.common;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// Every member is static, so one cached table and index are shared by all callers.
	/// </summary>
	public class TrobotStarup4ProtoArrayCsvHelper
	{
        //从外部（服务器）加载的配置文件
        private static TrobotStarup4ProtoArray localArray = null;
        /// <summary>
        /// Maps star to row for the table given to syncServerConfig; it stays null until that
        /// method runs.
        /// </summary>
        private static Dictionary<int, TrobotStarup4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
         /// 在ios/Android平台加载所有ByteArray
         /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(delegate (TrobotStarup4ProtoArray obj)
            {
                // Stores the loaded table as the cache that every lookup below reads.
                localArray = obj;
            }, delegate (string msg)
            {
                BLDebug.LogError("TrobotStarup4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 同步服务器配置
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TrobotStarup4ProtoArray arr)
        {
            // A null table is ignored, and the previous cache and index stay in place.
            if (arr != null)
            {
                localArray = arr;
                // The index is created once and then cleared on later syncs, so stars from an
                // older table do not survive.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TrobotStarup4Proto>();
                }
                else
                {
                    localDic.Clear();
                }

                for (int i = 0; i < arr.trobotStarupItems.Count; i++)
                {
                    TrobotStarup4Proto tempItem = arr.trobotStarupItems[i];
                    // Duplicate stars overwrite one another, so the last row with a given star is
                    // the one the index keeps.
                    localDic[tempItem.star] = tempItem;
                }
            }
        }



        /// <summary>
        /// 获取整个集合的列表
        /// </summary>
        public static List<TrobotStarup4Proto> GetList()
        {
            // Gives the item list of the cached table, or of a newly built one when nothing is
            // cached.
            return loadTrobotStarup4ProtoArrayFromCsvFile().trobotStarupItems;
        }


        /// <summary>
        /// 根据Key（Id）获取数据 
        /// </summary>
        /// <param name="starTmp"></param>
        public static TrobotStarup4Proto GetById(int starTmp)
        {
            // The index is consulted only when both it and localArray exist and it holds at least
            // one entry.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TrobotStarup4Proto tempItem = null;
                if (localDic.TryGetValue(starTmp, out tempItem))
                {
                    return tempItem;
                }
            }

            // An index miss falls through to the scan, which can return the -1000 row. Example:
            // after syncing stars 1, 2 and -1000, GetById(3) returns the -1000 row.
            return getTrobotStarup4ProtobyId(loadTrobotStarup4ProtoArrayFromCsvFile(), starTmp);
        }


        /// <summary>
        /// 根据 匹配条件 获取数据（列表中的第一个）
        /// </summary>
        /// <param name="compareFunc">比较函数</param>
        public static TrobotStarup4Proto GetBy(Func<TrobotStarup4Proto, bool> compareFunc)
        {
            // Returns the first matching row in list order, or null.
            return getTrobotStarup4Proto(loadTrobotStarup4ProtoArrayFromCsvFile(), compareFunc);
        }


        /// <summary>
        /// 判断某个Id的值是否存在 
        /// </summary>
        /// <param name="starTmp"></param>
        public static bool ExistsById(int starTmp)
        {
            return ExistsTrobotStarup4ProtoById(loadTrobotStarup4ProtoArrayFromCsvFile(), starTmp);
        }


        /// <summary>
        /// 判断 匹配条件 的数据是否存在（列表中的第一个）
        /// </summary>
        /// <param name="compareFunc">比较函数</param>
        public static bool ExistsBy(Func<TrobotStarup4Proto, bool> compareFunc)
        {
            // True exactly when getTrobotStarup4Proto finds some row for which compareFunc is
            // true.
            TrobotStarup4Proto trobotStarup4Proto = getTrobotStarup4Proto(loadTrobotStarup4ProtoArrayFromCsvFile(), compareFunc);
            return trobotStarup4Proto != null;
        }




        /// <summary> 从csv后面加载 </summary>
        public static TrobotStarup4ProtoArray loadTrobotStarup4ProtoArrayFromCsvFile()
        {
            // With no cached table, each call returns a separate new array and does not store it.
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TRobot(机器人属性)_Starup(部件升星).csv";

            return loadTrobotStarup4ProtoArrayFromCsvFile(csvFilePath);
        }


        /// <summary> 从csv后面加载记入内存 </summary>
        public static TrobotStarup4ProtoArray loadTrobotStarup4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TRobot(机器人属性)_Starup(部件升星).csv";

            TrobotStarup4ProtoArray arrObj = loadTrobotStarup4ProtoArrayFromCsvFile(csvFilePath);

            // Caching here lets later lookups reuse the table, but no star index is built, so
            // GetById uses the scan.
            localArray = arrObj;

            return localArray;
        }


		/// <summary> 通过给定的文件路径 </summary>
        /// <param name="csvFilePath">csv格式的文件路径</param>
        public static TrobotStarup4ProtoArray loadTrobotStarup4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TrobotStarup4ProtoArray arrObj = new TrobotStarup4ProtoArray();

            return arrObj;
		}

		
		/// <summary> 通过给定的值获得对象(这玩意LINQ来说可能更快) </summary>	
        /// <param name="tcpa">将要被验证的主集合 </param>
		public static TrobotStarup4Proto getTrobotStarup4ProtobyId(TrobotStarup4ProtoArray tcpa,int starTmp)
		{
            // An exact star match is tried first; only when it fails is the -1000 row looked up as
            // a default.
            TrobotStarup4Proto TrobotStarup4Proto = getTrobotStarup4Proto(tcpa, delegate(TrobotStarup4Proto tcp)
            {
                return tcp!=null && tcp.star==starTmp;
            });

            if (TrobotStarup4Proto == null)
            {
                TrobotStarup4Proto = getTrobotStarup4Proto(tcpa, delegate(TrobotStarup4Proto tcp)
                {
                    return tcp != null && tcp.star == -1000;
                });
            }

            return TrobotStarup4Proto;
		}
		/// <summary> 通过给定的值获得对象(这玩意LINQ来说可能更快) </summary>	
        /// <param name="tcpa">将要被验证的主集合 </param>
		public static bool ExistsTrobotStarup4ProtoById(TrobotStarup4ProtoArray tcpa,int starTmp)
		{
            TrobotStarup4Proto TrobotStarup4Proto = getTrobotStarup4Proto(tcpa, delegate(TrobotStarup4Proto tcp)
            {
                return tcp != null && tcp.star == starTmp;
            });

            if (TrobotStarup4Proto == null)
            {
                TrobotStarup4Proto = getTrobotStarup4Proto(tcpa, delegate(TrobotStarup4Proto tcp)
                {
                    return tcp != null && tcp.star == -1000;
                });
            }

            return TrobotStarup4Proto != null;
		}


		/// <summary> 通过给定的一个比较器获得TrobotStarup4Proto对象 </summary>	
        /// <param name="tcpa">将要被验证的主集合 </param>
        /// <param name="compareFunc">比较方法</param>
		public static TrobotStarup4Proto getTrobotStarup4Proto(TrobotStarup4ProtoArray tcpa , Func<TrobotStarup4Proto, bool> compareFunc)
		{
    		// A null table, item list or predicate returns null rather than throwing.
    		if(tcpa == null ||  tcpa.trobotStarupItems == null || compareFunc == null)
    		{ 	return null; }

			// Walks the list in order and returns at the first match, so the earliest matching row
			// wins.
			for (int x = 0; x < tcpa.trobotStarupItems.Count; x++) 
			{
     			TrobotStarup4Proto tcp = tcpa.trobotStarupItems[x];
     			if(compareFunc.Invoke(tcp) == true)
     			{
                    return tcp;
     			}
			}
			return null;
		}
		
		
		/// <summary> 通过给定的一个比较器获得TrobotStarup4Proto对象 </summary>	
        /// <param name="tcpa">将要被验证的主集合 </param>
        /// <param name="compareFunc">比较方法</param>
		public static List<TrobotStarup4Proto> getTrobotStarup4ProtoList(TrobotStarup4ProtoArray tcpa , Func<TrobotStarup4Proto, bool> compareFunc)
		{
    		// Null inputs return null, while no match returns an empty list.
    		if(tcpa == null ||  tcpa.trobotStarupItems == null || compareFunc == null)
    		{ 	return null; }
    		
    		List<TrobotStarup4Proto> list = new List<TrobotStarup4Proto>();
			for (int x = 0; x < tcpa.trobotStarupItems.Count; x++) 
			{
     			TrobotStarup4Proto tcp = tcpa.trobotStarupItems[x];
     			if(compareFunc.Invoke(tcp) == true)
     			{
     			    list.Add(tcp);
     			}
			}

			return list;
		}
		

		/// <summary> 复制一个TrobotStarup4Proto的数据到一个新的对象 WARNING 注意这里只是复制符值成员，外部成员的引用像类/Array以及List不会复制了</summary>	
		public static TrobotStarup4Proto CloneTrobotStarup4Proto(TrobotStarup4Proto src)
		{
    		if(src == null)
    		{ 	return null; }
    		
    		//构建TrobotStarup4Proto的数据传输对象
    		TrobotStarup4Proto obj = new TrobotStarup4Proto();
            // Only the fields named below are copied; del_flag and lastupdated_time_long are
            // included here.
            obj.added_time_long = src.added_time_long;
            obj.del_flag = src.del_flag;
            obj.lastupdated_time_long = src.lastupdated_time_long;
        	obj.star = src.star;
        	obj.itemId = src.itemId;
        	obj.itemNum = src.itemNum;
        	obj.returnItemId = src.returnItemId;
        	obj.returnItemNum = src.returnItemNum;
        	obj.saleMoneyStar = src.saleMoneyStar;

			return obj;
		}

		////////////////////////////////////////------对象序列化方法------////////////////////////////////////////
		
		/// <summary> 存储数据成本地Protobuf二进制文件文件 </summary>
		public static void saveProtobufBytes(TrobotStarup4ProtoArray tcpa)
		{
            // Android and iPhone return before any change, so tcpa is not modified there.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                //安卓时是存在于jar里面的，无法通过streamingAssets获取路径的，所需只能从外面加载，当作网络资源看待。但配置游戏中不会存储数据，只能让程序员生成好放进去
                return;
            }

			//重置更新时间轴，为了让版本更新时数据一定替换掉本地数据
			tcpa.lastUpdateTime = 0;

			// This path is shared with loadProtobufBytes, so the file written here is the one that
			// method reads on mobile.
			string absoluteFileName = Application.streamingAssetsPath + "/ProtoBufBytes/TrobotStarup4ProtoArray.bytes";
            FileInfo fileInfo = new FileInfo (absoluteFileName);
			string str = fileInfo.FullName;

			BLDebug.LogWarning ("saveProtobufBytes==" + fileInfo.Name + "|元素个数："+ tcpa.trobotStarupItems.Count + absoluteFileName+"|"+str);

			// The serialized bytes include lastUpdateTime, which was set to zero just above.
			byte[] ProtobufData = ProtoBufUtil.ProtoBufToBytes (tcpa);
			FileUtil.WriteAllBytes (absoluteFileName, ProtobufData);
		}

		/// <summary> 加载存储在本地的Protobuf二进制文件 </summary>
		public static void loadProtobufBytes(Action<TrobotStarup4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                //This test is only for Anroid or IOS!!!

                string absoluteFileName = Application.streamingAssetsPath + "/ProtoBufBytes/TrobotStarup4ProtoArray.bytes";
                if (!absoluteFileName.Contains("://"))
                {
                    absoluteFileName = "file://" + absoluteFileName;
                }

                // The outcome is delivered only through loadSuccCallBack or failCallBack.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TrobotStarup4ProtoArray>(absoluteFileName, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Off mobile, no file is read; the cached table or a new array is handed to the
                // success callback.
                TrobotStarup4ProtoArray TrobotStarup4ProtoArrayObj = loadTrobotStarup4ProtoArrayFromCsvFile();
                if (TrobotStarup4ProtoArrayObj != null)
                {
                    // A null callback is skipped without error.
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(TrobotStarup4ProtoArrayObj);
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
