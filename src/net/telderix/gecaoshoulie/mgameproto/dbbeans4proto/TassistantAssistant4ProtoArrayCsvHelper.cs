/*
 * Serves TassistantAssistant4Proto rows keyed by assisId from one static cached
 * TassistantAssistant4ProtoArray. The cache can be filled by syncServerConfig, which also builds
 * an assisId dictionary, by loadBytesOnAndroidOrIOS, or by the 2Memory loader. Until then, lookups
 * go through loadTassistantAssistant4ProtoArrayFromCsvFile, which builds a new array on each call.
 * GetById tries the dictionary first, then scans the array, and falls back to the row with assisId
 * -1000. saveProtobufBytes writes the .bytes file that loadProtobufBytes reads back on Android and
 * iOS.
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
	public class TassistantAssistant4ProtoArrayCsvHelper {

		/// <summary>
		/// Shared cache read by every lookup; once it is non-null, both no-argument loaders return
		/// it instead of building a new array.
		/// </summary>
		private static TassistantAssistant4ProtoArray localArray=null;
		/// <summary>
		/// assisId index built only by syncServerConfig; GetById uses it only when it holds at
		/// least one entry.
		/// </summary>
		private static Dictionary<int, TassistantAssistant4Proto> localDic = null;

		static HashSet<int> notExistIdList = new HashSet<int>();


		//安卓IOS平台读取bytes文件
		public static void loadBytesOnAndroidOrIOS() {
			// On Android/iOS the array is cached only when the success callback runs; on other
			// platforms loadProtobufBytes calls back synchronously with the loader's result, which
			// then becomes the cache.
			loadProtobufBytes(delegate(TassistantAssistant4ProtoArray obj) {
				localArray=obj;
			}, delegate(string msg) {
				BLDebug.LogError("TassistantAssistant4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		//更新,redis里的配置
		public static void syncServerConfig(TassistantAssistant4ProtoArray arr) {
			if (arr!=null) {
				localArray=arr;
				// Reusing and clearing the dictionary drops ids from an earlier sync that the new
				// array no longer contains.
				if (localDic==null) {
					localDic=new Dictionary<int, TassistantAssistant4Proto>();
				}else{
					localDic.Clear();
				}
				for (int i=0;i<arr.tassistantAssistantItems .Count;i++){
					TassistantAssistant4Proto item=arr.tassistantAssistantItems [i];
					// Indexer assignment means a duplicate assisId keeps the last row, while the
					// linear scans in this class return the first; e.g. rows [7:A, 7:B] give B
					// from the dictionary but A from getTassistantAssistant4ProtobyId.
					localDic [item.assisId] = item;				
				}	
			}
		}






		//WINDOWS平台读取csv文件
        public static List<TassistantAssistant4Proto> GetList()
        {
            // Returns the cached array's own list, so adding or removing items here changes what
            // every later lookup sees.
            return loadTassistantAssistant4ProtoArrayFromCsvFile().tassistantAssistantItems;
        }
		// 获取某个对象
		public static TassistantAssistant4Proto GetById(int assisIdTmp)
		{
			//优先 redis
			if (localArray != null && localDic!=null && localDic.Count>0)
			{
				TassistantAssistant4Proto result = null;
				if (localDic.TryGetValue(assisIdTmp, out result))
				{
					return result;
				}
			}
			// Reached when the dictionary is empty or misses; the scan then runs over localArray
			// if it is set, so a dictionary miss for id 5 returns the assisId -1000 row if one
			// exists, otherwise null.
			return getTassistantAssistant4ProtobyId(loadTassistantAssistant4ProtoArrayFromCsvFile(), assisIdTmp);
		}
		public static TassistantAssistant4Proto GetBy(Func<TassistantAssistant4Proto, bool> compareFunc)
		{
			// Unlike GetById, this skips the dictionary and has no -1000 fallback: it yields the
			// first row the predicate accepts, or null.
			return getTassistantAssistant4Proto(loadTassistantAssistant4ProtoArrayFromCsvFile(), compareFunc);
		}
       

		/// <summary>
		/// Existses the by identifier.
		/// </summary>
		/// <returns><c>true</c>, if by identifier was existsed, <c>false</c> otherwise.</returns>
		/// <param name="assisIdTmp">Identifier tmp.</param>
		public static bool ExistsById(int assisIdTmp) {
			
			// Also true when the id is absent but an assisId -1000 row exists, because the same
			// fallback as in getTassistantAssistant4ProtobyId applies.
			return ExistsTassistantAssistant4ProtoById (loadTassistantAssistant4ProtoArrayFromCsvFile (), assisIdTmp);
		}
		public static bool ExistsBy(Func<TassistantAssistant4Proto, bool> compareFunc)
		{
			return getTassistantAssistant4Proto(loadTassistantAssistant4ProtoArrayFromCsvFile(), compareFunc) !=null;
		}

	
		//加载CSV文件到内存
		public static TassistantAssistant4ProtoArray loadTassistantAssistant4ProtoArrayFromCsvFile() {
			if (localArray!=null) {
				return localArray;			
			}
			
			string csvFilePath="/csvfiles/Public/Common/TAssistant(助手)_Assistant(助手基本信息).csv";
			// The result is not stored in localArray, so each call made before the cache is set
			// works on a separate array.
			return loadTassistantAssistant4ProtoArrayFromCsvFile(csvFilePath);
		}


		//加载CSV文件到内存
		public static TassistantAssistant4ProtoArray loadTassistantAssistant4ProtoArrayFromCsvFile2Memory() {
			if (localArray != null)
			{
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TAssistant(助手)_Assistant(助手基本信息).csv";
			// Unlike the method above, stores the loaded array so later lookups reuse it.
			localArray = loadTassistantAssistant4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}
		public static TassistantAssistant4ProtoArray loadTassistantAssistant4ProtoArrayFromCsvFile(string csvFilePath) {
			TassistantAssistant4ProtoArray arr = new TassistantAssistant4ProtoArray ();
			return arr;
		}



		public static TassistantAssistant4Proto getTassistantAssistant4ProtobyId(TassistantAssistant4ProtoArray tcpa,int assisIdTmp) {
			TassistantAssistant4Proto tcp = getTassistantAssistant4Proto (tcpa, delegate(TassistantAssistant4Proto tsPro) {
				return tsPro!=null && tsPro.assisId==assisIdTmp;		
			});
			// The second pass looks for the row with assisId -1000, which becomes the result for
			// any id that has no row of its own.
			if (tcp==null) {
				tcp = getTassistantAssistant4Proto (tcpa, delegate(TassistantAssistant4Proto tsPro) {
					return tsPro!=null && tsPro.assisId==-1000;		
				});
			}
			return tcp;
		}

		//根据id是否存在
		public static bool ExistsTassistantAssistant4ProtoById(TassistantAssistant4ProtoArray tcpa,int assisIdTmp) {
			TassistantAssistant4Proto tcp = getTassistantAssistant4Proto (tcpa, delegate(TassistantAssistant4Proto tsPro) {
				return tsPro!=null && tsPro.assisId==assisIdTmp;		
			});
			if (tcp==null) {
				tcp = getTassistantAssistant4Proto (tcpa, delegate(TassistantAssistant4Proto tsPro) {
					return tsPro!=null && tsPro.assisId==-1000;		
				});
			}
			return tcp!=null;
		}

        //自己定义查找算法
        public static TassistantAssistant4Proto getTassistantAssistant4Proto(TassistantAssistant4ProtoArray tcpa, Func<TassistantAssistant4Proto, bool> compareFunc)
        {
	        // A null array, null item list or null predicate all give null, the same result as no
	        // match.
	        if (tcpa == null || tcpa.tassistantAssistantItems == null || compareFunc == null)
	        {
		        return null;
	        }

	        for (int i = 0; i < tcpa.tassistantAssistantItems.Count; i++)
	        {
				TassistantAssistant4Proto tcp = tcpa.tassistantAssistantItems[i];
                // The predicate receives items as stored, including null entries, so it must
                // handle null itself, as the id lambdas do.
                if (compareFunc(tcp))
                {
		        	return tcp;
		        }
            }

	        return null;
        }

        //带相同的所有数据
        public static List<TassistantAssistant4Proto> getTassistantAssistant4ProtoList(TassistantAssistant4ProtoArray tcpa, Func<TassistantAssistant4Proto, bool> compareFunc)
        {
	        // Null inputs give null, while valid inputs with no matches give an empty list, so
	        // callers must handle both.
	        if (tcpa == null || tcpa.tassistantAssistantItems == null || compareFunc == null)
	        {
		        return null;
	        }

	        List<TassistantAssistant4Proto> result = new List<TassistantAssistant4Proto>() { };

	        for (int i = 0; i < tcpa.tassistantAssistantItems.Count; i++)
	        {
				TassistantAssistant4Proto tcp = tcpa.tassistantAssistantItems[i];
				if (compareFunc(tcp))
		        {
			        result.Add(tcp);
		        }
	        }

	        return result;
        }

		//深拷贝数据
		public static TassistantAssistant4Proto CloneTassistantAssistant4Proto(TassistantAssistant4Proto src) {
			if (src==null) {
				return null;
			}
			// Each listed field is assigned from src, so a reference-typed field would be shared
			// with src; fields not listed keep the new object's defaults.
			TassistantAssistant4Proto des = new TassistantAssistant4Proto {
				added_time_long = src.added_time_long,
				assisId = src.assisId,
				assisName = src.assisName,
				assisHead = src.assisHead,
				assisImage = src.assisImage,
				assisBg = src.assisBg,
				assisColor = src.assisColor,
				assis3D = src.assis3D,
				assis3DTransform = src.assis3DTransform,
				fullAssis3DTransform = src.fullAssis3DTransform,
				effectRes = src.effectRes,
				effectOffsetY = src.effectOffsetY,
				itemId = src.itemId,
				itemNum = src.itemNum,
				assisGreet = src.assisGreet,
				assisGreetings = src.assisGreetings,
				dailyGreetings1 = src.dailyGreetings1,
				dailyGreetings2 = src.dailyGreetings2,
				dailyGreetings3 = src.dailyGreetings3,
				dailyGreetings4 = src.dailyGreetings4,
				dailyGreetings5 = src.dailyGreetings5,
				attrShengmingzizhi = src.attrShengmingzizhi,
				attrGongjizizhi = src.attrGongjizizhi,
				attrFangyuzizhi = src.attrFangyuzizhi,
				attrChuantouzizhi = src.attrChuantouzizhi,
				attrShengmingshangxian = src.attrShengmingshangxian,
				attrWuligongji = src.attrWuligongji,
				attrNenglianggongji = src.attrNenglianggongji,
				attrWulifangyu = src.attrWulifangyu,
				attrWulichuantou = src.attrWulichuantou,
				attrNengliangfangyu = src.attrNengliangfangyu,
				attrNengliangchuantou = src.attrNengliangchuantou,
				skillGroup = src.skillGroup,
				perks = src.perks,
				exAttrCond1 = src.exAttrCond1,
				exAttrCondNum1 = src.exAttrCondNum1,
				exAttr1 = src.exAttr1,
				exAttrCond2 = src.exAttrCond2,
				exAttrCondNum2 = src.exAttrCondNum2,
				exAttr2 = src.exAttr2,
			};


			return des;
		}



		//开发工具使用，保存bytes文件
		public static void saveProtobufBytes(TassistantAssistant4ProtoArray tcpa) {
			// Skipped on Android and iOS, where this bytes file is only read.
			if (Application.platform ==RuntimePlatform.Android || Application.platform ==RuntimePlatform.IPhonePlayer) {
				return;			
			}
			// tcpa must not be null; the caller's array is changed here, so the zeroed value stays
			// in tcpa after the save as well as in the file.
			tcpa.lastUpdateTime = 0;//REF-行版本在数据库的存储格式
			string fileName=Application.streamingAssetsPath + "/ProtoBufBytes/TassistantAssistant4ProtoArray.bytes";
			
			FileInfo fileInfo=new FileInfo(fileName);
			string name  = fileInfo.FullName;
			// fileInfo and name are used only for this log line.
			BLDebug.LogWarning("saveProtobufBytes=="+ fileInfo.Name+"|元素个数："+tcpa.tassistantAssistantItems .Count+fileName+"|"+name);
			
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TassistantAssistant4ProtoArray>(tcpa);			
			// Writes the same StreamingAssets path that loadProtobufBytes reads on Android and
			// iOS.
			FileUtil.WriteAllBytes(fileName, bytes);
		}

		//WWW协同程序加载bytes文件
		public static void loadProtobufBytes(Action<TassistantAssistant4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string filePath=Application.streamingAssetsPath + "/ProtoBufBytes/TassistantAssistant4ProtoArray.bytes";
				if (!filePath.Contains ("://")) {
					filePath = "file://" + filePath;		
				}
				
				WWWResLoadUtil.loadProtoBufObjectByWWW<TassistantAssistant4ProtoArray>(filePath, loadSuccCallBack, failCallBack);
			} else {
				// Desktop branch runs synchronously and returns the cached array if set;
				// failCallBack fires only when the loader returns null.
				TassistantAssistant4ProtoArray obj=loadTassistantAssistant4ProtoArrayFromCsvFile();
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
