/*
 * Caches the lottery make-equipment rows in static state and serves lookups by makeStyeId or by
 * predicate. Rows come from loadBytesOnAndroidOrIOS (protobuf bytes on mobile, elsewhere the
 * cached or an empty set), from syncServerConfig (the only path that builds the id index) or from
 * loadTlotteryMakeequipment4ProtoArrayFromCsvFile2Memory. Every public lookup reads through
 * loadTlotteryMakeequipment4ProtoArrayFromCsvFile, which yields the cache or, if empty, a new
 * empty set that is not stored. Id lookups that find no exact row return a row whose makeStyeId is
 * -1000, if one exists.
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
    public class TlotteryMakeequipment4ProtoArrayCsvHelper
	{
		/// <summary>
		/// Row set read by all lookups; stays null until a loader or syncServerConfig assigns it.
		/// </summary>
		static TlotteryMakeequipment4ProtoArray localArray = null;
		/// <summary>
		/// makeStyeId index, filled only by syncServerConfig; after the other loaders it stays null
		/// or stale, and GetById scans the list instead.
		/// </summary>
		static Dictionary<Int32, TlotteryMakeequipment4Proto> localDic = null;
		static HashSet<Int32> notExistIdList = new HashSet<Int32>();

		/// <summary>
		/// 第一次进入的时候 读取本地bytes文件 读取全部的
		/// </summary>
        public static void loadBytesOnAndroidOrIOS () {

			// On success the loaded set becomes the cache; on failure only a log line is written
			// and any earlier cache remains. Off mobile the success set is the existing cache or a
			// new empty set, which then becomes the cache.
			loadProtobufBytes(
				delegate(TlotteryMakeequipment4ProtoArray obj) {
					localArray = obj;
				},
				delegate(string msg) {
					BLDebug.LogError("TlotteryMakeequipment4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
				}
			);
		}

		/// <summary>
		/// 使用服务器下发的配置 替换本地数据并重建索引
		/// </summary>
        public static void syncServerConfig (TlotteryMakeequipment4ProtoArray arr)
		{

			// A null argument leaves both the cache and the index as they were.
			if (arr != null) {
				localArray = arr;
				// First sync creates the index and later syncs clear it, so stale rows from an
				// earlier config cannot remain.
				if (localDic == null) {
					localDic = new Dictionary<Int32, TlotteryMakeequipment4Proto> ();
				} else {
					localDic.Clear ();
				}
				for (int i = 0; i < arr.tlotteryMakeequipmentItems.Count; i++) {
					TlotteryMakeequipment4Proto current = arr.tlotteryMakeequipmentItems [i];
					// Assignment by indexer means a repeated makeStyeId keeps the last row instead
					// of throwing.
					localDic [current.makeStyeId] = current;
				}
			}
		}


        /// <summary>
        /// 获取到List 使用委托外部判断 注意 请勿对List 进行修改
        /// </summary>
        public static List<TlotteryMakeequipment4Proto> GetList () {
            // Returns the shared list itself, so modifying it alters the cache; with no cache it
            // belongs to a discarded empty set.
            return loadTlotteryMakeequipment4ProtoArrayFromCsvFile ().tlotteryMakeequipmentItems;
        }

		/// <summary>
		///通过Id查找数据
		/// </summary> 
        public static TlotteryMakeequipment4Proto GetById(Int32 makeStyeIdTmp) {

			// The index is consulted only when syncServerConfig has stored at least one row; on a
			// miss the scan below may still return the -1000 row.
			if (localArray != null && localDic != null && localDic.Count > 0) {
				TlotteryMakeequipment4Proto result = null;
				if (localDic.TryGetValue (makeStyeIdTmp, out result)) {
					return result;
				}
			}

            // Scan with fallback: asking for 12 when only rows 3 and -1000 exist returns the -1000
            // row; without a -1000 row the result is null.
            return getTlotteryMakeequipment4ProtobyId(
                loadTlotteryMakeequipment4ProtoArrayFromCsvFile(),
                makeStyeIdTmp);
        }


        /// <summary>
        /// 用于通过带条件检索 请注意 如果是对Id的检索 尽量使用索引方法GetById
        /// </summary> 
        public static TlotteryMakeequipment4Proto GetBy (Func<TlotteryMakeequipment4Proto, bool> compareFunc) {
            // Returns the earliest row accepted by compareFunc, or null when none is or
            // compareFunc is null.
            return getTlotteryMakeequipment4Proto (
                loadTlotteryMakeequipment4ProtoArrayFromCsvFile (),
                compareFunc);
        }


		/// <summary>
		///是否存在数据 ID
		/// </summary> 
        public static bool ExistsById(Int32 makeStyeIdTmp)
		{
            // Reports true for an existing id and also for any id at all once a -1000 row is
            // present.
            return ExistsTlotteryMakeequipment4ProtoById(
                loadTlotteryMakeequipment4ProtoArrayFromCsvFile(),
                makeStyeIdTmp);
		}


        /// <summary>
        /// 是否存在数据 委托
        /// </summary> 
        public static bool ExistsBy (Func<TlotteryMakeequipment4Proto, bool> compareFunc) {
            // Only rows accepted by compareFunc count; the -1000 fallback does not apply.
            return getTlotteryMakeequipment4Proto(
                loadTlotteryMakeequipment4ProtoArrayFromCsvFile(),
                compareFunc) != null;
        }


        /// <summary>
        /// 此方法 默认从文件读取 注意 请勿对返回值里的值 进行修改
        /// </summary>
        public static TlotteryMakeequipment4ProtoArray loadTlotteryMakeequipment4ProtoArrayFromCsvFile () {
            //如果已经存在了  则直接返回 确保是否成功加载了本地bytes文件
            if (localArray != null) {
                return localArray;
            }

            string csvFilePath;
			// The overload called below does not read this path.
			csvFilePath = "/csvfiles/Public/Common/TLottery(抽奖配置表)_Makeequipment(抽装表).csv";


            // Nothing is cached here, so each call without a cache creates a separate empty set.
            return loadTlotteryMakeequipment4ProtoArrayFromCsvFile (csvFilePath);
        }
        /// <summary>
        /// Same lookup, but the result is kept: localArray becomes non-null even when it is only an
        /// empty set, and later lookups return that set.
        /// </summary>
        public static TlotteryMakeequipment4ProtoArray loadTlotteryMakeequipment4ProtoArrayFromCsvFile2Memory () {
            //如果已经存在了  则直接返回 确保是否成功加载了本地bytes文件
            if (localArray != null) {
                return localArray;
            }

            string csvFilePath;
			csvFilePath = "/csvfiles/Public/Common/TLottery(抽奖配置表)_Makeequipment(抽装表).csv";


            localArray = loadTlotteryMakeequipment4ProtoArrayFromCsvFile (csvFilePath);
            return localArray;
        }        /// <summary>
        /// 返回一个空的数据集 注意 请勿对返回值里的值 进行修改
        /// </summary>
        public static TlotteryMakeequipment4ProtoArray loadTlotteryMakeequipment4ProtoArrayFromCsvFile (string csvFilePath) {
            // The path argument is unused; the result is always a newly created, empty set.
            TlotteryMakeequipment4ProtoArray result = new TlotteryMakeequipment4ProtoArray ();
            return result;
        }

        /// <summary>
        /// 通过Id查找数据
        /// </summary>
        public static TlotteryMakeequipment4Proto getTlotteryMakeequipment4ProtobyId(TlotteryMakeequipment4ProtoArray tcpa, Int32 makeStyeIdTmp) {
            // Exact makeStyeId pass; null entries are passed over.
            TlotteryMakeequipment4Proto result = getTlotteryMakeequipment4Proto(
                tcpa,
                delegate(TlotteryMakeequipment4Proto tcp)
                {
                    return tcp != null && tcp.makeStyeId == makeStyeIdTmp;
                }
            );
            // The -1000 row is looked for only after the exact pass fails, so an exact row wins
            // wherever the -1000 row sits.
            if (result == null) {
                result = getTlotteryMakeequipment4Proto(
                    tcpa,
                    delegate(TlotteryMakeequipment4Proto tcp)
                    {
                        return tcp != null && tcp.makeStyeId == -1000;
                    }
                );
            }
            return result;
        }

        /// <summary>
        /// 判断是否存在Id 数据
        /// </summary>
        public static bool ExistsTlotteryMakeequipment4ProtoById(TlotteryMakeequipment4ProtoArray tcpa, Int32 makeStyeIdTmp) {
            // Same two passes as getTlotteryMakeequipment4ProtobyId, but only whether a row was
            // found is returned.
            TlotteryMakeequipment4Proto result = getTlotteryMakeequipment4Proto(
                        tcpa,
                        delegate(TlotteryMakeequipment4Proto tcp)
                        {
                            return tcp!= null && tcp.makeStyeId==makeStyeIdTmp;
                        }
                    );

            // 数据冗余问题 如果没有根据Id查找出记录则查找记录表Id为-1000 的数据
            if (result == null) {
                result = getTlotteryMakeequipment4Proto(
                    tcpa,
                    delegate(TlotteryMakeequipment4Proto tcp) {
                        return tcp != null && tcp.makeStyeId == -1000;
                    }
                );
            }


            return result != null;
        }

        /// <summary>
        /// 通过传入的参数判断返回符合记录数据 如果没有找到则返回空值 如果找到多条记录则返回第一条记录
        /// </summary>
        public static TlotteryMakeequipment4Proto getTlotteryMakeequipment4Proto(
			TlotteryMakeequipment4ProtoArray tcpa,
			Func<TlotteryMakeequipment4Proto, bool> compareFunc)
		{
            // Null set, null list or null predicate return null rather than throwing.
            if (tcpa == null || tcpa.tlotteryMakeequipmentItems == null || compareFunc == null) {
                return null;
            }

            // Returns on the first accepted entry, so among duplicates the earliest in the list
            // wins.
            for (int i = 0; i < tcpa.tlotteryMakeequipmentItems.Count; i++) {
                TlotteryMakeequipment4Proto temp = tcpa.tlotteryMakeequipmentItems[i];
                // Null entries reach compareFunc as they are, so the predicate must cope with
                // null.
                if (compareFunc(temp)) {
                    return temp;
                }
            }
            return null;
        }

        /// <summary>
        /// 通过传入的参数判断返回所有符合的记录数据 如果参数为空则返回空值
        /// </summary>
        public static List<TlotteryMakeequipment4Proto> getTlotteryMakeequipment4ProtoList(
			TlotteryMakeequipment4ProtoArray tcpa,
			Func<TlotteryMakeequipment4Proto, bool> compareFunc)
		{
            // Null inputs return null, but no match returns an empty list.
            if (tcpa == null || tcpa.tlotteryMakeequipmentItems == null || compareFunc == null) {
                return null;
            }

            // The list is new on each call, while the rows in it are the cached objects.
            List<TlotteryMakeequipment4Proto> result = new List<TlotteryMakeequipment4Proto>();
			for (int i = 0; i < tcpa.tlotteryMakeequipmentItems.Count; i++) {
                TlotteryMakeequipment4Proto temp = tcpa.tlotteryMakeequipmentItems[i];
                if (compareFunc(temp)) {
                    result.Add(temp);
                }
            }
            return result;
        }

        /// <summary>
        /// 克隆一个数据 
        /// </summary>
        public static TlotteryMakeequipment4Proto CloneTlotteryMakeequipment4Proto(TlotteryMakeequipment4Proto src) {
		    if (src == null) {
				return null;
			}
			// Scalar fields are assigned directly; any reference-typed field shares its object
			// with src.
			TlotteryMakeequipment4Proto ret=new TlotteryMakeequipment4Proto () {added_time_long = src.added_time_long, makeStyeId = src.makeStyeId, expendMoneyType = src.expendMoneyType, expendMoneyNum1 = src.expendMoneyNum1, firstPrice = src.firstPrice, itemId = src.itemId, itemNum = src.itemNum, makeTime = src.makeTime, cd = src.cd, returnId = src.returnId, returnNum = src.returnNum, itemboxId = src.itemboxId, returnTime = src.returnTime, itemboxId1 = src.itemboxId1};
			// The two collections are filled element by element, so the clone gets its own lists
			// holding src's elements; this relies on the new object's lists being non-null after
			// construction.
			ret.reachTime.AddRange (src.reachTime);
			ret.appointItemboxId.AddRange (src.appointItemboxId);
			return ret;
        }

        /// <summary>
        /// 测试使用方法用于序列化成bytes数据存储到本地 
        /// </summary>
        public static void saveProtobufBytes(TlotteryMakeequipment4ProtoArray tcpa) {

            // Writing is skipped on Android and iOS builds.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                return;
            }

            // Mutates the passed object: lastUpdateTime is set to 0 before serializing, so the
            // file stores 0 there.
            tcpa.lastUpdateTime = 0;
            // The mobile branch of loadProtobufBytes reads this same path.
            string gcfDataPath = Application.streamingAssetsPath + "/ProtoBufBytes/TlotteryMakeequipment4ProtoArray" + ".bytes";

            FileInfo t = new FileInfo(gcfDataPath);
            string m_fullFileName = t.FullName;
            // Both tcpa and its item list are dereferenced, so neither may be null.
            BLDebug.LogWarning("saveProtobufBytes==" + t.Name + "|元素个数：" + tcpa.tlotteryMakeequipmentItems.Count + gcfDataPath + "|" + m_fullFileName);

            //转成Byte[] 
            byte[] protoBufData = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes(tcpa);
            //保存数据至StreamingAssets内
            FileUtil.WriteAllBytes(gcfDataPath, protoBufData);
        }

        /// <summary>
        /// 移动平台从本地bytes文件读取数据 其他平台使用默认数据
        /// </summary>
        public static void loadProtobufBytes (Action<TlotteryMakeequipment4ProtoArray> loadSuccCallBack, Action<String> failCallBack) {

            // Mobile reads the bytes from StreamingAssets; other platforms go through the cache.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
                string csvFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TlotteryMakeequipment4ProtoArray" + ".bytes";

                // A path that already has a scheme separator is left alone; a plain file path is
                // given the file scheme so it can be loaded as a URL.
                if (csvFilePath.Contains ("://") == false) {
                    csvFilePath = "file://" + csvFilePath;
                }

                // The callbacks are forwarded as they are; the loader chooses which one to invoke.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TlotteryMakeequipment4ProtoArray> (
                    csvFilePath,
                    loadSuccCallBack,
                    failCallBack);
            } else {
                // This is the cached set or a new empty one, and it goes to the success callback.
                TlotteryMakeequipment4ProtoArray obj = loadTlotteryMakeequipment4ProtoArrayFromCsvFile();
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
