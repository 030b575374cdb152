/*
 * A static lookup cache for advanced-effect config rows. The rows come from one of three sources:
 * a server push in syncServerConfig, protobuf bytes loaded on mobile, or the parameterless CSV
 * loader on other platforms. Readers go through
 * loadTroleadvancedAdvancedeffect4ProtoArrayFromCsvFile, which returns the cached localArray once
 * one is set. GetById checks the id dictionary first and falls back to a linear scan of the list.
 * Only syncServerConfig builds that dictionary, so other loading paths leave id lookups on the
 * linear scan.
 */
using net.telderix.common.util;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{


    public class TroleadvancedAdvancedeffect4ProtoArrayCsvHelper
    {
		#region 从Csv文件中读取TroleadvancedAdvancedeffect4ProtoArray
		/// <summary>
		/// The shared cache that every reader returns once it is non-null. Only
		/// loadBytesOnAndroidOrIOS, syncServerConfig and the 2Memory loader assign it.
		/// </summary>
		static TroleadvancedAdvancedeffect4ProtoArray localArray = null;
		/// <summary>
		/// Maps id to row and is filled only by syncServerConfig. While it is null or empty,
		/// GetById scans the list instead.
		/// </summary>
		static Dictionary<int, TroleadvancedAdvancedeffect4Proto> localDic = null;
		static HashSet<int> notExistIdList = new HashSet<int>();

		public static void loadBytesOnAndroidOrIOS()
		{
			// On Android and iOS the success callback runs after the WWW load finishes, so
			// localArray stays null until then. This path does not build localDic.
			loadProtobufBytes((obj) => {
				localArray = obj;
			}, (msg) => {
				BLDebug.LogError("TroleadvancedAdvancedeffect4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		public static void syncServerConfig(TroleadvancedAdvancedeffect4ProtoArray arr)
		{
			// A null array is ignored, so the existing cache stays in place.
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TroleadvancedAdvancedeffect4Proto>();
				}
				else {
					// The dictionary is cleared and refilled rather than replaced, so it always
					// reflects only the newest server array.
					localDic.Clear();
				}
				for (int i = 0; i < arr.troleadvancedAdvancedeffectItems.Count; i++){
					var item = arr.troleadvancedAdvancedeffectItems[i];
					// Indexer assignment means that when ids repeat, the later row wins. For ids
					// [3, 3], the dictionary holds the second row.
					localDic[item.id] = item;
				}
			}
		}

		/// <summary>
		/// 读取List[TroleadvancedAdvancedeffect4Proto]
		/// </summary>
		public static List<TroleadvancedAdvancedeffect4Proto> GetList()
		{
			return loadTroleadvancedAdvancedeffect4ProtoArrayFromCsvFile().troleadvancedAdvancedeffectItems;
		}

		/// <summary>
		/// 根据id读取TroleadvancedAdvancedeffect4Proto对象
		/// </summary>
		/// <returns>The troleadvancedAdvancedeffect4 protoby identifier.</returns>
		/// <param name="idTmp">Identifier temporary.</param>
		public static TroleadvancedAdvancedeffect4Proto GetById(int idTmp)
		{
			// The dictionary path applies only when both caches are populated. If the id is
			// missing from the dictionary, control falls through to the scan, which can return the
			// -1000 fallback row.
			if (localArray != null) {
				if(localDic != null && localDic.Count > 0){
					TroleadvancedAdvancedeffect4Proto result = null;
					if(localDic.TryGetValue(idTmp, out result))
						return result;
				}
			}

			// Without a cache, the loader builds a fresh array on each call and nothing stores it.
			return getTroleadvancedAdvancedeffect4ProtobyId(loadTroleadvancedAdvancedeffect4ProtoArrayFromCsvFile(), idTmp);
		}

		/// <summary>
		/// 根据条件获取TroleadvancedAdvancedeffect4Proto对象
		/// </summary>
		/// <returns>The troleadvancedAdvancedeffect4 proto.</returns>
		/// <param name="compareFunc">Compare func.</param>
		public static TroleadvancedAdvancedeffect4Proto GetBy(System.Func<TroleadvancedAdvancedeffect4Proto, bool> compareFunc)
		{
			return getTroleadvancedAdvancedeffect4Proto(loadTroleadvancedAdvancedeffect4ProtoArrayFromCsvFile(), compareFunc);
		}

		/// <summary>
		/// 根据id读取TroleadvancedAdvancedeffect4Proto是否存在
		/// </summary>
		/// <returns><c>true</c>, if troleadvancedAdvancedeffect4 proto by identifier was existsed, <c>false</c> otherwise.</returns>
		/// <param name="idTmp">Identifier temporary.</param>
		public static bool ExistsById(int idTmp)
		{
			return ExistsTroleadvancedAdvancedeffect4ProtoById(loadTroleadvancedAdvancedeffect4ProtoArrayFromCsvFile(), idTmp);
		}

		/// <summary>
		/// 根据条件获取TroleadvancedAdvancedeffect4Proto是否存在
		/// </summary>
		/// <returns><c>true</c>, if TroleadvancedAdvancedeffect4Proto was existsed, <c>false</c> otherwise.</returns>
		/// <param name="compareFunc">Compare func.</param>
		public static bool ExistsBy(System.Func<TroleadvancedAdvancedeffect4Proto, bool> compareFunc)
		{
			// Runs the same first-match scan as GetBy, so the result is true when any row
			// satisfies compareFunc.
			var obj = getTroleadvancedAdvancedeffect4Proto(loadTroleadvancedAdvancedeffect4ProtoArrayFromCsvFile(), compareFunc);
			return obj != null;
		}

        /// <summary>
		/// load TroleadvancedAdvancedeffect4ProtoArray object from DefaultCsvPath
		/// 从指默认Csv中读取TroleadvancedAdvancedeffect4ProtoArray对象
        /// </summary>
        /// <returns></returns>
		public static TroleadvancedAdvancedeffect4ProtoArray loadTroleadvancedAdvancedeffect4ProtoArrayFromCsvFile()
        {
			// Once a cache exists, the path below is skipped entirely.
			if (localArray != null)
				return localArray;
			
			string csvFilePath = null;
            string DefaultCsvPath = "/csvfiles/Public/Common/TRoleAdvanced(机甲改造)_Advancedeffect（改造进阶特效）.csv";
            csvFilePath = DefaultCsvPath;
            // The result is returned without being stored in localArray. Compare the 2Memory
            // variant, which does store it.
            TroleadvancedAdvancedeffect4ProtoArray tcpa = loadTroleadvancedAdvancedeffect4ProtoArrayFromCsvFile(csvFilePath);
            return tcpa;
        }

		public static TroleadvancedAdvancedeffect4ProtoArray loadTroleadvancedAdvancedeffect4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
				return localArray;
			
			string csvFilePath = null;
			string DefaultCsvPath = "/csvfiles/Public/Common/TRoleAdvanced(机甲改造)_Advancedeffect（改造进阶特效）.csv";
			csvFilePath = DefaultCsvPath;
			// Unlike the parameterless loader, this stores the loaded array so later reads reuse
			// it.
			localArray = loadTroleadvancedAdvancedeffect4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

        public static TroleadvancedAdvancedeffect4ProtoArray loadTroleadvancedAdvancedeffect4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Builds and returns a newly constructed array object.
            TroleadvancedAdvancedeffect4ProtoArray tcpa = new TroleadvancedAdvancedeffect4ProtoArray();
            return tcpa;
        }

		/// <summary>
		/// 根据id读取TroleadvancedAdvancedeffect4Proto对象
		/// </summary>
		/// <returns></returns>
		public static TroleadvancedAdvancedeffect4Proto getTroleadvancedAdvancedeffect4ProtobyId(TroleadvancedAdvancedeffect4ProtoArray tcpa, int idTmp)
        {
            // The first pass looks for an exact id match in list order.
            TroleadvancedAdvancedeffect4Proto result = getTroleadvancedAdvancedeffect4Proto(tcpa,
            (tcp) => {
                if (tcp != null && tcp.id == idTmp)
                    return true;
                return false;
            });
            // When no row has the requested id, the row with id -1000 is returned if present, so
            // callers may receive a default row instead of null. For example, a request for id 7
            // with rows [-1000, 5] returns the -1000 row.
            if (result == null)
            {
                result = getTroleadvancedAdvancedeffect4Proto(tcpa,
                (tcp) => {
                    if (tcp != null && tcp.id == -1000)
                        return true;
                    return false;
                });
            }
            return result;
        }

		/// <summary>
		/// 根据id判断TroleadvancedAdvancedeffect4Proto是否存在
		/// </summary>
		/// <returns></returns>
		public static bool ExistsTroleadvancedAdvancedeffect4ProtoById(TroleadvancedAdvancedeffect4ProtoArray tcpa, int idTmp)
		{
			TroleadvancedAdvancedeffect4Proto result = getTroleadvancedAdvancedeffect4Proto(tcpa,
				(tcp) => {
					if (tcp != null && tcp.id == idTmp)
						return true;
					return false;
				});
			// Same fallback as getTroleadvancedAdvancedeffect4ProtobyId, so this reports true for
			// any id whenever a -1000 row exists.
			if (result == null)
			{
				result = getTroleadvancedAdvancedeffect4Proto(tcpa,
					(tcp) => {
						if (tcp != null && tcp.id == -1000)
							return true;
						return false;
					});
			}
			return result != null;
		}

		/// <summary>
		/// 根据条件读取TroleadvancedAdvancedeffect4Proto对象
		/// </summary>
		/// <returns></returns>
        public static TroleadvancedAdvancedeffect4Proto getTroleadvancedAdvancedeffect4Proto(TroleadvancedAdvancedeffect4ProtoArray tcpa,
			System.Func<TroleadvancedAdvancedeffect4Proto, bool> compareFunc)
        {
            // A null array, null item list or null predicate yields null instead of throwing.
            if (tcpa == null || tcpa.troleadvancedAdvancedeffectItems == null || compareFunc == null)
            {
                return null;
            }
            for (int i = 0; i < tcpa.troleadvancedAdvancedeffectItems.Count; i++)
            {
                TroleadvancedAdvancedeffect4Proto tcp = tcpa.troleadvancedAdvancedeffectItems[i];
                // Returns the first row in list order that matches; later matches are never
                // examined.
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }
		/// <summary>
		/// 根据条件读取List[TroleadvancedAdvancedeffect4Proto]
		/// </summary>
		/// <returns>The TroleadvancedAdvancedeffect4Proto list.</returns>
		/// <param name="compareFunc">Compare func.</param>
		public static List<TroleadvancedAdvancedeffect4Proto> getTroleadvancedAdvancedeffect4ProtoList(TroleadvancedAdvancedeffect4ProtoArray tcpa,
			System.Func<TroleadvancedAdvancedeffect4Proto, bool> compareFunc)
		{
			// Null inputs return null here, while a valid input with no matches returns an empty
			// list. Callers must handle both.
			if (tcpa == null || tcpa.troleadvancedAdvancedeffectItems == null || compareFunc == null)
			{
				return null;
			}
			List<TroleadvancedAdvancedeffect4Proto> resultList = new List<TroleadvancedAdvancedeffect4Proto>();
			for (int i = 0; i < tcpa.troleadvancedAdvancedeffectItems.Count; i++)
			{
				TroleadvancedAdvancedeffect4Proto tcp = tcpa.troleadvancedAdvancedeffectItems[i];
				if (compareFunc(tcp))
				{
					resultList.Add(tcp);
				}
			}
			return resultList;
		}

		/// <summary>
		/// Clone TroleadvancedAdvancedeffect4Proto
		/// </summary>
		public static TroleadvancedAdvancedeffect4Proto CloneTroleadvancedAdvancedeffect4Proto(TroleadvancedAdvancedeffect4Proto src)
		{
			if (src == null)
				return null;

			// Builds a new instance and assigns each listed field from src one by one. Fields are
			// copied by plain assignment.
			TroleadvancedAdvancedeffect4Proto newTarget = new TroleadvancedAdvancedeffect4Proto();

			newTarget.added_time_long = src.added_time_long;
			newTarget.id = src.id;
			newTarget.roleId = src.roleId;
			newTarget.juesemingcheng = src.juesemingcheng;
			newTarget.orderId = src.orderId;
			newTarget.orderName = src.orderName;
			newTarget.behindEffect = src.behindEffect;
			newTarget.bodyEffect = src.bodyEffect;
			newTarget.apertureModleEffect = src.apertureModleEffect;
			newTarget.weaponEffect = src.weaponEffect;
			newTarget.soleEffect = src.soleEffect;
			newTarget.behindEffectCity = src.behindEffectCity;
			newTarget.bodyEffectCity = src.bodyEffectCity;
			newTarget.apertureModleEffectCity = src.apertureModleEffectCity;
			newTarget.weaponEffectCity = src.weaponEffectCity;
			newTarget.soleEffectCity = src.soleEffectCity;
			newTarget.behindEffectBattle = src.behindEffectBattle;
			newTarget.bodyEffectBattle = src.bodyEffectBattle;
			newTarget.apertureModleEffectBattle = src.apertureModleEffectBattle;
			newTarget.weaponEffectBattle = src.weaponEffectBattle;
			newTarget.soleEffectBattle = src.soleEffectBattle;

			return newTarget;
		}

		/// <summary>
		/// save TroleadvancedAdvancedeffect4ProtoArray object as ProtobufBytes
        /// 保存TroleadvancedAdvancedeffect4ProtoArray对象为ProtobufBytes字节数组，存储目录为ProtoBufBytes目录，该目录是位于streamingAssetsPath目录下的子目录
		/// </summary>
		/// <returns></returns>
		public static void saveProtobufBytes(TroleadvancedAdvancedeffect4ProtoArray tcpa)
        {
			// Saving is skipped on Android and iOS and allowed on other platforms.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// Zeroes the timestamp on the caller's object before serializing, so saved files carry
			// lastUpdateTime 0. tcpa must be non-null, because it is written to here.
			tcpa.lastUpdateTime = 0;
            // Writes to ProtoBufBytes under streamingAssetsPath, the same file loadProtobufBytes
            // reads on mobile.
            string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TroleadvancedAdvancedeffect4ProtoArray.bytes";
            FileInfo fi = new FileInfo(filePath);
            string fullPath = fi.FullName;

            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.troleadvancedAdvancedeffectItems.Count + filePath + "|" + fullPath);
            byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(filePath, bytes);
        }

        /// <summary>
        /// load TroleadvancedAdvancedeffect4ProtoArray object from ProtobufBytes
        /// 读取TroleadvancedAdvancedeffect4ProtoArray对象从ProtobufBytes字节数组，该目录是位于streamingAssetsPath目录下的子目录
        /// </summary>
        /// <returns></returns>
        public static void loadProtobufBytes(System.Action<TroleadvancedAdvancedeffect4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string filePath = Application.streamingAssetsPath + "/ProtoBufBytes/TroleadvancedAdvancedeffect4ProtoArray.bytes";
				if (!filePath.Contains("://"))
				{
					filePath = "file://" + filePath;
				}
				// The result is delivered asynchronously through the callbacks rather than
				// returned.
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TroleadvancedAdvancedeffect4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
			}
			else {
			// On non-mobile platforms the callbacks run synchronously, using the cached array or a
			// freshly loaded one.
			TroleadvancedAdvancedeffect4ProtoArray tcpa = loadTroleadvancedAdvancedeffect4ProtoArrayFromCsvFile();
			if (tcpa != null)
			{
				if (loadSuccCallBack != null)
				{
					loadSuccCallBack(tcpa);
				}
			}
			else
			{
				if (failCallBack != null)
				{
					// The failure callback receives a fixed message; both callbacks are optional
					// and skipped when null.
					failCallBack("obj is null");
				}
			}
			}
		}

		#endregion
    }
}
