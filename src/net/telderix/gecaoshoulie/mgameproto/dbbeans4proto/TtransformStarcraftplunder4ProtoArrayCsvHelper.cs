/*
 * Holds a second configuration table of model display records in static fields and serves id and
 * predicate lookups on it. Data enters through syncServerConfig, which sets the array and rebuilds
 * an id dictionary. It can also come through loadBytesOnAndroidOrIOS, which sets only the array,
 * from a protobuf byte file on mobile or from the parameterless loader elsewhere. Queries read
 * through loadTtransformStarcraftplunder4ProtoArrayFromCsvFile, so they see the cached array once
 * one is set. Id lookups return the record with id -1000 as a default when the requested id is not
 * found. saveProtobufBytes writes the byte file that the mobile loader reads.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.util;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	public class TtransformStarcraftplunder4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Null until syncServerConfig, the byte loader or the 2Memory loader assigns it; while it
		/// is null, each query loads a new array.
		/// </summary>
		private static TtransformStarcraftplunder4ProtoArray localArray = null;

		/// <summary>
		/// Built only by syncServerConfig, so it can lag the array: if the byte loader later
		/// replaces localArray, GetById still answers index hits from the earlier synced records.
		/// </summary>
		private static System.Collections.Generic.Dictionary<int, TtransformStarcraftplunder4Proto> localDic = null;

		private static System.Collections.Generic.HashSet<int> notExistIdList = new HashSet<int> ();

		/// <summary>
		/// 安卓,苹果专用方法,加载csv文件二进制字节码
		/// </summary>
		public static void loadBytesOnAndroidOrIOS() {
			// The success lambda only stores the array; no index is built, so GetById keeps using
			// linear scans after this path.
			TtransformStarcraftplunder4ProtoArrayCsvHelper.loadProtobufBytes ((TtransformStarcraftplunder4ProtoArray obj) => {
				TtransformStarcraftplunder4ProtoArrayCsvHelper.localArray = obj;
			}, (string msg) => {
				// A failed load only logs, and localArray keeps its previous value, which may be
				// null.
				BLDebug.LogError("TtransformStarcraftplunder4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
			});
		}

		/// <summary>
		/// Makes arr the cached table and indexes its records by id; a null arr is ignored, so the
		/// previous state stays.
		/// </summary>
		public static void syncServerConfig (TtransformStarcraftplunder4ProtoArray arr)
		{
			if (arr != null) {
				TtransformStarcraftplunder4ProtoArrayCsvHelper.localArray = arr;
				if (TtransformStarcraftplunder4ProtoArrayCsvHelper.localDic == null) {
					TtransformStarcraftplunder4ProtoArrayCsvHelper.localDic = new Dictionary<int, TtransformStarcraftplunder4Proto> ();
				} else {
					// Clearing drops ids from any earlier sync, so the index matches arr alone.
					TtransformStarcraftplunder4ProtoArrayCsvHelper.localDic.Clear ();
				}
				int i;
				TtransformStarcraftplunder4Proto value;
				for (i = 0; i < arr.ttransformStarcraftplunderItems.Count; i++) {
					value = arr.ttransformStarcraftplunderItems [i];
					// Duplicate ids overwrite: for items [id 2 "a", id 2 "b"] the index maps 2 to
					// "b", while GetBy and the scan fallback return "a" first.
					TtransformStarcraftplunder4ProtoArrayCsvHelper.localDic [value.id] = value;
				}
			}
		}

		/// <summary>
		/// 只返回基本列表
		/// </summary>
		/// <returns>基本列表</returns>
		public static System.Collections.Generic.List <TtransformStarcraftplunder4Proto> GetList () {
			// Hands out the cached list itself; adding or removing items through it changes what
			// later queries see, but the id index is not updated.
			return loadTtransformStarcraftplunder4ProtoArrayFromCsvFile ().ttransformStarcraftplunderItems;
		}

		/// <summary>
		/// 通过id查找符合条件的对象,如果找不到则返回null,当id=-1000时,autofix只会返回的是一个id=-1000的错误缺省数据对象（为了方便客户端加载数据时走缺省数据流程）
		/// </summary>
		/// <returns>符合条件的对象.</returns>
		public static TtransformStarcraftplunder4Proto GetById (int idTmp) {
			// The Count > 0 check makes an empty synced array skip the index and go straight to
			// the scan.
			if (TtransformStarcraftplunder4ProtoArrayCsvHelper.localArray != null && TtransformStarcraftplunder4ProtoArrayCsvHelper.localDic != null && TtransformStarcraftplunder4ProtoArrayCsvHelper.localDic.Count > 0) {
				TtransformStarcraftplunder4Proto t = null;
				if (TtransformStarcraftplunder4ProtoArrayCsvHelper.localDic.TryGetValue (idTmp, out t)) {
					return t;
				}
			}
			// Reached on an index miss or when no index exists; the scan returns the exact id,
			// else the -1000 record, else null.
			return getTtransformStarcraftplunder4ProtobyId (loadTtransformStarcraftplunder4ProtoArrayFromCsvFile (), idTmp);
		}

		/// <summary>
		/// 前提是该表的csv文件中的某一列是Key,根据某个条件去找符合条件的对象,如果找不到则返回null
		/// </summary>
		/// <returns>符合条件的对象.</returns>
		public static TtransformStarcraftplunder4Proto GetBy (Func <TtransformStarcraftplunder4Proto,bool> compareFunc) {
			// Returns the first record in list order for which compareFunc is true, with no -1000
			// fallback.
			return getTtransformStarcraftplunder4Proto (loadTtransformStarcraftplunder4ProtoArrayFromCsvFile (), compareFunc);
		}

		/// <summary>
		/// 判断对象是否满足对应id(keyid)的判断
		/// </summary>
		/// <returns><c>true</c>, if exists by identifier was ided, <c>false</c> otherwise.</returns>
		/// <param name="idTmp">Identifier tmp.</param>
		public static bool ExistsById (int idTmp) {
			// Returns true even for an unknown id when a -1000 record is present: with the table
			// {1, -1000}, id 50 gives true.
			return ExistsTtransformStarcraftplunder4ProtoById (loadTtransformStarcraftplunder4ProtoArrayFromCsvFile (), idTmp);
		}

		/// <summary>
		/// 判断对象是否满足某条件,前提是该表的csv文件中的某一列是key
		/// </summary>
		/// <returns><c>true</c>, if exists by id is ided, <c>false</c> otherwise.</returns>
		/// <param name="compareFunc">Compare func.</param>
		public static bool ExistsBy (Func <TtransformStarcraftplunder4Proto,bool> compareFunc) {
			// Unlike ExistsById there is no -1000 fallback here; the answer depends only on
			// compareFunc.
			return getTtransformStarcraftplunder4Proto (loadTtransformStarcraftplunder4ProtoArrayFromCsvFile (), compareFunc) != null;
		}

		/// <summary>
		/// 从对应的csv文件中解析该表的所有数据,并且将解析出来的数组对象返回
		/// </summary>
		/// <returns>The tcp from csv file.</returns>
		public static TtransformStarcraftplunder4ProtoArray loadTtransformStarcraftplunder4ProtoArrayFromCsvFile() {
			TtransformStarcraftplunder4ProtoArray tna;
			// The cached array takes precedence; otherwise the path overload's result is returned
			// without being stored.
			if (TtransformStarcraftplunder4ProtoArrayCsvHelper.localArray != null) {
				tna = TtransformStarcraftplunder4ProtoArrayCsvHelper.localArray;
			} else {
				string csvFilaPath = "/csvfiles/Client/TTransform(3D模型在客户端中显示用信息)_Starcraftplunder(星际争霸掠夺对手界面显示).csv";
				tna = loadTtransformStarcraftplunder4ProtoArrayFromCsvFile (csvFilaPath);
			}
			return tna;
		}

		/// <summary>
		/// 从对应的csv文件中解析该表的所有数据,并且将解析出来的数组对象加载到内存,解析只会加载一次
		/// </summary>
		/// <returns>The tcp from csv file2 memory.</returns>
		public static TtransformStarcraftplunder4ProtoArray loadTtransformStarcraftplunder4ProtoArrayFromCsvFile2Memory() {
			if (TtransformStarcraftplunder4ProtoArrayCsvHelper.localArray != null) {
				return TtransformStarcraftplunder4ProtoArrayCsvHelper.localArray;
			}
			string csvFilaPath = "/csvfiles/Client/TTransform(3D模型在客户端中显示用信息)_Starcraftplunder(星际争霸掠夺对手界面显示).csv";
			// The result is stored, so the load happens once and later queries reuse this
			// instance.
			TtransformStarcraftplunder4ProtoArrayCsvHelper.localArray = loadTtransformStarcraftplunder4ProtoArrayFromCsvFile (csvFilaPath);
			return TtransformStarcraftplunder4ProtoArrayCsvHelper.localArray;
		}
		public static TtransformStarcraftplunder4ProtoArray loadTtransformStarcraftplunder4ProtoArrayFromCsvFile(String csvFilePath) {
			TtransformStarcraftplunder4ProtoArray tna2 = new TtransformStarcraftplunder4ProtoArray ();
			return tna2;
		}

		/// <summary>
		/// 根据Identifier d查找对应的消息对象。通过keyid查找,如果搜索不到应该返回null,在id=-1000中是缺省数据,故对于该方法无论是否存在都将返回该数据,故在该方法中补搜索id=-1000
		/// </summary>
		/// <returns>The tcp byid.</returns>
		/// <param name="tcp">Tcp.</param>
		/// <param name="idTmp">Identifier temporary.</param>
		public static TtransformStarcraftplunder4Proto getTtransformStarcraftplunder4ProtobyId(TtransformStarcraftplunder4ProtoArray tcpa, int idTmp) {
			// The first pass looks for the exact id; the null check in the lambda lets null
			// entries in the list be skipped.
			TtransformStarcraftplunder4Proto tp = getTtransformStarcraftplunder4Proto (tcpa, (TtransformStarcraftplunder4Proto tcp) => {
				return tcp != null && tcp.id == idTmp;
			});
			if (tp == null) {
				// The default record is searched only after the exact id misses, so a real record
				// always takes precedence over -1000.
				tp = getTtransformStarcraftplunder4Proto (tcpa, (TtransformStarcraftplunder4Proto tcp) => {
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
		public static bool ExistsTtransformStarcraftplunder4ProtoById(TtransformStarcraftplunder4ProtoArray tcpa, int idTmp) {
			// Runs the same two-pass search as the method above but reports only whether either
			// pass found a record.
			TtransformStarcraftplunder4Proto tp = getTtransformStarcraftplunder4Proto (tcpa, (TtransformStarcraftplunder4Proto tcp) => {
				return tcp != null && tcp.id == idTmp;
			});
			if (tp == null) {
				tp = getTtransformStarcraftplunder4Proto (tcpa, (TtransformStarcraftplunder4Proto tcp) => {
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
		public static TtransformStarcraftplunder4Proto getTtransformStarcraftplunder4Proto(TtransformStarcraftplunder4ProtoArray tcpa, Func<TtransformStarcraftplunder4Proto, bool> compareFunc) {
			// Items are passed to compareFunc unchecked, so a predicate that reads fields should
			// expect null entries, as the id lambdas do.
			if (tcpa == null || tcpa.ttransformStarcraftplunderItems == null || compareFunc == null) {
				return null;
			}
			for (int i = 0; i < tcpa.ttransformStarcraftplunderItems.Count; i++) {
				TtransformStarcraftplunder4Proto tcp = tcpa.ttransformStarcraftplunderItems [i];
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
		public static List <TtransformStarcraftplunder4Proto> getTtransformStarcraftplunder4ProtoList(TtransformStarcraftplunder4ProtoArray tcpa, Func<TtransformStarcraftplunder4Proto, bool> compareFunc) {
			// Null inputs return null, while a valid table with no matches returns an empty list.
			if (tcpa == null || tcpa.ttransformStarcraftplunderItems == null || compareFunc == null) {
				return null;
			}
			List<TtransformStarcraftplunder4Proto> newList = new List<TtransformStarcraftplunder4Proto>();
			for (int i = 0; i < tcpa.ttransformStarcraftplunderItems.Count; i++) {
				TtransformStarcraftplunder4Proto tcp = tcpa.ttransformStarcraftplunderItems [i];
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
		public static TtransformStarcraftplunder4Proto CloneTtransformStarcraftplunder4Proto(TtransformStarcraftplunder4Proto src) {
			if (src == null) {
				return null;
			}
			// Only these four members are set; the new object is otherwise as its constructor
			// leaves it.
			TtransformStarcraftplunder4Proto dest = new TtransformStarcraftplunder4Proto {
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
		public static void  saveProtobufBytes(TtransformStarcraftplunder4ProtoArray tcpa) {
			// On mobile this returns before touching the file, so the byte file comes from a run
			// on another platform.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				return;
			}
			// The saved bytes always carry lastUpdateTime 0, and the passed-in object is left with
			// 0 as well.
			tcpa.lastUpdateTime = 0;//设置为0，对于内存变量值_instance.lastUpdateTime,是否要存入文件二进制流，此时的0要小于_instance.lastUpdateTime则会进行一次写入操作，如果等于，则不会进行一次写操作，当数据有变化时，记得手工修改_instance.lastUpdateTime
			string path = Application.streamingAssetsPath+"/ProtoBufBytes/TtransformStarcraftplunder4ProtoArray.bytes";
			// FileInfo serves only the log line; the write uses the path string directly.
			System.IO.FileInfo file1 = new System.IO.FileInfo(path);
			String fn = file1.FullName;
			BLDebug.LogWarning("saveProtobufBytes=="+file1.Name+"|元素个数："+tcpa.ttransformStarcraftplunderItems.Count+path+"|"+fn);
			byte[] fileBts = ProtoBufUtil.ProtoBufToBytes<TtransformStarcraftplunder4ProtoArray> (tcpa);//将对象二进制化
			FileUtil.WriteAllBytes (path, fileBts);
		}

		/// <summary>
		/// 加载protocol的二进制文件
		/// </summary>
		/// <param name="loadSuccCallBack">Load succ call back.</param>
		/// <param name="failCallBack">Fail call back.</param>
		public static void loadProtobufBytes(Action<TtransformStarcraftplunder4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				string path = Application.streamingAssetsPath + "/ProtoBufBytes/TtransformStarcraftplunder4ProtoArray.bytes";
				if(!path.Contains("://"))
				{
					path = "file://"+path;
				}
				WWWResLoadUtil.loadProtoBufObjectByWWW<TtransformStarcraftplunder4ProtoArray> (path, loadSuccCallBack, failCallBack);
			} else {
				// Off mobile no byte file is read: the callbacks get the cached or freshly loaded
				// array right away, and failure is reported only for a null result.
				TtransformStarcraftplunder4ProtoArray tna = loadTtransformStarcraftplunder4ProtoArrayFromCsvFile ();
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
