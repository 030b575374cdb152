using System;
using System.IO;
using System.Collections.Generic;

using net.telderix.common.util;
using net.telderix.common.http;

using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TwebadminGamezonehaltcontrol4ProtoArrayCsvHelper
	{
		private static TwebadminGamezonehaltcontrol4ProtoArray localArray = null;

		private static Dictionary<int, TwebadminGamezonehaltcontrol4Proto> localDic = null;

		private static HashSet<int> notExistIdList = new HashSet<int>();

		public static
		void loadBytesOnAndroidOrIOS() {
			loadProtobufBytes((obj) => { localArray = obj; },
			(msg) => {
				BLDebug.LogError("TwebadminGamezonehaltcontrol4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		public static
		void syncServerConfig(TwebadminGamezonehaltcontrol4ProtoArray arr) {
			if (arr != null) {
				localArray = arr;
				if (localDic == null) {
					localDic = new Dictionary<int, TwebadminGamezonehaltcontrol4Proto>();
				}
				else {
					localDic.Clear();
				}
				for (int i = 0;i < arr.twebadminGamezonehaltcontrolItems.Count;i++) {
					TwebadminGamezonehaltcontrol4Proto t = arr.twebadminGamezonehaltcontrolItems[i];
					localDic[t.recordId] = t;
				}
			}
		}

		public static
		List<TwebadminGamezonehaltcontrol4Proto> GetList() {
			TwebadminGamezonehaltcontrol4ProtoArray tcpa = loadTwebadminGamezonehaltcontrol4ProtoArrayFromCsvFile();
			List<TwebadminGamezonehaltcontrol4Proto> list = tcpa.twebadminGamezonehaltcontrolItems;
			return list;
		}

		public static
		TwebadminGamezonehaltcontrol4Proto GetById(int recordIdTmp) {
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TwebadminGamezonehaltcontrol4Proto rett = null;
				if (localDic.TryGetValue(recordIdTmp, out rett)) {
					return rett;
				}
			}
			TwebadminGamezonehaltcontrol4ProtoArray tcpa = loadTwebadminGamezonehaltcontrol4ProtoArrayFromCsvFile();
			return getTwebadminGamezonehaltcontrol4ProtobyId(tcpa, recordIdTmp);
		}

		public static
		TwebadminGamezonehaltcontrol4Proto GetBy(Func<TwebadminGamezonehaltcontrol4Proto, bool> compareFunc) {
			TwebadminGamezonehaltcontrol4ProtoArray tcpa = loadTwebadminGamezonehaltcontrol4ProtoArrayFromCsvFile();
			return getTwebadminGamezonehaltcontrol4Proto(tcpa, compareFunc);
		}

		public static
		bool ExistsById(int recordIdTmp) {
			TwebadminGamezonehaltcontrol4ProtoArray tcpa = loadTwebadminGamezonehaltcontrol4ProtoArrayFromCsvFile();
			bool isExists = ExistsTwebadminGamezonehaltcontrol4ProtoById(tcpa, recordIdTmp);
			return isExists;
		}

		public static
		bool ExistsBy(Func<TwebadminGamezonehaltcontrol4Proto, bool> compareFunc) {
			TwebadminGamezonehaltcontrol4ProtoArray tcpa = loadTwebadminGamezonehaltcontrol4ProtoArrayFromCsvFile();
			TwebadminGamezonehaltcontrol4Proto t = getTwebadminGamezonehaltcontrol4Proto(tcpa, compareFunc);
			return t != null;
		}

		public static
		TwebadminGamezonehaltcontrol4ProtoArray loadTwebadminGamezonehaltcontrol4ProtoArrayFromCsvFile() {
			if (localArray != null) {
				return localArray;
			}
			string csvFileSubPathTmp = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Gamezonehaltcontrol(服务区开关控制表).csv";
			return loadTwebadminGamezonehaltcontrol4ProtoArrayFromCsvFile(csvFileSubPathTmp);
		}

		public static
		TwebadminGamezonehaltcontrol4ProtoArray loadTwebadminGamezonehaltcontrol4ProtoArrayFromCsvFile2Memory() {
			if (localArray != null) {
				return localArray;
			}

			string csvFileSubPathTmp = "/csvfiles/Public/World/TWebAdmin(运营管理平台)_Gamezonehaltcontrol(服务区开关控制表).csv";
			localArray = loadTwebadminGamezonehaltcontrol4ProtoArrayFromCsvFile(csvFileSubPathTmp);
			return localArray;
		}

		public static
		TwebadminGamezonehaltcontrol4ProtoArray loadTwebadminGamezonehaltcontrol4ProtoArrayFromCsvFile(string csvFilePath) {
			TwebadminGamezonehaltcontrol4ProtoArray tcpa = new TwebadminGamezonehaltcontrol4ProtoArray();
			return tcpa;
		}

		public static
		TwebadminGamezonehaltcontrol4Proto getTwebadminGamezonehaltcontrol4ProtobyId(TwebadminGamezonehaltcontrol4ProtoArray tcpa, int recordIdTmp) {
			TwebadminGamezonehaltcontrol4Proto tcp = getTwebadminGamezonehaltcontrol4Proto(tcpa, (tcpTmp) => {
				if (tcpTmp != null && tcpTmp.recordId == recordIdTmp) {
					return true;
				}
				return false;
			});
			
			if (tcp == null) {
				tcp = getTwebadminGamezonehaltcontrol4Proto(tcpa, (tcpTmp) => {
					if (tcpTmp != null && tcpTmp.recordId == -1000) {
						return true;
					}
					return false;
				});
			}
			
			return tcp;
		}
		public static
		bool ExistsTwebadminGamezonehaltcontrol4ProtoById(TwebadminGamezonehaltcontrol4ProtoArray tcpa, int recordIdTmp) {
			TwebadminGamezonehaltcontrol4Proto tcp = getTwebadminGamezonehaltcontrol4Proto(tcpa, (tcpTmp) => {
				if (tcpTmp != null && tcpTmp.recordId == recordIdTmp) {
					return true;
				}
				return false;
			});
			
			if (tcp == null) {
				tcp = getTwebadminGamezonehaltcontrol4Proto(tcpa, (tcpTmp) => {
					if (tcpTmp != null && tcpTmp.recordId == -1000) {
						return true;
					}
					return false;
				});
			}
			
			return tcp != null;
		}
		
		
		public static
		TwebadminGamezonehaltcontrol4Proto getTwebadminGamezonehaltcontrol4Proto(TwebadminGamezonehaltcontrol4ProtoArray tcpa, Func<TwebadminGamezonehaltcontrol4Proto, bool> compareFunc) {
			if (tcpa == null || tcpa.twebadminGamezonehaltcontrolItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0;i < tcpa.twebadminGamezonehaltcontrolItems.Count;i++) {
				TwebadminGamezonehaltcontrol4Proto cn = tcpa.twebadminGamezonehaltcontrolItems[i];
				if (compareFunc(cn)) {
					return cn;
				}
			}
			return null;
		}
		
		public static
		List<TwebadminGamezonehaltcontrol4Proto> getTwebadminGamezonehaltcontrol4ProtoList(TwebadminGamezonehaltcontrol4ProtoArray tcpa, Func<TwebadminGamezonehaltcontrol4Proto, bool> compareFunc) {
			if (tcpa == null || tcpa.twebadminGamezonehaltcontrolItems == null || compareFunc == null) {
				return null;
			}
			List<TwebadminGamezonehaltcontrol4Proto> list = new List<TwebadminGamezonehaltcontrol4Proto>();
			for (int i = 0;i < tcpa.twebadminGamezonehaltcontrolItems.Count;i++) {
				TwebadminGamezonehaltcontrol4Proto cn = tcpa.twebadminGamezonehaltcontrolItems[i];
				if (compareFunc(cn)) {
					list.Add(cn);
				}
			}
			return list;
		}
		

		public static
		TwebadminGamezonehaltcontrol4Proto CloneTwebadminGamezonehaltcontrol4Proto(TwebadminGamezonehaltcontrol4Proto src) {
			if (src == null) {
				return null;
			}
			return new TwebadminGamezonehaltcontrol4Proto() {
				added_time_long = src.added_time_long, lastupdated_time_long = src.lastupdated_time_long, del_flag = src.del_flag, recordId = src.recordId, zoneId = src.zoneId, startTime = src.startTime, endTime = src.endTime
			};
		}
		
		
		
		public static void
		saveProtobufBytes(TwebadminGamezonehaltcontrol4ProtoArray tcpa) {
			#if UNITY_ANDROID||UNITY_EDITOR||UNITY_IPHONE
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer
			    || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android) {
				return;
			}
			#endif
			tcpa.lastUpdateTime = 0;
			string saveToBytesFilePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/" + "TwebadminGamezonehaltcontrol4ProtoArray" + ".bytes";
			FileInfo fi = new FileInfo(saveToBytesFilePath);
			string fiFullName = fi.FullName;
			BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.twebadminGamezonehaltcontrolItems.Count + saveToBytesFilePath + "|" + fiFullName);
			byte[] datas = ProtoBufUtil.ProtoBufToBytes<TwebadminGamezonehaltcontrol4ProtoArray>(tcpa);
			FileUtil.WriteAllBytes(saveToBytesFilePath, datas);
            
		}
		
		
		public static
		void loadProtobufBytes(Action<TwebadminGamezonehaltcontrol4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
			#if UNITY_ANDROID||UNITY_EDITOR||UNITY_IPHONE
			if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer
			    || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android) {
				string tmpLoadUrl = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/" + "TwebadminGamezonehaltcontrol4ProtoArray" + ".bytes";
				if (!tmpLoadUrl.Contains("://")) {
					tmpLoadUrl = "file://" + tmpLoadUrl;
				}
				
				WWWResLoadUtil.loadProtoBufObjectByWWW<TwebadminGamezonehaltcontrol4ProtoArray>(tmpLoadUrl, loadSuccCallBack, failCallBack);
			}
			else {
				#endif
				
				TwebadminGamezonehaltcontrol4ProtoArray tcpaArr = loadTwebadminGamezonehaltcontrol4ProtoArrayFromCsvFile();
				if (tcpaArr != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack(tcpaArr);
					}
				}
				else {
					if (failCallBack != null) {
						failCallBack("obj is null");
					}
				}
				#if UNITY_ANDROID||UNITY_EDITOR||UNITY_IPHONE
			}
			#endif
		}
		
	}
}
