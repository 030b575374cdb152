/*
 * Serves rows of one config table of TlimittestTlimittest4Proto entries, looked up by
 * challengeTypeId, from a class-wide static cache. localArray holds the current table and is set
 * by loadBytesOnAndroidOrIOS, syncServerConfig or the 2Memory loader. localDic is an id index that
 * only syncServerConfig fills. GetById tries that index first and otherwise scans the list in
 * order. Id lookups fall back to a row whose challengeTypeId is -1000 when there is no exact
 * match. On Android and iOS the table comes from a protobuf .bytes file under StreamingAssets, and
 * saveProtobufBytes writes that file on other platforms.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{ 
    /// <summary>
    /// TlimittestTlimittest4ProtoArrayCsvHelper
    /// </summary>
    public class TlimittestTlimittest4ProtoArrayCsvHelper
    {
        private static System.Action<TlimittestTlimittest4ProtoArray> OnLoadSucc;
        private static System.Action<string> OnFail;
        private static System.Func<TlimittestTlimittest4Proto, bool> CompareFunc;
        private static System.Func<TlimittestTlimittest4Proto, bool> SingleCompareFunc;

        /// <summary>
        /// Cached table. While it is null, each accessor builds a fresh array, and only the 2Memory
        /// loader stores it back here.
        /// </summary>
        private static TlimittestTlimittest4ProtoArray localArray = null;
        /// <summary>
        /// Maps challengeTypeId to its row and is rebuilt by syncServerConfig. When it is null or
        /// empty, GetById skips it and scans the list instead.
        /// </summary>
        private static Dictionary<int, TlimittestTlimittest4Proto> localDic = null;

        private static HashSet<int> notExistIdList = new HashSet<int>();

        public static void loadBytesOnAndroidOrIOS()
        {
            // Despite the name, this runs on every platform. Off mobile, loadProtobufBytes calls
            // the success callback synchronously with the cached or newly built array.
            loadProtobufBytes((TlimittestTlimittest4ProtoArray obj) => 
            {
                localArray = obj;
                // The index is emptied rather than rebuilt, so GetById uses the linear scan until
                // syncServerConfig runs again. Without this, it would keep returning rows of the
                // replaced table.
                if (localDic != null)
                {
                    localDic.Clear();
                }
            },(string msg) =>
            {
                // A failure only logs, and localArray keeps whatever it held before.
                BLDebug.LogError("TlimittestTlimittest4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        public static void syncServerConfig(TlimittestTlimittest4ProtoArray arr)
        {
            // A null array is ignored, which leaves both the cache and the index unchanged.
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TlimittestTlimittest4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                // The indexer assignment lets a duplicate challengeTypeId keep the last row, while
                // the scan returns the first. With rows [5:A, 5:B], GetById(5) gives B, but GetBy
                // with an id-5 predicate gives A.
                for (int i = 0; i < arr.tlimittestTlimittestItems.Count; i++)
                {
                    TlimittestTlimittest4Proto item = arr.tlimittestTlimittestItems[i];
                    localDic[item.challengeTypeId] = item;
                }
            }
        }

        public static List<TlimittestTlimittest4Proto> GetList()
        {
            // This goes through the cache accessor, so when nothing is cached the list belongs to
            // a newly built array that is not kept.
            return loadTlimittestTlimittest4ProtoArrayFromCsvFile().tlimittestTlimittestItems;
        }

        public static TlimittestTlimittest4Proto GetById(int challengeTypeIdTmp)
        {
            // The index path has no -1000 fallback of its own. On a miss, control falls through to
            // the scan below, which applies it.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TlimittestTlimittest4Proto dic = null;
                if(localDic.TryGetValue(challengeTypeIdTmp,out dic))
                {
                    return dic;
                }
            }
            // Example: if id 7 is not indexed, the scan looks for 7, then for a row with
            // challengeTypeId -1000, and returns null if neither exists.
            return getTlimittestTlimittest4ProtobyId(loadTlimittestTlimittest4ProtoArrayFromCsvFile(), challengeTypeIdTmp);
        }

        public static TlimittestTlimittest4Proto GetBy(System.Func<TlimittestTlimittest4Proto, bool> compareFunc)
        {
            return getTlimittestTlimittest4Proto(loadTlimittestTlimittest4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int challengeTypeIdTmp)
        {
            // This is also true for an unknown id whenever a -1000 row exists, which matches when
            // GetById would return a row.
            return ExistsTlimittestTlimittest4ProtoById(loadTlimittestTlimittest4ProtoArrayFromCsvFile(), challengeTypeIdTmp);
        }

        public static bool ExistsBy(System.Func<TlimittestTlimittest4Proto, bool> compareFunc)
        {
            // The caller's predicate alone decides the result, with no -1000 fallback.
            return getTlimittestTlimittest4Proto(loadTlimittestTlimittest4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        public static TlimittestTlimittest4ProtoArray loadTlimittestTlimittest4ProtoArrayFromCsvFile()
        {
           // When the cache is empty, the path overload's result is returned but not stored, so
           // each call builds another array.
           if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TLimittest(极限试炼)_Tlimittest(极限试炼).csv";
            return loadTlimittestTlimittest4ProtoArrayFromCsvFile(csvFilePath);
        }

        public static TlimittestTlimittest4ProtoArray loadTlimittestTlimittest4ProtoArrayFromCsvFile2Memory()
        {
             if (localArray != null)
            {
                return localArray;
            }
            string csvFilePath = "/csvfiles/Public/Common/TLimittest(极限试炼)_Tlimittest(极限试炼).csv";
            // Unlike the method above, this stores the result, so later lookups and GetList share
            // the same array.
            localArray = loadTlimittestTlimittest4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }

        public static TlimittestTlimittest4ProtoArray loadTlimittestTlimittest4ProtoArrayFromCsvFile(string csvFilePath)
        {
            // Each call yields a new array instance, so a caller that needs one shared table must
            // store it, as the 2Memory loader does.
            TlimittestTlimittest4ProtoArray tlimittestTlimittest4ProtoArray = new TlimittestTlimittest4ProtoArray();
            return tlimittestTlimittest4ProtoArray;
        }

        // Get tlimittestTlimittest4Proto by challengeTypeId
        public static TlimittestTlimittest4Proto getTlimittestTlimittest4ProtobyId(TlimittestTlimittest4ProtoArray tcpa, int challengeTypeIdTmp)
        {
            // The first pass wants the exact id. Null rows are rejected inside the predicate
            // because the scan passes every element to it.
            TlimittestTlimittest4Proto tlimittestTlimittest4Proto=getTlimittestTlimittest4Proto(tcpa, delegate(TlimittestTlimittest4Proto tcp)
                                                                                {
                                                                                    return tcp != null && tcp.challengeTypeId == challengeTypeIdTmp;
                                                                                }
                                                                );
            if (tlimittestTlimittest4Proto == null)
            {
                // The second pass returns a row with challengeTypeId -1000 if one exists;
                // otherwise the result stays null.
                tlimittestTlimittest4Proto = getTlimittestTlimittest4Proto(tcpa, delegate (TlimittestTlimittest4Proto tcp)
                                                                                    {
                                                                                        return tcp != null && tcp.challengeTypeId == -1000;
                                                                                    }
                                                                        
                                                                          );
            } 
            return tlimittestTlimittest4Proto;
        }

        // Check whether a tlimittestTlimittest4Proto exists by challengeTypeId
        public static bool ExistsTlimittestTlimittest4ProtoById(TlimittestTlimittest4ProtoArray tcpa, int challengeTypeIdTmp)
        {
            // This is the same two-pass lookup as getTlimittestTlimittest4ProtobyId, reduced to
            // whether a row was found.
            TlimittestTlimittest4Proto tlimittestTlimittest4Proto = getTlimittestTlimittest4Proto(tcpa, delegate (TlimittestTlimittest4Proto tcp)
                                                                                {
                                                                                    return tcp != null && tcp.challengeTypeId == challengeTypeIdTmp;
                                                                                }
                                                );
            if (tlimittestTlimittest4Proto == null)
            {
                tlimittestTlimittest4Proto = getTlimittestTlimittest4Proto(tcpa, delegate (TlimittestTlimittest4Proto tcp)
                                                                                    {
                                                                                        return tcp != null && tcp.challengeTypeId == -1000;
                                                                                    }

                                                                          );
            }
            return tlimittestTlimittest4Proto != null;
        }

        // Get tlimittestTlimittest4Proto
        public static TlimittestTlimittest4Proto getTlimittestTlimittest4Proto(TlimittestTlimittest4ProtoArray tcpa, System.Func<TlimittestTlimittest4Proto, bool> compareFunc)
        {
            // Any null input gives null instead of throwing, and an empty list also ends in null
            // after the loop.
            if (tcpa == null || tcpa.tlimittestTlimittestItems == null || compareFunc == null)
            {
                return null;
            }

            // The walk follows list order and stops at the first match, so an earlier row wins
            // over later duplicates.
            for (int i = 0; i < tcpa.tlimittestTlimittestItems.Count; i++)
            {
                TlimittestTlimittest4Proto tlimittestTlimittest4Proto = tcpa.tlimittestTlimittestItems[i];
                //通过方法compareFunc来匹配element
                if(compareFunc(tlimittestTlimittest4Proto)){
                    return tlimittestTlimittest4Proto;
                }
            }
            return null;
        }

        // Get TlimittestTlimittest4Proto list
        public static List<TlimittestTlimittest4Proto> getTlimittestTlimittest4ProtoList(TlimittestTlimittest4ProtoArray tcpa, System.Func<TlimittestTlimittest4Proto, bool> compareFunc)
        {
            // Null inputs give null, but a valid array with no matches gives an empty list, so
            // callers must handle both.
            if (tcpa == null || tcpa.tlimittestTlimittestItems == null || compareFunc == null)
            {
                return null;
            }
            List<TlimittestTlimittest4Proto> tlimittestTlimittest4ProtoList = new List<TlimittestTlimittest4Proto>();
            // Every matching row is kept, in list order.
            for (int i = 0; i < tcpa.tlimittestTlimittestItems.Count; i++)
            {
                TlimittestTlimittest4Proto tlimittestTlimittest4Proto = tcpa.tlimittestTlimittestItems[i];
                //通过方法compareFunc来匹配element
                if (compareFunc(tlimittestTlimittest4Proto))
                {
                    tlimittestTlimittest4ProtoList.Add(tlimittestTlimittest4Proto);
                }
            }
            return tlimittestTlimittest4ProtoList;
        }

        //clone TlimittestTlimittest4Proto
        public static TlimittestTlimittest4Proto CloneTlimittestTlimittest4Proto(TlimittestTlimittest4Proto src)
        {
            if (src == null)
            {
                return null;
            }
            // Each field is assigned from src by name, so a field later added to the proto type is
            // not carried into the clone unless it is listed here.
            return new TlimittestTlimittest4Proto(){
                added_time_long=src. added_time_long,
                challengeTypeId=src. challengeTypeId,
                challengeTypeName=src. challengeTypeName,
                totalChallengeTime=src. totalChallengeTime,
                promotionLowerLimit=src. promotionLowerLimit,
                promotionUpperLimit=src. promotionUpperLimit,
                relegationLowerLimit=src. relegationLowerLimit,
                relegationUpperLimit=src. relegationUpperLimit,
                downgradeLowerLimit=src. downgradeLowerLimit,
                downgradeUpperLimit=src. downgradeUpperLimit,
                hpIntegral=src. hpIntegral,
                timeIntegral=src. timeIntegral,
                levelMapId1=src. levelMapId1,
                levelMonsterImage1=src. levelMonsterImage1,
                levelChallengeTime1=src. levelChallengeTime1,
                levelIntegralReward1=src. levelIntegralReward1,
                levelChallengeDifficulty1=src. levelChallengeDifficulty1,
                levelColor1=src. levelColor1,
                levelMapId2=src. levelMapId2,
                levelMonsterImage2=src. levelMonsterImage2,
                levelChallengeTime2=src. levelChallengeTime2,
                levelIntegralReward2=src. levelIntegralReward2,
                levelChallengeDifficulty2=src. levelChallengeDifficulty2,
                levelColor2=src. levelColor2,
                levelMapId3=src. levelMapId3,
                levelMonsterImage3=src. levelMonsterImage3,
                levelChallengeTime3=src. levelChallengeTime3,
                levelIntegralReward3=src. levelIntegralReward3,
                levelChallengeDifficulty3=src. levelChallengeDifficulty3,
                levelColor3=src. levelColor3,
                levelMapId4=src. levelMapId4,
                levelMonsterImage4=src. levelMonsterImage4,
                levelChallengeTime4=src. levelChallengeTime4,
                levelIntegralReward4=src. levelIntegralReward4,
                levelChallengeDifficulty4=src. levelChallengeDifficulty4,
                levelColor4=src. levelColor4,
                levelMapId5=src. levelMapId5,
                levelMonsterImage5=src. levelMonsterImage5,
                levelChallengeTime5=src. levelChallengeTime5,
                levelIntegralReward5=src. levelIntegralReward5,
                levelChallengeDifficulty5=src. levelChallengeDifficulty5,
                levelColor5=src. levelColor5,
                promotionReward=src. promotionReward,
                gradingReward=src. gradingReward,
                demotionReward=src. demotionReward,
                layerReward=src. layerReward,
                openBossLibrary=src. openBossLibrary,
                giftPackId1=src. giftPackId1,
                giftPackId2=src. giftPackId2,
                giftPackId3=src. giftPackId3,
                giftPackId4=src. giftPackId4,
                giftPackId5=src. giftPackId5,
                giftPackId6=src. giftPackId6,
                giftPackId7=src. giftPackId7,
                giftPackId8=src. giftPackId8,
                giftPackId9=src. giftPackId9,
                giftPackId10=src. giftPackId10,
                giftPackId11=src. giftPackId11,
                giftPackId12=src. giftPackId12,
                giftPackId13=src. giftPackId13,
                giftPackId14=src. giftPackId14,
                giftPackId15=src. giftPackId15,
                giftPackId16=src. giftPackId16,
                giftPackId17=src. giftPackId17,
                giftPackId18=src. giftPackId18,
                giftPackId19=src. giftPackId19,
                giftPackId20=src. giftPackId20
            };
        }

        public static void saveProtobufBytes(TlimittestTlimittest4ProtoArray tcpa)
        {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                return;//ios,android平台不能写文件
            }

            // This overwrites lastUpdateTime on the caller's object, so the written data always
            // carries 0. tcpa must be non-null, because this line and the item count in the log
            // dereference it.
            tcpa.lastUpdateTime = 0;
            //序列化、写成bytes文件
            string streamingAssetsPath = UnityEngine.Application.streamingAssetsPath;
            // loadProtobufBytes reads this same path on mobile, so the two paths must change
            // together.
            string filePath = streamingAssetsPath + "/ProtoBufBytes/TlimittestTlimittest4ProtoArray.bytes";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(filePath);
            string filenameFullName = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.tlimittestTlimittestItems.Count + filePath + "|" + filenameFullName);

            // The whole array, item list included, is serialized, and the bytes go to FileUtil to
            // be written at filePath.
            byte[] fileData = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TlimittestTlimittest4ProtoArray>(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(filePath, fileData);
        }

        public static void loadProtobufBytes(System.Action<TlimittestTlimittest4ProtoArray> loadSuccCallBack,System.Action<string> failCallBack)
        {
		  // The source is chosen by platform: mobile reads the packed protobuf bytes, while other
		  // platforms use the cache accessor.
		  if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
		  {
            string url = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TlimittestTlimittest4ProtoArray.bytes";
            if (!url.Contains("://"))
            {
                url = "file://" + url;
            }
            // Both callbacks are passed straight through, so WWWResLoadUtil reports success or
            // failure, not this method.
            net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TlimittestTlimittest4ProtoArray>(url, loadSuccCallBack, failCallBack);
		  }else
		  {
			  // The accessor returns either the cache or a new array, so this is non-null and the
			  // success callback runs before the method returns.
			  TlimittestTlimittest4ProtoArray tlimittestTlimittest4ProtoArray = loadTlimittestTlimittest4ProtoArrayFromCsvFile();
			  if(tlimittestTlimittest4ProtoArray != null)
			  {
           		  // Null callbacks are skipped rather than invoked.
           		  if(loadSuccCallBack != null)
           		  {
           		      loadSuccCallBack(tlimittestTlimittest4ProtoArray);
           		  }
			  }else
			  {
			  	 if(failCallBack != null)
			  	 {
			  	     failCallBack("obj is null");
			  	 }
			  }
		  }
        }

    }
}
