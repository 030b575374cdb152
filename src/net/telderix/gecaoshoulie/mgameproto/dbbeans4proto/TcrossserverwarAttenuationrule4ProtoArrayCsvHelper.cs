/*
 * Keeps the cross-server-war attenuation rule table in static state and answers lookups against it
 * by miningAreaId or by predicate. The table reaches localArray by one of three routes:
 * loadBytesOnAndroidOrIOS (through loadProtobufBytes), syncServerConfig with a server-sent array,
 * or the 2Memory loader. Once it is set, both parameterless loaders return it instead of building
 * a new array. Only syncServerConfig also builds localDic, which GetById tries before a linear
 * scan that substitutes the row with miningAreaId -1000 when the id is missing. saveProtobufBytes
 * writes an array to a bytes file under streamingAssetsPath when not on Android or iOS, and
 * loadProtobufBytes reads that same file on Android and iOS.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    // 高次数调用此类，在此做一个缓存优化
    public class  TcrossserverwarAttenuationrule4ProtoArrayCsvHelper
    {
        /// <summary>
        /// Shared cache of the whole table. When it is non-null, both parameterless loaders return
        /// it as is, so whichever route sets it decides what every public query sees, and
        /// syncServerConfig can overwrite it at any time.
        /// </summary>
        private static TcrossserverwarAttenuationrule4ProtoArray localArray = null;
        /// <summary>
        /// Index from miningAreaId to row, filled only by syncServerConfig. Until then it stays
        /// null and GetById always takes the linear-scan path.
        /// </summary>
        private static Dictionary<int, TcrossserverwarAttenuationrule4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();
        
        /// <summary>
        /// 用于BLWWWBytesManager.LoadBytesOnAndroidOrIOS调用
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            // On success the loaded array becomes the cache. Off mobile, loadProtobufBytes hands
            // back the parameterless loader's result, so this pins that array in localArray.
            loadProtobufBytes((TcrossserverwarAttenuationrule4ProtoArray obj) => {
                localArray = obj;
            }, (string msg) => {
                BLDebug.LogError("TcrossserverwarAttenuationrule4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        
        /// <summary>
        /// 热更新后，用服务端最新配置覆盖热更所带CSV生成的内容
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TcrossserverwarAttenuationrule4ProtoArray arr)
        {
            // A null array is ignored, leaving both the previous cache and the index untouched.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TcrossserverwarAttenuationrule4Proto>();
                }
                else
                {
                    // The existing dictionary is cleared and refilled rather than merged, so the
                    // index never keeps ids from an older server array.
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tcrossserverwarAttenuationruleItems.Count; i++)
                {
                    TcrossserverwarAttenuationrule4Proto bean = arr.tcrossserverwarAttenuationruleItems[i];
                    // A repeated miningAreaId overwrites the earlier row, so the index holds the
                    // last one. The scan in getTcrossserverwarAttenuationrule4ProtobyId returns
                    // the first one, so with duplicates GetById's answer depends on which path it
                    // takes.
                    localDic[bean.miningAreaId] = bean;
                }
            }
        }
        
        
        /// <summary>
        /// 【常用】
        /// 返回表对应的List，需要时才加载，已加载后就会缓存
        /// </summary> 
        public static List<TcrossserverwarAttenuationrule4Proto> GetList()
        {
            // Returns the list held inside the cached array, not a copy, so changes made by the
            // caller alter the cache. When nothing is cached, the list belongs to a freshly built
            // array that is not stored.
            return loadTcrossserverwarAttenuationrule4ProtoArrayFromCsvFile().tcrossserverwarAttenuationruleItems;
        }
        
        /// <summary>
        /// 【常用】
        /// 通过主键获取 TcrossserverwarAttenuationrule4Proto 实例
        /// </summary>
        /// <param name="miningAreaIdTmp"></param>
        public static TcrossserverwarAttenuationrule4Proto GetById(int miningAreaIdTmp)
        {
        	// The index is used only after syncServerConfig has filled it with at least one row. A
        	// miss here does not return null but falls through to the scan below.
        	if (localArray != null && localDic != null && localDic.Count > 0)
        	{
        		TcrossserverwarAttenuationrule4Proto tcrossserverwarAttenuationrule4Proto = null;
        		if(localDic.TryGetValue(miningAreaIdTmp, out tcrossserverwarAttenuationrule4Proto))
        		{
        			return tcrossserverwarAttenuationrule4Proto;
        		}
        	}
            // For example, asking for id 7 when only rows 3 and -1000 exist returns the -1000 row.
            // If neither 7 nor -1000 is present, it returns null.
            return getTcrossserverwarAttenuationrule4ProtobyId(loadTcrossserverwarAttenuationrule4ProtoArrayFromCsvFile(), miningAreaIdTmp);
        }
        
        /// <summary>
        /// 【偶尔使用】
        /// 通过条件获取单个 TcrossserverwarAttenuationrule4Proto 实例
        /// </summary>
        public static TcrossserverwarAttenuationrule4Proto GetBy(Func<TcrossserverwarAttenuationrule4Proto, bool> compareFunc)
        {
            // Returns the first match in list order, or null when nothing matches or compareFunc
            // is null.
            return getTcrossserverwarAttenuationrule4Proto(loadTcrossserverwarAttenuationrule4ProtoArrayFromCsvFile(), compareFunc);
        }
        
        /// <summary>
        /// 【较常用】
        /// 通过主键判断 TcrossserverwarAttenuationrule4Proto 实例是否在表中存在
        /// </summary>
        /// <param name="miningAreaIdTmp"></param>
        public static bool ExistsById(int miningAreaIdTmp)
        {
            // This is true for an unknown id whenever the table has a -1000 row, so it reports
            // whether GetById would return something, not whether the exact id is listed.
            return ExistsTcrossserverwarAttenuationrule4ProtoById(loadTcrossserverwarAttenuationrule4ProtoArrayFromCsvFile(), miningAreaIdTmp);
        }
        
        /// <summary>
        /// 【偶尔使用】
        /// 通过条件判断 TcrossserverwarAttenuationrule4Proto 实例是否在表中存在
        /// </summary>
        public static bool ExistsBy(Func<TcrossserverwarAttenuationrule4Proto, bool> compareFunc)
        {
            // Unlike ExistsById, there is no -1000 fallback here: only a row that satisfies
            // compareFunc counts.
            return getTcrossserverwarAttenuationrule4Proto(loadTcrossserverwarAttenuationrule4ProtoArrayFromCsvFile(), compareFunc) != null;
        }
        
        /// <summary>
        /// 加载 TcrossserverwarAttenuationrule4ProtoArray 实例
        /// </summary>
        public static TcrossserverwarAttenuationrule4ProtoArray loadTcrossserverwarAttenuationrule4ProtoArrayFromCsvFile()
        {
            // A cached array always wins, so the path below is used only before any route has set
            // localArray.
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TCrossServerWar(跨服争夺战)_Attenuationrule(衰减规则).csv";
            // The result is not stored in localArray, so each call made before the cache is set
            // builds another array.
            // loadTcrossserverwarAttenuationrule4ProtoArrayFromCsvFile2Memory is the variant that
            // stores it.
            return loadTcrossserverwarAttenuationrule4ProtoArrayFromCsvFile(csvFilePath);
        }
        
        /// <summary>
        /// 加载后会缓存至 localArray
        /// </summary>
        /// <returns></returns>
        public static TcrossserverwarAttenuationrule4ProtoArray loadTcrossserverwarAttenuationrule4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string csvFilePath = "/csvfiles/Public/Common/TCrossServerWar(跨服争夺战)_Attenuationrule(衰减规则).csv";
            // Storing it here makes later GetList, GetById and Exists calls reuse this array
            // instead of building their own.
            localArray = loadTcrossserverwarAttenuationrule4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
        }

        /// <summary>
        /// 加载 CSV 文件中的所有 TcrossserverwarAttenuationrule4Proto 实例
        /// </summary>
        public static TcrossserverwarAttenuationrule4ProtoArray loadTcrossserverwarAttenuationrule4ProtoArrayFromCsvFile(string csvFilePath)
        {
            TcrossserverwarAttenuationrule4ProtoArray tcrossserverwarAttenuationrule4ProtoArray = new TcrossserverwarAttenuationrule4ProtoArray();

			return tcrossserverwarAttenuationrule4ProtoArray;
        }

        /// <summary>
        /// 通过主键在表中查找 TcrossserverwarAttenuationrule4Proto 实例
        /// </summary>
        public static TcrossserverwarAttenuationrule4Proto getTcrossserverwarAttenuationrule4ProtobyId(TcrossserverwarAttenuationrule4ProtoArray tcpa, int miningAreaIdTmp)
        {
            // 首先查找是否存在有效的配置
            TcrossserverwarAttenuationrule4Proto found = getTcrossserverwarAttenuationrule4Proto(tcpa, delegate(TcrossserverwarAttenuationrule4Proto tcp) {
                // Items are checked for null because getTcrossserverwarAttenuationrule4Proto
                // passes list entries straight to the predicate.
                return tcp != null && tcp.miningAreaId == miningAreaIdTmp;
            });
            // 如果没找到，再找默认配置
            if (found == null)
            {
                // This second pass runs only when the exact id is absent. The row whose
                // miningAreaId is -1000 then serves every id the table lacks.
                found = getTcrossserverwarAttenuationrule4Proto(tcpa, delegate(TcrossserverwarAttenuationrule4Proto tcp) {
                    return tcp != null && tcp.miningAreaId == -1000;
                });
            }
            return found;
        }
        
        /// <summary>
        /// 通过主键在表中查找 TcrossserverwarAttenuationrule4Proto 实例是否存在
        /// </summary>
        public static bool ExistsTcrossserverwarAttenuationrule4ProtoById(TcrossserverwarAttenuationrule4ProtoArray tcpa, int miningAreaIdTmp)
        {
            // 首先查找是否存在有效的配置
            TcrossserverwarAttenuationrule4Proto found = getTcrossserverwarAttenuationrule4Proto(tcpa, delegate(TcrossserverwarAttenuationrule4Proto tcp) {
                return tcp != null && tcp.miningAreaId == miningAreaIdTmp;
            });
            // 如果没找到，再找默认配置
            if (found == null)
            {
                found = getTcrossserverwarAttenuationrule4Proto(tcpa, delegate(TcrossserverwarAttenuationrule4Proto tcp) {
                    return tcp != null && tcp.miningAreaId == -1000;
                });
            }
            // This follows the same two passes as the lookup above, so it agrees with
            // getTcrossserverwarAttenuationrule4ProtobyId returning non-null.
            return found != null;
        }

        /// <summary>
        /// 通过条件在表中查找单个 TcrossserverwarAttenuationrule4Proto 实例
        /// </summary>
        public static TcrossserverwarAttenuationrule4Proto getTcrossserverwarAttenuationrule4Proto(TcrossserverwarAttenuationrule4ProtoArray tcpa, Func<TcrossserverwarAttenuationrule4Proto, bool> compareFunc)
        {
            // Any null input yields null rather than an exception, so callers only need a null
            // check on the result.
            if (tcpa == null || tcpa.tcrossserverwarAttenuationruleItems == null || compareFunc == null)
            {
                return null;
            }

            for (int i = 0; i < tcpa.tcrossserverwarAttenuationruleItems.Count; i++)
            {
                TcrossserverwarAttenuationrule4Proto tcp = tcpa.tcrossserverwarAttenuationruleItems[i];
                // The first match in list order wins and the loop stops there.
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }

            return null;
        }
        
        /// <summary>
        /// 通过条件从表中查找 TcrossserverwarAttenuationrule4Proto 实例数组
        /// </summary>
        public static List<TcrossserverwarAttenuationrule4Proto> getTcrossserverwarAttenuationrule4ProtoList(TcrossserverwarAttenuationrule4ProtoArray tcpa, Func<TcrossserverwarAttenuationrule4Proto, bool> compareFunc)
        {
            // Null inputs give null, while valid inputs with no matches give an empty list, so
            // callers must tell the two apart.
            if (tcpa == null || tcpa.tcrossserverwarAttenuationruleItems == null || compareFunc == null)
            {
                return null;
            }

            List<TcrossserverwarAttenuationrule4Proto> ret = new List<TcrossserverwarAttenuationrule4Proto>();
            for (int i = 0; i < tcpa.tcrossserverwarAttenuationruleItems.Count; i++)
            {
                TcrossserverwarAttenuationrule4Proto tcp = tcpa.tcrossserverwarAttenuationruleItems[i];
                // Every match is collected in list order, not just the first.
                if (compareFunc(tcp))
                {
                    ret.Add(tcp);
                }
            }
            return ret;
        }
        
        /// <summary>
        /// 克隆一个 TcrossserverwarAttenuationrule4Proto 实例对象
        /// </summary>
        public static TcrossserverwarAttenuationrule4Proto CloneTcrossserverwarAttenuationrule4Proto(TcrossserverwarAttenuationrule4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            
            TcrossserverwarAttenuationrule4Proto ret = new TcrossserverwarAttenuationrule4Proto();
            
        	ret.added_time_long = src.added_time_long; 
        	ret.miningAreaId = src.miningAreaId;
        	// Repeated fields are appended with AddRange into the new instance's own lists, and
        	// the list references themselves are never reassigned, so ret does not hold src's list
        	// objects.
        	ret.attenuationTimeLowerLimit.AddRange(src.attenuationTimeLowerLimit); 
        	ret.attenuationTimeUpperLimit.AddRange(src.attenuationTimeUpperLimit); 
        	ret.combatAttenuationUpperLimit.AddRange(src.combatAttenuationUpperLimit); 
        	ret.attenuationAttributeId.AddRange(src.attenuationAttributeId); 
        	ret.attenuationUpperLimit.AddRange(src.attenuationUpperLimit); 
        	ret.attenuationCorrespondingDescribe = src.attenuationCorrespondingDescribe; 
        	ret.attenuationCorrespondingColour = src.attenuationCorrespondingColour; 

            return ret;
        }

		public static void saveProtobufBytes(TcrossserverwarAttenuationrule4ProtoArray tcpa)
		{
        	// On Android and iOS nothing is written, and those platforms read this file through
        	// loadProtobufBytes instead.
        	if ( Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        	{
				return;
			}
			
			// 这里将最新服务器配置保存起来，将来启动游戏会覆盖CSV中的配置
			tcpa.lastUpdateTime = 0;
			
			// This is the same path loadProtobufBytes reads on mobile, so a file written here on
			// other platforms is the one mobile builds load.
			string saveFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TcrossserverwarAttenuationrule4ProtoArray.bytes"; 

			FileInfo fi = new FileInfo(saveFilePath);	
			string fcPath = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tcrossserverwarAttenuationruleItems.Count + saveFilePath + "|" + fcPath);
			
			// Serialization happens after lastUpdateTime was set to 0, so the file always stores 0
			// there, and the caller's array keeps that change after the call.
			byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TcrossserverwarAttenuationrule4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(saveFilePath, bytes);
		}
        
        public static void loadProtobufBytes(Action<TcrossserverwarAttenuationrule4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if ( Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
				string loadPath = Application.streamingAssetsPath + "/ProtoBufBytes/TcrossserverwarAttenuationrule4ProtoArray.bytes";
				if (!loadPath.Contains("://"))
				{
					// url 出错，导致加载失败，这种需要手动修正一下
					loadPath = "file://" + loadPath;
				}
				// Success and failure are reported only through the callbacks, and this method
				// itself returns nothing.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TcrossserverwarAttenuationrule4ProtoArray>(loadPath, loadSuccCallBack, failCallBack);
			}
            else
            {
                // Off mobile, the table comes synchronously from the parameterless loader, which
                // returns the cache or a new array, so the success callback runs before this
                // method returns.
                TcrossserverwarAttenuationrule4ProtoArray obj = loadTcrossserverwarAttenuationrule4ProtoArrayFromCsvFile();
				if(obj != null)
				{
					if(loadSuccCallBack != null)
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
