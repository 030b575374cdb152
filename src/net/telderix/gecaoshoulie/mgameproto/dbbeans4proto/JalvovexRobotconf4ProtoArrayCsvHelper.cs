/*
 * Static lookup helper for the robot config table, keeping the rows in a shared cached array plus
 * an id-keyed dictionary. Rows reach the cache through syncServerConfig, loadBytesOnAndroidOrIOS
 * or the 2Memory loader. Every query reads that cached array when one is set, and otherwise calls
 * the path-taking loader. Lookups by id fall back to the row with id -1000 when the id is absent,
 * and the ProtoBuf section handles reading and writing the .bytes form of the table.
 */
using System;
using System.Collections.Generic;

using System.IO;
using UnityEngine;


namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	public class JalvovexRobotconf4ProtoArrayCsvHelper {
		/// <summary>
		/// Shared cache that every query reads when it is set; syncServerConfig, the 2Memory loader
		/// and a successful loadBytesOnAndroidOrIOS assign it.
		/// </summary>
		private static JalvovexRobotconf4ProtoArray localArray = null;
		/// <summary>
		/// Id index over localArray; only syncServerConfig fills it, so GetById's fast path works
		/// only after a server sync.
		/// </summary>
		private static Dictionary<int , JalvovexRobotconf4Proto> localDic = null;
		private static HashSet<int> notExistIdList = new HashSet<int>();

		public static void loadBytesOnAndroidOrIOS() {
			// The success callback stores the result as the cache but leaves localDic untouched;
			// failures are only logged.
			loadProtobufBytes(delegate(JalvovexRobotconf4ProtoArray obj) {
				localArray = obj;
			},delegate(string msg) {
				BLDebug.LogError("JalvovexRobotconf4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}

		public static void syncServerConfig(JalvovexRobotconf4ProtoArray arr) {
			// A null array is ignored, so the previous cache and index stay in place.
			if(arr!=null) {
				localArray = arr;
				// The dictionary is reused and cleared rather than reallocated, so no rows from an
				// earlier sync stay in the index.
				if(localDic == null) {
					localDic = new Dictionary<int , JalvovexRobotconf4Proto>();
				}else{
					localDic.Clear();
				}
				for(int i = 0; i < arr.jalvovexRobotconfItems.Count; i++) {
					JalvovexRobotconf4Proto item = arr.jalvovexRobotconfItems[i];
					// Indexer assignment means a duplicate id keeps the last row in list order,
					// while scans elsewhere return the first.
					localDic[item.id] = item;
				}
			}
		}
	
		/// <summary>
		/// Returns the cached list itself, so changes made by the caller alter the cache.
		/// </summary>
		public static List<JalvovexRobotconf4Proto> GetList() {		
			JalvovexRobotconf4ProtoArray tcpaTmp = loadJalvovexRobotconf4ProtoArrayFromCsvFile();
			return tcpaTmp.jalvovexRobotconfItems;
		}

		public static JalvovexRobotconf4Proto GetById(int idTmp) {
			//先从本地缓存取
			if(localArray != null && localDic != null && localDic.Count > 0) {
				JalvovexRobotconf4Proto result = null;
				if(localDic.TryGetValue(idTmp , out result)) {
					return result;
				}
			}

			JalvovexRobotconf4ProtoArray tcpaTmp = loadJalvovexRobotconf4ProtoArrayFromCsvFile();
			JalvovexRobotconf4Proto tcp = getJalvovexRobotconf4ProtobyId(tcpaTmp, idTmp);
			return tcp;
		}
	
		public static JalvovexRobotconf4Proto GetBy(Func<JalvovexRobotconf4Proto , bool> compareFunc) {
			JalvovexRobotconf4ProtoArray tcpa = loadJalvovexRobotconf4ProtoArrayFromCsvFile();
			return getJalvovexRobotconf4Proto(tcpa, compareFunc);
		}

		public static bool ExistsById(int idTmp) {
			JalvovexRobotconf4ProtoArray tcpa = loadJalvovexRobotconf4ProtoArrayFromCsvFile();
			return ExistsJalvovexRobotconf4ProtoById (tcpa, idTmp);
		}
		
		public static bool ExistsBy(Func<JalvovexRobotconf4Proto , bool> compareFunc) {
			JalvovexRobotconf4ProtoArray tcpa = loadJalvovexRobotconf4ProtoArrayFromCsvFile();
			JalvovexRobotconf4Proto tcp = getJalvovexRobotconf4Proto(tcpa, compareFunc);
			return (tcp!=null);
		}

		
		public static JalvovexRobotconf4ProtoArray loadJalvovexRobotconf4ProtoArrayFromCsvFile() {
			// Unlike the 2Memory variant below, this does not store what it loads, so each call
			// made before the cache is set loads again.
			if(localArray != null) {
				return localArray;
			}
			string filePath = "/csvfiles/Public/Common/JalvoVex(竞技场)_Robotconf(机器人配置表).csv";
			
			return loadJalvovexRobotconf4ProtoArrayFromCsvFile(filePath);
		}

		public static JalvovexRobotconf4ProtoArray loadJalvovexRobotconf4ProtoArrayFromCsvFile2Memory() {
			if(localArray != null) {
				return localArray;
			}
			string filePath = "/csvfiles/Public/Common/JalvoVex(竞技场)_Robotconf(机器人配置表).csv";
			// Stores the loaded array so later calls and every query return this same instance.
			localArray = loadJalvovexRobotconf4ProtoArrayFromCsvFile(filePath);
			return localArray;
		}

		public static JalvovexRobotconf4ProtoArray loadJalvovexRobotconf4ProtoArrayFromCsvFile(string csvFilePath) {
			JalvovexRobotconf4ProtoArray tcpaTmp = new JalvovexRobotconf4ProtoArray();	
			return tcpaTmp;
		}
		
		public static JalvovexRobotconf4Proto getJalvovexRobotconf4ProtobyId(JalvovexRobotconf4ProtoArray tcpa, int idTmp) {
			// Takes the first row with a matching id; if none matches, the row with id -1000 is
			// used. For example, with rows 1, 2 and -1000, asking for 7 returns the -1000 row.
			JalvovexRobotconf4Proto enrtyTmp = getJalvovexRobotconf4Proto( tcpa, delegate(JalvovexRobotconf4Proto tcp) { 
				return (tcp!=null && tcp.id == idTmp); }  );
			if(enrtyTmp == null) {
				enrtyTmp = getJalvovexRobotconf4Proto( tcpa, delegate(JalvovexRobotconf4Proto tcp) { 
					return (tcp!=null && tcp.id == -1000); }  );
			}
			return enrtyTmp;
		}

		/// <summary>
		/// Because of the same fallback, this returns true for any id when a -1000 row exists, and
		/// false only when neither row is present.
		/// </summary>
		public static bool ExistsJalvovexRobotconf4ProtoById(JalvovexRobotconf4ProtoArray tcpa, int idTmp) {
			JalvovexRobotconf4Proto enrtyTmp = getJalvovexRobotconf4Proto( tcpa, delegate(JalvovexRobotconf4Proto tcp) { 
				return (tcp!=null && tcp.id == idTmp); }  );
			if(enrtyTmp == null) {
				enrtyTmp = getJalvovexRobotconf4Proto( tcpa, delegate(JalvovexRobotconf4Proto tcp) { 
					return (tcp!=null && tcp.id == -1000); }  );
			}
			return (enrtyTmp != null);
		}
		
		public static JalvovexRobotconf4Proto getJalvovexRobotconf4Proto(JalvovexRobotconf4ProtoArray tcpa, Func<JalvovexRobotconf4Proto,bool> compareFunc) {
			// Null inputs give null instead of throwing; otherwise the first matching row in list
			// order wins.
			if(tcpa==null || tcpa.jalvovexRobotconfItems==null || compareFunc == null) {
				return null;
			}

			for(int i=0;i<tcpa.jalvovexRobotconfItems.Count;i++) {
				JalvovexRobotconf4Proto c=tcpa.jalvovexRobotconfItems[i];
				if(compareFunc(c)) {
					return c;
				}
			}
			return null;
		}

		public static List<JalvovexRobotconf4Proto> getJalvovexRobotconf4ProtoList(JalvovexRobotconf4ProtoArray tcpa, Func<JalvovexRobotconf4Proto,bool> compareFunc) {
			// Null inputs give null, but valid input with no matches gives an empty list, so
			// callers must handle both results.
			if(tcpa==null || tcpa.jalvovexRobotconfItems==null || compareFunc == null) {
				return null;
			}
			
			List<JalvovexRobotconf4Proto> tcpList = new List<JalvovexRobotconf4Proto>();
			for(int i=0;i<tcpa.jalvovexRobotconfItems.Count;i++) {
				JalvovexRobotconf4Proto c=tcpa.jalvovexRobotconfItems[i];
				if(compareFunc(c)) {
					tcpList.Add(c);
				}
			}
			return tcpList;
		}

		public static JalvovexRobotconf4Proto CloneJalvovexRobotconf4Proto(JalvovexRobotconf4Proto src) {
			if(src==null) {
				return null;
			}
			JalvovexRobotconf4Proto res = new JalvovexRobotconf4Proto();	
			res.added_time_long = src.added_time_long;
			res.id=src.id;
			res.ranktop=src.ranktop;
			res.ranklow=src.ranklow;
			res.userLevel=src.userLevel;
			// The id lists are filled element by element with AddRange rather than assigned, so
			// the clone does not hold the source's list objects.
			res.mechaid1.AddRange(src.mechaid1);
			res.starLevel1=src.starLevel1;
			res.levelId1=src.levelId1;
			res.crystalClass1=src.crystalClass1;
			res.mechaid2.AddRange(src.mechaid2);
			res.starLevel2=src.starLevel2;
			res.levelId2=src.levelId2;
			res.crystalClass2=src.crystalClass2;
			res.mechaid3.AddRange(src.mechaid3);
			res.starLevel3=src.starLevel3;
			res.levelId3=src.levelId3;
			res.crystalClass3=src.crystalClass3;
						
			return res;
		}

		/***************ProtoBuf**********************/
		//仅仅给工具用，保存.byte文件
		public static void saveProtobufBytes(JalvovexRobotconf4ProtoArray tcpa) {
			// Writing is skipped on device builds, where the streaming assets folder is read-only.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// This zeroes the field on the caller's object as well, not only on the saved copy.
			tcpa.lastUpdateTime = 0;//清空更新时间，避免客户端下载不必要的更新
			string path = Application.streamingAssetsPath + "/ProtoBufBytes/JalvovexRobotconf4ProtoArray.bytes";
			FileInfo fileIn = new FileInfo(path);
			string name = fileIn.Name;
			string fullName = fileIn.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + name + "|元素个数：" + tcpa.jalvovexRobotconfItems.Count + path + "|" + fullName);
			byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<JalvovexRobotconf4ProtoArray>(tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes(path, bytes);
		}

		//读取protoBufBytes
		//仅仅给工程用，加载.byte文件
		public static void loadProtobufBytes(Action<JalvovexRobotconf4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string path = Application.streamingAssetsPath + "/ProtoBufBytes/JalvovexRobotconf4ProtoArray.bytes";
				if (!path.Contains ("://"))
				{
					path = "file://" + path;
				}
				// Loading is asynchronous here; the callbacks run later, after this method has
				// returned.
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<JalvovexRobotconf4ProtoArray> (path, loadSuccCallBack, failCallBack);
				return;
			}

			// Off device the callback runs synchronously with whatever the query loader returns,
			// including an already cached array.
			JalvovexRobotconf4ProtoArray obj = loadJalvovexRobotconf4ProtoArrayFromCsvFile();
			if (obj != null) {
				if (loadSuccCallBack != null) {
					loadSuccCallBack (obj);//加载成功回调
				}
			} else {
				if (failCallBack != null) {
					failCallBack ("obj is null");//加载失败回调
				}
			}


		}

			
		/***************ProtoBuf end******************/
	}
}
