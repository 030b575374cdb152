/*
 * Caches and queries a table of skill animation records held as a protobuf array. Records reach
 * the static cache from syncServerConfig, which also builds an id dictionary, or from
 * loadBytesOnAndroidOrIOS. That loader reads a streaming-assets .bytes file on Android and iOS,
 * and on other platforms goes through loadTblskillAnimationinfo4ProtoArrayFromCsvFile. Lookups
 * call that same loader, which returns the cached array once it is set. Only GetById tries the
 * dictionary first, and the id helpers fall back to the record with animationId -1000 when the
 * requested id is absent. saveProtobufBytes writes an array to the .bytes file on non-mobile
 * platforms.
 */
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.CSVDaoProxy;
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using UnityEngine;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TblskillAnimationinfo4ProtoArrayCsvHelper
    {
		/// <summary>
		/// Cached table; while it is non-null, every parameterless loader returns it instead of
		/// loading again.
		/// </summary>
		static private TblskillAnimationinfo4ProtoArray localArray = null;
		/// <summary>
		/// Id index, filled only by syncServerConfig; it stays null after loadBytesOnAndroidOrIOS,
		/// so GetById then falls back to a linear scan.
		/// </summary>
		static private Dictionary<int, TblskillAnimationinfo4Proto> localDic = null;
		static private HashSet<int> notExistIdList = new HashSet<int> ();



		//安卓运行环境，加载TblskillAnimationinfo4ProtoArray.bytes文件
		public static void loadBytesOnAndroidOrIOS()
		{
			// On the non-mobile branch this callback runs before loadProtobufBytes returns; on
			// mobile its timing depends on WWWResLoadUtil.
			loadProtobufBytes((obj) => {
				localArray = obj;
			}, (msg) => {
				// A failure is only logged, and localArray keeps its previous value.
				BLDebug.LogError("TblskillAnimationinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		public static void syncServerConfig(TblskillAnimationinfo4ProtoArray arr)
		{
			// A null array is ignored, so the previous cache and index stay in place.
			if (arr != null)
			{
				localArray = arr;
				if(null == localDic)
				{
					localDic = new Dictionary<int, TblskillAnimationinfo4Proto>();
				}
				else
				{
					// The existing dictionary is reused and emptied so ids from an earlier sync do
					// not linger.
					localDic.Clear();
				}

				for(int i=0;i<arr.tblskillAnimationinfoItems.Count;i++)
				{
					var tcp = arr.tblskillAnimationinfoItems[i];
					// Indexer assignment tolerates duplicate ids, and the later item wins: with id
					// 5 at positions 0 and 3, the dictionary holds position 3, while the linear
					// scan returns position 0.
					localDic[tcp.animationId] = tcp;
				}
			}
		}	

		public static List<TblskillAnimationinfo4Proto> GetList()
		{
			// Returns the cached list itself, so changes made by the caller affect later lookups.
			var tcpa = loadTblskillAnimationinfo4ProtoArrayFromCsvFile();
			return tcpa.tblskillAnimationinfoItems;
		}

		public static TblskillAnimationinfo4Proto GetById(int animationIdTmp)
		{
			// The Count check sends an empty sync to the linear scan instead of the dictionary.
			if(localArray != null && localDic != null && localDic.Count > 0)
			{
				TblskillAnimationinfo4Proto targetTcp = null;
				if(localDic.TryGetValue(animationIdTmp,out targetTcp))
				{
					return targetTcp;
				}
			}

			// A dictionary miss also lands here, so an unknown id can still yield the -1000
			// default record through the scan.
			var tcpa = loadTblskillAnimationinfo4ProtoArrayFromCsvFile();
			return getTblskillAnimationinfo4ProtobyId(tcpa, animationIdTmp);
		}

		public static TblskillAnimationinfo4Proto GetBy(System.Func<TblskillAnimationinfo4Proto, bool> compareFunc)
		{
			var tcpa = loadTblskillAnimationinfo4ProtoArrayFromCsvFile();
			return getTblskillAnimationinfo4Proto(tcpa, compareFunc);
		}

		/// <summary>
		/// Returns true for an unknown id whenever a record with id -1000 exists.
		/// </summary>
		public static bool ExistsById(int animationIdTmp)
		{
			var tcpa = loadTblskillAnimationinfo4ProtoArrayFromCsvFile();

			return ExistsTblskillAnimationinfo4ProtoById(tcpa, animationIdTmp);
		}

		public static bool ExistsBy(System.Func<TblskillAnimationinfo4Proto, bool> compareFunc)
		{
			var tcpa = loadTblskillAnimationinfo4ProtoArrayFromCsvFile();
			var tcp = getTblskillAnimationinfo4Proto(tcpa, compareFunc);

			return (null != tcp);
		}

		public static TblskillAnimationinfo4ProtoArray loadTblskillAnimationinfo4ProtoArrayFromCsvFile()
		{
			if(localArray != null)
			{
				return localArray;
			}

			// Unlike the 2Memory variant, this result is not stored in localArray, so without a
			// cache every call loads again.
			string url = @"/csvfiles/Public/Common/TBLSkill(技能配置)_Animationinfo(技能动作信息表).csv";

			TblskillAnimationinfo4ProtoArray tcpa=loadTblskillAnimationinfo4ProtoArrayFromCsvFile(url);
			return tcpa;
		}

        public static TblskillAnimationinfo4ProtoArray loadTblskillAnimationinfo4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string url = @"/csvfiles/Public/Common/TBLSkill(技能配置)_Animationinfo(技能动作信息表).csv";

            // Storing the result makes every later parameterless load return this same array.
            localArray = loadTblskillAnimationinfo4ProtoArrayFromCsvFile(url);
            return localArray;
        }

        public static TblskillAnimationinfo4ProtoArray loadTblskillAnimationinfo4ProtoArrayFromCsvFile(string csvFilePath)
        {		
        	TblskillAnimationinfo4ProtoArray tcpa=new TblskillAnimationinfo4ProtoArray();	
            return tcpa;
        }		

		//已知id取数据
        public static TblskillAnimationinfo4Proto getTblskillAnimationinfo4ProtobyId(TblskillAnimationinfo4ProtoArray tcpa,int animationIdTmp)
        {
        	// For ids {3, -1000}, asking for 7 finds no match and returns the -1000 record; if
        	// there is no -1000 record, the result is null.
        	TblskillAnimationinfo4Proto tcpx=getTblskillAnimationinfo4Proto(tcpa,tcp=>tcp!=null && tcp.animationId==animationIdTmp);
			if(tcpx==null)
			{
				tcpx=getTblskillAnimationinfo4Proto(tcpa,tcp=>tcp!=null && tcp.animationId==-1000);
			}
			return tcpx;
        }

		//已知id判断数据是否存在
        public static bool ExistsTblskillAnimationinfo4ProtoById(TblskillAnimationinfo4ProtoArray tcpa,int animationIdTmp)
        {
        	// Uses the same fallback as getTblskillAnimationinfo4ProtobyId, so true means the id
        	// or the default record exists.
        	TblskillAnimationinfo4Proto tcpx=getTblskillAnimationinfo4Proto(tcpa,tcp=>tcp!=null && tcp.animationId==animationIdTmp);
			if(tcpx==null)
			{
				tcpx=getTblskillAnimationinfo4Proto(tcpa,tcp=>tcp!=null && tcp.animationId==-1000);
			}
			return tcpx!=null;
        }

		//已知纯内存数据
		public static TblskillAnimationinfo4Proto getTblskillAnimationinfo4Proto(TblskillAnimationinfo4ProtoArray tcpa,System.Func<TblskillAnimationinfo4Proto,bool> compareFunc)
		{
			// Null input returns null instead of throwing; null elements are passed to compareFunc
			// as they are.
			if(tcpa==null || tcpa.tblskillAnimationinfoItems==null || compareFunc==null)
			{
				return null;
			}

			// Scans in list order and returns the first match.
			for(int i=0;i<tcpa.tblskillAnimationinfoItems.Count;i++)
			{
				TblskillAnimationinfo4Proto tcp=tcpa.tblskillAnimationinfoItems[i];
				if(compareFunc(tcp))
				{
					return tcp;
				}
			}

			return null;
		}

		//已知纯内存数据,根据条件取集合
		public static List<TblskillAnimationinfo4Proto> getTblskillAnimationinfo4ProtoList(TblskillAnimationinfo4ProtoArray tcpa,System.Func<TblskillAnimationinfo4Proto,bool> compareFunc)
		{
			// Null input yields null, while valid input with no matches yields an empty list, so
			// callers must tell the two apart.
			if(tcpa==null || tcpa.tblskillAnimationinfoItems==null || compareFunc==null)
			{
				return null;
			}

			List<TblskillAnimationinfo4Proto> targetList = new List<TblskillAnimationinfo4Proto>();
			for(int i=0;i<tcpa.tblskillAnimationinfoItems.Count;i++)
			{
				TblskillAnimationinfo4Proto tcp=tcpa.tblskillAnimationinfoItems[i];
				if(compareFunc(tcp))
				{
					targetList.Add(tcp);
				}
			}
			return targetList;
		}


	

		/// <summary>
		/// Scalars and strings are assigned directly, and repeated fields are appended into the new
		/// object's own lists, so adding to or removing from the clone's lists leaves src's lists
		/// unchanged.
		/// </summary>
		public static TblskillAnimationinfo4Proto CloneTblskillAnimationinfo4Proto(TblskillAnimationinfo4Proto src)
		{
			if (src == null)
			{
				return null;
			}

			TblskillAnimationinfo4Proto dest = new TblskillAnimationinfo4Proto();
			dest.added_time_long = src.added_time_long;
			dest.animationId = src.animationId;
			dest.modelName = src.modelName;
			dest.actionName = src.actionName;
			dest.jinengBiaoshi = src.jinengBiaoshi;
			dest.jinyongYaogan = src.jinyongYaogan;
			dest.qianyaoEndNormalizedTime = src.qianyaoEndNormalizedTime;
			dest.houyaoBeginNormalizedTime = src.houyaoBeginNormalizedTime;
			dest.huiguiBeginNormalizedTime = src.huiguiBeginNormalizedTime;
			dest.qianyaoDaduanLeixing = src.qianyaoDaduanLeixing;
			dest.shifaDaduanLeixing = src.shifaDaduanLeixing;
			dest.houyaoDaduanLeixing = src.houyaoDaduanLeixing;
			dest.shanghaizhenzu1.AddRange(src.shanghaizhenzu1);
			dest.shanghaizhenzu2.AddRange(src.shanghaizhenzu2);
			dest.shanghaizhenzu3.AddRange(src.shanghaizhenzu3);
			dest.shanghaizhenzu4.AddRange(src.shanghaizhenzu4);
			dest.shanghaizhen5.AddRange(src.shanghaizhen5);
			dest.shanghaizhen6.AddRange(src.shanghaizhen6);
			dest.shanghaizhen7.AddRange(src.shanghaizhen7);
			dest.shanghaizhen8.AddRange(src.shanghaizhen8);
			dest.shanghaizhen9.AddRange(src.shanghaizhen9);
			dest.shanghaizhen10.AddRange(src.shanghaizhen10);
			dest.teshudunzhenzu.AddRange(src.teshudunzhenzu);
			dest.dunzhenDecision = src.dunzhenDecision;
			dest.yinxiaoType = src.yinxiaoType;
			dest.yinxiaoTime1 = src.yinxiaoTime1;
			dest.yinxiaoName1 = src.yinxiaoName1;
			dest.yinxiaoTime2 = src.yinxiaoTime2;
			dest.yinxiaoName2 = src.yinxiaoName2;
			dest.yinxiaoTime3 = src.yinxiaoTime3;
			dest.yinxiaoName3 = src.yinxiaoName3;
			dest.yinxiaoTime4 = src.yinxiaoTime4;
			dest.yinxiaoName4 = src.yinxiaoName4;
			dest.yinxiaoTime5 = src.yinxiaoTime5;
			dest.yinxiaoName5 = src.yinxiaoName5;
			dest.yinxiaoTime6 = src.yinxiaoTime6;
			dest.yinxiaoName6 = src.yinxiaoName6;
			dest.yinxiaoTime7 = src.yinxiaoTime7;
			dest.yinxiaoName7 = src.yinxiaoName7;
			dest.yinxiaoTime8 = src.yinxiaoTime8;
			dest.yinxiaoName8 = src.yinxiaoName8;
			dest.jifeibeilv = src.jifeibeilv;
			dest.jifeigaodubeilv = src.jifeigaodubeilv;
			dest.jituibeilv = src.jituibeilv;
			dest.isblocked = src.isblocked;
			dest.iscanthrow = src.iscanthrow;
			dest.cameraFov = src.cameraFov;
			dest.camEffectDelay = src.camEffectDelay;
			dest.camDingpingDelay = src.camDingpingDelay;
			dest.camDingpingTime = src.camDingpingTime;
			dest.camHeipingDelay = src.camHeipingDelay;
			dest.camHeipingTime = src.camHeipingTime;
			dest.camHeipingHuidu = src.camHeipingHuidu;
			dest.camUseWorldCoordinate = src.camUseWorldCoordinate;
			dest.tuiqiuxiaoguoStarttime = src.tuiqiuxiaoguoStarttime;
			dest.tuiqiuxiaoguoEndtime = src.tuiqiuxiaoguoEndtime;
			dest.animationLength = src.animationLength;


			return dest;
		}

		public static void saveProtobufBytes(TblskillAnimationinfo4ProtoArray tcpa)
		{
			// On Android and iOS nothing is written and lastUpdateTime is left as it was.
			if(Application.platform==RuntimePlatform.Android || Application.platform==RuntimePlatform.IPhonePlayer)
			{
				return;
			}

			//这个地方写0，写死
			tcpa.lastUpdateTime = 0L;

			// This is the same path that loadProtobufBytes reads on Android and iOS.
			string bytesFilePath=Application.streamingAssetsPath+"/ProtoBufBytes/TblskillAnimationinfo4ProtoArray.bytes";
			FileInfo fi=new FileInfo(bytesFilePath);	
			string newfullName1=fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+fi.Name+"|元素个数："+tcpa.tblskillAnimationinfoItems.Count+bytesFilePath+"|"+newfullName1);
			// The serialized array replaces whatever the file held.
			byte[] contentBytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(bytesFilePath, contentBytes);	

		}

		public static void loadProtobufBytes(System.Action<TblskillAnimationinfo4ProtoArray> loadSuccCallBack,System.Action<string> failCallBack)
		{
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
			{
				string path=UnityEngine.Application.streamingAssetsPath+"/ProtoBufBytes/TblskillAnimationinfo4ProtoArray.bytes";
				if(path.Contains("://")==false)
				{
					path = "file://" + path;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TblskillAnimationinfo4ProtoArray>(path, loadSuccCallBack, failCallBack);
			}	
			else
			{
				// On other platforms the cached array, or the parameterless loader's result, goes
				// synchronously to the success callback.
				TblskillAnimationinfo4ProtoArray retArr = loadTblskillAnimationinfo4ProtoArrayFromCsvFile();
				if (retArr != null)
				{
					if(loadSuccCallBack!=null)
					{
						loadSuccCallBack(retArr);
					}
				}
				else
				{
					if(failCallBack!=null)
					{
						// This branch is reached only if the loader returns null; a missing
						// callback is skipped silently.
						failCallBack("obj is null");
					}
				}			
			}
		}	
    }
}
