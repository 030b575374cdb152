/*
 * Holds the equipment table in static memory and answers lookups on it by equipId or by predicate.
 * syncServerConfig stores an array and builds an equipId index. loadBytesOnAndroidOrIOS and the
 * 2Memory loader store the array alone. Each lookup goes through the parameterless loader, which
 * returns the stored array if present, then scans the items in order. Id lookups fall back to an
 * item with equipId -1000. The save and load methods move the whole array through a protobuf file
 * under streaming assets.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TequipTequip4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Null until a sync, a successful byte load or the 2Memory loader sets it; all lookups
		/// then read this object.
		/// </summary>
		private static TequipTequip4ProtoArray localArray = null;
		/// <summary>
		/// Filled only in syncServerConfig. After a byte-file load it stays null or keeps entries
		/// from an earlier sync.
		/// </summary>
		private static Dictionary<int, TequipTequip4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

		public static void loadBytesOnAndroidOrIOS()
		{
			// Replaces only the array; the equipId index is not rebuilt here.
			loadProtobufBytes(delegate (TequipTequip4ProtoArray obj) {
				localArray = obj;
			},delegate (String msg) {
				BLDebug.LogError("TequipTequip4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}
		
		public static void syncServerConfig(TequipTequip4ProtoArray arr)
		{
			// Nothing changes when the argument is null.
			if(arr != null)
			{
				localArray = arr;

				if(localDic == null)
				{
					localDic = new Dictionary<int, TequipTequip4Proto>();
				}
				else
				{
					localDic.Clear();
				}

				for(int i = 0, icnt = arr.tequipTequipItems.Count; i < icnt; i++)
				{
					TequipTequip4Proto obj = arr.tequipTequipItems[i];
					// With a repeated equipId, the later item wins here, while the list scan
					// returns the earlier one.
					localDic[obj.equipId] = obj;
				}
			}
		}
		
		public static List<TequipTequip4Proto> GetList()
		{
			return loadTequipTequip4ProtoArrayFromCsvFile().tequipTequipItems;
		}
		
		public static TequipTequip4Proto GetById(int equipIdTmp)
		{
             // An empty or missing index sends the call straight to the scan.
             if(localArray != null && localDic != null && localDic.Count > 0)
			{
                TequipTequip4Proto tcp = null;
				// On a miss, control continues to the scan, which may return the -1000 item; with
				// ids {10, -1000}, GetById(55) returns the -1000 item.
				if(localDic.TryGetValue(equipIdTmp, out tcp))
				{
					return tcp;
				}
			}
			return getTequipTequip4ProtobyId(loadTequipTequip4ProtoArrayFromCsvFile(), equipIdTmp);
		}
		
		public static TequipTequip4Proto GetBy(Func<TequipTequip4Proto, bool> compareFunc)
		{
			return getTequipTequip4Proto(loadTequipTequip4ProtoArrayFromCsvFile(), compareFunc);
		}
		
		public static bool ExistsById(int equipIdTmp)
		{
			return ExistsTequipTequip4ProtoById(loadTequipTequip4ProtoArrayFromCsvFile(), equipIdTmp);
		}

		public static bool ExistsBy(Func<TequipTequip4Proto, bool> compareFunc)
		{
			return null != getTequipTequip4Proto(loadTequipTequip4ProtoArrayFromCsvFile(), compareFunc);
		}

		/// <summary>
		/// Does not cache what it returns; repeated calls while localArray is null each build a new
		/// array.
		/// </summary>
		public static TequipTequip4ProtoArray loadTequipTequip4ProtoArrayFromCsvFile()
		{
			if(localArray != null)
			{
				return localArray;//直接从本地内存加载
			}

			string csvFilePath = "/csvfiles/Public/Common/TEquip(装备信息)_Tequip(装备信息).csv";
			return loadTequipTequip4ProtoArrayFromCsvFile(csvFilePath);
		}
		
		/// <summary>
		/// Assigns localArray on first use, so later lookups reuse this same object.
		/// </summary>
		public static TequipTequip4ProtoArray loadTequipTequip4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null)
			{
				return localArray;//直接从本地内存加载
			}

			string csvFilePath = "/csvfiles/Public/Common/TEquip(装备信息)_Tequip(装备信息).csv";
			localArray = loadTequipTequip4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		
		public static TequipTequip4ProtoArray loadTequipTequip4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TequipTequip4ProtoArray tcpa = new TequipTequip4ProtoArray();

			return tcpa;
		}
		
		public static TequipTequip4Proto getTequipTequip4ProtobyId(TequipTequip4ProtoArray tcpa, int equipIdTmp)
		{
			// The first exact equipId match in list order wins.
			TequipTequip4Proto ret = getTequipTequip4Proto(tcpa, delegate (TequipTequip4Proto tcp) {
				return tcp != null && tcp.equipId == equipIdTmp;
			});

			if(ret == null)
			{
				// Only on a miss does a second scan look for the default item with equipId -1000.
				// The result is null when neither is present.
				ret = getTequipTequip4Proto(tcpa, delegate (TequipTequip4Proto tcp) {
				return tcp != null && tcp.equipId == -1000;
				});
			}

			return ret;
		}

		/// <summary>
		/// True for every id once a -1000 item exists, because the fallback search counts as found.
		/// </summary>
		public static bool ExistsTequipTequip4ProtoById(TequipTequip4ProtoArray tcpa, int equipIdTmp)
		{
			TequipTequip4Proto ret = getTequipTequip4Proto(tcpa, delegate (TequipTequip4Proto tcp) {
				return tcp != null && tcp.equipId == equipIdTmp;
			});

			if(ret == null)
			{
				ret = getTequipTequip4Proto(tcpa, delegate (TequipTequip4Proto tcp) {
					return tcp != null && tcp.equipId == -1000;
				});
			}

			return ret != null;
		}

		public static TequipTequip4Proto getTequipTequip4Proto(TequipTequip4ProtoArray tcpa, Func<TequipTequip4Proto, bool> compareFunc)
		{
			// Missing input is reported as null, the same as no match.
			if(tcpa == null || tcpa.tequipTequipItems == null || compareFunc == null)
			{
				return null;
			}
			for(int i = 0; i < tcpa.tequipTequipItems.Count; i++)
			{
				TequipTequip4Proto tcp = tcpa.tequipTequipItems[i];
				// The predicate may receive null items, so custom predicates must handle null.
				if(compareFunc(tcp))
				{
					return tcp;
				}
			}
			return null;
		}

		public static List<TequipTequip4Proto> getTequipTequip4ProtoList(TequipTequip4ProtoArray tcpa, Func<TequipTequip4Proto, bool> compareFunc)
		{
			if(tcpa == null || tcpa.tequipTequipItems == null || compareFunc == null)
			{
				// Null means missing input; an empty list means nothing matched.
				return null;
			}

			List<TequipTequip4Proto> tcpList = new List<TequipTequip4Proto>();
			for(int i = 0; i < tcpa.tequipTequipItems.Count; i++)
			{
				TequipTequip4Proto tcp = tcpa.tequipTequipItems[i];
				if(compareFunc(tcp))
				{
					tcpList.Add(tcp);
				}
			}
			return tcpList;
		}
		
		public static TequipTequip4Proto CloneTequipTequip4Proto(TequipTequip4Proto src)
		{
			if(src == null)
			{
				return null;
			}
			
			// Only the listed fields are copied into the new instance, by plain assignment.
			return new TequipTequip4Proto{ 
				added_time_long = src.added_time_long, equipId = src.equipId, equipName = src.equipName, equipIcon = src.equipIcon, equipEffectId = src.equipEffectId, levelLimit = src.levelLimit, quality = src.quality, pinji = src.pinji, slot = src.slot, qualityEquipId = src.qualityEquipId, propType1 = src.propType1, propNum1 = src.propNum1, propStarNum1 = src.propStarNum1, propType2 = src.propType2, propNum2 = src.propNum2, propStarNum2 = src.propStarNum2, saleType = src.saleType, salePrice = src.salePrice, saleExp = src.saleExp, produceUrl = src.produceUrl, equipDesc = src.equipDesc, 
			};
		}

		//orotoBuf数据保存到二进制文件
		public static void saveProtobufBytes(TequipTequip4ProtoArray tcpa)
		{
			// iPhone and Android builds return without writing.
			if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer ||
				UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
			{
				return;
			}
			// This mutates the passed array, so the serialized bytes always carry lastUpdateTime
			// 0.
			tcpa.lastUpdateTime = 0;
			
			string tagPath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TequipTequip4ProtoArray.bytes";
			System.IO.FileInfo fi = new System.IO.FileInfo(tagPath);
			string name = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tequipTequipItems.Count
			                   + tagPath + "|" + name);

			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TequipTequip4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(tagPath, bytes);
		}
		
		//加载proto二进制文件会返回obj
		public static void loadProtobufBytes(System.Action<TequipTequip4ProtoArray> loadSuccCallBack, System.Action<String> failCallBack)
		{
			if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer ||
			   UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android)
			{
				string path = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TequipTequip4ProtoArray.bytes";
				// A scheme is added only when the path has none, so a path that already has one is
				// passed unchanged.
				if(!path.Contains("://"))
			    {
			        path = "file://" + path;
			    }
				// Success or failure is reported only through the callbacks.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TequipTequip4ProtoArray>(path, loadSuccCallBack, failCallBack);
			}
			else
			{
				//加载csv文件，返回obj
				TequipTequip4ProtoArray obj = loadTequipTequip4ProtoArrayFromCsvFile();
				// On other platforms, the callback runs synchronously with the stored array or a
				// newly built one.
				if(obj != null)
				{
					if(loadSuccCallBack != null)
					{
						loadSuccCallBack(obj);
					}
				}
				else
				{
					if(failCallBack != null)
					{
						failCallBack("obj is null");
					}
				}
			}
		}
	}
}
