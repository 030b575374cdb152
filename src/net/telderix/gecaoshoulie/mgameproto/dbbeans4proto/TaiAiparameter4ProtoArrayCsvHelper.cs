/*
 * Keeps an in-memory table of AI parameter records keyed by aileixingid and answers lookups
 * against it. The table comes from one of three sources: syncServerConfig installs a server-sent
 * array and builds an id dictionary, loadBytesOnAndroidOrIOS reads a protobuf bytes file on
 * Android and iOS, and the CSV loaders serve other platforms. Apart from a dictionary hit in
 * GetById, every query goes through loadTaiAiparameter4ProtoArrayFromCsvFile, which returns the
 * cached localArray once any source has set it. Id queries fall back to the record whose id is
 * -1000. saveProtobufBytes writes the bytes file that mobile builds later read.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    using UnityEngine;

    using System;
    using System.Collections.Generic;
    using System.IO;
    using net.telderix.common.util;
    using ProtoBuf;
	
	
	public class TaiAiparameter4ProtoArrayCsvHelper
    {
		
		////////////////////////////////////////////////////初始化放到内存的数据////////////////////////////////////////////////
		private static TaiAiparameter4ProtoArray localArray = null;
		/// <summary>
		/// Filled only by syncServerConfig, so after a bytes or CSV load it stays null and GetById
		/// falls back to a linear scan of localArray.
		/// </summary>
		private static Dictionary<int, TaiAiparameter4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();
		////////////////////////////////////////////////////初始化放到内存的数据////////////////////////////////////////////////

		////////////////////////////////////////////////////加载bytes文件////////////////////////////////////////////////////
		public static void loadBytesOnAndroidOrIOS()
        {
            // The success callback only sets localArray and leaves localDic untouched. Any later
            // syncServerConfig call replaces the array.
            loadProtobufBytes (delegate(TaiAiparameter4ProtoArray obj) {
				localArray = obj;
            }, msg =>
            {
                BLDebug.LogError("TaiAiparameter4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
		////////////////////////////////////////////////////加载bytes文件////////////////////////////////////////////////////

		////////////////////////////////////////////////////从服务器端同步配置代替从本地csv文件读取信息 start////////////////////////////////////////////////////
		public static void syncServerConfig(TaiAiparameter4ProtoArray arr) {                
			// A null argument leaves both the cached array and the dictionary exactly as they
			// were.
			if (arr != null)
			{
				localArray = arr;
				// The dictionary is reused and cleared rather than replaced, so no entries from an
				// earlier sync survive.
				if (localDic == null)
					localDic = new Dictionary<int, TaiAiparameter4Proto>();
				else
					localDic.Clear();
				
				for (int i = 0; i < arr.taiAiparameterItems.Count; i++)
				{
					TaiAiparameter4Proto item = arr.taiAiparameterItems[i];
					// The indexer overwrites duplicates, so the dictionary keeps the last item
					// with a given id while the linear scan returns the first.
					localDic[item.aileixingid] = item;
				}
			}
		}
		////////////////////////////////////////////////////从服务器端同步配置代替从本地csv文件读取信息 end////////////////////////////////////////////////////
		
		////////////////////////////////////////////////////查询接口 start////////////////////////////////////////////////////
		public static List<TaiAiparameter4Proto> GetList(){
			return loadTaiAiparameter4ProtoArrayFromCsvFile().taiAiparameterItems;
		}
		
		public static TaiAiparameter4Proto GetById(int aileixingidTmp){
			// The fast path needs both caches set and a non-empty dictionary. On a dictionary
			// miss, control still falls through to the scan below, which can return the -1000
			// fallback record.
			if (localArray != null && localDic != null && localDic.Count > 0)
			{
				TaiAiparameter4Proto item = null;
				if (localDic.TryGetValue(aileixingidTmp, out item))
					return item;
			}
			return getTaiAiparameter4ProtobyId(loadTaiAiparameter4ProtoArrayFromCsvFile(), aileixingidTmp);
		}

		public static TaiAiparameter4Proto GetBy(Func<TaiAiparameter4Proto, bool> compareFunc){
			return getTaiAiparameter4Proto(loadTaiAiparameter4ProtoArrayFromCsvFile(), compareFunc);
		}

		public static bool ExistsById(int aileixingidTmp){
			// Returns true when either the requested id or the -1000 record is present. For
			// example, id 7 is reported as existing if only -1000 is in the table.
			return ExistsTaiAiparameter4ProtoById(loadTaiAiparameter4ProtoArrayFromCsvFile(), aileixingidTmp);
		}
		
		public static bool ExistsBy(Func<TaiAiparameter4Proto, bool> compareFunc){
			return (getTaiAiparameter4Proto(loadTaiAiparameter4ProtoArrayFromCsvFile(), compareFunc) != null);
		}
		////////////////////////////////////////////////////查询接口 end////////////////////////////////////////////////////

		////////////////////////////////////////////////////////内部函数 start/////////////////////////////////////////////////////
		public static TaiAiparameter4ProtoArray loadTaiAiparameter4ProtoArrayFromCsvFile(){
			// After any source has set localArray, the CSV path is never read again.
			if (localArray != null)
				return localArray;
			string csvFilePath = "/csvfiles/Public/Common/TAI(AI配置)_Aiparameter(ai参数表).csv";
			return loadTaiAiparameter4ProtoArrayFromCsvFile(csvFilePath);
		}

		/// <summary>
		/// Unlike the overload above, this caches whatever the path-based loader returns, so later
		/// calls and queries reuse it.
		/// </summary>
		public static TaiAiparameter4ProtoArray loadTaiAiparameter4ProtoArrayFromCsvFile2Memory(){
			if (localArray != null)
				return localArray;
			string csvFilePath = "/csvfiles/Public/Common/TAI(AI配置)_Aiparameter(ai参数表).csv";
			localArray = loadTaiAiparameter4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		public static TaiAiparameter4ProtoArray loadTaiAiparameter4ProtoArrayFromCsvFile(string csvFilePath){
			TaiAiparameter4ProtoArray tcpa = new TaiAiparameter4ProtoArray();
			return tcpa;
		}

		public static TaiAiparameter4Proto getTaiAiparameter4ProtobyId(TaiAiparameter4ProtoArray tcpa, int aileixingidTmp){
			// The null check in the predicate lets lists that contain null entries be scanned
			// without throwing.
			TaiAiparameter4Proto item = getTaiAiparameter4Proto(tcpa, tcp => tcp != null && tcp.aileixingid == aileixingidTmp);
			// Falls back to the entry with aileixingid -1000. Null is returned only when neither
			// the requested id nor -1000 is present.
			if (item == null)
				item = getTaiAiparameter4Proto(tcpa, tcp => tcp != null && tcp.aileixingid == -1000);
			return item;
		}

		public static bool ExistsTaiAiparameter4ProtoById(TaiAiparameter4ProtoArray tcpa, int aileixingidTmp){
			TaiAiparameter4Proto item = getTaiAiparameter4Proto(tcpa, tcp => tcp != null && tcp.aileixingid == aileixingidTmp);
			if (item == null)
				item = getTaiAiparameter4Proto(tcpa, tcp => tcp != null && tcp.aileixingid == -1000);
			return item != null;
		}

		public static TaiAiparameter4Proto getTaiAiparameter4Proto(TaiAiparameter4ProtoArray tcpa, Func<TaiAiparameter4Proto, bool> compareFunc){
			// A null array, item list or predicate yields null, the same as no match.
			if (tcpa == null || tcpa.taiAiparameterItems == null || compareFunc == null)
				return null;
			for (int i = 0; i < tcpa.taiAiparameterItems.Count; i++)
			{
				TaiAiparameter4Proto item = tcpa.taiAiparameterItems[i];
				// Returns the first match in list order, so later records with the same key are
				// never reached.
				if (compareFunc(item))
					return item;
			}
			return null;
		}

		public static List<TaiAiparameter4Proto> getTaiAiparameter4ProtoList(TaiAiparameter4ProtoArray tcpa, Func<TaiAiparameter4Proto, bool> compareFunc){
			// Returns null for invalid input but an empty list when nothing matches, so callers
			// can tell the two cases apart.
			if (tcpa == null || tcpa.taiAiparameterItems == null || compareFunc == null)
				return null;
			List<TaiAiparameter4Proto> result = new List<TaiAiparameter4Proto>();
			for (int i = 0; i < tcpa.taiAiparameterItems.Count; i++)
			{
				TaiAiparameter4Proto item = tcpa.taiAiparameterItems[i];
				if (compareFunc(item))
					result.Add(item);
			}
			return result;
		}

		/// <summary>
		/// Copies each listed field into a new record. Fields not listed here keep their defaults
		/// in the copy.
		/// </summary>
		public static TaiAiparameter4Proto CloneTaiAiparameter4Proto(TaiAiparameter4Proto src){
			if (src == null)
				return null;
			TaiAiparameter4Proto dest = new TaiAiparameter4Proto();
			dest.added_time_long = src.added_time_long;
			dest.aileixingid = src.aileixingid;
			dest.zuixiaoxunluobanjin = src.zuixiaoxunluobanjin;
			dest.xunluobanjin = src.xunluobanjin;
			dest.fadaishijian = src.fadaishijian;
			dest.suodifanwei = src.suodifanwei;
			dest.suodizhouqi = src.suodizhouqi;
			dest.gongjiliebiaoshuaxin = src.gongjiliebiaoshuaxin;
			dest.gongjiliebiaoshuaxinshangxian = src.gongjiliebiaoshuaxinshangxian;
			dest.kaojinyanchijiange = src.kaojinyanchijiange;
			dest.kaojinyanchijuli = src.kaojinyanchijuli;
			dest.kaojinyanchigailv = src.kaojinyanchigailv;
			dest.kaojinyanchishijian = src.kaojinyanchishijian;
			dest.xunlushijianjiange = src.xunlushijianjiange;
			dest.diushifanwei = src.diushifanwei;
			dest.gongjifanwei = src.gongjifanwei;
			dest.gongjiyurelenque = src.gongjiyurelenque;
			dest.gongjiyuregailv = src.gongjiyuregailv;
			dest.gongjiyuretingdunshijian = src.gongjiyuretingdunshijian;
			dest.gongjijuecejiange = src.gongjijuecejiange;
			dest.jinengjiange = src.jinengjiange;
			dest.dazhaojiange = src.dazhaojiange;
			dest.fadonggongjigailv = src.fadonggongjigailv;
			return dest;
		}

		public static void saveProtobufBytes(TaiAiparameter4ProtoArray tcpa){
			// Writing into streamingAssets is skipped on Android and iOS, where the bytes are only
			// read.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
				return;
			// Resets lastUpdateTime before serializing, so the written file always carries 0 and
			// not the caller's timestamp. This also changes the caller's object.
			tcpa.lastUpdateTime = 0L;
			string bytesFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TaiAiparameter4ProtoArray.bytes";
			FileInfo fileInfo = new FileInfo(bytesFilePath);
			string fullName = fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.taiAiparameterItems.Count + bytesFilePath + "|" + fullName);
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TaiAiparameter4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(bytesFilePath, bytes);
		}

		public static void loadProtobufBytes(Action<TaiAiparameter4ProtoArray> loadSuccCallBack, Action<string> failCallBack){
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string bytesFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TaiAiparameter4ProtoArray.bytes";
				if (!bytesFilePath.Contains("://"))
					bytesFilePath = "file://" + bytesFilePath;
				WWWResLoadUtil.loadProtoBufObjectByWWW<TaiAiparameter4ProtoArray>(bytesFilePath, loadSuccCallBack, failCallBack);
			}
			else
			{
				// Off mobile, the callback fires synchronously with whatever the CSV loader
				// returns, including the cached localArray.
				TaiAiparameter4ProtoArray tcpa = loadTaiAiparameter4ProtoArrayFromCsvFile();
				if (tcpa != null)
				{
					if (loadSuccCallBack != null)
						loadSuccCallBack(tcpa);
				}
				else if (failCallBack != null)
				{
					failCallBack("obj is null");
				}
			}
		}
		////////////////////////////////////////////////////////内部函数 end/////////////////////////////////////////////////////
	}
}
