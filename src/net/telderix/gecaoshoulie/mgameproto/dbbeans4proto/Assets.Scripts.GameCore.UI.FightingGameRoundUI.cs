/*
 * Keeps an in-memory table of TrobotAirobot4Proto records and answers lookups against it. Records
 * reach the static localArray either from syncServerConfig, which also builds the id-keyed
 * localDic, or from loadBytesOnAndroidOrIOS, which deserializes a protobuf bytes file on mobile
 * players. Every query calls loadTrobotAirobot4ProtoArrayFromCsvFile, which returns localArray
 * when it is set and otherwise a fresh array, then scans the items in list order. Id lookups fall
 * back to the record whose id is -1000. saveProtobufBytes writes the protobuf form of an array
 * into StreamingAssets on non-mobile platforms.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TrobotAirobot4ProtoArrayCsvHelper
	{
		public TrobotAirobot4ProtoArrayCsvHelper ()
		{
		}
		
		static Action<TrobotAirobot4ProtoArray> correctCallBack;
		static Action<string> errorCallBack;
		static Func<TrobotAirobot4Proto,bool> isExistsFunc4Id;
		static Func<TrobotAirobot4Proto,bool> isExistsFunc;
	
		//同步服务端的配置--site内存的缓存
		static TrobotAirobot4ProtoArray localArray=null;
		/// <summary>
		/// Filled only by syncServerConfig and stays null until the first sync; GetById consults it
		/// before falling back to a linear scan.
		/// </summary>
		static Dictionary<int,TrobotAirobot4Proto> localDic=null;
		static HashSet<int> notExistIdList=new HashSet<int>();
		/// <summary>
		/// 获取机器人补位机器人数据--非编辑器模式下Android版本
		/// </summary>
		static public void loadBytesOnAndroidOrIOS()
		{
			// Only localArray is set here, not localDic, so after this load GetById skips its
			// dictionary path and scans the list. On non-mobile platforms the callback runs before
			// loadProtobufBytes returns, so localArray is already assigned when this method ends.
			loadProtobufBytes(delegate(TrobotAirobot4ProtoArray arr){
				localArray=arr;
			},delegate(string msg){
				BLDebug.LogError("TrobotAirobot4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
			});
		}
				
		/// <summary>
		/// 将服务端拿到的机器人补位机器人数据保存到site内存中
		/// </summary>
		static public void syncServerConfig(TrobotAirobot4ProtoArray arr)
		{
			// A null argument is ignored, and the array and dictionary from any earlier sync stay
			// in use.
			if (arr != null) {
				localArray = arr;
				// The dictionary is reused across syncs and cleared, so ids from an earlier sync
				// do not survive into the new one.
				if (localDic == null) {
					localDic = new Dictionary<int,TrobotAirobot4Proto> ();
				} else {
					localDic.Clear ();
				}
				for(int i=0;i<arr.trobotAirobotItems.Count;i++)
				{
					TrobotAirobot4Proto temp=arr.trobotAirobotItems[i];
					// Indexer assignment lets the last duplicate win. If items 0 and 3 both have
					// id 5, the dictionary keeps item 3, while getTrobotAirobot4Proto's scan
					// returns item 0.
					localDic[temp.id]  =temp;
				}
			}
		}

		/// <summary>
		/// Gets the list.
		/// </summary>
		/// <returns>The list.</returns>
		static public List<TrobotAirobot4Proto> GetList ()
		{
			// Returns the list held by the loaded array itself, so when localArray is cached,
			// changes the caller makes to this list show up in later queries.
			var loadArr = loadTrobotAirobot4ProtoArrayFromCsvFile ();
			return loadArr.trobotAirobotItems;
		}

		/// <summary>
		/// Gets  By the identifier.
		/// </summary>
		/// <returns>The by identifier.</returns>
		/// <param name="idTmp">Identifier tmp.</param>
		static public TrobotAirobot4Proto GetById (int idTmp)
		{
			// The dictionary path is taken only after a sync with at least one item. An empty
			// dictionary or a missed id falls through to the scan below.
			if (localArray != null 
				&& localDic != null
				&& localDic.Count > 0
			) {
				TrobotAirobot4Proto tt = null;
				if (localDic.TryGetValue (idTmp,out tt)) {
					return tt;
				}
			}
			// The scan also applies the -1000 fallback, so a missed id can still yield the default
			// record.
			var loadArr = loadTrobotAirobot4ProtoArrayFromCsvFile ();
			return getTrobotAirobot4ProtobyId (loadArr, idTmp);
		}
	
		/// <summary>
		/// Gets the by custom param.
		/// </summary>
		/// <returns>The by custom param.</returns>
		/// <param name="compareFunc">Compare func.</param>
		static public TrobotAirobot4Proto GetBy (Func<TrobotAirobot4Proto,bool> compareFunc)
		{
			var loadArr = loadTrobotAirobot4ProtoArrayFromCsvFile ();
			return getTrobotAirobot4Proto (loadArr, compareFunc);
		}
	
	
		/// <summary>
		/// 判断某个机器人补位机器人id是否存在于当前配置文件。
		/// </summary>
		/// <param name="idTmp">Identifier.</param>
		public static bool ExistsById (int idTmp)
		{
			// Because of the -1000 fallback, this is true for any id whenever a record with id
			// -1000 is present.
			var loadArr = loadTrobotAirobot4ProtoArrayFromCsvFile ();
			return ExistsTrobotAirobot4ProtoById (loadArr, idTmp);
		}
	
		/// <summary>
		/// 判断自定义查询参数是否存在当前配置文件
		/// </summary>
		/// <param name="compareFunc">Compare func.</param>
		public static bool ExistsBy (Func<TrobotAirobot4Proto,bool> compareFunc)
		{
			var loadArr = loadTrobotAirobot4ProtoArrayFromCsvFile ();
			return getTrobotAirobot4Proto (loadArr, compareFunc) != null;
		}
	
	
	
	
		/// <summary>
		/// 加载机器人补位机器人_CSV文件并反序列化信息
		/// </summary>
		public static TrobotAirobot4ProtoArray loadTrobotAirobot4ProtoArrayFromCsvFile ()
		{
			//若localArray已经存在，立即返回它
			if (localArray != null) {
				return localArray;
			}
		
			string csvFilePath = "/csvfiles/Public/Common/TRobot(机器人属性)_Airobot(补位机器人).csv";
			// The result is not stored in localArray, so until something loads or syncs data, each
			// call builds a new array.
			return loadTrobotAirobot4ProtoArrayFromCsvFile (csvFilePath);
		}
	
		public static TrobotAirobot4ProtoArray loadTrobotAirobot4ProtoArrayFromCsvFile2Memory ()
		{
			if (localArray != null) {
				return localArray;
			}
		
			string csvFilePath = "/csvfiles/Public/Common/TRobot(机器人属性)_Airobot(补位机器人).csv";
			// Storing the result makes later calls to either loader return this same instance.
			localArray = loadTrobotAirobot4ProtoArrayFromCsvFile (csvFilePath);
	
			return localArray;
		}
	
	
		/**
		 * [loadTrobotAirobot4ProtoArrayFromCsvFile description]
		 * 
		 * 创建一个空的机器人补位机器人集合
		 * 
		 * @param  {[type]} string csvFilePath [description]
		 * 
		 * @return {[type]}           [description]
		 */
		public static TrobotAirobot4ProtoArray loadTrobotAirobot4ProtoArrayFromCsvFile (string csvFilePath)
		{
			// Each call builds a separate array object; nothing else keeps a reference to it.
			TrobotAirobot4ProtoArray tCTcVssArrayLoaded = new TrobotAirobot4ProtoArray ();
			return tCTcVssArrayLoaded;
		}
	
	
	
		/**
		 * [getTrobotAirobot4ProtobyId description]
		 * 
		 * 用机器人补位机器人Id.idTmp在TrobotAirobot4ProtoArray中查找机器人补位机器人实例，
		 * 如果没有找到，返回id为-1000的机器人补位机器人实例作为默认值
		 * 
		 * @param  {[type]} TrobotAirobot4ProtoArray tcpa [description]
		 * @param  {[type]} int                      idTmp  [description]
		 * 
		 * @return {[type]}                   [description]
		 */
		public static TrobotAirobot4Proto getTrobotAirobot4ProtobyId (TrobotAirobot4ProtoArray tcpa, int idTmp)
		{
			// Returns the first item in list order whose id matches. The null check keeps the
			// predicate from dereferencing null list entries.
			TrobotAirobot4Proto tmp = getTrobotAirobot4Proto (tcpa, delegate(TrobotAirobot4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			//查不到有指定Id.idTmp的机器人补位机器人,返回id==-1000的机器人补位机器人
			if (tmp == null) {
				// For items with ids [3, -1000] and a request for id 7, the first scan misses and
				// this returns the -1000 record. If neither id exists, the result is null.
				return getTrobotAirobot4Proto (tcpa, delegate(TrobotAirobot4Proto tcp) {
						return tcp != null && tcp.id == -1000;
				});
			}
			//找到有指定Id.idTmp的机器人补位机器人,返回找到的机器人补位机器人
			return tmp;
		}

		/**
		 * [ExistsTrobotAirobot4ProtoById description]
		 * 
		 * 用机器人补位机器人Id.idTmp在TrobotAirobot4ProtoArray中查找机器人补位机器人实例，
		 * 如果没有找到，也会查找id为-1000的机器人补位机器人实例作为默认值
		 * 
		 * 若返回 false ，表示启动配置文件中不存在id为-1000的机器人补位机器人
		 * 
		 * @param  {[type]} TrobotAirobot4ProtoArray tcpa [description]
		 * @param  {[type]} int                      idTmp  [description]
		 * 
		 * @return {[type]}                   [description]
		 */
		public static bool ExistsTrobotAirobot4ProtoById (TrobotAirobot4ProtoArray tcpa, int idTmp)
		{
			TrobotAirobot4Proto tmp = getTrobotAirobot4Proto (tcpa, delegate(TrobotAirobot4Proto tcp) {
				return tcp != null && tcp.id == idTmp;
			});
			//查不到有指定Id.idTmp的机器人补位机器人,查找id==-1000的机器人补位机器人
			if (tmp == null) {
				tmp = getTrobotAirobot4Proto (tcpa, delegate(TrobotAirobot4Proto tcp) {
						return tcp != null && tcp.id == -1000;
				});
			}
			// False only when neither the requested id nor -1000 is present, or when the array or
			// its list is null.
			return tmp != null;
		}
	
		/**
		 * [getTrobotAirobot4Proto description]
		 * 
		 * 用自定义的查询条件compareFunc在TrobotAirobot4ProtoArray中查找机器人补位机器人，
		 * 存储符合自定义查询条件的机器人补位机器人不唯一，查找优先级随着循环顺序而定--进随便找一个
		 * 
		 * @param  {[type]} TrobotAirobot4ProtoArray tcpa          [description]
		 * @param  {[type]} Func<TrobotAirobot4Proto bool>            compareFunc [description]
		 * 
		 * @return {[type]}                    [description]
		 */
		public static TrobotAirobot4Proto getTrobotAirobot4Proto (TrobotAirobot4ProtoArray tcpa, Func<TrobotAirobot4Proto,bool> compareFunc)
		{
			// Null input of any kind yields null rather than an exception, so callers cannot tell
			// a bad argument from a miss.
			if (tcpa == null || tcpa.trobotAirobotItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i <tcpa.trobotAirobotItems.Count; i++) {
				TrobotAirobot4Proto desTmp = tcpa.trobotAirobotItems [i];
				// The predicate receives list entries as they are, including null ones, so custom
				// predicates must handle null themselves.
				if (compareFunc (desTmp)) {
					return desTmp;
				}
			}
			return null;
		}
	
		/**
		 * [getTrobotAirobot4ProtoList description]
		 * 
		 * 用自定义的查询条件compareFunc在TrobotAirobot4ProtoArray中查找所有符合条件的机器人补位机器人
		 * 
		 * @param  {[type]} TrobotAirobot4ProtoArray tcpa          [description]
		 * @param  {[type]} Func<TrobotAirobot4Proto bool>            compareFunc [description]
		 * 
		 * @return {[type]}                    [description]
		 */
		public static List<TrobotAirobot4Proto> getTrobotAirobot4ProtoList (TrobotAirobot4ProtoArray tcpa, Func<TrobotAirobot4Proto,bool> compareFunc)
		{
			// Null input returns null, while valid input with no matches returns an empty list, so
			// callers must check for both.
			if (tcpa == null || tcpa.trobotAirobotItems == null || compareFunc == null) {
				return null;
			}
			var arr = new List<TrobotAirobot4Proto> ();
			for (int i = 0; i <tcpa.trobotAirobotItems.Count; i++) {
				TrobotAirobot4Proto desTmp = tcpa.trobotAirobotItems [i];
				if (compareFunc (desTmp)) {
					arr.Add (desTmp);
				}
			}
			return arr;
		}
	
	
		/// <summary>
		/// Clones the TrobotAirobot4Proto.
		/// </summary>
		/// <returns>The cloned TrobotAirobot4Proto.</returns>
		/// <param name="src">Source.</param>
		public static TrobotAirobot4Proto CloneTrobotAirobot4Proto (TrobotAirobot4Proto src)
		{
			if (src == null) {
				return null;
			}
			// The object initializer copies only the fields named here. Any other fields keep
			// whatever the parameterless constructor sets.
			var tmp = new TrobotAirobot4Proto () {
				added_time_long = src.added_time_long,	
				id = src.id,
				robName = src.robName,
				chassisId = src.chassisId,
				mWeaponId = src.mWeaponId,
				sWeaponId = src.sWeaponId,
				armorId = src.armorId,
				wteelId = src.wteelId,
				resetId = src.resetId,
				acceleratorId = src.acceleratorId,
				partLv = src.partLv,
				partStar = src.partStar,
			};
			return tmp;
		}
	
	
		/**
		 * [saveProtobufBytes description]
		 * 
		 * 将tcpa序列化到StreamingAssets/ProtoBufBytes/TrobotAirobot4ProtoArray.bytes
		 * 
		 * @param  {[type]} TrobotAirobot4ProtoArray tcpa [description]
		 * 
		 * @return {[type]}                   [description]
		 */
		public static void saveProtobufBytes (TrobotAirobot4ProtoArray tcpa)
		{
			// Returns at once on Android and iOS players, so nothing is written there.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
		
			// This changes the caller's object, not a copy, so both the caller's array and the
			// written bytes carry a lastUpdateTime of 0.
			tcpa.lastUpdateTime = 0;
			string targetFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TrobotAirobot4ProtoArray.bytes";
			System.IO.FileInfo tfileInfo = new System.IO.FileInfo (targetFilePath);
			string fullName = tfileInfo.FullName;
			BLDebug.LogWarning ("saveProtobufBytes==" + tfileInfo.Name + "|元素个数：" + tcpa.trobotAirobotItems.Count + targetFilePath + "|" + fullName);
			// The whole array, including every item, is serialized to protobuf bytes and then
			// overwrites the file at the path above.
			byte[] mybytes = ProtoBufUtil.ProtoBufToBytes (tcpa);
			net.telderix.common.util.FileUtil.WriteAllBytes (targetFilePath, mybytes);
		}
	
		/**
		 * [loadProtobufBytes description]
		 * 
		 * 将在StreamingAssets/ProtoBufBytes/TrobotAirobot4ProtoArray.bytes中的字节
		 * 反序列化为TrobotAirobot4ProtoArray，调用WWW服务
		 * 
		 * @param  {[type]} Action<TrobotAirobot4ProtoArray> loadSuccCallBack                   [description]
		 * @param  {[type]} Action<string>                   failCallBack                       [description]
		 * @return {[type]}                   [description]
		 */
		public static void loadProtobufBytes (Action<TrobotAirobot4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
		{

			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string tempTargetFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TrobotAirobot4ProtoArray.bytes";
				if (!tempTargetFilePath.Contains ("://")) {
					tempTargetFilePath = "file://" + tempTargetFilePath;
				}
				// The load runs through WWW, so the callbacks fire later, not before this method
				// returns.
				net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TrobotAirobot4ProtoArray> (
					tempTargetFilePath,
					loadSuccCallBack,
					failCallBack
				);
			} else {
				// Outside mobile players no bytes file is read. The in-memory loader is used and
				// the callback runs at once.
				TrobotAirobot4ProtoArray tmp = loadTrobotAirobot4ProtoArrayFromCsvFile ();
				if (tmp != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack (tmp);
					}
				} else {
					if (failCallBack != null) {
						failCallBack ("obj is null");
					}
				}
			}
		}
	}
}
