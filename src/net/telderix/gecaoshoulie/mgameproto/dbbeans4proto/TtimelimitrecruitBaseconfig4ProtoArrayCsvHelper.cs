/*
 * Serves rows of the time-limited recruit base configuration table from a static cache, with
 * lookups by id or by predicate and existence checks. Data enters the cache from bundled protobuf
 * bytes through loadBytesOnAndroidOrIOS, or from a server copy through syncServerConfig. Only
 * syncServerConfig also fills the id dictionary. Public lookups read the table through
 * loadTtimelimitrecruitBaseconfig4ProtoArrayFromCsvFile, which returns the cached array when
 * present and otherwise a newly constructed array. Id lookups fall back to the row with id -1000
 * when the requested id is missing. On desktop platforms saveProtobufBytes writes the bytes file
 * that the mobile loader later reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common.util;
using UnityEngine;

// 限时招募(基础配置)
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TtimelimitrecruitBaseconfig4ProtoArrayCsvHelper
    {
		//临时存放加载到内存中的对象
		private static TtimelimitrecruitBaseconfig4ProtoArray localArray = null;
		/// <summary>
		/// Only syncServerConfig builds this dictionary. After loadBytesOnAndroidOrIOS alone it
		/// stays null, so GetById scans the list instead.
		/// </summary>
		private static Dictionary<int, TtimelimitrecruitBaseconfig4Proto> localDic = null;

		private static HashSet<int> notExistIdList = new HashSet<int>();//记录不存在的

		//尝试从本地包加载指定类型的配置表对象
		public static void loadBytesOnAndroidOrIOS()
        {
			// On iOS and Android the array arrives through the bytes loader callback. Elsewhere
			// loadProtobufBytes hands back the array from the path-based loader, which then
			// becomes the cache. Only localArray is set here, not the id dictionary.
			loadProtobufBytes((TtimelimitrecruitBaseconfig4ProtoArray obj) => {
				localArray = obj;
			}, (string msg) => {
				BLDebug.LogError("TtimelimitrecruitBaseconfig4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		// 用服务器传回的数据替换本地的
		public static void syncServerConfig(TtimelimitrecruitBaseconfig4ProtoArray arr)
        {
			// A null argument is ignored, and any previous cache and dictionary stay untouched.
			if (arr != null)
            {
				localArray = arr;
				if(localDic == null)
                {
					localDic = new Dictionary<int, TtimelimitrecruitBaseconfig4Proto>();
				}else
                {
					// Clearing instead of replacing keeps the same dictionary instance while
					// dropping ids that are absent from the new data.
					localDic.Clear();
				}

				for(int i=0; i < arr.ttimelimitrecruitBaseconfigItems.Count; i++)
                {
					var item = arr.ttimelimitrecruitBaseconfigItems[i];
					// Indexer assignment lets a later duplicate id overwrite an earlier one. With
					// rows id 3 (a) and id 3 (b), the dictionary holds b, while the linear scan in
					// getTtimelimitrecruitBaseconfig4Proto returns a.
					localDic[item.id] = item;
				}
            }
        }
		/// <summary>
		/// 获取表格配置中所有项目
		/// </summary>
		/// <returns>所有配置项</returns>
		public static List<TtimelimitrecruitBaseconfig4Proto> GetList()
		{
			// Returns the cached list itself, so changes a caller makes to it change what later
			// lookups see.
			return loadTtimelimitrecruitBaseconfig4ProtoArrayFromCsvFile().ttimelimitrecruitBaseconfigItems;
		}

		/// <summary>
		/// 获取指定项目信息
		/// </summary>
		/// <param name="idTmp">指定的id值</param>
		/// <returns>id等于传入值的配置信息</returns>
		public static TtimelimitrecruitBaseconfig4Proto GetById(int idTmp)
		{
			// The dictionary is used only after a server sync with at least one row. A miss here
			// still falls through to the linear scan, which also applies the -1000 fallback.
			if(localArray != null && localDic != null && localDic.Count > 0)
            {
				TtimelimitrecruitBaseconfig4Proto obj = null;
				if(localDic.TryGetValue (idTmp, out obj))
                {
					return obj;
				}
			}
			return getTtimelimitrecruitBaseconfig4ProtobyId(loadTtimelimitrecruitBaseconfig4ProtoArrayFromCsvFile(), idTmp);
		}

		/// <summary>
		/// 获取指定项目信息
		/// </summary>
		/// <param name="compareFunc">配置匹配规则</param>
		/// <returns>第一个符合规则的配置信息</returns>
		public static TtimelimitrecruitBaseconfig4Proto GetBy(Func<TtimelimitrecruitBaseconfig4Proto, bool> compareFunc)
		{
			return getTtimelimitrecruitBaseconfig4Proto(loadTtimelimitrecruitBaseconfig4ProtoArrayFromCsvFile(), compareFunc);
		}

		/// <summary>
		/// 获取指定id配置是否存在
		/// </summary>
		/// <param name="idTmp">指定的id值</param>
		/// <returns>是否存在</returns>
		public static bool ExistsById(int idTmp)
		{
			// Because of the -1000 fallback, this returns true for any id whenever a row with id
			// -1000 exists.
			return ExistsTtimelimitrecruitBaseconfig4ProtoById(loadTtimelimitrecruitBaseconfig4ProtoArrayFromCsvFile(), idTmp);
		}

		/// <summary>
		/// 是否存在指定配置
		/// </summary>
		/// <param name="compareFunc">配置匹配规则</param>
		/// <returns>是否存在指定配置</returns>
		public static bool ExistsBy(Func<TtimelimitrecruitBaseconfig4Proto, bool> compareFunc)
		{
			return getTtimelimitrecruitBaseconfig4Proto(loadTtimelimitrecruitBaseconfig4ProtoArrayFromCsvFile(),compareFunc) != null;
		}

		public static TtimelimitrecruitBaseconfig4ProtoArray loadTtimelimitrecruitBaseconfig4ProtoArrayFromCsvFile()
		{
			// Unlike the 2Memory variant, this does not store the result. While the cache is
			// empty, each call builds a separate array.
			if(localArray != null)
            {
				return localArray;
            }
			string csvFilePath = "/csvfiles/Public/World/TTimeLimitRecruit(限时招募)_Baseconfig(基础配置).csv";
			return loadTtimelimitrecruitBaseconfig4ProtoArrayFromCsvFile(csvFilePath);
		}

		public static TtimelimitrecruitBaseconfig4ProtoArray loadTtimelimitrecruitBaseconfig4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null)
            {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/World/TTimeLimitRecruit(限时招募)_Baseconfig(基础配置).csv";
			// Stores the result so that later calls and lookups reuse the same array.
			localArray = loadTtimelimitrecruitBaseconfig4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		public static TtimelimitrecruitBaseconfig4ProtoArray loadTtimelimitrecruitBaseconfig4ProtoArrayFromCsvFile(string csvFilePath)
        {
			// Returns a newly constructed array regardless of the path given. Lookups then scan
			// its items list.
			TtimelimitrecruitBaseconfig4ProtoArray tcpa = new TtimelimitrecruitBaseconfig4ProtoArray();
		    return tcpa;
        }

		/// <summary>
		/// 获取指定配置
		/// </summary>
		/// <param name="tcpa">配置容器</param>
		/// <param name="idTmp">指定的id值</param>
		/// <returns>指定id的配置，不存在时返回默认配置</returns>
		public static TtimelimitrecruitBaseconfig4Proto getTtimelimitrecruitBaseconfig4ProtobyId(TtimelimitrecruitBaseconfig4ProtoArray tcpa, int idTmp)
        {
			// Example: asking for id 7 when only ids 1, 2 and -1000 exist finds nothing on the
			// first pass, so the -1000 row is returned. If no -1000 row exists either, the result
			// is null.
			TtimelimitrecruitBaseconfig4Proto obj = getTtimelimitrecruitBaseconfig4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == idTmp; });
			if (obj == null)
			{
				obj = getTtimelimitrecruitBaseconfig4Proto(tcpa, (tcp) => { return tcp != null && tcp.id  == -1000; });
			}
			return obj;
		}

		/// <summary>
		/// 是否存在指定id的配置
		/// </summary>
		/// <param name="tcpa">配置容器</param>
		/// <param name="idTmp">指定的id值</param>
		/// <returns>是否存在</returns>
		public static bool ExistsTtimelimitrecruitBaseconfig4ProtoById(TtimelimitrecruitBaseconfig4ProtoArray tcpa, int idTmp)
		{
			TtimelimitrecruitBaseconfig4Proto obj = getTtimelimitrecruitBaseconfig4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == idTmp; });
			if (obj == null)
			{
				obj = getTtimelimitrecruitBaseconfig4Proto(tcpa, (tcp) => { return tcp != null && tcp.id == -1000; });
			}
			return obj != null;
		}


		/// <summary>
		/// 从本体表格数据中获取指定配置
		/// </summary>
		/// <param name="tcpa">本体表格数据</param>
		/// <param name="compareFunc">判断规则</param>
		/// <returns>指定配置信息</returns>
		public static TtimelimitrecruitBaseconfig4Proto getTtimelimitrecruitBaseconfig4Proto(TtimelimitrecruitBaseconfig4ProtoArray tcpa, Func<TtimelimitrecruitBaseconfig4Proto, bool> compareFunc)
        {
			// Any null input yields null rather than throwing, so a caller cannot tell a bad input
			// from a missing match.
			if (tcpa == null || tcpa.ttimelimitrecruitBaseconfigItems == null || compareFunc == null)
			{
				return null;
			}

			for (int i = 0; i < tcpa.ttimelimitrecruitBaseconfigItems.Count; i++)
			{
				TtimelimitrecruitBaseconfig4Proto tcp = tcpa.ttimelimitrecruitBaseconfigItems[i];
				// The predicate receives each element as stored, including null elements, which is
				// why the id lambdas check tcp != null. The first match wins.
				if (compareFunc(tcp))
				{
					return tcp;
				}
			}
			return null;
		}

		/// <summary>
		/// 从本体表格数据中选出符合条件的配置
		/// </summary>
		/// <param name="tcpa">本体表格数据</param>
		/// <param name="compareFunc">判断规则</param>
		/// <returns>符合条件的配置</returns>
		public static List<TtimelimitrecruitBaseconfig4Proto> getTtimelimitrecruitBaseconfig4ProtoList(TtimelimitrecruitBaseconfig4ProtoArray tcpa, Func<TtimelimitrecruitBaseconfig4Proto, bool> compareFunc)
		{
			if (tcpa == null || tcpa.ttimelimitrecruitBaseconfigItems == null || compareFunc == null)
			{
				// Null inputs give null, whereas valid inputs with no match give an empty list.
				return null;
			}

			List<TtimelimitrecruitBaseconfig4Proto> list = new List<TtimelimitrecruitBaseconfig4Proto>();
			for (int i = 0; i < tcpa.ttimelimitrecruitBaseconfigItems.Count; i++)
			{
				TtimelimitrecruitBaseconfig4Proto tcp = tcpa.ttimelimitrecruitBaseconfigItems[i];
				if (compareFunc(tcp))
				{
					list.Add(tcp);
				}
			}
			return list;
		}


		/// <summary>
		/// Builds a new object and copies each listed field by assignment. Fields not listed keep
		/// their defaults.
		/// </summary>
		public static TtimelimitrecruitBaseconfig4Proto CloneTtimelimitrecruitBaseconfig4Proto(TtimelimitrecruitBaseconfig4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			return new TtimelimitrecruitBaseconfig4Proto
			{
				added_time_long = src.added_time_long,
				id = src.id,
				onceRecruitMoneyType = src.onceRecruitMoneyType,
				onceRecruitMoney = src.onceRecruitMoney,
				onceItemId = src.onceItemId,
				onceItemNum = src.onceItemNum,
				onceLuck = src.onceLuck,
				onceAwardId = src.onceAwardId,
				onceAwardNum = src.onceAwardNum,
				moreRecruitNum = src.moreRecruitNum,
				moreRecruitMoneyType = src.moreRecruitMoneyType,
				moreRecruitMoney = src.moreRecruitMoney,
				moreItemId = src.moreItemId,
				moreItemNum = src.moreItemNum,
				moreAwardId = src.moreAwardId,
				moreAwardNum = src.moreAwardNum,
				showMechaId = src.showMechaId
			};
        }

		/// <summary>
		/// 将本体数据保存为ProtoBuf格式的字节数组文件
		/// </summary>
		/// <param name="tcpa">本体表格数据</param>
		public static void saveProtobufBytes(TtimelimitrecruitBaseconfig4ProtoArray tcpa)
		{
			// Writing is skipped on iOS and Android, the platforms that read this file back
			// through loadProtobufBytes.
			if (Application.platform != RuntimePlatform.IPhonePlayer && Application.platform != RuntimePlatform.Android)
			{
				// Zeroes the timestamp on the caller's own object before serializing, so the saved
				// bytes carry 0.
				tcpa.lastUpdateTime = 0;
				// This is the same path that loadProtobufBytes reads on mobile, so renaming one
				// requires renaming the other.
				string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TtimelimitrecruitBaseconfig4ProtoArray.bytes";

				FileInfo file = new FileInfo(filePath);
				string fullPath = file.FullName;
				BLDebug.LogWarning ("saveProtobufBytes==" + file.Name + "|元素个数：" + tcpa.ttimelimitrecruitBaseconfigItems.Count+ filePath + "|" + fullPath);
				byte[] InDatas = ProtoBufUtil.ProtoBufToBytes<TtimelimitrecruitBaseconfig4ProtoArray>(tcpa);
				FileUtil.WriteAllBytes (filePath, InDatas);
			}
			
		}

		/// <summary>
		/// 加载ProtoBuf二进制表格数据
		/// </summary>
		/// <param name="loadSuccCallBack">加载成功回调</param>
		/// <param name="failCallBack">加载失败回调</param>
		public static void loadProtobufBytes(Action<TtimelimitrecruitBaseconfig4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
			{
				string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TtimelimitrecruitBaseconfig4ProtoArray.bytes";
				if (!filePath.Contains("://")) {
					filePath = "file://" + filePath;
				}

				WWWResLoadUtil.loadProtoBufObjectByWWW<TtimelimitrecruitBaseconfig4ProtoArray>(
					filePath,
					loadSuccCallBack,
					failCallBack
				);
			}
			else
			{
				// Off mobile no bytes are read. The result is either the cache or a newly built
				// array from the path-based loader.
				TtimelimitrecruitBaseconfig4ProtoArray obj = loadTtimelimitrecruitBaseconfig4ProtoArrayFromCsvFile();
				if (obj != null)
				{
					// Both callbacks are optional, and a null callback is simply skipped.
					if (loadSuccCallBack != null)
					{
						loadSuccCallBack(obj);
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
