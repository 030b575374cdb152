using System.Collections.Generic;
using System.IO;
using UnityEngine;
using protobuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// 机甲技能触发表 的拥有者
	/// </summary>
	public class TtransformerSkilltriggerinfo4ProtoArrayCsvHelper
	{
		//一定要存一份起来，工具一直走遍历可能会死机
		static TtransformerSkilltriggerinfo4ProtoArray localArray = null;
		//一定要存一份起来，工具一直走按id找
		static Dictionary<int, TtransformerSkilltriggerinfo4Proto> localDic = null;
		//一定要存一份起来，不存在的id要记住，多次判断
		static HashSet<int> notExistIdList = new HashSet<int>();

		//====手机包特有start====

		public static void loadBytesOnAndroidOrIOS()
		{
			loadProtobufBytes(delegate(TtransformerSkilltriggerinfo4ProtoArray obj)
			{
				localArray = obj;
				// Dropping the dictionary along with installing the new array stops GetById from
				// answering with rows from an earlier array. Until syncServerConfig runs again, id
				// lookups scan the list.
				localDic = null;
			},delegate(string msg)
			{
				// On failure only a log is written, and any earlier array stays cached.
				BLDebug.LogError("TtransformerSkilltriggerinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}

		/// <summary>
		/// 使用服务端csv配置，更新客户端csv配置
		/// 支持代码处理csv配置，可以游戏运行中途修改配置生效
		/// </summary>
		/// <param name="arr"></param>
		public static void syncServerConfig(TtransformerSkilltriggerinfo4ProtoArray arr)
		{
			// A null argument is ignored, and the current array and dictionary stay as they were.
			if(arr != null)
			{
				localArray = arr;
				//重新构造新的dic
				if(localDic == null)
				{
					localDic = new Dictionary<int, TtransformerSkilltriggerinfo4Proto>();
				}
				else
				{
					// Clearing instead of adding means ids missing from the new array cannot be
					// returned from the dictionary.
					localDic.Clear();
				}
				for(int i = 0;i < arr.ttransformerSkilltriggerinfoItems.Count;i++)
				{
					TtransformerSkilltriggerinfo4Proto obj = arr.ttransformerSkilltriggerinfoItems[i];
					// The indexer lets a duplicate id overwrite the earlier row instead of
					// throwing. Example: id 9 at indices 1 and 4 leaves index 4 here, while the
					// list scan would return index 1.
					localDic[obj.id] = obj;
				}
			}
		}
		//====手机包特有end====

		//=========================================================
		//==三剑客函数=== start
		//=========================================================

		public static List<TtransformerSkilltriggerinfo4Proto> GetList()
		{
			// The list of the cached array itself is returned, so edits to it reach all later
			// lookups.
			return loadTtransformerSkilltriggerinfo4ProtoArrayFromCsvFile().ttransformerSkilltriggerinfoItems;
		}
		
		public static TtransformerSkilltriggerinfo4Proto GetById(int idTmp)
		{
			// The dictionary exists only after syncServerConfig. Before that, or on a miss, the
			// call falls through to the scan, which can return the -1000 row.
			if(localArray != null && localDic != null && localDic.Count>0)
			{
				TtransformerSkilltriggerinfo4Proto obj = null;
				bool found = localDic.TryGetValue(idTmp, out obj);
				if(found)
				{
					return obj;
				}
			}
			return getTtransformerSkilltriggerinfo4ProtobyId(loadTtransformerSkilltriggerinfo4ProtoArrayFromCsvFile(),idTmp);
		}

		public static TtransformerSkilltriggerinfo4Proto GetBy(System.Func<TtransformerSkilltriggerinfo4Proto, bool> compareFunc)
		{
			// Returns the first row in list order that matches. Returns null when nothing matches
			// or compareFunc is null.
			return getTtransformerSkilltriggerinfo4Proto(loadTtransformerSkilltriggerinfo4ProtoArrayFromCsvFile(),compareFunc);
		}

		public static  bool ExistsById(int idTmp)
		{
			// This scans the list even when syncServerConfig has filled the dictionary.
			return ExistsTtransformerSkilltriggerinfo4ProtoById(loadTtransformerSkilltriggerinfo4ProtoArrayFromCsvFile(),idTmp);
		}

		public static  bool ExistsBy(System.Func<TtransformerSkilltriggerinfo4Proto, bool> compareFunc)
		{
			// This has no -1000 fallback.
			return getTtransformerSkilltriggerinfo4Proto(loadTtransformerSkilltriggerinfo4ProtoArrayFromCsvFile(),compareFunc) != null;
		}

		//=========================================================
		//==三剑客函数=== end
		//=========================================================


		//=========基础函数===============start
		public static TtransformerSkilltriggerinfo4ProtoArray loadTtransformerSkilltriggerinfo4ProtoArrayFromCsvFile()
		{
			if(localArray != null)
			{
				// Once localArray is set, the path below is not used.
				return localArray;
			}
			
			//加载文件
			string csvFilePath = "/csvfiles/Public/Common/Ttransformer(机甲养成配置)_Skilltriggerinfo(机甲技能触发表).csv";
			// The result is not cached here, unlike the 2Memory variant below.
			return loadTtransformerSkilltriggerinfo4ProtoArrayFromCsvFile(csvFilePath);
		}

		public static TtransformerSkilltriggerinfo4ProtoArray loadTtransformerSkilltriggerinfo4ProtoArrayFromCsvFile2Memory()
		{
			if(localArray != null)
			{
				return localArray;
			}
			
			//加载文件
			string csvFilePath = "/csvfiles/Public/Common/Ttransformer(机甲养成配置)_Skilltriggerinfo(机甲技能触发表).csv";
			// Storing the result makes every later lookup reuse this instance.
			localArray = loadTtransformerSkilltriggerinfo4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		public static TtransformerSkilltriggerinfo4ProtoArray loadTtransformerSkilltriggerinfo4ProtoArrayFromCsvFile(string csvFilePath)
		{
			TtransformerSkilltriggerinfo4ProtoArray tcpa = new TtransformerSkilltriggerinfo4ProtoArray();

			return tcpa;
		}

		/// <summary>
		/// Example: asking for id 12 when only rows 3 and -1000 exist returns the -1000 row. With
		/// no -1000 row the result is null.
		/// </summary>
		public static TtransformerSkilltriggerinfo4Proto getTtransformerSkilltriggerinfo4ProtobyId(TtransformerSkilltriggerinfo4ProtoArray tcpa,int idTmp)
		{
			//一般先用等于判断，不用模糊判断
			TtransformerSkilltriggerinfo4Proto obj = getTtransformerSkilltriggerinfo4Proto(tcpa,(TtransformerSkilltriggerinfo4Proto tcp)=> { return tcp!= null && tcp.id == idTmp; });

			//没找到默认：-1000
			if(obj == null)
			{
				obj = getTtransformerSkilltriggerinfo4Proto(tcpa,(TtransformerSkilltriggerinfo4Proto tcp)=> { return tcp!= null && tcp.id == -1000; });
			}

			return obj;
		}

		public static bool ExistsTtransformerSkilltriggerinfo4ProtoById(TtransformerSkilltriggerinfo4ProtoArray tcpa,int idTmp)
		{
			//一般先用等于判断，不用模糊判断
			TtransformerSkilltriggerinfo4Proto obj = getTtransformerSkilltriggerinfo4Proto(tcpa,(TtransformerSkilltriggerinfo4Proto tcp)=> { return tcp!= null && tcp.id == idTmp; });

			//没找到默认：-1000
			if(obj == null)
			{
				obj = getTtransformerSkilltriggerinfo4Proto(tcpa,(TtransformerSkilltriggerinfo4Proto tcp)=> { return tcp!= null && tcp.id == -1000; });
			}

			// This is true only when a row with the requested id exists.
			return obj != null && obj.id == idTmp;
		}

		public static TtransformerSkilltriggerinfo4Proto getTtransformerSkilltriggerinfo4Proto(TtransformerSkilltriggerinfo4ProtoArray tcpa,System.Func<TtransformerSkilltriggerinfo4Proto, bool> compareFunc)
		{
			// Null inputs yield null instead of throwing. Null entries are passed to the
			// predicate, so the predicate must check for null.
			if(tcpa != null && tcpa.ttransformerSkilltriggerinfoItems != null && compareFunc != null)
			{
				for(int i = 0; i < tcpa.ttransformerSkilltriggerinfoItems.Count; i++)
				{
					TtransformerSkilltriggerinfo4Proto obj = tcpa.ttransformerSkilltriggerinfoItems[i];
					if(compareFunc(obj))
					{
						// The scan stops at the first match, so the lowest index wins among
						// duplicates.
						return obj;
					}
				}
			}
			return null;
		}


		public static List<TtransformerSkilltriggerinfo4Proto> getTtransformerSkilltriggerinfo4ProtoList(TtransformerSkilltriggerinfo4ProtoArray tcpa,System.Func<TtransformerSkilltriggerinfo4Proto, bool> compareFunc)
		{
			if(tcpa != null && tcpa.ttransformerSkilltriggerinfoItems != null && compareFunc != null)
			{
				List<TtransformerSkilltriggerinfo4Proto> list = new List<TtransformerSkilltriggerinfo4Proto>();
				for(int i = 0; i < tcpa.ttransformerSkilltriggerinfoItems.Count; i++)
				{
					TtransformerSkilltriggerinfo4Proto obj = tcpa.ttransformerSkilltriggerinfoItems[i];
					if(compareFunc(obj))
					{
						list.Add(obj);
					}
				}
				return list;
			}
			// Null is returned only for invalid inputs. No match with valid inputs gives an empty
			// list.
			return null;
		}


		public static TtransformerSkilltriggerinfo4Proto CloneTtransformerSkilltriggerinfo4Proto(TtransformerSkilltriggerinfo4Proto src)
		{
			if(src == null) 
			{ 
				return null; 
			} 
			else 
			{ 
				// Each listed field is copied into a new instance, so reassigning a field on the
				// clone leaves src unchanged. A field later added to the proto type must also be
				// added here.
				return new TtransformerSkilltriggerinfo4Proto(){added_time_long=src.added_time_long,id=src.id,mechaId=src.mechaId,skillSeq=src.skillSeq,crystalClass=src.crystalClass,mechaStar=src.mechaStar}; 
			} 
		}

		//=========基础函数===============

		//=========protobuf 序列化函数=========
		public static void saveProtobufBytes(TtransformerSkilltriggerinfo4ProtoArray tcpa)
		{
			//不在手机上写文件
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				return;
			}
			// This changes the caller's object, so the saved bytes always carry a lastUpdateTime
			// of zero.
			tcpa.lastUpdateTime = 0L;
			string path = Application.streamingAssetsPath+ "/ProtoBufBytes/TtransformerSkilltriggerinfo4ProtoArray.bytes";

			var bfm = new FileInfo(path);
			string fullName = bfm.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+bfm.Name+"|元素个数："+tcpa.ttransformerSkilltriggerinfoItems.Count + path + "|"+fullName);

			byte[] protoBufBytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TtransformerSkilltriggerinfo4ProtoArray>(tcpa);
			// This writes the file that loadProtobufBytes reads on Android and iOS.
			net.telderix.common.util.FileUtil.WriteAllBytes(path,protoBufBytes);
		}

		public static void loadProtobufBytes(System.Action<TtransformerSkilltriggerinfo4ProtoArray> loadSuccCallBack,System.Action<string> failCallBack)
		{
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				//手机上通过WWW加载
				string path = Application.streamingAssetsPath+ "/ProtoBufBytes/TtransformerSkilltriggerinfo4ProtoArray.bytes";
				//不带协议前缀的路径补上file://
				if(!path.Contains("://"))
				{
					path = "file://" + path;
				}
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TtransformerSkilltriggerinfo4ProtoArray>(path,loadSuccCallBack,failCallBack);
			}
			else
			{
				// Off mobile the bytes file is not read. The array comes from the loader, which
				// returns the cache if it is set.
				TtransformerSkilltriggerinfo4ProtoArray tcpa = loadTtransformerSkilltriggerinfo4ProtoArrayFromCsvFile();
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
