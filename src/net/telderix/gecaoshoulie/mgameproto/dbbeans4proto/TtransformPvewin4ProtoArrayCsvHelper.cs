/*
 * Keeps one table of model display records in static fields and answers lookups on it by id or by
 * predicate. The cached array is set by loadBytesOnAndroidOrIOS, which reads a protobuf byte file
 * on mobile, or by syncServerConfig, which also builds an id dictionary. Only syncServerConfig
 * enables the dictionary fast path in GetById. Every public query reads through
 * loadTtransformPvewin4ProtoArrayFromCsvFile, which returns the cached array when one is set. The
 * id queries fall back to the record with id -1000 when the requested id is absent.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.util;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TtransformPvewin4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Shared cache read by every query; it stays null until a loader or syncServerConfig
		/// assigns it.
		/// </summary>
		private static TtransformPvewin4ProtoArray localArray = null;

		/// <summary>
		/// Id-to-record index, built only in syncServerConfig; the byte-file loader sets localArray
		/// without touching it.
		/// </summary>
		private static System.Collections.Generic.Dictionary<int, TtransformPvewin4Proto> localDic = null;

		private static System.Collections.Generic.HashSet<int> notExistIdList = new HashSet<int> ();

		/// <summary>
		/// 安卓,苹果专用方法,加载csv文件二进制字节码
		/// </summary>
		public static void loadBytesOnAndroidOrIOS() {
			// On platforms other than Android and iOS, loadProtobufBytes calls back before
			// returning with whatever the parameterless loader gives, so localArray is still
			// assigned there.
			TtransformPvewin4ProtoArrayCsvHelper.loadProtobufBytes ((TtransformPvewin4ProtoArray obj) => {
				TtransformPvewin4ProtoArrayCsvHelper.localArray = obj;
			}, (string msg) => {
				BLDebug.LogError("TtransformPvewin4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/// <summary>
		/// Replaces the cache with arr and rebuilds the index from its items; a null arr leaves
		/// both as they were.
		/// </summary>
		public static void syncServerConfig (TtransformPvewin4ProtoArray arr)
		{
			if (arr != null) {
				TtransformPvewin4ProtoArrayCsvHelper.localArray = arr;
				if (TtransformPvewin4ProtoArrayCsvHelper.localDic == null) {
					TtransformPvewin4ProtoArrayCsvHelper.localDic = new Dictionary<int, TtransformPvewin4Proto> ();
				} else {
					// Clearing keeps the existing dictionary object but drops ids that are not in
					// the new array.
					TtransformPvewin4ProtoArrayCsvHelper.localDic.Clear ();
				}
				int i;
				TtransformPvewin4Proto value;
				for (i = 0; i < arr.ttransformPvewinItems.Count; i++) {
					value = arr.ttransformPvewinItems [i];
					// The indexer is used rather than Add, so a repeated id does not throw and the
					// later record wins: two rows with id 3 leave the second in the index, while
					// the linear scans still find the first.
					TtransformPvewin4ProtoArrayCsvHelper.localDic [value.id] = value;
				}
			}
		}

		/// <summary>
		/// 只返回基本列表
		/// </summary>
		/// <returns>基本列表</returns>
		public static System.Collections.Generic.List <TtransformPvewin4Proto> GetList () {
			// Returns the array's own list, not a copy, so changes made through it alter the
			// cached data that every other query sees.
			return loadTtransformPvewin4ProtoArrayFromCsvFile ().ttransformPvewinItems;
		}

		/// <summary>
		/// 通过id查找符合条件的对象,如果找不到则返回null,当id=-1000时,autofix只会返回的是一个id=-1000的错误缺省数据对象（为了方便客户端加载数据时走缺省数据流程）
		/// </summary>
		/// <returns>符合条件的对象.</returns>
		public static TtransformPvewin4Proto GetById (int idTmp) {
			// The fast path needs both the cache and a non-empty index; after
			// loadBytesOnAndroidOrIOS alone the index is null, and every call goes to the linear
			// scan below.
			if (TtransformPvewin4ProtoArrayCsvHelper.localArray != null && TtransformPvewin4ProtoArrayCsvHelper.localDic != null && TtransformPvewin4ProtoArrayCsvHelper.localDic.Count > 0) {
				TtransformPvewin4Proto t = null;
				if (TtransformPvewin4ProtoArrayCsvHelper.localDic.TryGetValue (idTmp, out t)) {
					return t;
				}
			}
			// On an index miss the same items are scanned again, so a missing id ends up as the
			// -1000 record if the table has one, or null.
			return getTtransformPvewin4ProtobyId (loadTtransformPvewin4ProtoArrayFromCsvFile (), idTmp);
		}

		/// <summary>
		/// 前提是该表的csv文件中的某一列是Key,根据某个条件去找符合条件的对象,如果找不到则返回null
		/// </summary>
		/// <returns>符合条件的对象.</returns>
		public static TtransformPvewin4Proto GetBy (Func <TtransformPvewin4Proto,bool> compareFunc) {
			return getTtransformPvewin4Proto (loadTtransformPvewin4ProtoArrayFromCsvFile (), compareFunc);
		}

		/// <summary>
		/// 判断对象是否满足对应id(keyid)的判断
		/// </summary>
		/// <returns><c>true</c>, if exists by identifier was ided, <c>false</c> otherwise.</returns>
		/// <param name="idTmp">Identifier tmp.</param>
		public static bool ExistsById (int idTmp) {
			// Because the id search falls back to -1000, this returns true for any id whenever the
			// table holds a -1000 record.
			return ExistsTtransformPvewin4ProtoById (loadTtransformPvewin4ProtoArrayFromCsvFile (), idTmp);
		}

		/// <summary>
		/// 判断对象是否满足某条件,前提是该表的csv文件中的某一列是key
		/// </summary>
		/// <returns><c>true</c>, if exists by id is ided, <c>false</c> otherwise.</returns>
		/// <param name="compareFunc">Compare func.</param>
		public static bool ExistsBy (Func <TtransformPvewin4Proto,bool> compareFunc) {
			return getTtransformPvewin4Proto (loadTtransformPvewin4ProtoArrayFromCsvFile (), compareFunc) != null;
		}

		/// <summary>
		/// 从对应的csv文件中解析该表的所有数据,并且将解析出来的数组对象返回
		/// </summary>
		/// <returns>The tcp from csv file.</returns>
		public static TtransformPvewin4ProtoArray loadTtransformPvewin4ProtoArrayFromCsvFile() {
			TtransformPvewin4ProtoArray tna;
			// A loaded cache is returned as is; otherwise the path overload's result is handed
			// back without being stored, so the next call loads again.
			if (TtransformPvewin4ProtoArrayCsvHelper.localArray != null) {
				tna = TtransformPvewin4ProtoArrayCsvHelper.localArray;
			} else {
				string csvFilaPath = "/csvfiles/Client/TTransform(3D模型在客户端中显示用信息)_Pvewin(pve战斗胜利界面显示).csv";
				tna = loadTtransformPvewin4ProtoArrayFromCsvFile (csvFilaPath);
			}
			return tna;
		}

		/// <summary>
		/// 从对应的csv文件中解析该表的所有数据,并且将解析出来的数组对象加载到内存,解析只会加载一次
		/// </summary>
		/// <returns>The tcp from csv file2 memory.</returns>
		public static TtransformPvewin4ProtoArray loadTtransformPvewin4ProtoArrayFromCsvFile2Memory() {
			if (TtransformPvewin4ProtoArrayCsvHelper.localArray != null) {
				return TtransformPvewin4ProtoArrayCsvHelper.localArray;
			}
			string csvFilaPath = "/csvfiles/Client/TTransform(3D模型在客户端中显示用信息)_Pvewin(pve战斗胜利界面显示).csv";
			// Unlike the method above, this stores the result, so later calls and all queries
			// return the same instance.
			TtransformPvewin4ProtoArrayCsvHelper.localArray = loadTtransformPvewin4ProtoArrayFromCsvFile (csvFilaPath);
			return TtransformPvewin4ProtoArrayCsvHelper.localArray;
		}
		public static TtransformPvewin4ProtoArray loadTtransformPvewin4ProtoArrayFromCsvFile(String csvFilePath) {
			TtransformPvewin4ProtoArray tna2 = new TtransformPvewin4ProtoArray ();
			return tna2;
		}

		/// <summary>
		/// 根据Identifier d查找对应的消息对象。通过keyid查找,如果搜索不到应该返回null,在id=-1000中是缺省数据,故对于该方法无论是否存在都将返回该数据,故在该方法中补搜索id=-1000
		/// </summary>
		/// <returns>The tcp byid.</returns>
		/// <param name="tcp">Tcp.</param>
		/// <param name="idTmp">Identifier temporary.</param>
		public static TtransformPvewin4Proto getTtransformPvewin4ProtobyId(TtransformPvewin4ProtoArray tcpa, int idTmp) {
			// Linear search that returns the first record with the exact id, in list order.
			TtransformPvewin4Proto tp = getTtransformPvewin4Proto (tcpa, (TtransformPvewin4Proto tcp) => {
				return tcp != null && tcp.id == idTmp;
			});
			if (tp == null) {
				// Second pass for the default record: with ids {4, -1000}, asking for 9 misses the
				// first pass and returns the -1000 record; only a table without -1000 gives null.
				tp = getTtransformPvewin4Proto (tcpa, (TtransformPvewin4Proto tcp) => {
					return tcp != null && tcp.id == -1000;
				});
			}
			return tp;
		}

		/// <summary>
		/// 根据Identifier d查找对应的消息对象是否存在.通过keyid查找,如果搜索不到应该返回false,在id=-1000中是缺省数据,故对于该方法无论是否存在都将返回该数据,故在该方法中补搜索id=-1000
		/// </summary>
		/// <returns><c>true</c>, if tcp by identifier existsed, <c>false</c> otherwise.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="idTmp">Identifier temporary.</param>
		public static bool ExistsTtransformPvewin4ProtoById(TtransformPvewin4ProtoArray tcpa, int idTmp) {
			TtransformPvewin4Proto tp = getTtransformPvewin4Proto (tcpa, (TtransformPvewin4Proto tcp) => {
				return tcp != null && tcp.id == idTmp;
			});
			if (tp == null) {
				tp = getTtransformPvewin4Proto (tcpa, (TtransformPvewin4Proto tcp) => {
					return tcp != null && tcp.id == -1000;
				});
			}
			return tp != null;
		}

		/// <summary>
		/// 根据Func方法比较返回对象是否满足某个条件,即比较器为true时满足条件,找到就返回,如果未找到将返回null
		/// </summary>
		/// <returns>The tcp by comparer.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="Comparer">Comparer.</param>
		public static TtransformPvewin4Proto getTtransformPvewin4Proto(TtransformPvewin4ProtoArray tcpa, Func<TtransformPvewin4Proto, bool> compareFunc) {
			// Any null input gives null, so a caller cannot tell a missing table from a predicate
			// that matched nothing.
			if (tcpa == null || tcpa.ttransformPvewinItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.ttransformPvewinItems.Count; i++) {
				TtransformPvewin4Proto tcp = tcpa.ttransformPvewinItems [i];
				if (compareFunc (tcp)) {
					return tcp;
				}
			}
			return null;
		}

		/// <summary>
		/// 根据Func方法比较返回满足某个条件的对象集合列表,即比较器为true时满足条件,如果未找到将返回一个空的List
		/// </summary>
		/// <returns>The tcp list by comparer.</returns>
		/// <param name="tcpa">Tcpa.</param>
		/// <param name="compareFunc">Compare func.</param>
		public static List <TtransformPvewin4Proto> getTtransformPvewin4ProtoList(TtransformPvewin4ProtoArray tcpa, Func<TtransformPvewin4Proto, bool> compareFunc) {
			// Null inputs return null here, not the empty list that is returned when nothing
			// matches.
			if (tcpa == null || tcpa.ttransformPvewinItems == null || compareFunc == null) {
				return null;
			}
			List<TtransformPvewin4Proto> newList = new List<TtransformPvewin4Proto>();
			for (int i = 0; i < tcpa.ttransformPvewinItems.Count; i++) {
				TtransformPvewin4Proto tcp = tcpa.ttransformPvewinItems [i];
				if (compareFunc (tcp)) {
					newList.Add (tcp);
				}
			}
			return newList;
		}

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns>The tcp.</returns>
		/// <param name="tcp">Tcp.</param>
		public static TtransformPvewin4Proto CloneTtransformPvewin4Proto(TtransformPvewin4Proto src) {
			if (src == null) {
				return null;
			}
			// Only these four members are carried over; the new object is otherwise as its
			// constructor leaves it.
			TtransformPvewin4Proto dest = new TtransformPvewin4Proto {
				added_time_long = src.added_time_long,
				id = src.id,
				modelName = src.modelName,
				localTransform = src.localTransform,
			};
			return dest;
		}

		/// <summary>
		/// 为了加快数据存取，可以走二进制流存取，为了方便数据获取
		/// </summary>
		/// <param name="tcpa">Tcpa.</param>
		public static void  saveProtobufBytes(TtransformPvewin4ProtoArray tcpa) {
			// Nothing is written on Android or iOS; the file is produced on other platforms and
			// read on mobile by loadProtobufBytes from the same path.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// Resetting before serialization means the written bytes carry lastUpdateTime 0, and
			// the caller's object keeps 0 afterwards.
			tcpa.lastUpdateTime = 0;//设置为0，对于内存变量值_instance.lastUpdateTime,是否要存入文件二进制流，此时的0要小于_instance.lastUpdateTime则会进行一次写入操作，如果等于，则不会进行一次写操作，当数据有变化时，记得手工修改_instance.lastUpdateTime
			string path = Application.streamingAssetsPath+"/ProtoBufBytes/TtransformPvewin4ProtoArray.bytes";
			// FileInfo is used only to get the name and full path for the log line.
			System.IO.FileInfo file1 = new System.IO.FileInfo(path);
			String fn = file1.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+file1.Name+"|元素个数："+tcpa.ttransformPvewinItems.Count+path+"|"+fn);
			byte[] fileBts = ProtoBufUtil.ProtoBufToBytes<TtransformPvewin4ProtoArray> (tcpa);//将对象二进制化
			FileUtil.WriteAllBytes (path, fileBts);
		}

		/// <summary>
		/// 加载protocol的二进制文件
		/// </summary>
		/// <param name="loadSuccCallBack">Load succ call back.</param>
		/// <param name="failCallBack">Fail call back.</param>
		public static void loadProtobufBytes(Action<TtransformPvewin4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string path = Application.streamingAssetsPath + "/ProtoBufBytes/TtransformPvewin4ProtoArray.bytes";
				if(!path.Contains("://"))
				{
					path = "file://"+path;
				}
				// The result is reported only through the two callbacks, not by a return value or
				// by setting localArray here.
				WWWResLoadUtil.loadProtoBufObjectByWWW<TtransformPvewin4ProtoArray> (path, loadSuccCallBack, failCallBack);
			} else {
				// Elsewhere the callbacks run before this method returns, with the cached array or
				// a freshly loaded one; failCallBack fires only if that result is null.
				TtransformPvewin4ProtoArray tna = loadTtransformPvewin4ProtoArrayFromCsvFile ();
				if (tna != null) {
					if (loadSuccCallBack != null) {
						loadSuccCallBack (tna);
					}
				}else{
					if (failCallBack != null) {
						failCallBack ("obj is null");
					}
				}
			}
		}
	}
}
