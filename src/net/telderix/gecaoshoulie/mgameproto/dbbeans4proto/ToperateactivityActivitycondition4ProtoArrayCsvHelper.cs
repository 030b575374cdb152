/*
 * Keeps a process-wide static cache of activity-condition records and answers lookups on it, by id
 * or by a caller-supplied predicate. The cached array comes from syncServerConfig, which also
 * rebuilds an id dictionary, or from loadBytesOnAndroidOrIOS, which reads protobuf bytes from
 * StreamingAssets on mobile and uses the CSV loader elsewhere. saveProtobufBytes writes that same
 * bytes file on non-mobile platforms. GetById prefers the dictionary and otherwise scans the
 * array; both id lookups fall back to the record whose conditionId is -1000. Until localArray is
 * set, queries run against a newly constructed array from the path overload.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

	public class ToperateactivityActivitycondition4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Shared cache returned by every loader once set; only loadBytesOnAndroidOrIOS,
		/// syncServerConfig and the 2Memory loader assign it.
		/// </summary>
		private static ToperateactivityActivitycondition4ProtoArray localArray = null;
		/// <summary>
		/// Id index used by GetById; filled only by syncServerConfig, so after a bytes load it
		/// stays null and lookups use the linear scan.
		/// </summary>
		private static System.Collections.Generic.Dictionary<int, ToperateactivityActivitycondition4Proto> localDic = null;
		private static System.Collections.Generic.HashSet<int> notExistIdList = new System.Collections.Generic.HashSet<int>();

		/// <summary>
		/// Stores the loaded array in localArray but leaves localDic untouched; failures are only
		/// logged, and the cache keeps its previous value.
		/// </summary>
		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes((ToperateactivityActivitycondition4ProtoArray obj) =>
			{
				localArray = obj;
			}, (string msg) =>
			{
				BLDebug.LogError("ToperateactivityActivitycondition4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/// <summary>
		/// A null argument is ignored, so the earlier cache and dictionary stay in place.
		/// </summary>
		public static void syncServerConfig(ToperateactivityActivitycondition4ProtoArray arr)
		{
			if (arr != null)
			{
				localArray = arr;
				// The dictionary is reused and cleared rather than replaced, so entries from a
				// previous sync never survive.
				if (localDic == null)
				{
					localDic = new System.Collections.Generic.Dictionary<int, ToperateactivityActivitycondition4Proto>();
				}
				else
				{
					localDic.Clear();
				}
				for (int i = 0; i < arr.toperateactivityActivityconditionItems.Count; i++)
				{
					ToperateactivityActivitycondition4Proto toperateactivityActivitycondition4Proto = arr.toperateactivityActivityconditionItems[i];
					// Indexer assignment means a duplicate conditionId keeps the last item,
					// whereas the linear scan in getToperateactivityActivitycondition4Proto
					// returns the first.
					localDic[toperateactivityActivitycondition4Proto.conditionId] = toperateactivityActivitycondition4Proto;
				}
			}
		}

		/// <summary>
		/// Returns the cached array's own list, not a copy, so changes made by the caller show up
		/// in later lookups.
		/// </summary>
		public static System.Collections.Generic.List<ToperateactivityActivitycondition4Proto> GetList()
		{
			return loadToperateactivityActivitycondition4ProtoArrayFromCsvFile().toperateactivityActivityconditionItems;
		}

		public static ToperateactivityActivitycondition4Proto GetById(int conditionIdTmp)
		{
			if (localArray != null)
			{
				if (localDic != null)
				{
					// An empty dictionary is treated like a missing one, and a miss also drops
					// through to the scan below.
					if (localDic.Count > 0)
					{
						ToperateactivityActivitycondition4Proto toperateactivityActivitycondition4Proto;
						if (localDic.TryGetValue(conditionIdTmp, out toperateactivityActivitycondition4Proto))
						{
							return toperateactivityActivitycondition4Proto;
						}
					}
				}
			}
			// The scan applies the -1000 fallback; for example, asking for id 7 when 7 is absent
			// but a -1000 row exists returns that row.
			return getToperateactivityActivitycondition4ProtobyId(loadToperateactivityActivitycondition4ProtoArrayFromCsvFile(), conditionIdTmp);
		}

		public static ToperateactivityActivitycondition4Proto GetBy(System.Func<ToperateactivityActivitycondition4Proto, bool> compareFunc)
		{
			return getToperateactivityActivitycondition4Proto(loadToperateactivityActivitycondition4ProtoArrayFromCsvFile(), compareFunc);
		}

		public static bool ExistsById(int conditionIdTmp)
		{
			return ExistsToperateactivityActivitycondition4ProtoById(loadToperateactivityActivitycondition4ProtoArrayFromCsvFile(), conditionIdTmp);
		}

		public static bool ExistsBy(System.Func<ToperateactivityActivitycondition4Proto, bool> compareFunc)
		{
			return getToperateactivityActivitycondition4Proto(loadToperateactivityActivitycondition4ProtoArrayFromCsvFile(), compareFunc) != null;
		}

		/// <summary>
		/// Does not cache its result; when localArray is null, each call gets a new array from the
		/// path overload.
		/// </summary>
		public static ToperateactivityActivitycondition4ProtoArray loadToperateactivityActivitycondition4ProtoArrayFromCsvFile()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/" + "Public/World/" + "TOperateActivity(运营活动)_Activitycondition(活动条件)" + ".csv";
			return loadToperateactivityActivitycondition4ProtoArrayFromCsvFile(csvFilePath);
		}

		/// <summary>
		/// Same as the loader above, but stores the result in localArray so later calls reuse it.
		/// </summary>
		public static ToperateactivityActivitycondition4ProtoArray loadToperateactivityActivitycondition4ProtoArrayFromCsvFile2Memory()
		{
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/" + "Public/World/" + "TOperateActivity(运营活动)_Activitycondition(活动条件)" + ".csv";
			localArray = loadToperateactivityActivitycondition4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		/// <summary>
		/// Builds a new array object on each call; the given path is not read in this body.
		/// </summary>
		public static ToperateactivityActivitycondition4ProtoArray loadToperateactivityActivitycondition4ProtoArrayFromCsvFile(string csvFilePath)
		{
			ToperateactivityActivitycondition4ProtoArray tcpa = new ToperateactivityActivitycondition4ProtoArray();
			return tcpa;
		}

		//以下是获得Proto的方式
		//获取某条数据
		public static ToperateactivityActivitycondition4Proto getToperateactivityActivitycondition4ProtobyId(ToperateactivityActivitycondition4ProtoArray tcpa, int conditionIdTmp)
		{
			// First match wins; null entries in the list are skipped by the null check.
			ToperateactivityActivitycondition4Proto result = getToperateactivityActivitycondition4Proto(tcpa, delegate (ToperateactivityActivitycondition4Proto tcp) {
				return tcp != null && tcp.conditionId == conditionIdTmp;
			});
			// Only when no record has the requested id is the record with conditionId -1000
			// returned in its place.
			if (result == null)
			{
				result = getToperateactivityActivitycondition4Proto(tcpa, delegate (ToperateactivityActivitycondition4Proto tcp) {
					return tcp != null && tcp.conditionId == -1000;
				});
			}
			return result;
		}

		public static bool ExistsToperateactivityActivitycondition4ProtoById(ToperateactivityActivitycondition4ProtoArray tcpa, int conditionIdTmp)
		{
			ToperateactivityActivitycondition4Proto result = getToperateactivityActivitycondition4Proto(tcpa, delegate (ToperateactivityActivitycondition4Proto tcp) {
				return tcp != null && tcp.conditionId == conditionIdTmp;
			});
			if (result == null)
			{
				result = getToperateactivityActivitycondition4Proto(tcpa, delegate (ToperateactivityActivitycondition4Proto tcp) {
					return tcp != null && tcp.conditionId == -1000;
				});
			}
			// True also when the id is absent but a -1000 record exists, matching what GetById
			// would return.
			return result != null;
		}

		//获得只有一条数据的某个属性Proto的方式， compareFunc 比较方法
		public static ToperateactivityActivitycondition4Proto getToperateactivityActivitycondition4Proto(ToperateactivityActivitycondition4ProtoArray tcpa, System.Func<ToperateactivityActivitycondition4Proto, bool> compareFunc)
		{
			// A null array, null item list or null predicate all yield null, the same as no match.
			if (tcpa != null && tcpa.toperateactivityActivityconditionItems != null && compareFunc != null)
			{
				for (int i = 0; i < tcpa.toperateactivityActivityconditionItems.Count; i++)
				{
					ToperateactivityActivitycondition4Proto toperateactivityActivitycondition4Proto = tcpa.toperateactivityActivityconditionItems[i];
					if (compareFunc(toperateactivityActivitycondition4Proto))
					{
						return toperateactivityActivitycondition4Proto;
					}
				}
				return null;
			}
			return null;
		}
		//获得有多条数据的某个属性ProtoList的方式， compareFunc 比较方法
		public static System.Collections.Generic.List<ToperateactivityActivitycondition4Proto> getToperateactivityActivitycondition4ProtoList(ToperateactivityActivitycondition4ProtoArray tcpa, System.Func<ToperateactivityActivitycondition4Proto, bool> compareFunc)
		{
			// An empty list means no match; null means one of the inputs was null.
			if (tcpa != null && tcpa.toperateactivityActivityconditionItems != null && compareFunc != null)
			{
				System.Collections.Generic.List<ToperateactivityActivitycondition4Proto> list = new System.Collections.Generic.List<ToperateactivityActivitycondition4Proto>();
				for (int i = 0; i < tcpa.toperateactivityActivityconditionItems.Count; i++)
				{
					ToperateactivityActivitycondition4Proto toperateactivityActivitycondition4Proto = tcpa.toperateactivityActivityconditionItems[i];
					if (compareFunc(toperateactivityActivitycondition4Proto))
					{
						list.Add(toperateactivityActivitycondition4Proto);
					}
				}
				return list;
			}
			return null;
		}


		/// <summary>
		/// Builds a new record by assigning each listed field from src; fields not listed here are
		/// not copied.
		/// </summary>
		public static ToperateactivityActivitycondition4Proto CloneToperateactivityActivitycondition4Proto(ToperateactivityActivitycondition4Proto src)
		{
			if (src == null)
			{
				return null;
			}
			return new ToperateactivityActivitycondition4Proto
			{
				added_time_long = src.added_time_long,
				conditionId = src.conditionId,
				conditionType = src.conditionType,
				typeParam = src.typeParam,
				txt = src.txt,
				url = src.url,
				itemReward = src.itemReward,
				integral = src.integral
			};
		}

		public static void saveProtobufBytes(ToperateactivityActivitycondition4ProtoArray tcpa)
		{
			// Does nothing on Android and iOS, so the bytes file is written only from editor or
			// desktop builds.
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			// Mutates the caller's array before serializing, so the written file always carries a
			// lastUpdateTime of 0.
			tcpa.lastUpdateTime = 0L;
			// Same path that loadProtobufBytes reads on mobile.
			string text = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/" + "ToperateactivityActivitycondition4ProtoArray" + ".bytes";
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(text);
			string fullName = fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.toperateactivityActivityconditionItems.Count + text + "|" + fullName);
			byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<ToperateactivityActivitycondition4ProtoArray>(tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes(text, bytes);
		}

		public static void loadProtobufBytes(System.Action<ToperateactivityActivitycondition4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
		{
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
			{
				string text = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/" + "ToperateactivityActivitycondition4ProtoArray" + ".bytes";
				if (!text.Contains("://"))
				{
					text = "file://" + text;
				}
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<ToperateactivityActivitycondition4ProtoArray>(text, loadSuccCallBack, failCallBack);
				return;
			}
			// On other platforms the data comes from the cache or the CSV loader instead of the
			// bytes file.
			ToperateactivityActivitycondition4ProtoArray toperateactivityActivitycondition4ProtoArray = loadToperateactivityActivitycondition4ProtoArrayFromCsvFile();
			if (toperateactivityActivitycondition4ProtoArray != null)
			{
				// When the array exists but no success callback is given, neither callback runs;
				// failCallBack fires only for a null array.
				if (loadSuccCallBack != null)
				{
					loadSuccCallBack(toperateactivityActivitycondition4ProtoArray);
					return;
				}
			}
			else if (failCallBack != null)
			{
				failCallBack("obj is null");
			}
		}
	}

}
