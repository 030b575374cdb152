/*
 * Keeps a static, process-wide cache of the loading-screen role info table (a
 * TloadingReferroleinfo4ProtoArray) and answers lookups against it. The cache is filled by
 * loadBytesOnAndroidOrIOS through loadProtobufBytes, by syncServerConfig, which also builds an
 * id-keyed dictionary, or by loadTloadingReferroleinfo4ProtoArrayFromCsvFile2Memory. Queries such
 * as GetList, GetBy and ExistsById read localArray when it is set. Otherwise they build a fresh
 * array on every call and do not store it. Id lookups fall back to a row with id -1000 when the
 * requested id is absent, and saveProtobufBytes writes the array to the bytes file on non-mobile
 * platforms.
 */
using System;
using System.IO;
using System.Collections.Generic;

using UnityEngine;

using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
    /// TloadingReferroleinfo4Proto静态辅助工具类，存在以下功能
    /// 1、读取TloadingReferroleinfo.csv转为一个TloadingReferroleinfo4Proto对象数组
    /// 3、可以用于获取指定id的TloadingReferroleinfo4Proto对象
    /// 如果你有其他方面的功能可以并到这里
    /// </summary>
	public class TloadingReferroleinfo4ProtoArrayCsvHelper
	{
		//辅助静态类基础功能
        //辅助静态类基础功能
		private static Action<TloadingReferroleinfo4ProtoArray> _FuncLoadProto_OnlyCallOnce;
        private static Action<string> _FuncLoadProto_Fail_OnlyCallOnce;
    	private static Func<TloadingReferroleinfo4Proto, bool> _FindReservedFuncloadReferroleinfo = null;
    	private static Func<TloadingReferroleinfo4Proto, bool> _FindFuncloadReferroleinfo = null;
		/// <summary>
		/// Shared by every query: once non-null, callers get this array instead of a newly built
		/// one. It is assigned by the loadBytesOnAndroidOrIOS success callback, by syncServerConfig
		/// and by the 2Memory loader.
		/// </summary>
		private static TloadingReferroleinfo4ProtoArray localArray = null;
		/// <summary>
		/// Id index that only syncServerConfig builds and only GetById reads; it stays null until
		/// the first non-null sync.
		/// </summary>
		private static Dictionary<int, TloadingReferroleinfo4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

		//辅助静态类逻辑功能
        /// <summary>
        /// 加目前所在平台加载Bytes，成功后再转成TloadingReferroleinfo4ProtoArray对象，
        /// 与syncServerConfig相比，只会执行一次,建议启动游戏的时候在loading界面中执行
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
			loadProtobufBytes(obj =>
			{
				// Only the array is cached here and localDic is left as it was, so GetById keeps
				// using the linear scan until syncServerConfig has run.
				localArray = obj;
			}, msg =>
			{
				// A failure is only logged; localArray keeps its previous value, so later queries
				// still fall back to building an array.
				BLDebug.LogError("TloadingReferroleinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
        }
        
    	/// <summary>
    	/// 同步服务器配置表内容到本地，每次进游戏的时候执行一次，在启动区的游戏实现线程lua中调用，
		/// 与loadBytesOnAndroidOrIOS相比，会一直执行下去
    	/// </summary>
        public static void syncServerConfig(TloadingReferroleinfo4ProtoArray arr)
        {
			// A null argument is ignored, which keeps both the previous array and the previous
			// index.
			if(arr != null)
			{
				localArray = arr;
				// The existing dictionary is cleared and reused, so ids that are absent from the
				// new array stop resolving through the fast path.
				if(localDic == null)
				{
					localDic = new Dictionary<int, TloadingReferroleinfo4Proto>();
				}
				else
				{
					localDic.Clear();
				}
				for(int i = 0; i < arr.tloadingReferroleinfoItems.Count; i++)
				{
					TloadingReferroleinfo4Proto item = arr.tloadingReferroleinfoItems[i];
					// Assigning through the indexer instead of Add means duplicate ids do not
					// throw; for ids {3, 3} the second row is the one kept.
					localDic[item.id] = item;
				}
			}
        }
		
        /// <summary>
        /// 获取TloadingReferroleinfo4Proto表(本地内存)
        /// </summary>
        public static List<TloadingReferroleinfo4Proto> GetList()
        {
            return loadTloadingReferroleinfo4ProtoArrayFromCsvFile().tloadingReferroleinfoItems;
        }

        /// <summary>
        /// 给我指定Id的TloadingReferroleinfo4Proto对象(本地内存)
        /// </summary>
        public static TloadingReferroleinfo4Proto GetById(int idTmp)
        {
			// The fast path needs a cached array and a non-empty index, so after a sync with an
			// empty list every call goes to the scan below.
			if(localArray != null && localDic != null && localDic.Count > 0)
			{
				TloadingReferroleinfo4Proto result = null;
				if(localDic.TryGetValue(idTmp, out result))
				{
					return result;
				}
			}
            // Reached both when there is no index and when the id is missing from it; the scan can
            // then return the -1000 default row, or null if that row is absent too.
            return getTloadingReferroleinfo4ProtobyId(loadTloadingReferroleinfo4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 给我符合条件的TloadingReferroleinfo4Proto对象(本地内存)
        /// </summary>
        public static TloadingReferroleinfo4Proto GetBy(Func<TloadingReferroleinfo4Proto, bool> compareFunc)
        {
            return getTloadingReferroleinfo4Proto(loadTloadingReferroleinfo4ProtoArrayFromCsvFile(), compareFunc);
        }
        
        /// <summary>
        /// 给我指定Id的TloadingReferroleinfo4Proto对象是否存在？(本地内存)
        /// </summary>
        public static bool ExistsById(int idTmp)
        {
            return ExistsTloadingReferroleinfo4ProtoById(loadTloadingReferroleinfo4ProtoArrayFromCsvFile(), idTmp);
		}

        /// <summary>
        /// 符合条件的TloadingReferroleinfo4Proto对象是否存在？(本地内存)
        /// </summary>
        public static bool ExistsBy(Func<TloadingReferroleinfo4Proto, bool> compareFunc)
        {
            // Unlike ExistsById, this applies the predicate as given, with no fallback to the
            // -1000 row.
            return getTloadingReferroleinfo4Proto(loadTloadingReferroleinfo4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// 获得基础级：获取TloadingReferroleinfo4ProtoArray实例conf.chip.pb.bytes(IO操作过多，慎用！)
        /// </summary>
        public static TloadingReferroleinfo4ProtoArray loadTloadingReferroleinfo4ProtoArrayFromCsvFile()
        {
            // The array built in the else branch is not stored, so each call made before the cache
            // is set builds a new one.
            if (localArray != null)
            {
                return localArray;
            }
            else
            {
            	string csvFilePath = "/csvfiles/Public/Common/TLoading(loading功能)_Referroleinfo(显示角色索引表).csv";
                return loadTloadingReferroleinfo4ProtoArrayFromCsvFile(csvFilePath);
            }
        }

        /// <summary>
        /// 获得基础级：获取TloadingReferroleinfo4ProtoArray实例conf.chip.pb.bytes(IO操作过多，慎用！)
        /// </summary>
        public static TloadingReferroleinfo4ProtoArray loadTloadingReferroleinfo4ProtoArrayFromCsvFile2Memory()
        {
            //不再从文件加载一次
            if (localArray != null)
            {
                return localArray;
            }
            else
            {
            	string csvFilePath = "/csvfiles/Public/Common/TLoading(loading功能)_Referroleinfo(显示角色索引表).csv";
            	// Storing the result here makes later calls to either loader, and every query,
            	// reuse this array.
            	localArray = loadTloadingReferroleinfo4ProtoArrayFromCsvFile(csvFilePath);
				return localArray;
            }
        }
        
        /// <summary>
        /// 获得基础级：获取TloadingReferroleinfo4ProtoArray实例
        /// </summary>
        public static TloadingReferroleinfo4ProtoArray loadTloadingReferroleinfo4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TloadingReferroleinfo4ProtoArray tcpa = new TloadingReferroleinfo4ProtoArray();
            return tcpa;
        }
        
        /// <summary>
        /// 获得基础级：获取TloadingReferroleinfo4ProtoArray集合中对应id的唯一实例
        /// </summary>
        public static TloadingReferroleinfo4Proto getTloadingReferroleinfo4ProtobyId(TloadingReferroleinfo4ProtoArray tcpa, int idTmp)
        {
            TloadingReferroleinfo4Proto tcp 
        		= getTloadingReferroleinfo4Proto(tcpa, t => t != null && t.id == idTmp); 
			// Default-row fallback: with item ids {5, -1000}, asking for 7 returns the -1000 row;
			// with ids {5} alone it returns null.
			if(tcp == null)
			{
				//获取数据id==-1000的默认项
		        tcp = getTloadingReferroleinfo4Proto(tcpa, t => t != null && t.id == -1000); 
			}
			return tcp;
        }
        
        /// <summary>
        /// 获得基础级：获取TloadingReferroleinfo4ProtoArray集合中对应id的唯一实例
        /// </summary>
        public static bool ExistsTloadingReferroleinfo4ProtoById(TloadingReferroleinfo4ProtoArray tcpa, int idTmp)
        {
            TloadingReferroleinfo4Proto tcp 
        		= getTloadingReferroleinfo4Proto(tcpa, t => t != null && t.id == idTmp); 
			// Same lookup as getTloadingReferroleinfo4ProtobyId, including the -1000 fallback.
			if(tcp == null)
			{
				//获取数据id==-1000的默认项
		        tcp = getTloadingReferroleinfo4Proto(tcpa, t => t != null && t.id == -1000); 
			}
			// So whenever a -1000 row exists this returns true for any requested id; with ids {5,
			// -1000}, asking for 7 gives true.
			if(tcp != null)
			{
				return true;
			}
			return false;
        }

        public static TloadingReferroleinfo4Proto getTloadingReferroleinfo4Proto(TloadingReferroleinfo4ProtoArray tcpa, Func<TloadingReferroleinfo4Proto, bool> compareFunc)
		{
			// Any null input gives null rather than an exception, which covers an array whose item
			// list was never set.
			if(tcpa == null || tcpa.tloadingReferroleinfoItems == null || compareFunc == null)
			{
				return null;
			}
			for(int i = 0; i < tcpa.tloadingReferroleinfoItems.Count; i++)
			{
				TloadingReferroleinfo4Proto tcp = tcpa.tloadingReferroleinfoItems[i];
				// The predicate receives elements as stored, null ones included, which is why the
				// id predicates test t != null; the first match in list order wins.
				if(compareFunc(tcp))
				{
					return tcp;
				}
			}
			return null;
		}
		
        public static List<TloadingReferroleinfo4Proto> getTloadingReferroleinfo4ProtoList(TloadingReferroleinfo4ProtoArray tcpa, Func<TloadingReferroleinfo4Proto, bool> compareFunc)
		{
			if(tcpa == null || tcpa.tloadingReferroleinfoItems == null || compareFunc == null)
			{
				// Null inputs give null, while a valid array with no matches gives the empty list
				// created below, so callers must handle both.
				return null;
			}
			List<TloadingReferroleinfo4Proto> retsRetList = new List<TloadingReferroleinfo4Proto>();
			for(int i = 0; i < tcpa.tloadingReferroleinfoItems.Count; i++)
			{
				TloadingReferroleinfo4Proto tcp = tcpa.tloadingReferroleinfoItems[i];
				if(compareFunc(tcp))
				{
					retsRetList.Add(tcp);
				}
			}
			return retsRetList;
		}

		public static TloadingReferroleinfo4Proto CloneTloadingReferroleinfo4Proto(TloadingReferroleinfo4Proto src)
		{
			if(src == null)
			{
				return null;
			}
			// Builds a new instance holding only the properties listed here; any other member of
			// the new object keeps the value the default constructor gives it.
			return new TloadingReferroleinfo4Proto
			{
				added_time_long = src.added_time_long,
				id = src.id,
				bgTextureName = src.bgTextureName,
				useRoleinfoSet = src.useRoleinfoSet,
				roleImageName = src.roleImageName,
				roleIamgeOffset = src.roleIamgeOffset,
				roleDengjiName = src.roleDengjiName,
				useRoleName = src.useRoleName,
				useRoleNameColor1 = src.useRoleNameColor1,
				useRoleNameColor2 = src.useRoleNameColor2,
				labelNameColor1 = src.labelNameColor1,
				labelNameColor2 = src.labelNameColor2,
				skillLabelName1 = src.skillLabelName1,
				skillName1 = src.skillName1,
				skillDetail1 = src.skillDetail1,
				skillLabelName2 = src.skillLabelName2,
				skillName2 = src.skillName2,
				skillDeltail2 = src.skillDeltail2,
				chanchuFangshiColor = src.chanchuFangshiColor,
				chanchuFangshi = src.chanchuFangshi,
				chanchuDitu = src.chanchuDitu,
				tipWenzitu = src.tipWenzitu,
				textInfo1Offset = src.textInfo1Offset,
				textInfo2Offset = src.textInfo2Offset,
			};
		}

        /// <summary>
        /// 将TloadingReferroleinfo4ProtoArray实体对象写入到conf.chip.pb.bytes文件中
        /// </summary>
        public static void saveProtobufBytes(TloadingReferroleinfo4ProtoArray tcpa)
        {
        	// On Android and iOS the method returns before doing anything, so nothing is written
        	// there.
        	if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
            // This changes the caller's object before it is serialized, so the caller sees
            // lastUpdateTime as 0 afterwards.
            tcpa.lastUpdateTime = 0;
            // The same relative path that loadProtobufBytes reads on mobile, so a file saved here
            // is the one loaded there.
            string newfilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TloadingReferroleinfo4ProtoArray.bytes";
            FileInfo newfi = new FileInfo(newfilePath);
            string newfileFullPath = newfi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + newfi.Name
                               + "|元素个数：" + tcpa.tloadingReferroleinfoItems.Count
                               + newfilePath + "|" + newfileFullPath);
            byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TloadingReferroleinfo4ProtoArray>(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(newfilePath, bytes);
        }

        /// <summary>
        /// 从conf.chip.pb.bytes文件中读取内容转为ProtoBufObject对象
        /// </summary>
        public static void loadProtobufBytes(System.Action<TloadingReferroleinfo4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                string thePathForBytes = Application.streamingAssetsPath + "/ProtoBufBytes/TloadingReferroleinfo4ProtoArray.bytes";
                if (thePathForBytes.Contains("://") == false)
                {
                    thePathForBytes = "file://" + thePathForBytes;
                }
                // The outcome reaches the caller only through loadSuccCallBack or failCallBack,
                // both passed on unchanged.
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TloadingReferroleinfo4ProtoArray>(
                    thePathForBytes, loadSuccCallBack, failCallBack);
            }
            else
            {
				// Off mobile the work is synchronous: a callback runs before this method returns,
				// and this branch does not itself assign localArray.
				TloadingReferroleinfo4ProtoArray obj = loadTloadingReferroleinfo4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(obj);
                    }
                }
                else
                {
                    // A null callback is skipped instead of invoked, so callers may pass null when
                    // they don't need notification.
                    if (failCallBack != null)
                    {
                        failCallBack("obj is null");
                    }
                }
            }
        }
	}
}
