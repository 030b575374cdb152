/*
 * Serves robot skill-upgrade rows (TrobotSkill4Proto) from one static cache, localArray, which is
 * filled by syncServerConfig, by loadBytesOnAndroidOrIOS through loadProtobufBytes, or by
 * loadTrobotSkill4ProtoArrayFromCsvFile2Memory. Every public lookup first calls
 * loadTrobotSkill4ProtoArrayFromCsvFile(), which returns localArray when it is set and otherwise
 * builds a fresh array without storing it. GetById alone also consults localDic, a skillId index
 * that only syncServerConfig builds, and it falls back to a linear scan that accepts a row with
 * skillId -1000 as the default. saveProtobufBytes and loadProtobufBytes move the whole table to
 * and from a protobuf file under StreamingAssets, and mobile builds only read that file.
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
	/// All state is held in static fields, so the cached table and index are shared by every
	/// caller.
	/// </summary>
	public class TrobotSkill4ProtoArrayCsvHelper
	{
        //从外部（服务器）加载的配置文件
        private static TrobotSkill4ProtoArray localArray = null;
        /// <summary>
        /// Index of localArray rows by skillId; it stays null until syncServerConfig runs, and
        /// GetById ignores it while it is null or empty.
        /// </summary>
        private static Dictionary<int, TrobotSkill4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
         /// 在ios/Android平台加载所有ByteArray
         /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes(delegate (TrobotSkill4ProtoArray obj)
            {
                // Sets localArray and drops any index from an earlier server sync, so GetById
                // reads the newly loaded table.
                localArray = obj;
                localDic = null;
            }, delegate (string msg)
            {
                BLDebug.LogError("TrobotSkill4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// 同步服务器配置
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TrobotSkill4ProtoArray arr)
        {
            // A null argument is ignored, so the current cache and index stay unchanged.
            if (arr != null)
            {
                localArray = arr;
                // The existing index is cleared and reused, so after the loop it holds only the
                // rows of arr.
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TrobotSkill4Proto>();
                }
                else
                {
                    localDic.Clear();
                }

                for (int i = 0; i < arr.trobotSkillItems.Count; i++)
                {
                    TrobotSkill4Proto tempItem = arr.trobotSkillItems[i];
                    // Indexer assignment lets a repeated skillId overwrite the earlier row: with
                    // rows (5, A) then (5, B), localDic[5] ends as B, while the linear scan in
                    // getTrobotSkill4ProtobyId would return A.
                    localDic[tempItem.skillId] = tempItem;
                }
            }
        }



        /// <summary>
        /// 获取整个集合的列表
        /// </summary>
        public static List<TrobotSkill4Proto> GetList()
        {
            // Returns the item list of whichever table loadTrobotSkill4ProtoArrayFromCsvFile
            // picks, either the cached one or a freshly built one.
            return loadTrobotSkill4ProtoArrayFromCsvFile().trobotSkillItems;
        }


        /// <summary>
        /// 根据Key（Id）获取数据 
        /// </summary>
        /// <param name="skillIdTmp"></param>
        public static TrobotSkill4Proto GetById(int skillIdTmp)
        {
            // The index is used only after a server sync has filled it; an absent or empty index
            // goes straight to the scan below.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TrobotSkill4Proto tempItem = null;
                if (localDic.TryGetValue(skillIdTmp, out tempItem))
                {
                    return tempItem;
                }
            }

            // Reached on an index miss as well as when there is no index, so a missing id can
            // still get the -1000 default row. Example: after syncing ids 3, 5 and -1000,
            // GetById(4) misses localDic and the scan returns the -1000 row.
            return getTrobotSkill4ProtobyId(loadTrobotSkill4ProtoArrayFromCsvFile(), skillIdTmp);
        }


        /// <summary>
        /// 根据 匹配条件 获取数据（列表中的第一个）
        /// </summary>
        /// <param name="compareFunc">比较函数</param>
        public static TrobotSkill4Proto GetBy(Func<TrobotSkill4Proto, bool> compareFunc)
        {
            // Returns the first row in list order for which compareFunc is true, or null when
            // nothing matches or compareFunc is null.
            return getTrobotSkill4Proto(loadTrobotSkill4ProtoArrayFromCsvFile(), compareFunc);
        }


        /// <summary>
        /// 判断某个Id的值是否存在 
        /// </summary>
        /// <param name="skillIdTmp"></param>
        public static bool ExistsById(int skillIdTmp)
        {
            return ExistsTrobotSkill4ProtoById(loadTrobotSkill4ProtoArrayFromCsvFile(), skillIdTmp);
        }


        /// <summary>
        /// 判断 匹配条件 的数据是否存在（列表中的第一个）
        /// </summary>
        /// <param name="compareFunc">比较函数</param>
        public static bool ExistsBy(Func<TrobotSkill4Proto, bool> compareFunc)
        {
            // Null rows in the list are passed to compareFunc as they are, so the predicate must
            // handle them itself.
            TrobotSkill4Proto trobotSkill4Proto = getTrobotSkill4Proto(loadTrobotSkill4ProtoArrayFromCsvFile(), compareFunc);
            return trobotSkill4Proto != null;
        }




        /// <summary> 从csv后面加载 </summary>
        public static TrobotSkill4ProtoArray loadTrobotSkill4ProtoArrayFromCsvFile()
        {
            // Without a cached table, each call builds a new array through the path overload and
            // keeps nothing, unlike the 2Memory variant.
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TRobot(机器人属性)_Skill(技能升级).csv";

            return loadTrobotSkill4ProtoArrayFromCsvFile(csvFilePath);
        }


        /// <summary> 从csv后面加载记入内存 </summary>
        public static TrobotSkill4ProtoArray loadTrobotSkill4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TRobot(机器人属性)_Skill(技能升级).csv";

            TrobotSkill4ProtoArray arrObj = loadTrobotSkill4ProtoArrayFromCsvFile(csvFilePath);

            // Storing the result lets later lookups reuse it, but localDic is not built here, so
            // GetById keeps using the linear scan.
            localArray = arrObj;

            return localArray;
        }


		/// <summary> 通过给定的文件路径 </summary>
        /// <param name="csvFilePath">csv格式的文件路径</param>
        public static TrobotSkill4ProtoArray loadTrobotSkill4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TrobotSkill4ProtoArray arrObj = new TrobotSkill4ProtoArray();

            return arrObj;
		}

		
		/// <summary> 通过给定的值获得对象(这玩意LINQ来说可能更快) </summary>	
        /// <param name="tcpa">将要被验证的主集合 </param>
		public static TrobotSkill4Proto getTrobotSkill4ProtobyId(TrobotSkill4ProtoArray tcpa,int skillIdTmp)
		{
            // The first pass looks for the exact skillId, and the -1000 row is consulted only when
            // that pass fails, so an exact row always wins over the default.
            TrobotSkill4Proto TrobotSkill4Proto = getTrobotSkill4Proto(tcpa, delegate(TrobotSkill4Proto tcp)
            {
                return tcp!=null && tcp.skillId==skillIdTmp;
            });

            if (TrobotSkill4Proto == null)
            {
                TrobotSkill4Proto = getTrobotSkill4Proto(tcpa, delegate(TrobotSkill4Proto tcp)
                {
                    return tcp != null && tcp.skillId == -1000;
                });
            }

            return TrobotSkill4Proto;
		}
		/// <summary> 通过给定的值获得对象(这玩意LINQ来说可能更快) </summary>	
        /// <param name="tcpa">将要被验证的主集合 </param>
		public static bool ExistsTrobotSkill4ProtoById(TrobotSkill4ProtoArray tcpa,int skillIdTmp)
		{
            TrobotSkill4Proto TrobotSkill4Proto = getTrobotSkill4Proto(tcpa, delegate(TrobotSkill4Proto tcp)
            {
                return tcp != null && tcp.skillId == skillIdTmp;
            });

            // The -1000 fallback entry does not count as a match, so this returns true only when
            // the exact id is present.
            if (TrobotSkill4Proto == null)
            {
                TrobotSkill4Proto = getTrobotSkill4Proto(tcpa, delegate(TrobotSkill4Proto tcp)
                {
                    return tcp != null && tcp.skillId == -1000;
                });
            }

            return TrobotSkill4Proto != null && TrobotSkill4Proto.skillId == skillIdTmp;
		}


		/// <summary> 通过给定的一个比较器获得TrobotSkill4Proto对象 </summary>	
        /// <param name="tcpa">将要被验证的主集合 </param>
        /// <param name="compareFunc">比较方法</param>
		public static TrobotSkill4Proto getTrobotSkill4Proto(TrobotSkill4ProtoArray tcpa , Func<TrobotSkill4Proto, bool> compareFunc)
		{
    		// A null table, null item list or null predicate yields null instead of throwing.
    		if(tcpa == null ||  tcpa.trobotSkillItems == null || compareFunc == null)
    		{ 	return null; }

			// Stops at the first hit, so an earlier row shadows any later row that also matches.
			for (int x = 0; x < tcpa.trobotSkillItems.Count; x++) 
			{
     			TrobotSkill4Proto tcp = tcpa.trobotSkillItems[x];
     			if(compareFunc.Invoke(tcp) == true)
     			{
                    return tcp;
     			}
			}
			return null;
		}
		
		
		/// <summary> 通过给定的一个比较器获得TrobotSkill4Proto对象 </summary>	
        /// <param name="tcpa">将要被验证的主集合 </param>
        /// <param name="compareFunc">比较方法</param>
		public static List<TrobotSkill4Proto> getTrobotSkill4ProtoList(TrobotSkill4ProtoArray tcpa , Func<TrobotSkill4Proto, bool> compareFunc)
		{
    		// Null inputs give null, but no match gives an empty list, so callers can tell the two
    		// cases apart.
    		if(tcpa == null ||  tcpa.trobotSkillItems == null || compareFunc == null)
    		{ 	return null; }
    		
    		List<TrobotSkill4Proto> list = new List<TrobotSkill4Proto>();
			for (int x = 0; x < tcpa.trobotSkillItems.Count; x++) 
			{
     			TrobotSkill4Proto tcp = tcpa.trobotSkillItems[x];
     			if(compareFunc.Invoke(tcp) == true)
     			{
     			    list.Add(tcp);
     			}
			}

			return list;
		}
		

		/// <summary> 复制一个TrobotSkill4Proto的数据到一个新的对象 WARNING 注意这里只是复制符值成员，外部成员的引用像类/Array以及List不会复制了</summary>	
		public static TrobotSkill4Proto CloneTrobotSkill4Proto(TrobotSkill4Proto src)
		{
    		if(src == null)
    		{ 	return null; }
    		
    		//构建TrobotSkill4Proto的数据传输对象
    		TrobotSkill4Proto obj = new TrobotSkill4Proto();
            // Only the fields named below are copied into the new object; any other field of
            // TrobotSkill4Proto keeps whatever value the constructor gives it.
            obj.added_time_long = src.added_time_long;
        	obj.skillId = src.skillId;
        	obj.levelReq1 = src.levelReq1;
        	obj.starReq1 = src.starReq1;
        	obj.laterId1 = src.laterId1;
        	obj.levelReq2 = src.levelReq2;
        	obj.starReq2 = src.starReq2;
        	obj.laterId2 = src.laterId2;
        	obj.levelReq3 = src.levelReq3;
        	obj.starReq3 = src.starReq3;
        	obj.laterId3 = src.laterId3;
        	obj.levelReq4 = src.levelReq4;
        	obj.starReq4 = src.starReq4;
        	obj.laterId4 = src.laterId4;
        	obj.levelReq5 = src.levelReq5;
        	obj.starReq5 = src.starReq5;
        	obj.laterId5 = src.laterId5;
        	obj.levelReq6 = src.levelReq6;
        	obj.starReq6 = src.starReq6;
        	obj.laterId6 = src.laterId6;

			return obj;
		}

		////////////////////////////////////////------对象序列化方法------////////////////////////////////////////
		
		/// <summary> 存储数据成本地Protobuf二进制文件文件 </summary>
		public static void saveProtobufBytes(TrobotSkill4ProtoArray tcpa)
		{
            // Mobile builds return before touching tcpa, so there lastUpdateTime is left as it
            // was.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                //安卓时是存在于jar里面的，无法通过streamingAssets获取路径的，所需只能从外面加载，当作网络资源看待。但配置游戏中不会存储数据，只能让程序员生成好放进去
                return;
            }

			//重置更新时间轴，为了让版本更新时数据一定替换掉本地数据
			tcpa.lastUpdateTime = 0;

			// This is the same StreamingAssets path that loadProtobufBytes reads on Android and
			// iPhone.
			string absoluteFileName = Application.streamingAssetsPath + "/ProtoBufBytes/TrobotSkill4ProtoArray.bytes";
            FileInfo fileInfo = new FileInfo (absoluteFileName);
			string str = fileInfo.FullName;

			BLDebug.LogWarning ("saveProtobufBytes==" + fileInfo.Name + "|元素个数："+ tcpa.trobotSkillItems.Count + absoluteFileName+"|"+str);

			// Serializes the whole array, including the lastUpdateTime that was just set to zero.
			byte[] ProtobufData = ProtoBufUtil.ProtoBufToBytes (tcpa);
			FileUtil.WriteAllBytes (absoluteFileName, ProtobufData);
		}

		/// <summary> 加载存储在本地的Protobuf二进制文件 </summary>
		public static void loadProtobufBytes(Action<TrobotSkill4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                //This test is only for Anroid or IOS!!!

                string absoluteFileName = Application.streamingAssetsPath + "/ProtoBufBytes/TrobotSkill4ProtoArray.bytes";
                if (!absoluteFileName.Contains("://"))
                {
                    absoluteFileName = "file://" + absoluteFileName;
                }

                // Results arrive only through the two callbacks; this branch returns nothing and
                // stores nothing itself.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TrobotSkill4ProtoArray>(absoluteFileName, loadSuccCallBack, failCallBack);
            }
            else
            {
                // Other platforms skip the file and use whatever
                // loadTrobotSkill4ProtoArrayFromCsvFile returns: the cached table or a newly built
                // array.
                TrobotSkill4ProtoArray TrobotSkill4ProtoArrayObj = loadTrobotSkill4ProtoArrayFromCsvFile();
                if (TrobotSkill4ProtoArrayObj != null)
                {
                    // Either callback may be null, and a null callback is simply skipped.
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(TrobotSkill4ProtoArrayObj);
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
