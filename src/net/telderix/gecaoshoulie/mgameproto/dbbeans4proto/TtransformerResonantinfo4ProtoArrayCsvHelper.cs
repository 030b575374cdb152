/*
 * Keeps one process-wide copy of the resonance table and answers lookups against it. An array
 * enters the static cache through syncServerConfig, through the success callback of
 * loadBytesOnAndroidOrIOS, or through loadTtransformerResonantinfo4ProtoArrayFromCsvFile2Memory.
 * GetList, GetById, GetBy and the Exists methods all read through
 * loadTtransformerResonantinfo4ProtoArrayFromCsvFile, which returns the cached array once one is
 * set. GetById tries the resonanceSeq dictionary first and otherwise scans the list, using the row
 * whose resonanceSeq is -1000 as a default. On Android and iOS the table is read as protobuf bytes
 * from StreamingAssets, and on other platforms saveProtobufBytes writes those bytes.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using protobuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// 机体共鸣表 的拥有者
	/// </summary>
	public class TtransformerResonantinfo4ProtoArrayCsvHelper
	{
		//一定要存一份起来，工具一直走遍历可能会死机
		static TtransformerResonantinfo4ProtoArray localArray = null;
		//一定要存一份起来，工具一直走按id找
		static Dictionary<int, TtransformerResonantinfo4Proto> localDic = null;
		//一定要存一份起来，不存在的id要记住，多次判断
		static HashSet<int> notExistIdList = new HashSet<int>();

		//====手机包特有start====

		public static void loadBytesOnAndroidOrIOS()
		{
			// The array is stored only from inside the success callback. The failure callback only
			// logs and leaves localArray unchanged.
			loadProtobufBytes(delegate(TtransformerResonantinfo4ProtoArray obj)
			{
				localArray = obj;
			},delegate(string msg)
			{
				BLDebug.LogError("TtransformerResonantinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}

		/// <summary>
		/// 使用服务端csv配置，更新客户端csv配置
		/// 支持代码处理csv配置，可以游戏运行中途修改配置生效
		/// </summary>
		/// <param name="arr"></param>
		public static void syncServerConfig(TtransformerResonantinfo4ProtoArray arr)
		{
			// A null argument is ignored, and the current array and dictionary stay as they were.
			if(arr != null)
			{
				localArray = arr;
				//重新构造新的dic
				if(localDic == null)
				{
					localDic = new Dictionary<int, TtransformerResonantinfo4Proto>();
				}
				else
				{
					// The existing dictionary is cleared rather than added to, so rows that the
					// new array no longer contains cannot be returned by GetById.
					localDic.Clear();
				}
				for(int i = 0;i < arr.ttransformerResonantinfoItems.Count;i++)
				{
					TtransformerResonantinfo4Proto obj = arr.ttransformerResonantinfoItems[i];
					// This uses the indexer instead of Add, so two rows with the same resonanceSeq
					// do not throw and the later row wins. Example: rows with seq 5 at indices 2
					// and 7 leave the index-7 row in the dictionary, while the list scan would
					// find index 2 first.
					localDic[obj.resonanceSeq] = obj;
				}
			}
		}
		//====手机包特有end====

		//=========================================================
		//==三剑客函数=== start
		//=========================================================

		public static List<TtransformerResonantinfo4Proto> GetList()
		{
			// The list of the cached array itself is returned, so changes made to it are seen by
			// every later lookup.
			return loadTtransformerResonantinfo4ProtoArrayFromCsvFile().ttransformerResonantinfoItems;
		}
		
		public static TtransformerResonantinfo4Proto GetById(int resonanceSeqTmp)
		{
			// Only syncServerConfig fills the dictionary, so until it runs every call scans the
			// list below. A dictionary miss also falls through, which lets the scan return the
			// -1000 default row.
			if(localArray != null && localDic != null && localDic.Count>0)
			{
				TtransformerResonantinfo4Proto obj = null;
				bool found = localDic.TryGetValue(resonanceSeqTmp, out obj);
				if(found)
				{
					return obj;
				}
			}
			return getTtransformerResonantinfo4ProtobyId(loadTtransformerResonantinfo4ProtoArrayFromCsvFile(),resonanceSeqTmp);
		}

		/// <summary>
		/// Returns the first row in list order for which compareFunc is true. Returns null when no
		/// row matches or when compareFunc is null.
		/// </summary>
		public static TtransformerResonantinfo4Proto GetBy(System.Func<TtransformerResonantinfo4Proto, bool> compareFunc)
		{
			return getTtransformerResonantinfo4Proto(loadTtransformerResonantinfo4ProtoArrayFromCsvFile(),compareFunc);
		}

		public static  bool ExistsById(int resonanceSeqTmp)
		{
			// This ignores the dictionary and scans the list.
			return ExistsTtransformerResonantinfo4ProtoById(loadTtransformerResonantinfo4ProtoArrayFromCsvFile(),resonanceSeqTmp);
		}

		public static  bool ExistsBy(System.Func<TtransformerResonantinfo4Proto, bool> compareFunc)
		{
			return getTtransformerResonantinfo4Proto(loadTtransformerResonantinfo4ProtoArrayFromCsvFile(),compareFunc) != null;
		}

		//=========================================================
		//==三剑客函数=== end
		//=========================================================


		//=========基础函数===============start
		public static TtransformerResonantinfo4ProtoArray loadTtransformerResonantinfo4ProtoArrayFromCsvFile()
		{
			if(localArray != null)
			{
				// Once localArray is set, later calls return it and the path below is not used.
				return localArray;
			}
			
			//加载文件
			string csvFilePath = "/csvfiles/Public/Common/Ttransformer(机甲养成配置)_Resonantinfo(机体共鸣表).csv";
			// Unlike the 2Memory variant, this result is not stored in localArray, so each call
			// made while the cache is empty builds a new array.
			return loadTtransformerResonantinfo4ProtoArrayFromCsvFile(csvFilePath);
		}

		public static TtransformerResonantinfo4ProtoArray loadTtransformerResonantinfo4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null)
			{
				return localArray;
			}
			
			//加载文件
			string csvFilePath = "/csvfiles/Public/Common/Ttransformer(机甲养成配置)_Resonantinfo(机体共鸣表).csv";
			// The result is stored, so GetList, GetById and the other lookups reuse this instance
			// afterwards.
			localArray = loadTtransformerResonantinfo4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		public static TtransformerResonantinfo4ProtoArray loadTtransformerResonantinfo4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TtransformerResonantinfo4ProtoArray tcpa = new TtransformerResonantinfo4ProtoArray();

			return tcpa;
		}

		/// <summary>
		/// The search takes two passes: first an exact resonanceSeq match, then the row whose
		/// resonanceSeq is -1000. Example: asking for 42 when only rows 7 and -1000 exist returns
		/// the -1000 row, and the result is null if there is no -1000 row either.
		/// </summary>
		public static TtransformerResonantinfo4Proto getTtransformerResonantinfo4ProtobyId(TtransformerResonantinfo4ProtoArray tcpa,int resonanceSeqTmp)
		{
			//一般先用等于判断，不用模糊判断
			TtransformerResonantinfo4Proto obj = getTtransformerResonantinfo4Proto(tcpa,(TtransformerResonantinfo4Proto tcp)=> { return tcp!= null && tcp.resonanceSeq == resonanceSeqTmp; });

			//没找到默认：-1000
			if(obj == null)
			{
				obj = getTtransformerResonantinfo4Proto(tcpa,(TtransformerResonantinfo4Proto tcp)=> { return tcp!= null && tcp.resonanceSeq == -1000; });
			}

			return obj;
		}

		public static bool ExistsTtransformerResonantinfo4ProtoById(TtransformerResonantinfo4ProtoArray tcpa,int resonanceSeqTmp)
		{
			//一般先用等于判断，不用模糊判断
			TtransformerResonantinfo4Proto obj = getTtransformerResonantinfo4Proto(tcpa,(TtransformerResonantinfo4Proto tcp)=> { return tcp!= null && tcp.resonanceSeq == resonanceSeqTmp; });

			//没找到默认：-1000
			if(obj == null)
			{
				obj = getTtransformerResonantinfo4Proto(tcpa,(TtransformerResonantinfo4Proto tcp)=> { return tcp!= null && tcp.resonanceSeq == -1000; });
			}

			// This is true when either the requested seq or the -1000 row is present. So once the
			// table holds a -1000 row, every id reports true.
			return obj != null;
		}

		public static TtransformerResonantinfo4Proto getTtransformerResonantinfo4Proto(TtransformerResonantinfo4ProtoArray tcpa,System.Func<TtransformerResonantinfo4Proto, bool> compareFunc)
		{
			// A null array, a null item list or a null predicate yields null instead of throwing.
			// The predicate also receives null entries, so it must handle null itself, as the id
			// lambdas do.
			if(tcpa != null && tcpa.ttransformerResonantinfoItems != null && compareFunc != null)
			{
				for(int i = 0; i < tcpa.ttransformerResonantinfoItems.Count; i++)
				{
					TtransformerResonantinfo4Proto obj = tcpa.ttransformerResonantinfoItems[i];
					// The scan returns at the first match, so with duplicate keys the lowest index
					// wins.
					if(compareFunc(obj))
					{
						return obj;
					}
				}
			}
			return null;
		}


		public static List<TtransformerResonantinfo4Proto> getTtransformerResonantinfo4ProtoList(TtransformerResonantinfo4ProtoArray tcpa,System.Func<TtransformerResonantinfo4Proto, bool> compareFunc)
		{
			if(tcpa != null && tcpa.ttransformerResonantinfoItems != null && compareFunc != null)
			{
				List<TtransformerResonantinfo4Proto> list = new List<TtransformerResonantinfo4Proto>();
				for(int i = 0; i < tcpa.ttransformerResonantinfoItems.Count; i++)
				{
					TtransformerResonantinfo4Proto obj = tcpa.ttransformerResonantinfoItems[i];
					if(compareFunc(obj))
					{
						list.Add(obj);
					}
				}
				return list;
			}
			// Null is returned only for invalid inputs. Valid inputs with no match give an empty
			// list.
			return null;
		}


		public static TtransformerResonantinfo4Proto CloneTtransformerResonantinfo4Proto(TtransformerResonantinfo4Proto src)
		{
			if(src == null) 
			{ 
				return null; 
			} 
			else 
			{ 
				// Each listed field is copied into a new instance, so reassigning a field on the
				// clone leaves src unchanged. A field later added to the proto type is not copied
				// unless it is added here too.
				return new TtransformerResonantinfo4Proto(){added_time_long=src.added_time_long,resonanceSeq=src.resonanceSeq,resonanceMainMechaId=src.resonanceMainMechaId,resonanceMechaId1=src.resonanceMechaId1,resonanceMechaId2=src.resonanceMechaId2,resonanceMechaId3=src.resonanceMechaId3,resonanceName=src.resonanceName,conditionType1=src.conditionType1,condition1=src.condition1,num1=src.num1,conditionDesc1=src.conditionDesc1,propNumArr1=src.propNumArr1,propHousandtimesArr1=src.propHousandtimesArr1,conditionType2=src.conditionType2,condition2=src.condition2,num2=src.num2,conditionDesc2=src.conditionDesc2,propNumArr2=src.propNumArr2,propHousandtimesArr2=src.propHousandtimesArr2,conditionType3=src.conditionType3,condition3=src.condition3,num3=src.num3,conditionDesc3=src.conditionDesc3,propNumArr3=src.propNumArr3,propHousandtimesArr3=src.propHousandtimesArr3}; 
			} 
		}

		//=========基础函数===============

		//=========protobuf 序列化函数=========
		public static void saveProtobufBytes(TtransformerResonantinfo4ProtoArray tcpa)
		{
			//不在手机上写文件
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				// Writing the bytes file is skipped on Android and iOS.
				return;
			}
			// This changes the caller's object before it is serialized, so the written bytes
			// always carry a lastUpdateTime of zero.
			tcpa.lastUpdateTime = 0L;
			string path = Application.streamingAssetsPath+ "/ProtoBufBytes/TtransformerResonantinfo4ProtoArray.bytes";

			var bfm = new FileInfo(path);
			string fullName = bfm.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+bfm.Name+"|元素个数："+tcpa.ttransformerResonantinfoItems.Count + path + "|"+fullName);

			// This writes the file that loadProtobufBytes reads on Android and iOS.
			byte[] protoBufBytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TtransformerResonantinfo4ProtoArray>(tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes(path,protoBufBytes);
		}

		public static void loadProtobufBytes(System.Action<TtransformerResonantinfo4ProtoArray> loadSuccCallBack,System.Action<string> failCallBack)
		{
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				//手机上通过WWW加载
				string path = Application.streamingAssetsPath+ "/ProtoBufBytes/TtransformerResonantinfo4ProtoArray.bytes";
				//不带协议前缀的路径补上file://
				if(!path.Contains("://"))
				{
					path = "file://" + path;
				}
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TtransformerResonantinfo4ProtoArray>(path,loadSuccCallBack,failCallBack);
			}
			else
			{
				// Off mobile the bytes file is not read. The array comes from the loader, which is
				// the cached array when one is set.
				TtransformerResonantinfo4ProtoArray tcpa = loadTtransformerResonantinfo4ProtoArrayFromCsvFile();
				if(tcpa!=null)
				{
					if(loadSuccCallBack != null)
					{
						loadSuccCallBack(tcpa);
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

		//=========protobuf 序列化函数=========


	}

}
