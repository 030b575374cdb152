/*
 * Caches and queries the effect requirement table in static state. localArray holds the whole
 * table and is set by syncServerConfig, by the bytes loader, or by the in-memory loader. localDic
 * indexes rows by modelName and is built only in syncServerConfig. Each public getter goes through
 * loadTmodelEffectreqinfo4ProtoArrayFromCsvFile(), which returns the cached array when it is set,
 * and then scans the rows in list order. saveProtobufBytes and loadProtobufBytes write and read
 * the serialized array under StreamingAssets.
 */
using net.telderix.common.util;
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TmodelEffectreqinfo4ProtoArrayCsvHelper
    {

		/// <summary>
		/// When this is non-null, every getter reads it instead of loading again.
		/// </summary>
		static private TmodelEffectreqinfo4ProtoArray localArray = null;
		/// <summary>
		/// This stays null after a bytes load because only syncServerConfig fills it. GetById then
		/// falls back to a linear scan of localArray.
		/// </summary>
		static private Dictionary<String, TmodelEffectreqinfo4Proto> localDic = null;
        static HashSet<String> notExistIdList = new HashSet<String>();

        //读取ProtoBufBytes目录下的TmodelEffectreqinfo4ProtoArray.bytes文件
        public static void loadBytesOnAndroidOrIOS()
        {
            // On platforms other than Android and iOS, the success callback runs before
            // loadProtobufBytes returns, so localArray is set on return.
            loadProtobufBytes((TmodelEffectreqinfo4ProtoArray obj) =>
            {
                localArray = obj;
            }, (String msg) =>
            {
                BLDebug.LogError("TmodelEffectreqinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        //同步从服务器上拉取的数据
        public static void syncServerConfig(TmodelEffectreqinfo4ProtoArray arr)
        {
            // A null argument leaves both caches as they were. Otherwise the dictionary is cleared
            // and rebuilt, so rows dropped by the server stop resolving. When two rows share a
            // modelName, the later row wins.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<string, TmodelEffectreqinfo4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                // With no rows, the dictionary is left empty, and GetById then scans arr itself.
                if (arr.tmodelEffectreqinfoItems == null)
                {
                    return;
                }
                for (int i = 0; i < arr.tmodelEffectreqinfoItems.Count; i++)
                {
                    TmodelEffectreqinfo4Proto tcp = arr.tmodelEffectreqinfoItems[i];
                    localDic[tcp.modelName] = tcp;
                }
            }
        }

        public static List<TmodelEffectreqinfo4Proto> GetList()
        {
            // Returns the cached list object itself, not a copy. It can be null.
            return loadTmodelEffectreqinfo4ProtoArrayFromCsvFile().tmodelEffectreqinfoItems;
        }

        public static TmodelEffectreqinfo4Proto GetById(String modelNameTmp)
        {
            // The dictionary is used only when it is non-empty. A miss in it still falls through
            // to the scan, which also tries the "null" fallback row.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TmodelEffectreqinfo4Proto tcp = null;
                if (localDic.TryGetValue(modelNameTmp, out tcp))
                {
                    return tcp;
                }
            }
            return getTmodelEffectreqinfo4ProtobyId(loadTmodelEffectreqinfo4ProtoArrayFromCsvFile() , modelNameTmp );
        }

        public static TmodelEffectreqinfo4Proto GetBy(Func<TmodelEffectreqinfo4Proto, bool> compareFunc)
        {
            return getTmodelEffectreqinfo4Proto(loadTmodelEffectreqinfo4ProtoArrayFromCsvFile() , compareFunc );
        }

        public static bool ExistsById(String modelNameTmp)
        {
            return ExistsTmodelEffectreqinfo4ProtoById(loadTmodelEffectreqinfo4ProtoArrayFromCsvFile() , modelNameTmp );
        }

        public static bool ExistsBy(Func<TmodelEffectreqinfo4Proto, bool> compareFunc)
        {
            return getTmodelEffectreqinfo4Proto(loadTmodelEffectreqinfo4ProtoArrayFromCsvFile() , compareFunc) != null;
        }

		//===============================================真正的数据方法===============================================

		//加载TmodelEffectreqinfo4ProtoArray配置内容
        public static TmodelEffectreqinfo4ProtoArray loadTmodelEffectreqinfo4ProtoArrayFromCsvFile()
        {
            // The array built below is not stored in localArray. Each call builds a new one until
            // something sets the cache, unlike the ...2Memory variant.
            if(localArray != null)
            {
                return localArray;
            }

            String filename = @"/csvfiles/Public/Common/TModel(模型动作配置)_Effectreqinfo(动作对应特效需求信息).csv";
            return  loadTmodelEffectreqinfo4ProtoArrayFromCsvFile(  filename );
        }

        //加载TmodelEffectreqinfo4ProtoArray配置内容: 【需要缓存加载模式】
		public static TmodelEffectreqinfo4ProtoArray loadTmodelEffectreqinfo4ProtoArrayFromCsvFile2Memory()
		{
		    if(localArray != null)
		    {
		        return localArray;
		    }
			
		    String filename = @"/csvfiles/Public/Common/TModel(模型动作配置)_Effectreqinfo(动作对应特效需求信息).csv";
		    // Storing the result here makes later calls to both loaders return this same instance.
		    localArray = loadTmodelEffectreqinfo4ProtoArrayFromCsvFile(  filename );
			return localArray;
		}

		//加载TmodelEffectreqinfo4ProtoArray配置内容
        public static TmodelEffectreqinfo4ProtoArray loadTmodelEffectreqinfo4ProtoArrayFromCsvFile(String csvFilePath)
        {
			TmodelEffectreqinfo4ProtoArray ui = new TmodelEffectreqinfo4ProtoArray();
			return ui; 
        }

		public static TmodelEffectreqinfo4Proto getTmodelEffectreqinfo4ProtobyId(TmodelEffectreqinfo4ProtoArray tcpa, String modelNameTmp )
        {
            // The first pass looks for an exact match; string == compares values, ordinally. The
            // second pass falls back to a row literally named "null". For example, with rows
            // "hero" and "null", GetById("boss") returns the "null" row.
            TmodelEffectreqinfo4Proto result = getTmodelEffectreqinfo4Proto(tcpa, delegate (TmodelEffectreqinfo4Proto tcp)
            {
                return ( tcp != null && tcp.modelName == modelNameTmp );
            });  
            if(result == null)
            {
                result = getTmodelEffectreqinfo4Proto(tcpa, delegate (TmodelEffectreqinfo4Proto tcp)
                {
                    return ( tcp != null && tcp.modelName == "null" );
                });
            } 
            return result;
        }

		public static bool ExistsTmodelEffectreqinfo4ProtoById(TmodelEffectreqinfo4ProtoArray tcpa, String modelNameTmp )
        {
            	// This uses the same two passes as getTmodelEffectreqinfo4ProtobyId. It therefore
            	// returns true for an unknown name whenever a "null" row exists.
            	TmodelEffectreqinfo4Proto result = getTmodelEffectreqinfo4Proto(tcpa, delegate (TmodelEffectreqinfo4Proto tcp)
				{
					return ( tcp != null && tcp.modelName == modelNameTmp );
				});
            	if(result == null)
            	{
                	result = getTmodelEffectreqinfo4Proto(tcpa, delegate (TmodelEffectreqinfo4Proto tcp)
					{
						return ( tcp != null && tcp.modelName == "null" );
					});
				}
            	return result != null;
        }

		public static TmodelEffectreqinfo4Proto getTmodelEffectreqinfo4Proto(TmodelEffectreqinfo4ProtoArray tcpa, Func<TmodelEffectreqinfo4Proto, bool> compareFunc)
        {
            // A null array, a null row list or a null predicate yields null instead of throwing.
            // Otherwise the first matching row in list order is returned.
            if (tcpa == null || tcpa.tmodelEffectreqinfoItems == null || compareFunc == null)
            {
                return null;
            }

            for (int i = 0; i < tcpa.tmodelEffectreqinfoItems.Count; i++)
            {
                TmodelEffectreqinfo4Proto tcpatemp = tcpa.tmodelEffectreqinfoItems[i];
                if (compareFunc(tcpatemp))
                {
                    return tcpatemp;
                }
            }
            return null;
        }
        public static List<TmodelEffectreqinfo4Proto> getTmodelEffectreqinfo4ProtoList(TmodelEffectreqinfo4ProtoArray tcpa, Func<TmodelEffectreqinfo4Proto, bool> compareFunc)
		{
            // This returns null for missing input but an empty list when nothing matches, so
            // callers can tell the two cases apart.
            if (tcpa == null || tcpa.tmodelEffectreqinfoItems == null || compareFunc == null)
			{
                return null;
			}
			
			List<TmodelEffectreqinfo4Proto> result = new List<TmodelEffectreqinfo4Proto>();
			for (int i = 0; i < tcpa.tmodelEffectreqinfoItems.Count; i++)
			{
                TmodelEffectreqinfo4Proto tcpatemp = tcpa.tmodelEffectreqinfoItems[i];
                if (compareFunc(tcpatemp))
				{
					result.Add(tcpatemp);
				}
			}
			return result;

		}
		
        /// <summary>
        /// Builds a new row with every property copied. Since all of them are value types or
        /// strings, the clone can be changed without affecting src.
        /// </summary>
        public static TmodelEffectreqinfo4Proto CloneTmodelEffectreqinfo4Proto(  TmodelEffectreqinfo4Proto src )
		{
			if(src == null)
			{
				return null;
			}

            return new TmodelEffectreqinfo4Proto { 
						added_time_long = src.added_time_long,
						modelName = src.modelName,
						modelTitle = src.modelTitle,
						effectDesc = src.effectDesc,
						effectCmt = src.effectCmt,
						walk = src.walk,
						run = src.run,
						attack01 = src.attack01,
						attack02 = src.attack02,
						attack03 = src.attack03,
						attack04 = src.attack04,
						attack05 = src.attack05,
						attack06 = src.attack06,
						dengchangzhanshi = src.dengchangzhanshi,
						idle = src.idle,
						skill01 = src.skill01,
						skill02 = src.skill02,
						skill03 = src.skill03,
						skill04 = src.skill04,
						skill05 = src.skill05,
						fangun = src.fangun,
						qingshouji = src.qingshouji,
						zhongshouji = src.zhongshouji,
						beijifei = src.beijifei,
						beijitui = src.beijitui,
						xuanyun = src.xuanyun,
						xuruo = src.xuruo,
						dead = src.dead,
						shengliqingzhu = src.shengliqingzhu,
						beijidao = src.beijidao
			};
			
		}

        //######################################################ProtoBufByte内容操作区###########################################
        //将自身tcpa序列化到StreamingAssets目录的ProtoBufBytes内的TmodelEffectreqinfo4ProtoArray.bytes文件
        public static void saveProtobufBytes(TmodelEffectreqinfo4ProtoArray tcpa)
        {
            // On Android and iOS the method returns without writing anything.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            // This zeroes the caller's own instance, not a copy, so the saved file always carries
            // 0 and tcpa stays changed afterwards.
            tcpa.lastUpdateTime = 0L;
            string pathTarget = Application.streamingAssetsPath + "/ProtoBufBytes/TmodelEffectreqinfo4ProtoArray.bytes" ;
            FileInfo tofi = new FileInfo(pathTarget);
            string strPath = tofi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + tofi.Name + "|元素个数：" + tcpa.tmodelEffectreqinfoItems.Count + pathTarget + "|" + strPath);
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(pathTarget, bytes);
        }

        //从StreamingAssets目录的ProtoBufBytes内的TmodelEffectreqinfo4ProtoArray.bytes文件获取数据到本地缓存
        public static void loadProtobufBytes(Action<TmodelEffectreqinfo4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (UnityEngine.Application.platform == RuntimePlatform.Android || UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string filename = Application.streamingAssetsPath + "/ProtoBufBytes/TmodelEffectreqinfo4ProtoArray.bytes" ;
                if (!filename.Contains("://"))
                {
                    filename = "file://" + filename;
                }
                WWWResLoadUtil.loadProtoBufObjectByWWW<TmodelEffectreqinfo4ProtoArray>(filename, loadSuccCallBack, failCallBack);
            }
            else
            {
                // No bytes file is read on other platforms. The table comes from
                // loadTmodelEffectreqinfo4ProtoArrayFromCsvFile(), which returns the cached array
                // if one is set, and the callback runs synchronously.
                TmodelEffectreqinfo4ProtoArray tcpa = TmodelEffectreqinfo4ProtoArrayCsvHelper.loadTmodelEffectreqinfo4ProtoArrayFromCsvFile();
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
                        failCallBack("obj is null");
                    }
                }
               
            }
        }

    }
}
