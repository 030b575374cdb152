/*
 * Serves TassistantBaptizecost4Proto rows keyed by id from a static cached
 * TassistantBaptizecost4ProtoArray. syncServerConfig sets the cache and an id dictionary, and
 * loadBytesOnAndroidOrIOS sets the cache and discards that dictionary. Otherwise, lookups scan
 * whatever the CSV loader returns. Id lookups and ExistsById fall back to the row with id -1000
 * when the requested id has no row. saveProtobufBytes writes the .bytes file that Android and iOS
 * later load through WWWResLoadUtil.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.common.util;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.configBean;
using System.IO;
using UnityEngine;
using System;
using Google.ProtocolBuffers;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	//用来读取本地CSV保存的protobuf结构的对象的帮助类
	public class TassistantBaptizecost4ProtoArrayCsvHelper {

		/// <summary>
		/// Shared cache; when non-null, every no-argument loader and lookup works on this array.
		/// </summary>
		private static TassistantBaptizecost4ProtoArray localArray=null;
		/// <summary>
		/// id index filled only by syncServerConfig and consulted by GetById only while non-empty.
		/// </summary>
		private static Dictionary<int, TassistantBaptizecost4Proto> localDic = null;

		static HashSet<int> notExistIdList = new HashSet<int>();


		//安卓IOS平台读取bytes文件
		public static void loadBytesOnAndroidOrIOS() {
			loadProtobufBytes(delegate(TassistantBaptizecost4ProtoArray obj) {
				localArray=obj;
				// Dropping the dictionary makes GetById scan the newly loaded array, so ids from
				// an earlier sync cannot shadow its rows.
				localDic=null;
			}, delegate(string msg) {
				BLDebug.LogError("TassistantBaptizecost4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		//更新,redis里的配置
		public static void syncServerConfig(TassistantBaptizecost4ProtoArray arr) {
			if (arr!=null) {
				localArray=arr;
				if (localDic==null) {
					localDic=new Dictionary<int, TassistantBaptizecost4Proto>();
				}else{
					// Clearing before refilling removes ids absent from the new array.
					localDic.Clear();
				}
				for (int i=0;i<arr.tassistantBaptizecostItems .Count;i++){
					TassistantBaptizecost4Proto item=arr.tassistantBaptizecostItems [i];
					// With duplicate ids the dictionary keeps the last row, while the linear scans
					// return the first.
					localDic [item.id] = item;				
				}	
			}
		}






		//WINDOWS平台读取csv文件
        public static List<TassistantBaptizecost4Proto> GetList()
        {
            // The list belongs to the cached array, so changing it changes later lookups.
            return loadTassistantBaptizecost4ProtoArrayFromCsvFile().tassistantBaptizecostItems;
        }
		// 获取某个对象
		public static TassistantBaptizecost4Proto GetById(int idTmp)
		{
			//优先 redis
			if (localArray != null && localDic!=null && localDic.Count>0)
			{
				TassistantBaptizecost4Proto result = null;
				if (localDic.TryGetValue(idTmp, out result))
				{
					return result;
				}
			}
			// A dictionary miss still scans localArray when set; e.g. a missing id 12 returns the
			// id -1000 row if present, else null.
			return getTassistantBaptizecost4ProtobyId(loadTassistantBaptizecost4ProtoArrayFromCsvFile(), idTmp);
		}
		public static TassistantBaptizecost4Proto GetBy(Func<TassistantBaptizecost4Proto, bool> compareFunc)
		{
			// No dictionary and no -1000 fallback: first predicate match or null.
			return getTassistantBaptizecost4Proto(loadTassistantBaptizecost4ProtoArrayFromCsvFile(), compareFunc);
		}
       

		/// <summary>
		/// Existses the by identifier.
		/// </summary>
		/// <returns><c>true</c>, if by identifier was existsed, <c>false</c> otherwise.</returns>
		/// <param name="idTmp">Identifier tmp.</param>
		public static bool ExistsById(int idTmp) {
			
			// Also true when only an id -1000 row exists, since the same fallback applies as in
			// getTassistantBaptizecost4ProtobyId.
			return ExistsTassistantBaptizecost4ProtoById (loadTassistantBaptizecost4ProtoArrayFromCsvFile (), idTmp);
		}
		public static bool ExistsBy(Func<TassistantBaptizecost4Proto, bool> compareFunc)
		{
			// Unlike ExistsById, no -1000 fallback applies here.
			return getTassistantBaptizecost4Proto(loadTassistantBaptizecost4ProtoArrayFromCsvFile(), compareFunc) !=null;
		}

	
		//加载CSV文件到内存
		public static TassistantBaptizecost4ProtoArray loadTassistantBaptizecost4ProtoArrayFromCsvFile() {
			if (localArray!=null) {
				return localArray;			
			}
			
			string csvFilePath="/csvfiles/Public/Common/TAssistant(助手)_Baptizecost(洗练消耗).csv";
			// The result is not cached, so callers before the cache is set each get a separate
			// array.
			return loadTassistantBaptizecost4ProtoArrayFromCsvFile(csvFilePath);
		}


		//加载CSV文件到内存
		public static TassistantBaptizecost4ProtoArray loadTassistantBaptizecost4ProtoArrayFromCsvFile2Memory() {
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TAssistant(助手)_Baptizecost(洗练消耗).csv";
			// Caches the loaded array, so later lookups reuse it.
			localArray = loadTassistantBaptizecost4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		public static TassistantBaptizecost4ProtoArray loadTassistantBaptizecost4ProtoArrayFromCsvFile(string csvFilePath) {
			TassistantBaptizecost4ProtoArray arr = new TassistantBaptizecost4ProtoArray ();
			return arr;
		}



		public static TassistantBaptizecost4Proto getTassistantBaptizecost4ProtobyId(TassistantBaptizecost4ProtoArray tcpa,int idTmp) {
			TassistantBaptizecost4Proto tcp = getTassistantBaptizecost4Proto (tcpa, delegate(TassistantBaptizecost4Proto tsPro) {
				return tsPro!=null && tsPro.id==idTmp;		
			});
			if (tcp==null) {
				// The id -1000 row serves as the default result for any id without its own row.
				tcp = getTassistantBaptizecost4Proto (tcpa, delegate(TassistantBaptizecost4Proto tsPro) {
					return tsPro!=null && tsPro.id==-1000;		
				});
			}
			return tcp;
		}

		//根据id是否存在
		public static bool ExistsTassistantBaptizecost4ProtoById(TassistantBaptizecost4ProtoArray tcpa,int idTmp) {
			TassistantBaptizecost4Proto tcp = getTassistantBaptizecost4Proto (tcpa, delegate(TassistantBaptizecost4Proto tsPro) {
				return tsPro!=null && tsPro.id==idTmp;		
			});
			if (tcp==null) {
				tcp = getTassistantBaptizecost4Proto (tcpa, delegate(TassistantBaptizecost4Proto tsPro) {
					return tsPro!=null && tsPro.id==-1000;		
				});
			}
			return tcp!=null;
		}

        //自己定义查找算法
        public static TassistantBaptizecost4Proto getTassistantBaptizecost4Proto(TassistantBaptizecost4ProtoArray tcpa, Func<TassistantBaptizecost4Proto, bool> compareFunc)
        {
	        // A null array, list or predicate gives null, indistinguishable from no match.
	        if (tcpa == null || tcpa.tassistantBaptizecostItems == null || compareFunc == null)
	        {
		        return null;
	        }

	        for (int i = 0; i < tcpa.tassistantBaptizecostItems.Count; i++)
	        {
				TassistantBaptizecost4Proto tcp = tcpa.tassistantBaptizecostItems[i];
                if (compareFunc(tcp))
                {
		        	return tcp;
		        }
            }

	        return null;
        }

        //带相同的所有数据
        public static List<TassistantBaptizecost4Proto> getTassistantBaptizecost4ProtoList(TassistantBaptizecost4ProtoArray tcpa, Func<TassistantBaptizecost4Proto, bool> compareFunc)
        {
	        // Null inputs give null, but valid inputs with no matches give an empty list.
	        if (tcpa == null || tcpa.tassistantBaptizecostItems == null || compareFunc == null)
	        {
		        return null;
	        }

	        List<TassistantBaptizecost4Proto> result = new List<TassistantBaptizecost4Proto>() { };

	        for (int i = 0; i < tcpa.tassistantBaptizecostItems.Count; i++)
	        {
				TassistantBaptizecost4Proto tcp = tcpa.tassistantBaptizecostItems[i];
				if (compareFunc(tcp))
		        {
			        result.Add(tcp);
		        }
	        }

	        return result;
        }

		//深拷贝数据
		public static TassistantBaptizecost4Proto CloneTassistantBaptizecost4Proto(TassistantBaptizecost4Proto src) {
			if (src==null) {
				return null;
			}
			// Fields are assigned from src, so a reference-typed field would be shared; unlisted
			// fields keep defaults.
			TassistantBaptizecost4Proto des = new TassistantBaptizecost4Proto {
				added_time_long = src.added_time_long,
				id = src.id,
				lockNum = src.lockNum,
				itemId = src.itemId,
				itemNum = src.itemNum,
				currency = src.currency,
				cost = src.cost,
			};


			return des;
		}



		//开发工具使用，保存bytes文件
		public static void saveProtobufBytes(TassistantBaptizecost4ProtoArray tcpa) {
			// Does nothing on Android and iOS.
			if (Application.platform ==RuntimePlatform.Android || Application.platform ==RuntimePlatform.IPhonePlayer) {
				return;			
			}
			// Zeroes the field on the caller's object before serialising, so tcpa keeps the zero;
			// tcpa must not be null.
			tcpa.lastUpdateTime = 0;//REF-行版本在数据库的存储格式
			string fileName=Application.streamingAssetsPath + "/ProtoBufBytes/TassistantBaptizecost4ProtoArray.bytes";
			
			FileInfo fileInfo=new FileInfo(fileName);
			string name  = fileInfo.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+ fileInfo.Name+"|元素个数："+tcpa.tassistantBaptizecostItems .Count+fileName+"|"+name);
			
			// The bytes go to the path that loadProtobufBytes reads on Android and iOS.
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TassistantBaptizecost4ProtoArray>(tcpa);			
			FileUtil.WriteAllBytes(fileName, bytes);
		}

		//WWW协同程序加载bytes文件
		public static void loadProtobufBytes(Action<TassistantBaptizecost4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string filePath=Application.streamingAssetsPath + "/ProtoBufBytes/TassistantBaptizecost4ProtoArray.bytes";
				if (!filePath.Contains ("://")) {
					filePath = "file://" + filePath;		
				}
				
				// Result and errors arrive only through the two callbacks passed in.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TassistantBaptizecost4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
			} else {
				// Off mobile the load is synchronous and reuses the cached array when set.
				TassistantBaptizecost4ProtoArray obj=loadTassistantBaptizecost4ProtoArrayFromCsvFile();
				if (obj!=null) {
					if (loadSuccCallBack!=null) {
						loadSuccCallBack(obj);					
					}
				}else{
					if (failCallBack!=null) {
						failCallBack("obj is null");					
					}			
				}
			}
		}
	}
}
