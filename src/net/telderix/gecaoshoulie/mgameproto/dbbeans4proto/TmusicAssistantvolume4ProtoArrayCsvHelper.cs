/*
 * Serves lookups over one table of records keyed by an integer id, using a static cached array and
 * an id dictionary that later lookups check first. The cache is filled by syncServerConfig, which
 * also rebuilds the dictionary, by the byte loader on Android or iOS, or by
 * loadTmusicAssistantvolume4ProtoArrayFromCsvFile2Memory. Until the cache is filled, the table
 * getters use a newly built array that is not cached. Id lookups use the dictionary only after
 * syncServerConfig has filled it. Otherwise they scan the list, falling back to the record whose
 * id is -1000. saveProtobufBytes and loadProtobufBytes write and read the serialized array under
 * the streaming assets folder, and writing is skipped on mobile.
 */
using System;
using System.IO;
using UnityEngine;
using System.Collections.Generic;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TmusicAssistantvolume4ProtoArrayCsvHelper{
		
		/// <summary>
		/// Every table getter reads this first, and once it is set, no file loading happens. It is
		/// set by the mobile loader, by syncServerConfig or by the 2Memory loader.
		/// </summary>
		static TmusicAssistantvolume4ProtoArray localArray = null;
		/// <summary>
		/// Only syncServerConfig fills this index, so after the mobile loader alone it stays null
		/// and GetById scans the list instead.
		/// </summary>
		static Dictionary<int,TmusicAssistantvolume4Proto> localDic = null;
		static HashSet<int> notExistIdList = new HashSet<int>();

		public static void loadBytesOnAndroidOrIOS(){
			// On mobile the load finishes later, so localArray stays null until this callback
			// runs. Getters called before then use the uncached array.
			loadProtobufBytes(delegate(TmusicAssistantvolume4ProtoArray obj) {
				localArray = obj;
			}, delegate(string msg) {
				BLDebug.LogError("TmusicAssistantvolume4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/***
		 * 同步新版本服务器配置
		*/ 
		public static void syncServerConfig(TmusicAssistantvolume4ProtoArray arr){
			// A null argument leaves both the array and the dictionary unchanged.
			if (arr == null) {
				return;
			}
			localArray = arr;
			if (localDic == null) {
				localDic = new Dictionary<int,TmusicAssistantvolume4Proto>();
			}else{
				// The dictionary is cleared rather than merged, so ids missing from the new server
				// array stop resolving through it.
				localDic.Clear();
			}
			for (int i = 0,imax = arr.tmusicAssistantvolumeItems.Count; i < imax; i++) {
				TmusicAssistantvolume4Proto obj = arr.tmusicAssistantvolumeItems[i];
				// Indexer assignment keeps the last item for a duplicate id instead of throwing,
				// while the linear scan in getTmusicAssistantvolume4Proto returns the first.
				localDic[obj.id] = obj;
			}
		}

		/// <summary>
		/// 推荐使用此函数
		/// </summary>
		/// <returns>The data list.</returns>
		public static List<TmusicAssistantvolume4Proto> GetList(){
			// When localArray is set, this returns the cached list itself, so changing it changes
			// the shared data. Use CloneTmusicAssistantvolume4Proto for per-item edits.
			return loadTmusicAssistantvolume4ProtoArrayFromCsvFile ().tmusicAssistantvolumeItems;
		}

        /// <summary>
        /// 推荐使用此函数
        /// </summary>
        /// <returns>The data by by identifier.</returns>
        /// <param name="idTmp">Identifier.</param>
        public static TmusicAssistantvolume4Proto GetById(int idTmp)
        {
			//优先加载预加载的数据：新版本的服务器数据
			if (localArray != null && localDic != null && localDic.Count > 0) {
				// The dictionary path runs only when syncServerConfig has filled it. A miss still
				// falls through to the list scan below, which may return the -1000 record.
				TmusicAssistantvolume4Proto dataItem = null;
				if (localDic.TryGetValue(idTmp, out dataItem)) {
					return dataItem;
				}
			}
            return getTmusicAssistantvolume4ProtobyId (loadTmusicAssistantvolume4ProtoArrayFromCsvFile (), idTmp);
        }

        /// <summary>
        /// 根据compareFunc的比较逻辑查找帮助类，推荐使用此函数
        /// </summary>
        /// <param name="compareFunc"></param>
        /// <returns>The data by.</returns>
        public static TmusicAssistantvolume4Proto GetBy(Func<TmusicAssistantvolume4Proto,bool> compareFunc){
			return getTmusicAssistantvolume4Proto (loadTmusicAssistantvolume4ProtoArrayFromCsvFile (), compareFunc);
		}

		/// <summary>
		/// 根据idTmp判断帮助类是存在，推荐使用此函数
		/// </summary>
		/// <returns><c>true</c>, if by identifier was existsed, <c>false</c> otherwise.</returns>
		/// <param name="idTmp">Identifier.</param>
		public static bool ExistsById(int idTmp){
            // This is true for any id whenever a record with id -1000 exists, because it shares
            // the fallback used by GetById.
            return ExistsTmusicAssistantvolume4ProtoById (loadTmusicAssistantvolume4ProtoArrayFromCsvFile (), idTmp);
        }

		/// <summary>
		/// 根据compareFunc的比较逻辑判断帮助类是存在，推荐使用此函数
		/// </summary>
		/// <returns><c>true</c>, if by was existsed, <c>false</c> otherwise.</returns>
		/// <param name="compareFunc">Compare func.</param>
		public static bool ExistsBy(Func<TmusicAssistantvolume4Proto,bool> compareFunc){
			// Only the first match is looked for, so this reports existence without counting
			// matches.
			return getTmusicAssistantvolume4Proto (loadTmusicAssistantvolume4ProtoArrayFromCsvFile (), compareFunc) != null;
		}

		public static TmusicAssistantvolume4ProtoArray loadTmusicAssistantvolume4ProtoArrayFromCsvFile(){
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TMusic(音乐配表)_Assistantvolume(助手音效).csv";
			// The result is not stored in localArray, so every call made before the cache is
			// filled builds a new array.
			return loadTmusicAssistantvolume4ProtoArrayFromCsvFile (csvFilePath);
		}

		public static TmusicAssistantvolume4ProtoArray loadTmusicAssistantvolume4ProtoArrayFromCsvFile2Memory(){
			if (localArray != null) {
				return localArray;
			}
			string csvFilePath = "/csvfiles/Public/Common/TMusic(音乐配表)_Assistantvolume(助手音效).csv";
			// Unlike the method above, this stores the result, so later getters return this same
			// instance.
			localArray = loadTmusicAssistantvolume4ProtoArrayFromCsvFile (csvFilePath);
			return localArray;
		}

		public static TmusicAssistantvolume4ProtoArray loadTmusicAssistantvolume4ProtoArrayFromCsvFile(string csvFilePath){
			// The path argument is not read; callers get a newly constructed array.
			TmusicAssistantvolume4ProtoArray arr = new TmusicAssistantvolume4ProtoArray ();
			return arr;
		}

		public static TmusicAssistantvolume4Proto getTmusicAssistantvolume4ProtobyId(TmusicAssistantvolume4ProtoArray tcpa,int idTmp){
			TmusicAssistantvolume4Proto item = getTmusicAssistantvolume4Proto (tcpa,delegate(TmusicAssistantvolume4Proto tcp){
				return tcp != null && tcp.id == idTmp;
			});
			// Example: with records 5 and -1000, id 7 misses on the first scan and returns record
			// -1000. Without a -1000 record, the result is null.
			if(item == null)
				item = getTmusicAssistantvolume4Proto (tcpa,delegate(TmusicAssistantvolume4Proto tcp){
					return tcp != null && tcp.id == -1000;
				});
			return item;
		}

		public static bool ExistsTmusicAssistantvolume4ProtoById(TmusicAssistantvolume4ProtoArray tcpa,int idTmp){
			TmusicAssistantvolume4Proto item = getTmusicAssistantvolume4Proto (tcpa,delegate(TmusicAssistantvolume4Proto tcp){
				return tcp != null && tcp.id == idTmp;
			});
			if(item == null)
				item = getTmusicAssistantvolume4Proto (tcpa,delegate(TmusicAssistantvolume4Proto tcp){
					return tcp != null && tcp.id == -1000;
				});
			return item != null;
		}
			

		public static TmusicAssistantvolume4Proto getTmusicAssistantvolume4Proto(TmusicAssistantvolume4ProtoArray tcpa, Func<TmusicAssistantvolume4Proto,bool> compareFunc){
			// Any null input gives null rather than throwing; otherwise the first match in list
			// order wins.
			if (tcpa == null || tcpa.tmusicAssistantvolumeItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0, imax = tcpa.tmusicAssistantvolumeItems.Count; i < imax; i++) {
				TmusicAssistantvolume4Proto vo = tcpa.tmusicAssistantvolumeItems [i];
				if(compareFunc(vo)){
					return vo;
				}
			}
			return null;
		}

		public static List<TmusicAssistantvolume4Proto> getTmusicAssistantvolume4ProtoList(TmusicAssistantvolume4ProtoArray tcpa, Func<TmusicAssistantvolume4Proto,bool> compareFunc){
			// Null inputs give null, while no matches give an empty list, so callers must handle
			// both.
			if (tcpa == null || tcpa.tmusicAssistantvolumeItems == null || compareFunc == null) {
				return null;
			}
			List<TmusicAssistantvolume4Proto> retList = new List<TmusicAssistantvolume4Proto> ();
			for (int i = 0, imax = tcpa.tmusicAssistantvolumeItems.Count; i < imax; i++) {
				TmusicAssistantvolume4Proto vo = tcpa.tmusicAssistantvolumeItems [i];
				if(compareFunc(vo)){
					retList.Add(vo);
				}
			}
			return retList;
		}

		//克隆（防止污染配置数据）
		public static TmusicAssistantvolume4Proto CloneTmusicAssistantvolume4Proto(TmusicAssistantvolume4Proto src){
			if (src == null) {
				return null;
			}
			// Each of the seven fields is assigned to a new object, so changing the copy's fields
			// leaves the cached record as it was. Reference-typed values are shared, not
			// duplicated.
			TmusicAssistantvolume4Proto ret = new TmusicAssistantvolume4Proto () {
				// added_time
				added_time_long=src.added_time_long, 
				// ID
				id=src.id, 
				// 技能ID
				skillId=src.skillId, 
				// 技能名字
				skillName=src.skillName, 
				// 技能备注
				skillRemarks=src.skillRemarks, 
				// 技能音效
				skillMisic=src.skillMisic, 
				// 技能音效音量
				skillMisicVolume=src.skillMisicVolume
			};
			return ret;
		}

		/// <summary>
		/// 保存protobuf文件，可以使用StreamingAssets/ProtoBufBytes/TmusicAssistantvolume4ProtoArray.bytes文件,低2G和ios平台仍需要在游戏第一次运行时用StreamingAssets/ProtoBufBytes/TmusicAssistantvolume4ProtoArray.bytes初始化 Application.persistentDataPath 下文件
		/// </summary>
		/// <param name="tcpa">Tcpa.</param>
		public static void saveProtobufBytes(TmusicAssistantvolume4ProtoArray tcpa){
            // Returns without writing on iOS and Android.
            if (Application.platform == RuntimePlatform.IPhonePlayer|| Application.platform == RuntimePlatform.Android)
            {
                return;
            }
			// This resets lastUpdateTime on the caller's own object before serializing, so the
			// saved bytes hold 0. A null tcpa throws here.
			tcpa.lastUpdateTime = 0;
			string csvFilePath = Application.streamingAssetsPath+"/ProtoBufBytes/TmusicAssistantvolume4ProtoArray.bytes";
			FileInfo fi = new FileInfo (csvFilePath);
			string fullpath = fi.FullName;
			BLDebug.LogWarning ("saveProtobufBytes=="+fi.Name+"|元素个数："+tcpa.tmusicAssistantvolumeItems.Count+csvFilePath+"|"+fullpath);
			byte[] rB = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TmusicAssistantvolume4ProtoArray> (tcpa);
			FileUtil.WriteAllBytes (csvFilePath, rB);
		}

		public static void loadProtobufBytes(Action<TmusicAssistantvolume4ProtoArray> loadSuccCallBack,Action<string> failCallBack){
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
				string csvFilePath = Application.streamingAssetsPath+"/ProtoBufBytes/TmusicAssistantvolume4ProtoArray.bytes";
				// WWW loading needs a URL, so a plain path gets a file scheme. Paths that already
				// carry a scheme, such as Android's jar URL, are left as they are.
				if(!csvFilePath.Contains("://")){
					csvFilePath = "file://" + csvFilePath;
				}
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TmusicAssistantvolume4ProtoArray> (csvFilePath, loadSuccCallBack, failCallBack);
            }else{
				// Other platforms skip the bytes file and use the synchronous table getter, so the
				// callback runs before this method returns.
				TmusicAssistantvolume4ProtoArray obj = loadTmusicAssistantvolume4ProtoArrayFromCsvFile ();
				if (obj != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack(obj);
					}
				} else {
					if (failCallBack != null) {
						failCallBack("obj is null");
					}
				}
            }
		}
	}
}
