/*
 * Keeps one static, shared cache of the lottery item-bag rows and answers lookups by itembagId or
 * by predicate. Data enters the cache through loadBytesOnAndroidOrIOS (protobuf bytes on mobile,
 * otherwise the cached or an empty set), through syncServerConfig (which also builds the id
 * index), or through loadTlotteryItembag4ProtoArrayFromCsvFile2Memory. Every public lookup reads
 * through loadTlotteryItembag4ProtoArrayFromCsvFile, which returns the cached set or, when none is
 * cached, a fresh empty set that is not kept. Id lookups fall back to a row whose itembagId is
 * -1000 when no exact row exists.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.common.util;
using net.telderix.common.protobuf;


namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

	/// <summary>
    /// 此工具类 由dbmgame程序自动生成 请勿随意改动!!!
	/// </summary>
    public class TlotteryItembag4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Row set shared by every method; null until a loader or syncServerConfig stores one.
		/// </summary>
		static TlotteryItembag4ProtoArray localArray = null;
		/// <summary>
		/// Index from itembagId to row, filled only by syncServerConfig; the other loaders set
		/// localArray without touching it, so GetById then falls through to a linear scan.
		/// </summary>
		static Dictionary<Int32, TlotteryItembag4Proto> localDic = null;
		static HashSet<Int32> notExistIdList = new HashSet<Int32>();

		/// <summary>
		/// 第一次进入的时候 读取本地bytes文件 读取全部的
		/// </summary>
        public static void loadBytesOnAndroidOrIOS () {

			// The success callback replaces the cache with the loaded set; the failure callback
			// only logs, so any earlier cache stays in place. Off mobile the set handed over is
			// the cached one or, if none, a new empty set, which then becomes the cache.
			loadProtobufBytes(
				delegate(TlotteryItembag4ProtoArray obj) {
					localArray = obj;
				},
				delegate(string msg) {
					BLDebug.LogError("TlotteryItembag4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
				}
			);
		}

		/// <summary>
		/// 使用服务器下发的配置 替换本地数据并重建索引
		/// </summary>
        public static void syncServerConfig (TlotteryItembag4ProtoArray arr)
		{

			// A null argument is ignored and the previous cache and index are kept.
			if (arr != null) {
				localArray = arr;
				// The index is created on the first sync and cleared on later ones, so no row from
				// an earlier config survives a resync.
				if (localDic == null) {
					localDic = new Dictionary<Int32, TlotteryItembag4Proto> ();
				} else {
					localDic.Clear ();
				}
				for (int i = 0; i < arr.tlotteryItembagItems.Count; i++) {
					TlotteryItembag4Proto current = arr.tlotteryItembagItems [i];
					// Indexer assignment instead of Add: when two rows share an itembagId the
					// later one wins rather than throwing.
					localDic [current.itembagId] = current;
				}
			}
		}


        /// <summary>
        /// 获取到List 使用委托外部判断 注意 请勿对List 进行修改
        /// </summary>
        public static List<TlotteryItembag4Proto> GetList () {
            // Hands out the cached list itself, so edits change the shared data; with nothing
            // cached it is the list of a throwaway empty set.
            return loadTlotteryItembag4ProtoArrayFromCsvFile ().tlotteryItembagItems;
        }

		/// <summary>
		///通过Id查找数据
		/// </summary> 
        public static TlotteryItembag4Proto GetById(Int32 itembagIdTmp) {

			// The index is used only after syncServerConfig has stored at least one row; a miss
			// here is not final, because the scan below can still return the -1000 row.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TlotteryItembag4Proto result = null;
				if (localDic.TryGetValue (itembagIdTmp, out result)) {
					return result;
				}
			}

            // Linear scan with fallback: for id 7 with no row 7 but a row -1000 present, the -1000
            // row comes back; with neither, null.
            return getTlotteryItembag4ProtobyId(
                loadTlotteryItembag4ProtoArrayFromCsvFile(),
                itembagIdTmp);
        }


        /// <summary>
        /// 用于通过带条件检索 请注意 如果是对Id的检索 尽量使用索引方法GetById
        /// </summary> 
        public static TlotteryItembag4Proto GetBy (Func<TlotteryItembag4Proto, bool> compareFunc) {
            // First row in list order for which compareFunc is true; null when none matches or
            // compareFunc is null.
            return getTlotteryItembag4Proto (
                loadTlotteryItembag4ProtoArrayFromCsvFile (),
                compareFunc);
        }


		/// <summary>
		///是否存在数据 ID
		/// </summary> 
        public static bool ExistsById(Int32 itembagIdTmp)
		{
            // True when the id exists or when any -1000 row exists, so once a -1000 row is loaded
            // every id reports true.
            return ExistsTlotteryItembag4ProtoById(
                loadTlotteryItembag4ProtoArrayFromCsvFile(),
                itembagIdTmp);
		}


        /// <summary>
        /// 是否存在数据 委托
        /// </summary> 
        public static bool ExistsBy (Func<TlotteryItembag4Proto, bool> compareFunc) {
            // No -1000 fallback here: only a row that satisfies compareFunc counts.
            return getTlotteryItembag4Proto(
                loadTlotteryItembag4ProtoArrayFromCsvFile(),
                compareFunc) != null;
        }


        /// <summary>
        /// 此方法 默认从文件读取 注意 请勿对返回值里的值 进行修改
        /// </summary>
        public static TlotteryItembag4ProtoArray loadTlotteryItembag4ProtoArrayFromCsvFile () {
            //如果已经存在了  则直接返回 确保是否成功加载了本地bytes文件
            if (localArray != null) {
                return localArray;
            }

            string csvFilePath;
			// The path is passed on, but the overload below does not read it.
			csvFilePath = "/csvfiles/Public/Common/TLottery(抽奖配置表)_Itembag(道具包).csv";


            // The result is not stored, so each call made without a cache allocates a new empty
            // set, and changes to one are not seen by the next caller.
            return loadTlotteryItembag4ProtoArrayFromCsvFile (csvFilePath);
        }
        /// <summary>
        /// Like loadTlotteryItembag4ProtoArrayFromCsvFile, but keeps its result: afterwards
        /// localArray is non-null (an empty set if nothing was cached), and later lookups return
        /// that same set.
        /// </summary>
        public static TlotteryItembag4ProtoArray loadTlotteryItembag4ProtoArrayFromCsvFile2Memory () {
            //如果已经存在了  则直接返回 确保是否成功加载了本地bytes文件
            if (localArray != null) {
                return localArray;
            }

            string csvFilePath;
			csvFilePath = "/csvfiles/Public/Common/TLottery(抽奖配置表)_Itembag(道具包).csv";


            localArray = loadTlotteryItembag4ProtoArrayFromCsvFile (csvFilePath);
            return localArray;
        }        /// <summary>
        /// 返回一个空的数据集 注意 请勿对返回值里的值 进行修改
        /// </summary>
        public static TlotteryItembag4ProtoArray loadTlotteryItembag4ProtoArrayFromCsvFile (string csvFilePath) {
            // csvFilePath is ignored; every call returns a new, empty set.
            TlotteryItembag4ProtoArray result = new TlotteryItembag4ProtoArray ();
            return result;
        }

        /// <summary>
        /// 通过Id查找数据
        /// </summary>
        public static TlotteryItembag4Proto getTlotteryItembag4ProtobyId(TlotteryItembag4ProtoArray tcpa, Int32 itembagIdTmp) {
            // First pass wants an exact itembagId; null entries are skipped rather than
            // dereferenced.
            TlotteryItembag4Proto result = getTlotteryItembag4Proto(
                tcpa,
                delegate(TlotteryItembag4Proto tcp)
                {
                    return tcp != null && tcp.itembagId == itembagIdTmp;
                }
            );
            // The -1000 row is searched only after the exact pass fails, so an exact match wins
            // even when a -1000 row sits earlier in the list.
            if (result == null) {
                result = getTlotteryItembag4Proto(
                    tcpa,
                    delegate(TlotteryItembag4Proto tcp)
                    {
                        return tcp != null && tcp.itembagId == -1000;
                    }
                );
            }
            return result;
        }

        /// <summary>
        /// 判断是否存在Id 数据
        /// </summary>
        public static bool ExistsTlotteryItembag4ProtoById(TlotteryItembag4ProtoArray tcpa, Int32 itembagIdTmp) {
            // Same two-pass search as getTlotteryItembag4ProtobyId, reduced to whether anything
            // was found.
            TlotteryItembag4Proto result = getTlotteryItembag4Proto(
                        tcpa,
                        delegate(TlotteryItembag4Proto tcp)
                        {
                            return tcp!= null && tcp.itembagId==itembagIdTmp;
                        }
                    );

            // 数据冗余问题 如果没有根据Id查找出记录则查找记录表Id为-1000 的数据
            if (result == null) {
                result = getTlotteryItembag4Proto(
                    tcpa,
                    delegate(TlotteryItembag4Proto tcp) {
                        return tcp != null && tcp.itembagId == -1000;
                    }
                );
            }


            return result != null;
        }

        /// <summary>
        /// 通过传入的参数判断返回符合记录数据 如果没有找到则返回空值 如果找到多条记录则返回第一条记录
        /// </summary>
        public static TlotteryItembag4Proto getTlotteryItembag4Proto(
			TlotteryItembag4ProtoArray tcpa,
			Func<TlotteryItembag4Proto, bool> compareFunc)
		{
            // Any null input yields null instead of throwing; an empty list also ends in null.
            if (tcpa == null || tcpa.tlotteryItembagItems == null || compareFunc == null) {
                return null;
            }

            // Stops at the first match, so with several matching rows the earliest one is
            // returned.
            for (int i = 0; i < tcpa.tlotteryItembagItems.Count; i++) {
                TlotteryItembag4Proto temp = tcpa.tlotteryItembagItems[i];
                // compareFunc receives entries as stored, null ones included, so the predicate has
                // to handle null.
                if (compareFunc(temp)) {
                    return temp;
                }
            }
            return null;
        }

        /// <summary>
        /// 通过传入的参数判断返回所有符合的记录数据 如果参数为空则返回空值
        /// </summary>
        public static List<TlotteryItembag4Proto> getTlotteryItembag4ProtoList(
			TlotteryItembag4ProtoArray tcpa,
			Func<TlotteryItembag4Proto, bool> compareFunc)
		{
            // Null inputs give null, while no match gives an empty list; callers must tell these
            // apart.
            if (tcpa == null || tcpa.tlotteryItembagItems == null || compareFunc == null) {
                return null;
            }

            // A new list per call: adding or removing here leaves the cache alone, though the row
            // objects are shared.
            List<TlotteryItembag4Proto> result = new List<TlotteryItembag4Proto>();
			for (int i = 0; i < tcpa.tlotteryItembagItems.Count; i++) {
                TlotteryItembag4Proto temp = tcpa.tlotteryItembagItems[i];
                if (compareFunc(temp)) {
                    result.Add(temp);
                }
            }
            return result;
        }

        /// <summary>
        /// 克隆一个数据 
        /// </summary>
        public static TlotteryItembag4Proto CloneTlotteryItembag4Proto(TlotteryItembag4Proto src) {
		    if (src == null) {
				return null;
			}
			// Each listed field is assigned straight across, so value fields become independent
			// while any reference-typed field points to the same object as in src.
			return new TlotteryItembag4Proto () {
			    added_time_long = src.added_time_long,
			    itembagId = src.itembagId,
			    name = src.name,
			    dropCount = src.dropCount,
			    isRepetition = src.isRepetition,
			    itemNum = src.itemNum,
			    verify = src.verify,
			    item1 = src.item1,
			    num1 = src.num1,
			    odds1 = src.odds1,
			    item2 = src.item2,
			    num2 = src.num2,
			    odds2 = src.odds2,
			    item3 = src.item3,
			    num3 = src.num3,
			    odds3 = src.odds3,
			    item4 = src.item4,
			    num4 = src.num4,
			    odds4 = src.odds4,
			    item5 = src.item5,
			    num5 = src.num5,
			    odds5 = src.odds5,
			    item6 = src.item6,
			    num6 = src.num6,
			    odds6 = src.odds6,
			    item7 = src.item7,
			    num7 = src.num7,
			    odds7 = src.odds7,
			    item8 = src.item8,
			    num8 = src.num8,
			    odds8 = src.odds8,
			    item9 = src.item9,
			    num9 = src.num9,
			    odds9 = src.odds9,
			    item10 = src.item10,
			    num10 = src.num10,
			    odds10 = src.odds10,
			    item11 = src.item11,
			    num11 = src.num11,
			    odds11 = src.odds11,
			    item12 = src.item12,
			    num12 = src.num12,
			    odds12 = src.odds12,
			    item13 = src.item13,
			    num13 = src.num13,
			    odds13 = src.odds13,
			    item14 = src.item14,
			    num14 = src.num14,
			    odds14 = src.odds14,
			    item15 = src.item15,
			    num15 = src.num15,
			    odds15 = src.odds15,
			    item16 = src.item16,
			    num16 = src.num16,
			    odds16 = src.odds16,
			    item17 = src.item17,
			    num17 = src.num17,
			    odds17 = src.odds17,
			    item18 = src.item18,
			    num18 = src.num18,
			    odds18 = src.odds18,
			    item19 = src.item19,
			    num19 = src.num19,
			    odds19 = src.odds19,
			    item20 = src.item20,
			    num20 = src.num20,
			    odds20 = src.odds20
            };
        }

        /// <summary>
        /// 测试使用方法用于序列化成bytes数据存储到本地 
        /// </summary>
        public static void saveProtobufBytes(TlotteryItembag4ProtoArray tcpa) {

            // Nothing is written on Android or iOS.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                return;
            }

            // Changes the caller's object: lastUpdateTime is zeroed before serializing, so the
            // stored bytes carry 0 there.
            tcpa.lastUpdateTime = 0;
            // Same path that loadProtobufBytes reads on mobile, so a file written here is what
            // mobile builds load.
            string gcfDataPath = Application.streamingAssetsPath + "/ProtoBufBytes/TlotteryItembag4ProtoArray" + ".bytes";

            FileInfo t = new FileInfo(gcfDataPath);
            string m_fullFileName = t.FullName;
            // tcpa and its item list are dereferenced here, so both must be non-null.
            BLDebug.LogWarning("saveProtobufBytes==" + t.Name + "|元素个数：" + tcpa.tlotteryItembagItems.Count + gcfDataPath + "|" + m_fullFileName);

            //转成Byte[] 
            byte[] protoBufData = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
            //保存数据至StreamingAssets内
            FileUtil.WriteAllBytes(gcfDataPath, protoBufData);
        }

        /// <summary>
        /// 移动平台从本地bytes文件读取数据 其他平台使用默认数据
        /// </summary>
        public static void loadProtobufBytes (Action<TlotteryItembag4ProtoArray> loadSuccCallBack, Action<String> failCallBack) {

            // Mobile builds read the serialized bytes from StreamingAssets; other platforms go
            // through the cache instead.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                string csvFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TlotteryItembag4ProtoArray" + ".bytes";

                // A path that already has a scheme separator is kept as is; a plain file path gets
                // the file scheme so the loader can treat it as a URL.
                if (csvFilePath.Contains ("://") == false) {
                    csvFilePath = "file://" + csvFilePath;
                }

                // Both callbacks go to the loader unchanged; it decides which one runs.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TlotteryItembag4ProtoArray> (
                    csvFilePath,
                    loadSuccCallBack,
                    failCallBack);
            } else {
                // Gives the cached set or a new empty one, and that set is passed to the success
                // callback.
                TlotteryItembag4ProtoArray obj = loadTlotteryItembag4ProtoArrayFromCsvFile();
                if (obj != null) {
                    if (loadSuccCallBack != null) {
                        loadSuccCallBack.Invoke(obj);
                    }
                } else {
                    if (failCallBack != null) {
                        failCallBack.Invoke("obj is null");
                    }
                }
            }
        }
    }
}
