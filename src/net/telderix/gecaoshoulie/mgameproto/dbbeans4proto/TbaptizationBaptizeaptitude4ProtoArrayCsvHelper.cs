/*
 * Provides read access to the baptize-aptitude rows, held in one cached array and an optional id
 * dictionary. On Android and iOS the array comes from a protobuf bytes file loaded asynchronously;
 * on other platforms it comes from the CSV loader. syncServerConfig replaces the cache with a
 * server-supplied array and indexes it by id, and GetById uses that index first. The other lookups
 * scan the cached array, or a freshly built array when nothing is cached, in list order. Id
 * lookups fall back to the row with id -1000 when the id is absent.
 */
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;


namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{   
 	public class TbaptizationBaptizeaptitude4ProtoArrayCsvHelper
	{

        //给Android/ios平台用的
        private static TbaptizationBaptizeaptitude4ProtoArray localArray = null;
        /// <summary>
        /// Filled only by syncServerConfig, so after the bytes load alone GetById still takes the
        /// linear scan.
        /// </summary>
        private static Dictionary<int, TbaptizationBaptizeaptitude4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        //在Android/ios平台上使用 bytes序列化
        public static void loadBytesOnAndroidOrIOS(){
		// The success callback replaces only localArray and leaves localDic as it was; on
		// Android/iOS it may run later than this call returns.
		loadProtobufBytes((TbaptizationBaptizeaptitude4ProtoArray obj)=>{
			localArray = obj;
            },(string msg)=>{
                BLDebug.LogError("TbaptizationBaptizeaptitude4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            }
			);
        }

        public static void syncServerConfig(TbaptizationBaptizeaptitude4ProtoArray arr){
            // A null array is ignored, so the previous cache and index stay in place.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TbaptizationBaptizeaptitude4Proto>();
                }
                else
                {
                    // Cleared rather than reallocated, so ids from an earlier sync do not survive.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tbaptizationBaptizeaptitudeItems.Count; i++)
                {
                    TbaptizationBaptizeaptitude4Proto tmp = arr.tbaptizationBaptizeaptitudeItems[i];
                    // Indexer assignment lets a later duplicate id win here, while the linear
                    // scans return the first match; for ids [3, 3] GetById returns the second row
                    // via the dictionary but GetBy returns the first.
                    localDic[tmp.id] = tmp;
                }
            }
        }
        //从本地读取一个列表
        public static List<TbaptizationBaptizeaptitude4Proto> GetList()
        {
            // With no cache, this returns the items of a newly built array on each call, which is
            // not stored.
            return loadTbaptizationBaptizeaptitude4ProtoArrayFromCsvFile().tbaptizationBaptizeaptitudeItems;

        }
        //根据Id获取一个实例
        public static TbaptizationBaptizeaptitude4Proto GetById(int idTmp){

            // The dictionary path is used only when both caches are set and the index is
            // non-empty; an empty index goes straight to the scan.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TbaptizationBaptizeaptitude4Proto result = null;
                if (localDic.TryGetValue(idTmp, out result))
                {
                    return result;
                }
            }
            // Reached on a dictionary miss too, so a missing id can still resolve to the -1000 row
            // through the scan of localArray.
            return getTbaptizationBaptizeaptitude4ProtobyId(loadTbaptizationBaptizeaptitude4ProtoArrayFromCsvFile(), idTmp);
        }
        //唯一判断  比如根据Name判断
        public static TbaptizationBaptizeaptitude4Proto GetBy(Func<TbaptizationBaptizeaptitude4Proto, bool> compareFunc)
        {
            return getTbaptizationBaptizeaptitude4Proto(loadTbaptizationBaptizeaptitude4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp){
		// Because of the -1000 fallback, this returns true for any id whenever a row with id -1000
		// exists.
		return ExistsTbaptizationBaptizeaptitude4ProtoById(loadTbaptizationBaptizeaptitude4ProtoArrayFromCsvFile (),idTmp);
        }

        public static bool ExistsBy(Func<TbaptizationBaptizeaptitude4Proto, bool> compareFunc)
        {
            // True exactly when GetBy would return non-null; a null predicate yields false.
            return getTbaptizationBaptizeaptitude4Proto(loadTbaptizationBaptizeaptitude4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

	public static TbaptizationBaptizeaptitude4ProtoArray  loadTbaptizationBaptizeaptitude4ProtoArrayFromCsvFile()
        {
            // Unlike the 2Memory variant below, a freshly loaded array is not stored in
            // localArray.
            if (localArray != null)
            {
                return localArray;
            }
		string csvFilePath = "/csvfiles/Public/Common/TBaptization(洗炼资质)_Baptizeaptitude(洗炼资质).csv";
		return loadTbaptizationBaptizeaptitude4ProtoArrayFromCsvFile(csvFilePath);
        }
        public static TbaptizationBaptizeaptitude4ProtoArray loadTbaptizationBaptizeaptitude4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TBaptization(洗炼资质)_Baptizeaptitude(洗炼资质).csv";
            // Storing the result here makes later lookups reuse this array instead of loading
            // again.
            localArray = loadTbaptizationBaptizeaptitude4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }



		
		public static TbaptizationBaptizeaptitude4ProtoArray loadTbaptizationBaptizeaptitude4ProtoArrayFromCsvFile(string csvFilePath)
        {
		// The path argument is not read; the result is a newly constructed array.
		TbaptizationBaptizeaptitude4ProtoArray tcpa = new TbaptizationBaptizeaptitude4ProtoArray();
            
            return tcpa;
        }



	
		public static TbaptizationBaptizeaptitude4Proto getTbaptizationBaptizeaptitude4ProtobyId(TbaptizationBaptizeaptitude4ProtoArray tcpa, int idTmp){
			// Two linear passes: for id 7 with rows [5, -1000], the first pass finds nothing and
			// the second returns the -1000 row; if neither exists the result is null.
			TbaptizationBaptizeaptitude4Proto tcp = getTbaptizationBaptizeaptitude4Proto(tcpa, (TbaptizationBaptizeaptitude4Proto tcp1) => tcp1 != null && tcp1.id == idTmp); 
			if (tcp == null) {
				tcp = getTbaptizationBaptizeaptitude4Proto(tcpa, (TbaptizationBaptizeaptitude4Proto tcp1) => tcp1 != null && tcp1.id == -1000); 
			}
			return tcp;
        }

		public static bool  ExistsTbaptizationBaptizeaptitude4ProtoById(TbaptizationBaptizeaptitude4ProtoArray tcpa, int idTmp){
			// Same two-pass search as getTbaptizationBaptizeaptitude4ProtobyId, reduced to a
			// presence check.
			TbaptizationBaptizeaptitude4Proto tcp = getTbaptizationBaptizeaptitude4Proto(tcpa, (TbaptizationBaptizeaptitude4Proto tcp1) => tcp1 != null && tcp1.id == idTmp); 
			if (tcp == null) {
				tcp = getTbaptizationBaptizeaptitude4Proto(tcpa, (TbaptizationBaptizeaptitude4Proto tcp1) => tcp1 != null && tcp1.id == -1000); 
			}
			return tcp != null;
        }

        //唯一判断  比如根据Name判断
        public static TbaptizationBaptizeaptitude4Proto getTbaptizationBaptizeaptitude4Proto(TbaptizationBaptizeaptitude4ProtoArray tcpa, Func<TbaptizationBaptizeaptitude4Proto, bool> compareFunc)
        {
            // A null array, item list or predicate gives null, the same result as no match.
            if (tcpa == null || tcpa.tbaptizationBaptizeaptitudeItems == null|| compareFunc==null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.tbaptizationBaptizeaptitudeItems.Count; i++)
            {
                TbaptizationBaptizeaptitude4Proto tmp = tcpa.tbaptizationBaptizeaptitudeItems[i];
                if (compareFunc(tmp))
                {
                    // The first match in list order wins, so duplicates later in the list are
                    // never returned.
                    return tmp;
                }
            }
            return null;
        }
        /// <summary>
        /// Func&lt;TbaptizationBaptizeaptitude4Proto, bool&gt; 代表  函数的参数列表是 TbaptizationBaptizeaptitude4Proto ，返回一个bool值   就是一个Predicate
        ///  比如  (TbaptizationBaptizeaptitude4Proto tcp) => tcp.id == idTmp，其中的tcp  就是函数的输入参数，返回 tcp.id == idTmp的结果
        /// </summary>
        ///多条件判断 获取一个列表 比如根据身高 体重 性别
        public static List<TbaptizationBaptizeaptitude4Proto> getTbaptizationBaptizeaptitude4ProtoList(TbaptizationBaptizeaptitude4ProtoArray tcpa, Func<TbaptizationBaptizeaptitude4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.tbaptizationBaptizeaptitudeItems == null || compareFunc == null)
            {
                // Null inputs give null, while valid inputs with no match give an empty list, so
                // callers must handle both.
                return null;
            }
            List<TbaptizationBaptizeaptitude4Proto> result = new List<TbaptizationBaptizeaptitude4Proto>();
            for (int i = 0; i < tcpa.tbaptizationBaptizeaptitudeItems.Count; i++)
            {
                TbaptizationBaptizeaptitude4Proto tmp = tcpa.tbaptizationBaptizeaptitudeItems[i];
                if (compareFunc(tmp))
                {
                    result.Add(tmp);
                }
            }
            return result;
        }

#region CloneAClass

        /// <summary>
        /// Copies every listed scalar field into a new instance; a null source gives null.
        /// </summary>
        public static TbaptizationBaptizeaptitude4Proto CloneTbaptizationBaptizeaptitude4Proto(TbaptizationBaptizeaptitude4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            //如果是服务器的csv文件，需要添加此操作： added_time_long = src.added_time_long
            TbaptizationBaptizeaptitude4Proto target = new TbaptizationBaptizeaptitude4Proto{
			added_time_long = src.added_time_long,
			id = src.id,
			baptizeType = src.baptizeType,
			valueMin = src.valueMin,
			valueMax = src.valueMax,
			qualityOdds1 = src.qualityOdds1,
			qualityOdds2 = src.qualityOdds2,
			qualityOdds3 = src.qualityOdds3,
			qualityOdds4 = src.qualityOdds4,
			qualityOdds5 = src.qualityOdds5,
			aptitudeMin1 = src.aptitudeMin1,
			aptitudeMax1 = src.aptitudeMax1,
			aptitudeMin2 = src.aptitudeMin2,
			aptitudeMax2 = src.aptitudeMax2,
			aptitudeMin3 = src.aptitudeMin3,
			aptitudeMax3 = src.aptitudeMax3,
			aptitudeMin4 = src.aptitudeMin4,
			aptitudeMax4 = src.aptitudeMax4,
			aptitudeMin5 = src.aptitudeMin5,
			aptitudeMax5 = src.aptitudeMax5,
			expendId = src.expendId,
			expendNum = src.expendNum,
			expendCurrencyType = src.expendCurrencyType,
			expendCurrencyNum = src.expendCurrencyNum
		};
            return target;
        }



        #endregion

#region ProtoBuf

        //测试保存的时候（Win/mac）使用 (慎用，编辑器下使用，log)
        public static void saveProtobufBytes(TbaptizationBaptizeaptitude4ProtoArray tcpa)
        {

            // Writing is skipped on the mobile players, where the bytes file is only read.
            if (UnityEngine.Application.platform == RuntimePlatform.Android ||
                UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // Mutates the caller's object before serializing, so the saved bytes always carry 0
            // for lastUpdateTime; tcpa must be non-null.
            tcpa.lastUpdateTime = 0;
            // Must match the path that loadProtobufBytes reads, or the mobile load will not find
            // the file.
            string bytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/"  + "TbaptizationBaptizeaptitude4ProtoArray.bytes";
			
            FileInfo bytesFileInfo = new FileInfo(bytesPath);
            string fullPath = bytesFileInfo.FullName;

			BLDebug.LogWarning ("saveProtobufBytes==" +bytesFileInfo.Name + "|元素个数：" +tcpa.tbaptizationBaptizeaptitudeItems.Count + bytesPath + "|"+ fullPath);

            byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TbaptizationBaptizeaptitude4ProtoArray>(tcpa);
            // The bytes come from ProtoBufUtil, which serializes the whole array with its item
            // list.
            FileUtil.WriteAllBytes(bytesPath, bytes);

        }

        /// <summary>
        /// 读取ProtoBuf序列化字节,需要先加载到内存中(适用于Android)
        /// Android/IOS 使用 bytes
        /// 其他平台从csv加载
        /// </summary>
        //loadSuccCallBack(tcpa)加载成功的回调,failCallBack加载失败的回调
        public static void loadProtobufBytes(Action<TbaptizationBaptizeaptitude4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (UnityEngine.Application.platform == RuntimePlatform.Android ||
                UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // Same file name and folder as saveProtobufBytes.
                string bytesPath = Application.streamingAssetsPath + "/ProtoBufBytes/"  + "TbaptizationBaptizeaptitude4ProtoArray.bytes";
                if (!bytesPath.Contains("://"))
                {

                    bytesPath = "file://" + bytesPath;

                }
            
                // The result arrives through the callbacks, not a return value, so callers must
                // not expect the cache to be filled when this returns.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TbaptizationBaptizeaptitude4ProtoArray>(bytesPath, loadSuccCallBack, failCallBack);
            }
            else
            {

                // Non-mobile platforms load synchronously, so the success callback runs before
                // this method returns.
                TbaptizationBaptizeaptitude4ProtoArray obj = loadTbaptizationBaptizeaptitude4ProtoArrayFromCsvFile();
                if (obj != null)
                {
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(obj);
                    }
                }
                else
                {
                    if (failCallBack != null)
                    {
                        // Either callback may be null; each is checked before it is invoked.
                        failCallBack("obj is null");
                    }
                }
            }

        }

#endregion

  }
}
