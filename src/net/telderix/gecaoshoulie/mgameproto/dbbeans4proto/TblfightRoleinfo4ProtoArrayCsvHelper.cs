/*
 * Keeps one table of fight role records in static fields and answers lookups on it by id or by
 * predicate. Data enters the cache through syncServerConfig, which also builds an id dictionary,
 * or through loadBytesOnAndroidOrIOS, which on mobile reads a protobuf bytes file from streaming
 * assets with a WWW loader. Lookups go through loadTblfightRoleinfo4ProtoArrayFromCsvFile, which
 * returns the cached array when it is set and otherwise calls the path overload. Searches scan the
 * item list in order, and id searches fall back to the record with id -1000. saveProtobufBytes
 * writes an array to the same bytes file, except on Android and iOS.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TblfightRoleinfo4ProtoArrayCsvHelper {
		
		/// <summary>
		/// Shared cache read by every lookup. It is set by syncServerConfig, the mobile load
		/// callback or loadTblfightRoleinfo4ProtoArrayFromCsvFile2Memory, and stays null until one
		/// of them runs.
		/// </summary>
		private static TblfightRoleinfo4ProtoArray localArray = null;
        /// <summary>
        /// Id-to-record index. Only syncServerConfig fills it, so after a mobile load it stays null
        /// and GetById scans the list instead.
        /// </summary>
        private static Dictionary<int,TblfightRoleinfo4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int> ();

        #region 获取数据

        /// <summary>
        /// Asynchronous on mobile: localArray is set only when the WWW load succeeds, and a failure
        /// is just logged. On other platforms the callback receives whatever
        /// loadTblfightRoleinfo4ProtoArrayFromCsvFile returns, and that may be the existing cache.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS(){
            TblfightRoleinfo4ProtoArrayCsvHelper.loadProtobufBytes((TblfightRoleinfo4ProtoArray obj) => {
                localArray = obj;
            },(string msg) => {
                BLDebug.LogError("TblfightRoleinfo4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// A null arr is ignored, so the previous cache and dictionary stay. The dictionary object
        /// is reused and cleared, not replaced.
        /// </summary>
        public static void syncServerConfig(TblfightRoleinfo4ProtoArray arr){
            if(arr != null){
                localArray = arr;
                //新建字典
                if(localDic == null){
                    localDic = new Dictionary<int,TblfightRoleinfo4Proto> ();
                }else{
                    localDic.Clear();
                }
                for (int i = 0; i < arr.tblfightRoleinfoItems.Count; ++i) {
                    TblfightRoleinfo4Proto item = arr.tblfightRoleinfoItems[i];
                    // Indexer assignment lets a duplicate id overwrite the earlier entry. With two
                    // items of id 5, GetById returns the later one, while the linear scan would
                    // return the first.
                    localDic [item.id] = item;
                }
            }
        }

        /// <summary>
        /// Returns the cached list itself, not a copy, so callers that change it change the shared
        /// table.
        /// </summary>
        public static List<TblfightRoleinfo4Proto> GetList(){
			TblfightRoleinfo4ProtoArray tCPA = loadTblfightRoleinfo4ProtoArrayFromCsvFile ();
			return tCPA.tblfightRoleinfoItems;
		}

		public static TblfightRoleinfo4Proto GetById(int idTmp){
            // The dictionary path applies only after syncServerConfig has filled it. A miss falls
            // through to the linear scan, which also tries the -1000 record. GetById(7) with 7
            // absent returns the -1000 record if one exists, else null.
            if (localArray != null && localDic != null && localDic.Count > 0) {
                TblfightRoleinfo4Proto item = null;
                if (localDic.TryGetValue (idTmp, out item)) {
                    return item;
                }
            }
			TblfightRoleinfo4ProtoArray tCPA = loadTblfightRoleinfo4ProtoArrayFromCsvFile ();
			return getTblfightRoleinfo4ProtobyId (tCPA, idTmp);
		}

		public static TblfightRoleinfo4Proto GetBy(Func<TblfightRoleinfo4Proto , bool> compareFunc){
			TblfightRoleinfo4ProtoArray tCPA = loadTblfightRoleinfo4ProtoArrayFromCsvFile ();
			return getTblfightRoleinfo4Proto (tCPA, compareFunc);
		}

		/// <summary>
		/// Because of the -1000 fallback, this returns true for every id whenever a record with id
		/// -1000 exists.
		/// </summary>
		public static bool ExistsById(int idTmp){
			TblfightRoleinfo4ProtoArray tCPA = loadTblfightRoleinfo4ProtoArrayFromCsvFile ();
			return ExistsTblfightRoleinfo4ProtoById(tCPA, idTmp);
		}

		public static bool ExistsBy(Func<TblfightRoleinfo4Proto , bool> compareFunc){
			TblfightRoleinfo4ProtoArray tCPA = loadTblfightRoleinfo4ProtoArrayFromCsvFile ();
			// Unlike ExistsById, there is no -1000 fallback here: only a real match counts.
			return getTblfightRoleinfo4Proto (tCPA, compareFunc) != null;
		}

        #endregion

        /// <summary>
        /// When the cache is null, the result is not stored, so every call loads again. The 2Memory
        /// variant stores it.
        /// </summary>
        public static TblfightRoleinfo4ProtoArray loadTblfightRoleinfo4ProtoArrayFromCsvFile(){
            if (localArray != null) {
                return localArray;
            }
			String csvFilePath = "/csvfiles/Public/Common/TBLFight(战斗相关属性表)_Roleinfo(角色属性表).csv";
			return loadTblfightRoleinfo4ProtoArrayFromCsvFile(csvFilePath);
		}

        /// <summary>
        /// Stores the loaded array in localArray, so later lookups and loadBytesOnAndroidOrIOS on
        /// desktop reuse it.
        /// </summary>
        public static TblfightRoleinfo4ProtoArray loadTblfightRoleinfo4ProtoArrayFromCsvFile2Memory(){
			if(localArray != null){
				return localArray;
			}
			String csvFilePath = "/csvfiles/Public/Common/TBLFight(战斗相关属性表)_Roleinfo(角色属性表).csv";
			localArray = loadTblfightRoleinfo4ProtoArrayFromCsvFile(csvFilePath);
			return localArray;
		}

		public static TblfightRoleinfo4ProtoArray loadTblfightRoleinfo4ProtoArrayFromCsvFile(String csvFilePath){
			TblfightRoleinfo4ProtoArray tCPA = new TblfightRoleinfo4ProtoArray();

            return tCPA;
		}

		/// <summary>
		/// Two passes over the list: first the exact id, then the record with id -1000 as a
		/// default. Null is returned only when neither exists.
		/// </summary>
		public static TblfightRoleinfo4Proto getTblfightRoleinfo4ProtobyId(TblfightRoleinfo4ProtoArray tcpa, int idTmp){
			TblfightRoleinfo4Proto result = getTblfightRoleinfo4Proto(tcpa, (TblfightRoleinfo4Proto tcp) => {
				return tcp != null && tcp.id == idTmp;
			});
			if(result == null){
				result = getTblfightRoleinfo4Proto(tcpa, (TblfightRoleinfo4Proto tcp) => {
					return tcp != null && tcp.id == -1000;
				});
			}
			return result;
		}

        public static bool ExistsTblfightRoleinfo4ProtoById(TblfightRoleinfo4ProtoArray tcpa, int idTmp){
			TblfightRoleinfo4Proto result = getTblfightRoleinfo4Proto(tcpa, (TblfightRoleinfo4Proto tcp) => {
				return tcp != null && tcp.id == idTmp;
			});
			if(result == null){
				result = getTblfightRoleinfo4Proto(tcpa, (TblfightRoleinfo4Proto tcp) => {
					return tcp != null && tcp.id == -1000;
				});
			}
			return result != null;
		}

		/// <summary>
		/// Returns the first match in list order. A null array, item list or predicate gives null.
		/// Items are passed to the predicate as they are, so predicates must handle null entries.
		/// </summary>
		public static TblfightRoleinfo4Proto getTblfightRoleinfo4Proto(TblfightRoleinfo4ProtoArray tcpa, Func<TblfightRoleinfo4Proto, bool> compareFunc){
			if (tcpa != null && tcpa.tblfightRoleinfoItems != null && compareFunc != null) {
				for (int i = 0; i < tcpa.tblfightRoleinfoItems.Count; i++) {
					TblfightRoleinfo4Proto tcp = tcpa.tblfightRoleinfoItems [i];
					if (compareFunc(tcp)) {
						return tcp;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Null inputs give null rather than an empty list. Valid inputs with no match give an
		/// empty list.
		/// </summary>
		public static List<TblfightRoleinfo4Proto> getTblfightRoleinfo4ProtoList(TblfightRoleinfo4ProtoArray tcpa, Func<TblfightRoleinfo4Proto, bool> compareFunc){
			if (tcpa != null && tcpa.tblfightRoleinfoItems != null && compareFunc != null) {
				List<TblfightRoleinfo4Proto> list = new List<TblfightRoleinfo4Proto>();
				for (int i = 0; i < tcpa.tblfightRoleinfoItems.Count; i++) {
					TblfightRoleinfo4Proto tcp = tcpa.tblfightRoleinfoItems [i];
					if (compareFunc(tcp)) {
						list.Add(tcp);
					}
				}
				return list;
			}
			return null;
		}

		/// <summary>
		/// Scalar fields are assigned one by one. The three list fields are filled with AddRange
		/// into dest's lists instead of being assigned. A field added to the record type is not
		/// copied until a line is added here.
		/// </summary>
		public static TblfightRoleinfo4Proto CloneTblfightRoleinfo4Proto(TblfightRoleinfo4Proto src){
			if(src == null){
				return null;
			}
			TblfightRoleinfo4Proto dest = new TblfightRoleinfo4Proto();
			dest.added_time_long = src.added_time_long;
			dest.id = src.id;
			dest.juesemingcheng = src.juesemingcheng;
			dest.assetName = src.assetName;
			dest.yuansushuxing = src.yuansushuxing;
			dest.headIcon = src.headIcon;
			dest.runSpeed = src.runSpeed;
			dest.attack01Skillid = src.attack01Skillid;
			dest.attack02Skillid = src.attack02Skillid;
			dest.attack03Skillid = src.attack03Skillid;
			dest.attack04Skillid = src.attack04Skillid;
			dest.attack05Skillid = src.attack05Skillid;
			dest.attack06Skillid = src.attack06Skillid;
			dest.skill01Skillid = src.skill01Skillid;
			dest.skill02Skillid = src.skill02Skillid;
			dest.skill03Skillid = src.skill03Skillid;
			dest.skill04Skillid = src.skill04Skillid;
			dest.skill05Skillid = src.skill05Skillid;
			dest.skill06Skillid = src.skill06Skillid;
			dest.skill07Skillid = src.skill07Skillid;
			dest.skill08Skillid = src.skill08Skillid;
			dest.shoujiEffect = src.shoujiEffect;
			dest.bossDekaronModelMsize = src.bossDekaronModelMsize;
			dest.feixinggaodu = src.feixinggaodu;
			dest.jituishijian = src.jituishijian;
			dest.jituisuducanshu = src.jituisuducanshu;
			dest.jidaoshijian = src.jidaoshijian;
			dest.jidaosuducanshu = src.jidaosuducanshu;
			dest.qingshoujishijian = src.qingshoujishijian;
			dest.qingshoujisuducanshu = src.qingshoujisuducanshu;
			dest.zhongshoujishijian = src.zhongshoujishijian;
			dest.zhongshoujisuducanshu = src.zhongshoujisuducanshu;
			dest.jifeishijian = src.jifeishijian;
			dest.jifeishuipingsuducanshu = src.jifeishuipingsuducanshu;
			dest.jifeichuizhisuducanshu = src.jifeichuizhisuducanshu;
			dest.jifeigaoduxianzhi = src.jifeigaoduxianzhi;
			dest.ercijifeishuipinghuigunjuli = src.ercijifeishuipinghuigunjuli;
			dest.ercijifeichuizhihuigunjuli = src.ercijifeichuizhihuigunjuli;
			dest.jifeitanqishijian = src.jifeitanqishijian;
			dest.jifeitanqishuipingsuducanshu = src.jifeitanqishuipingsuducanshu;
			dest.jifeitanqichuizhisuducanshu = src.jifeitanqichuizhisuducanshu;
			dest.jifeidongzuoercijifeijiedian = src.jifeidongzuoercijifeijiedian;
			dest.jifeidongzuozhuodijiedian = src.jifeidongzuozhuodijiedian;
			dest.shoujiguodushijianjiedian1 = src.shoujiguodushijianjiedian1;
			dest.shoujiguodushijianjiedian2 = src.shoujiguodushijianjiedian2;
			dest.shoujiquxianshuiping.AddRange(src.shoujiquxianshuiping);
			dest.shoujiquxianchuizhi.AddRange(src.shoujiquxianchuizhi);
			dest.shoujijiange = src.shoujijiange;
			dest.jifeijiange = src.jifeijiange;
			dest.jifeitanqicishu = src.jifeitanqicishu;
			dest.jifeitanqibianjie = src.jifeitanqibianjie;
			dest.jifeitanqibianjiexianzhi = src.jifeitanqibianjiexianzhi;
			dest.shanbicurves.AddRange(src.shanbicurves);
			dest.shadowRadius = src.shadowRadius;
			dest.startFov = src.startFov;
			dest.startCamDingpingNormalizedTime = src.startCamDingpingNormalizedTime;
			dest.startCamDingpingTime = src.startCamDingpingTime;
			dest.startCamFadeoutTime = src.startCamFadeoutTime;
			return dest;
		}
        #region 创建protobuf序列化二进制文件

        public static void saveProtobufBytes(TblfightRoleinfo4ProtoArray tcpa){

            // Returns without writing anything on Android and iOS.
            if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer){
                    return;
             }

            // Sets lastUpdateTime to 0 on the caller's object before serializing, so the written
            // bytes always carry 0.
            tcpa.lastUpdateTime = 0;

            // Must match the path built in loadProtobufBytes, or the mobile load will not find the
            // file.
            string protobufBytesFilePath = Application.streamingAssetsPath + "/" + ("ProtoBufBytes" + "/" + "TblfightRoleinfo4ProtoArray" + ".bytes");

            System.IO.FileInfo myFile = new System.IO.FileInfo (protobufBytesFilePath);
			string fullName = myFile.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + myFile.Name + "|元素个数：" + tcpa.tblfightRoleinfoItems.Count + protobufBytesFilePath + "|" + fullName);
            byte[] bytData = ProtoBufUtil.ProtoBufToBytes<TblfightRoleinfo4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(protobufBytesFilePath, bytData);   
        }

        public static void loadProtobufBytes(Action<TblfightRoleinfo4ProtoArray> loadSuccCallBack,Action<string> failCallBack){
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer){
				//使用WWW加载
				string protobufBytesFilePath = Application.streamingAssetsPath + "/" + ("ProtoBufBytes" + "/" + "TblfightRoleinfo4ProtoArray" + ".bytes");

                if(!protobufBytesFilePath.Contains("://")){
                    protobufBytesFilePath = "file://" + protobufBytesFilePath;
                }
				WWWResLoadUtil.loadProtoBufObjectByWWW<TblfightRoleinfo4ProtoArray> (protobufBytesFilePath, loadSuccCallBack, failCallBack);
			}else{
			
				// Desktop and editor never read the bytes file here: they use the cache or the
				// path overload. The fail callback runs only when that result is null.
				TblfightRoleinfo4ProtoArray tCPA = TblfightRoleinfo4ProtoArrayCsvHelper.loadTblfightRoleinfo4ProtoArrayFromCsvFile ();
				if(tCPA != null){
                    if(loadSuccCallBack != null){
					    loadSuccCallBack( tCPA );
                    }
				}else{
                    if(failCallBack != null){
                        failCallBack( "obj is null");
                    }
				}
			}
		}
        #endregion
    }
}
