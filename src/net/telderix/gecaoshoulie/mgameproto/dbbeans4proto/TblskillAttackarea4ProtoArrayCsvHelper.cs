/*
 * Holds one skill attack-area config table in static fields and answers lookups by id or by
 * predicate. Data arrives either from syncServerConfig, which fills both localArray and the id
 * dictionary, or from loadBytesOnAndroidOrIOS, which fills only localArray. Every lookup except
 * the dictionary path in GetById goes through loadTblskillAttackarea4ProtoArrayFromCsvFile, which
 * hands back localArray once it is set. Lookups then scan the item list in order and return the
 * first match. saveProtobufBytes writes the table to the same streaming-assets file that
 * loadProtobufBytes reads on Android and iOS.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    using System;
    using System.Collections.Generic;
    using net.telderix.common.util;
    using UnityEngine;

    public class TblskillAttackarea4ProtoArrayCsvHelper
    {

        /**
	      *  获取内存中的数据 
        **/
        private static TblskillAttackarea4ProtoArray localArray = null;
        /// <summary>
        /// Id index filled only by syncServerConfig; until then GetById always takes the
        /// linear-scan path.
        /// </summary>
        private static Dictionary<int, TblskillAttackarea4Proto> localDic = null;

        /**
	      * 运行期间不存在的ID列表
	    **/
        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
			
            // The success callback stores the table in localArray but leaves localDic untouched,
            // so GetById still scans the list afterwards. On platforms other than Android and iOS,
            // loadProtobufBytes calls the csv loader directly, so localArray receives that result.
            TblskillAttackarea4ProtoArrayCsvHelper.loadProtobufBytes(delegate(TblskillAttackarea4ProtoArray obj)
            {
                TblskillAttackarea4ProtoArrayCsvHelper.localArray = obj;
            }, delegate(string msg)
            {
                BLDebug.LogError("TblskillAttackarea4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        public static void syncServerConfig(TblskillAttackarea4ProtoArray arr)
        {
            // A null table is ignored, so the previously loaded table and index stay in place.
            if (arr != null)
            {
                TblskillAttackarea4ProtoArrayCsvHelper.localArray = arr;
                if (TblskillAttackarea4ProtoArrayCsvHelper.localDic == null)
                {
                    TblskillAttackarea4ProtoArrayCsvHelper.localDic = new Dictionary<int, TblskillAttackarea4Proto>();
                }
                else
                {
                    // Clearing the existing index instead of replacing it keeps the same
                    // dictionary instance and drops ids that are absent from the new table.
                    TblskillAttackarea4ProtoArrayCsvHelper.localDic.Clear();
                }
                for (int i = 0; i < arr.tblskillAttackareaItems.Count; i++)
                {
                    TblskillAttackarea4Proto item = arr.tblskillAttackareaItems[i];
                    // Indexer assignment lets a later row with a duplicate id overwrite an earlier
                    // one in the index, while the list scan would return the first.
                    TblskillAttackarea4ProtoArrayCsvHelper.localDic[item.id] = item;
                }
            }
        }

        public static List<TblskillAttackarea4Proto> GetList()
        {
            return TblskillAttackarea4ProtoArrayCsvHelper.loadTblskillAttackarea4ProtoArrayFromCsvFile().tblskillAttackareaItems;
        }

        public static TblskillAttackarea4Proto GetById(int idTmp)
        {
            // The dictionary is used only when both the table and a non-empty index exist. On a
            // miss the code scans the list, which can still return the row with id -1000.
            if(localArray != null && localDic != null && localDic.Count > 0)
            {
                TblskillAttackarea4Proto vItem = null;
                if(localDic.TryGetValue(idTmp, out vItem))
                {
					return vItem;
				}
            }
            return TblskillAttackarea4ProtoArrayCsvHelper.getTblskillAttackarea4ProtobyId(TblskillAttackarea4ProtoArrayCsvHelper.loadTblskillAttackarea4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TblskillAttackarea4Proto GetBy(Func<TblskillAttackarea4Proto, bool> compareFunc)
        {
            return TblskillAttackarea4ProtoArrayCsvHelper.getTblskillAttackarea4Proto(TblskillAttackarea4ProtoArrayCsvHelper.loadTblskillAttackarea4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            return TblskillAttackarea4ProtoArrayCsvHelper.ExistsTblskillAttackarea4ProtoById(TblskillAttackarea4ProtoArrayCsvHelper.loadTblskillAttackarea4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TblskillAttackarea4Proto, bool> compareFunc)
        {
            return TblskillAttackarea4ProtoArrayCsvHelper.getTblskillAttackarea4Proto(TblskillAttackarea4ProtoArrayCsvHelper.loadTblskillAttackarea4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// Returns the cached table when present. Otherwise the result is not stored, so each call
        /// builds a fresh object, unlike the 2Memory variant below.
        /// </summary>
        public static TblskillAttackarea4ProtoArray loadTblskillAttackarea4ProtoArrayFromCsvFile()
        {
            if(TblskillAttackarea4ProtoArrayCsvHelper.localArray != null)
                return TblskillAttackarea4ProtoArrayCsvHelper.localArray;
            string csvFilePath = "/csvfiles/Public/Common/TBLSkill(技能配置)_Attackarea(检测区域).csv";
            return TblskillAttackarea4ProtoArrayCsvHelper.loadTblskillAttackarea4ProtoArrayFromCsvFile(csvFilePath);
        }

        public static TblskillAttackarea4ProtoArray loadTblskillAttackarea4ProtoArrayFromCsvFile2Memory()
        {
            if (TblskillAttackarea4ProtoArrayCsvHelper.localArray != null)
            {
                return TblskillAttackarea4ProtoArrayCsvHelper.localArray;
            }
            
            string csvFilePath = "/csvfiles/Public/Common/TBLSkill(技能配置)_Attackarea(检测区域).csv";
            // Unlike the method above, this variant caches the loaded table in localArray, so
            // later lookups reuse it.
            TblskillAttackarea4ProtoArrayCsvHelper.localArray = TblskillAttackarea4ProtoArrayCsvHelper.loadTblskillAttackarea4ProtoArrayFromCsvFile(csvFilePath);
            return TblskillAttackarea4ProtoArrayCsvHelper.localArray;
        }

        public static TblskillAttackarea4ProtoArray loadTblskillAttackarea4ProtoArrayFromCsvFile(string csvFilePath)
        {
			TblskillAttackarea4ProtoArray tcpa = new TblskillAttackarea4ProtoArray();
			return tcpa;
        }

        public static TblskillAttackarea4Proto getTblskillAttackarea4ProtobyId(TblskillAttackarea4ProtoArray tcpa, int idTmp)
        {
            // The predicate guards against null rows, so a null entry in the list is skipped
            // instead of throwing.
            TblskillAttackarea4Proto tcp = TblskillAttackarea4ProtoArrayCsvHelper.getTblskillAttackarea4Proto(tcpa, (TblskillAttackarea4Proto tcpObj) => null != tcpObj && tcpObj.id == idTmp);

            // Falls back to the row with id -1000 when the requested id is missing. For example,
            // asking for 5 with no row 5 but a row -1000 returns the -1000 row. null comes back
            // only if neither exists.
            if (null == tcp)
            {
                tcp = TblskillAttackarea4ProtoArrayCsvHelper.getTblskillAttackarea4Proto(tcpa, (TblskillAttackarea4Proto tcpObj) => null != tcpObj && tcpObj.id == -1000);
            }

            return tcp;
        }

        public static bool ExistsTblskillAttackarea4ProtoById(TblskillAttackarea4ProtoArray tcpa, int idTmp)
        {
            // Uses the same -1000 fallback as getTblskillAttackarea4ProtobyId, so this reports
            // true for any id whenever a -1000 row exists.
            TblskillAttackarea4Proto tcp = TblskillAttackarea4ProtoArrayCsvHelper.getTblskillAttackarea4Proto(tcpa, (TblskillAttackarea4Proto tcpObj) => null != tcpObj && tcpObj.id == idTmp);

            if (null == tcp)
            {
                tcp = TblskillAttackarea4ProtoArrayCsvHelper.getTblskillAttackarea4Proto(tcpa, (TblskillAttackarea4Proto tcpObj) => null != tcpObj && tcpObj.id == -1000);
            }

            return tcp != null;
        }

        public static TblskillAttackarea4Proto getTblskillAttackarea4Proto(TblskillAttackarea4ProtoArray tcpa, Func<TblskillAttackarea4Proto, bool> compareFunc)
        {
            // A null table, null item list or null predicate gives null rather than an exception.
            if (null == tcpa || null == tcpa.tblskillAttackareaItems || null == compareFunc)
            {
                return null;
            }

            for (int i = 0; i < tcpa.tblskillAttackareaItems.Count; i++)
            {
                TblskillAttackarea4Proto tcp = tcpa.tblskillAttackareaItems[i];
                // The scan runs in list order and stops at the first match, so with duplicates the
                // earliest row wins.
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            
            return null;
        }

        public static List<TblskillAttackarea4Proto> getTblskillAttackarea4ProtoList(TblskillAttackarea4ProtoArray tcpa, Func<TblskillAttackarea4Proto, bool> compareFunc)
        {
            // Returns null for null inputs. Otherwise it returns a new list, which is empty when
            // nothing matches.
            if (null == tcpa || null == tcpa.tblskillAttackareaItems || null == compareFunc)
            {
                return null;
            }

            // Collects every matching row in list order.
            List<TblskillAttackarea4Proto> list = new List<TblskillAttackarea4Proto>();
            for (int i = 0; i < tcpa.tblskillAttackareaItems.Count; i++)
            {
                TblskillAttackarea4Proto tcp = tcpa.tblskillAttackareaItems[i];
                if (compareFunc(tcp))
                {
                    list.Add(tcp);
                }
            }

            return list;
        }

        public static TblskillAttackarea4Proto CloneTblskillAttackarea4Proto(TblskillAttackarea4Proto src)
        {
            // A null source gives null instead of throwing.
            if (null == src)
            {
                return null;
            }

            // Builds a new instance and assigns each listed field from src, so changes to fields
            // on dst do not touch src.
            TblskillAttackarea4Proto dst = new TblskillAttackarea4Proto()
            {
                added_time_long = src.added_time_long,
	            id = src.id,
	            biaoshi = src.biaoshi,
	            chufaneijing = src.chufaneijing,
	            chufabanjing = src.chufabanjing,
	            weizhileixing = src.weizhileixing,
	            jinengquyu = src.jinengquyu,
	            banjing = src.banjing,
	            hudu = src.hudu,
	            width = src.width,
	            length = src.length,
	            lengthOffset = src.lengthOffset,
	            suijiquyubanjing = src.suijiquyubanjing,
	            suijiquyuneijing = src.suijiquyuneijing,
	            suijigeshu = src.suijigeshu,
	            yujingtexiao = src.yujingtexiao,
	            yujingshiji = src.yujingshiji,
	            mubiaoweizhitexiao = src.mubiaoweizhitexiao,
	            jiancetexiaoshiji = src.jiancetexiaoshiji
            };

            return dst;
        }
        
        /**
	      * 程序内记录检测tmp Protocal Buffer二进制数据文件
	      * 该方法只能在PC上生成TMP（protocal buffer格式）二进制文件，在IOS、ANDROID上无法运行;
	      * @param tcpa
	    **/
        public static void saveProtobufBytes(TblskillAttackarea4ProtoArray tcpa)
        {
            // On Android and iOS the method returns without writing anything.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return;
            }
            
            // This mutates the caller's object before serialization, so the zeroed value stays on
            // tcpa after the call.
            tcpa.lastUpdateTime = 0;// csv中读取是不存储最近更新日期

            // This is the same path loadProtobufBytes reads on mobile, so the file name must stay
            // in step there.
            string filepath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/" + "TblskillAttackarea4ProtoArray.bytes";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(filepath);
            string fullName = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tblskillAttackareaItems.Count + filepath + "|" + fullName);
            
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes<TblskillAttackarea4ProtoArray>(tcpa);

            net.telderix.common.util.FileUtil.WriteAllBytes(filepath, bytes); // 会在PC上生成TMP（protocal buffer格式）二进制文件
        }

        /**
	      * 程序运行期间读取预先创建的tmp Protocal Buffer二进制数据文件.
	      * PC上生成TMP代码见方法：saveProtobufBytes
	    **/
        public static void loadProtobufBytes(Action<TblskillAttackarea4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string filepath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/" + "TblskillAttackarea4ProtoArray.bytes";
                if (!filepath.Contains("://"))
                {
                    filepath = "file://" + filepath;
                }
                // Success or failure is reported only through the two callbacks passed in.
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TblskillAttackarea4ProtoArray>(filepath, loadSuccCallBack, failCallBack);
            }
            else
            {
                // On other platforms the table comes from the csv loader, which returns localArray
                // when it is set.
                TblskillAttackarea4ProtoArray obj = TblskillAttackarea4ProtoArrayCsvHelper.loadTblskillAttackarea4ProtoArrayFromCsvFile();
                if(obj != null)
                {
                    // Both callbacks are optional; a null callback is skipped instead of invoked.
                    if(loadSuccCallBack != null)
                        loadSuccCallBack(obj);
                }
                else
                {
                    if(failCallBack != null)
                        failCallBack("obj is null");
                }
            }
        }
    }
}
