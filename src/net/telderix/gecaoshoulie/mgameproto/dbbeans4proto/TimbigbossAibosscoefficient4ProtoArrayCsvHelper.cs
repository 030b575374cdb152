/*
 * Holds one table of boss AI coefficient rows in static fields and answers lookups by id or by
 * predicate. Data enters through syncServerConfig, which stores a server-supplied array and builds
 * an id dictionary, or through loadBytesOnAndroidOrIOS, which stores the array handed to its
 * callback. Every lookup reads loadTimbigbossAibosscoefficient4ProtoArrayFromCsvFile, which
 * returns the cached localArray when set and otherwise a newly constructed array from the
 * path-based overload. Lookups by id fall back to the row whose id is -1000 when the requested id
 * is absent.
 */
using UnityEngine;

// 该代码是一个自动化生成的csv文件帮助类

using System;
using System.IO;
using System.Collections.Generic;

using ProtoBuf;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgame.common;
using net.telderix.gecaoshoulie.mgameproto2;
using net.telderix.gecaoshoulie.mgameproto.comm;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TimbigbossAibosscoefficient4ProtoArrayCsvHelper
    {
        static HashSet<int> notExistIdList = new HashSet<int>();


        /// <summary>
        /// Cached table read by every lookup; once non-null, the path-based loader is no longer
        /// reached. It is set by syncServerConfig, by the loadBytesOnAndroidOrIOS callback and by
        /// loadTimbigbossAibosscoefficient4ProtoArrayFromCsvFile2Memory.
        /// </summary>
        static TimbigbossAibosscoefficient4ProtoArray localArray = null;
        /// <summary>
        /// Id index built only by syncServerConfig, so after loadBytesOnAndroidOrIOS it stays null
        /// and GetById uses the linear scan instead.
        /// </summary>
        static Dictionary<int, TimbigbossAibosscoefficient4Proto> localDic = null;

        public static void loadBytesOnAndroidOrIOS()
        {
            // Off Android and iOS, loadProtobufBytes invokes this callback before returning, with
            // the array from the file-based loader.
            loadProtobufBytes((obj) => localArray = obj, (msg) => BLDebug.LogError("TimbigbossAibosscoefficient4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg));
        }

        /// <summary>
        /// 将从服务器获取到的配置加载到内存中，替换本地数据
        /// </summary>
        /// <param name="arr"></param>
        public static void syncServerConfig(TimbigbossAibosscoefficient4ProtoArray arr)
        {
            // A null argument is ignored, so the previously loaded table and index stay in effect.
            if (arr != null)
            {
                localArray = arr;

                if (localDic == null)
                {
                    localDic = new Dictionary<int, TimbigbossAibosscoefficient4Proto>();
                }
                else
                {
                    // Clearing a reused dictionary keeps ids from an earlier sync from surviving
                    // into the new one.
                    localDic.Clear();
                }

                for (int i = 0; i < arr.timbigbossAibosscoefficientItems.Count; i++)
                {
                    TimbigbossAibosscoefficient4Proto item = arr.timbigbossAibosscoefficientItems[i];
                    // With duplicate ids the later row wins here, while the linear scan returns
                    // the first: for rows A then B both with id 5, GetById(5) gives B after a
                    // sync, but GetBy(x => x.id == 5) gives A.
                    localDic[item.id] = item;
                }
            }
        }

        public static List<TimbigbossAibosscoefficient4Proto> GetList()
        {
            // The list held by the cached array is returned directly, so callers that modify it
            // change what later lookups see.
            return loadTimbigbossAibosscoefficient4ProtoArrayFromCsvFile().timbigbossAibosscoefficientItems;
        }

        public static TimbigbossAibosscoefficient4Proto GetById(int idTmp)
        {
            // The dictionary is consulted only after a non-empty sync; on a miss control falls
            // through to the scan, so GetById(7) with no row 7 returns the id -1000 row if
            // present, else null.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TimbigbossAibosscoefficient4Proto tcp = null;
                if (localDic.TryGetValue(idTmp, out tcp))
                {
                    return tcp;
                }
            }

            // 默认值策略，载入公共的csv表
            return getTimbigbossAibosscoefficient4ProtobyId(loadTimbigbossAibosscoefficient4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TimbigbossAibosscoefficient4Proto GetBy(Func<TimbigbossAibosscoefficient4Proto, bool> compareFunc)
        {
            return getTimbigbossAibosscoefficient4Proto(loadTimbigbossAibosscoefficient4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp)
        {
            // Returns true even when only the id -1000 fallback row exists.
            return ExistsTimbigbossAibosscoefficient4ProtoById(loadTimbigbossAibosscoefficient4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TimbigbossAibosscoefficient4Proto, bool> compareFunc)
        {
            return getTimbigbossAibosscoefficient4Proto(loadTimbigbossAibosscoefficient4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        public static TimbigbossAibosscoefficient4ProtoArray loadTimbigbossAibosscoefficient4ProtoArrayFromCsvFile()
        {
            // When nothing is cached, the freshly built array is returned but not stored, so each
            // call constructs a new one; the 2Memory variant below stores it.
            if (localArray != null)
            {
                return localArray;
            }

            string CSV_FILE_PATH = @"/csvfiles/Public/Common/TImBigBoss(我是Boss)_Aibosscoefficient(aiboss属性系数).csv";
            return loadTimbigbossAibosscoefficient4ProtoArrayFromCsvFile(CSV_FILE_PATH);
        }

        /// <summary>
        /// 载入内存
        /// </summary>
        /// <returns></returns>
        public static TimbigbossAibosscoefficient4ProtoArray loadTimbigbossAibosscoefficient4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {
                return localArray;
            }

            string CSV_FILE_PATH = @"/csvfiles/Public/Common/TImBigBoss(我是Boss)_Aibosscoefficient(aiboss属性系数).csv";
            // Storing the result means later lookups and GetById's first condition see it.
            localArray = loadTimbigbossAibosscoefficient4ProtoArrayFromCsvFile(CSV_FILE_PATH);
            return localArray;
        }

        public static TimbigbossAibosscoefficient4ProtoArray loadTimbigbossAibosscoefficient4ProtoArrayFromCsvFile(string csvFilePath){
            TimbigbossAibosscoefficient4ProtoArray tcpa = new TimbigbossAibosscoefficient4ProtoArray ();

            return tcpa;
        }

        public static TimbigbossAibosscoefficient4Proto getTimbigbossAibosscoefficient4ProtobyId(TimbigbossAibosscoefficient4ProtoArray tcpa,int idTmp)
        {
            // Predicate guards against null entries because the scan passes every list item, null
            // or not, to compareFunc.
            TimbigbossAibosscoefficient4Proto tcp = getTimbigbossAibosscoefficient4Proto(tcpa, (item) => { return item != null && item.id == idTmp; });
	      if(tcp == null)
	      {
	        	// Second full scan for the default row, run only when the requested id has no row.
	        	tcp = getTimbigbossAibosscoefficient4Proto(tcpa, (item) => { return item != null && item.id == -1000; });
	      }
	      return tcp;
        }

        public static bool ExistsTimbigbossAibosscoefficient4ProtoById(TimbigbossAibosscoefficient4ProtoArray tcpa,int idTmp)
        {
            TimbigbossAibosscoefficient4Proto tcp = getTimbigbossAibosscoefficient4Proto(tcpa, (item) => { return item != null && item.id == idTmp; });
	      if(tcp == null)
	      {
	        	// Same fallback as getTimbigbossAibosscoefficient4ProtobyId, so existence means
	        	// "requested or default row found".
	        	tcp = getTimbigbossAibosscoefficient4Proto(tcpa, (item) => { return item != null && item.id == -1000; });
	      }
	      return tcp != null;
        }

        public static TimbigbossAibosscoefficient4Proto getTimbigbossAibosscoefficient4Proto(TimbigbossAibosscoefficient4ProtoArray tcpa,Func<TimbigbossAibosscoefficient4Proto, bool> compareFunc)
        {
            // Any null input yields null rather than an exception; a match returns the first item
            // in list order.
            if (tcpa == null || tcpa.timbigbossAibosscoefficientItems == null || compareFunc == null)
        	{
        		return null;
            }

            for (int i = 0; i < tcpa.timbigbossAibosscoefficientItems.Count; i++)
            {
				TimbigbossAibosscoefficient4Proto item = tcpa.timbigbossAibosscoefficientItems[i];
        		if(compareFunc(item))
	      		{
	        		return item;
	      		}
	    	}

     		return null;
        }

        public static List<TimbigbossAibosscoefficient4Proto> getTimbigbossAibosscoefficient4ProtoList(TimbigbossAibosscoefficient4ProtoArray tcpa,Func<TimbigbossAibosscoefficient4Proto, bool> compareFunc)
        {
            // Returns null for bad input but an empty list when inputs are valid and nothing
            // matches, so callers must handle both.
            if (tcpa == null || tcpa.timbigbossAibosscoefficientItems == null || compareFunc == null)
        	{
        		return null;
            }

            List<TimbigbossAibosscoefficient4Proto> tcpList = new List<TimbigbossAibosscoefficient4Proto>();
            for (int i = 0; i < tcpa.timbigbossAibosscoefficientItems.Count; i++)
            {
				TimbigbossAibosscoefficient4Proto item = tcpa.timbigbossAibosscoefficientItems[i];
        		if(compareFunc(item))
	      		{
	        		tcpList.Add(item);
	      		}
	    	}

     		return tcpList;
        }

        // 克隆对象
        public static TimbigbossAibosscoefficient4Proto CloneTimbigbossAibosscoefficient4Proto(TimbigbossAibosscoefficient4Proto src) {
          if (src == null) {
                return null;
            }

            // Copies the eight listed fields into a new object; bossName is a string, so both
            // objects share the same immutable instance.
            return new TimbigbossAibosscoefficient4Proto()
            {
                added_time_long = src.added_time_long,    //: 添加时间
                id = src.id,    //: idid
                bossId = src.bossId,    //: bossIDboss_list里的主键id
                bossName = src.bossName,    //: boss名称
                hpCoefficient = src.hpCoefficient,    //: hp_系数hp
                wugongCoefficient = src.wugongCoefficient,    //: 物攻系数攻防补偿
                nenggongCoefficient = src.nenggongCoefficient,    //: 能攻系数攻防补偿
                aiReplyMp = src.aiReplyMp    //: ai回复魔力BOSS每秒回复的魔力
            };
        }

        public static void saveProtobufBytes(TimbigbossAibosscoefficient4ProtoArray tcpa){
            // Writing is skipped on Android and iOS, where the streaming assets folder is
            // read-only at runtime.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer){
                return;
            }

            // The timestamp is zeroed on the passed array itself before serializing, so the
            // caller's object is changed too.
            tcpa.lastUpdateTime = 0;

            string saveDir = Application.streamingAssetsPath + "/ProtoBufBytes/TimbigbossAibosscoefficient4ProtoArray.bytes";

            FileInfo fileInfo = new FileInfo(saveDir);
            string fileFullName = fileInfo.FullName;

            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.timbigbossAibosscoefficientItems.Count + saveDir + "|" + fileFullName);

            // Serialized with protobuf to the same path that loadProtobufBytes reads on mobile.
            byte[] codeBytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
            FileUtil.WriteAllBytes(saveDir, codeBytes);
        }

	    public static void loadProtobufBytes(Action<TimbigbossAibosscoefficient4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) 
        	{
            	string saveDir = Application.streamingAssetsPath + "/ProtoBufBytes/TimbigbossAibosscoefficient4ProtoArray.bytes";
        		if(!saveDir.Contains("://"))
        		{
        			saveDir = "file://" + saveDir;
        		}

        		WWWResLoadUtil.loadProtoBufObjectByWWW(saveDir, loadSuccCallBack, failCallBack);
        	}
          else
          {
            // Goes through the cached-or-path loader, so a table already set by a sync is returned
            // rather than reread.
            TimbigbossAibosscoefficient4ProtoArray tmpCsv = loadTimbigbossAibosscoefficient4ProtoArrayFromCsvFile();
            if (tmpCsv != null)
            {
              if (loadSuccCallBack != null)
              {
                loadSuccCallBack(tmpCsv);
              }
            }
            else
            {
              if (failCallBack != null)
              {
                // Reached only when the loader returns null; the message is passed to failCallBack
                // as is.
                failCallBack("obj is null");
              }
            }
          }
	    }
    }
}
