/*
 * Keeps a static, shared cache of ranked-game buff configuration records
 * (TrankedgameBuffconfig4ProtoArray) and answers lookups against it. localArray is filled by a
 * server sync, by protobuf bytes loaded through WWW on Android or iOS, or by the 2Memory loader;
 * once set, the public lookups reuse it instead of loading again. Only syncServerConfig builds the
 * id dictionary, so GetById is a hash lookup after a sync and a linear scan otherwise. Id lookups
 * and existence checks fall back to the record whose id is -1000 when the requested id is missing.
 * On platforms other than Android and iPhone, saveProtobufBytes writes an array as protobuf bytes
 * into streaming assets, which loadProtobufBytes later reads on mobile.
 */
using System;
using System.Collections.Generic;
using net.telderix.common.util;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TrankedgameBuffconfig4ProtoArrayCsvHelper
    {
        private static Action<TrankedgameBuffconfig4ProtoArray> loadSuccCallBack;
        private static Action<string> failCallBack;
        private static Func<TrankedgameBuffconfig4Proto,bool> compareFunc;
        private static Func<TrankedgameBuffconfig4Proto,bool> compareFuncTmp;
        /// <summary>
        /// Shared cache of the whole table, null until a loader or syncServerConfig sets it; every
        /// lookup that calls loadTrankedgameBuffconfig4ProtoArrayFromCsvFile() returns this when it
        /// is set.
        /// </summary>
        private static TrankedgameBuffconfig4ProtoArray localArray = null;
        /// <summary>
        /// Index from id to record over localArray, built only by syncServerConfig and checked by
        /// GetById alone.
        /// </summary>
        private static Dictionary<int,TrankedgameBuffconfig4Proto> localDic = null;
        private static HashSet<int> notExistIdList = new HashSet<int>();

        /// <summary>
        /// Android IPhone Load Bytes
        /// </summary>
        public static void loadBytesOnAndroidOrIOS() {
            // The success callback replaces localArray but leaves localDic untouched, so after
            // this load GetById scans the list until a server sync builds the index.
            loadProtobufBytes(delegate(TrankedgameBuffconfig4ProtoArray obj) {
                localArray = obj;
            }, delegate(string msg) {
                BLDebug.LogError("TrankedgameBuffconfig4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }

        /// <summary>
        /// A null arr is ignored and keeps the earlier cache and index; a non-null arr replaces
        /// both.
        /// </summary>
        public static void syncServerConfig(TrankedgameBuffconfig4ProtoArray arr) {

            if (arr != null) {
                localArray = arr;

                if (localDic == null) {
                    localDic = new Dictionary<int,TrankedgameBuffconfig4Proto>();
                } else {
                    localDic.Clear();
                }
                
                // With duplicate ids the later entry wins in the index, e.g. items with ids 5 (a)
                // and 5 (b) map 5 to b, while the linear scans return a first.
                for (int i = 0; i < arr.trankedgameBuffconfigItems.Count; i++) {
                    TrankedgameBuffconfig4Proto TrankedgameBuffconfig4ProtoTmp = arr.trankedgameBuffconfigItems[i];
                    localDic[TrankedgameBuffconfig4ProtoTmp.id] = TrankedgameBuffconfig4ProtoTmp;
                }
            }
        }

        /// <summary>
        /// Returns the cached list object itself, so adding, removing or editing entries changes
        /// what every later lookup sees; use CloneTrankedgameBuffconfig4Proto for a copy that can
        /// be changed.
        /// </summary>
        public static List<TrankedgameBuffconfig4Proto> GetList() {
            TrankedgameBuffconfig4ProtoArray tcpa = loadTrankedgameBuffconfig4ProtoArrayFromCsvFile();
            return tcpa.trankedgameBuffconfigItems;
        }

        public static TrankedgameBuffconfig4Proto GetById(int idTmp) {
            // Count > 0 matters: an index built from an empty array is skipped, and any miss here
            // still falls through to the scan below.
            if (localArray != null && localDic != null && localDic.Count > 0) {
                TrankedgameBuffconfig4Proto trankedgameBuffconfig4Proto = null;
                if (localDic.TryGetValue(idTmp,out trankedgameBuffconfig4Proto)) {
                    return trankedgameBuffconfig4Proto;
                }
            }    
            // The scan checks the same cached array, so a missing id yields the -1000 record if
            // present, otherwise null.
            return getTrankedgameBuffconfig4ProtobyId(loadTrankedgameBuffconfig4ProtoArrayFromCsvFile(), idTmp);
        }

        /// <summary>
        /// 根据一个比较得到对象
        /// </summary>
        /// <returns>The by.</returns>
        /// <param name="compareFunc">Compare func.</param>
        public static TrankedgameBuffconfig4Proto GetBy(Func<TrankedgameBuffconfig4Proto, bool> compareFunc) {
            // Returns the first record in list order that matches, or null when none matches or
            // compareFunc is null.
            return getTrankedgameBuffconfig4Proto(loadTrankedgameBuffconfig4ProtoArrayFromCsvFile(), compareFunc);
        }

        /// <summary>
        //ExistsById 因为int类型不能赋值null 所以命名ExistsById来区分需要或者不存在
        /// </summary>
        public static bool ExistsById(int idTmp) {
            // Also true when the id is absent but a -1000 record exists, e.g. asking for 7 in a
            // table holding only 3 and -1000 returns true.
            return ExistsTrankedgameBuffconfig4ProtoById(loadTrankedgameBuffconfig4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(Func<TrankedgameBuffconfig4Proto, bool> compareFunc) {
            return getTrankedgameBuffconfig4Proto(loadTrankedgameBuffconfig4ProtoArrayFromCsvFile(), compareFunc) != null;
        }

        /// <summary>
        /// Unlike the 2Memory variant below, a freshly loaded array is returned without being
        /// stored, so each call repeats the load until something else sets localArray.
        /// </summary>
        public static TrankedgameBuffconfig4ProtoArray loadTrankedgameBuffconfig4ProtoArrayFromCsvFile() {
            if (localArray != null) {
                return localArray;
            }
            string path2 = "/csvfiles/Public/Common/TRankedGame(排位赛)_Buffconfig(buff效果表).csv";
            TrankedgameBuffconfig4ProtoArray tcpa = loadTrankedgameBuffconfig4ProtoArrayFromCsvFile(path2);
            return tcpa;
        }
        
        /// <summary>
        /// 加载内存数据
        /// </summary>
        public static TrankedgameBuffconfig4ProtoArray loadTrankedgameBuffconfig4ProtoArrayFromCsvFile2Memory() {
            if (localArray != null) {
                return localArray;
            }
            string path2 = "/csvfiles/Public/Common/TRankedGame(排位赛)_Buffconfig(buff效果表).csv";
            // Storing here makes later lookups reuse this array; localDic is still left unbuilt.
            localArray = loadTrankedgameBuffconfig4ProtoArrayFromCsvFile(path2);
            return localArray;
        }

        public static TrankedgameBuffconfig4ProtoArray loadTrankedgameBuffconfig4ProtoArrayFromCsvFile(string csvFilePath) {
            TrankedgameBuffconfig4ProtoArray tcpa = new TrankedgameBuffconfig4ProtoArray();
            return tcpa;
        }

        /// <summary>
        /// 根据int来查找
        /// </summary>
        /// <returns>The T rankedgame buffconfig4 proto by identifier.</returns>
        /// <param name="tcpa">Tcpa.</param>
        public static TrankedgameBuffconfig4Proto getTrankedgameBuffconfig4ProtobyId(TrankedgameBuffconfig4ProtoArray tcpa,int idTmp) {
            // First pass looks for the exact id; only if nothing matches does the second pass look
            // for id -1000, e.g. id 12 missing returns the -1000 record, or null if that is
            // missing too.
            TrankedgameBuffconfig4Proto TrankedgameBuffconfig4Proto = getTrankedgameBuffconfig4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
            if (TrankedgameBuffconfig4Proto == null) {
                TrankedgameBuffconfig4Proto = getTrankedgameBuffconfig4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
            }
            return TrankedgameBuffconfig4Proto;
        }


        /// <summary>
        /// 根据int来查找
        /// </summary>
        /// <returns>The T rankedgame buffconfig4 proto by identifier.</returns>
        /// <param name="tcpa">Tcpa.</param>
        /// <param name="idTmp">对象的主键ID</param>
        public static bool ExistsTrankedgameBuffconfig4ProtoById(TrankedgameBuffconfig4ProtoArray tcpa,int idTmp) {
            TrankedgameBuffconfig4Proto TrankedgameBuffconfig4Proto = getTrankedgameBuffconfig4Proto(tcpa, tcp => tcp != null && tcp.id == idTmp);
            if (TrankedgameBuffconfig4Proto == null) {
                TrankedgameBuffconfig4Proto = getTrankedgameBuffconfig4Proto(tcpa, tcp => tcp != null && tcp.id == -1000);
            }
            return TrankedgameBuffconfig4Proto != null;
        }

        /// <summary>
        /// 根据一个比较得到对象
        /// </summary>
        /// <returns>The T rankedgame buffconfig4 proto.</returns>
        /// <param name="tcpa">Tcpa.</param>
        /// <param name="compareFunc">Compare func.</param>
        public static TrankedgameBuffconfig4Proto getTrankedgameBuffconfig4Proto(TrankedgameBuffconfig4ProtoArray tcpa,Func<TrankedgameBuffconfig4Proto, bool> compareFunc) {
            // A null array, list or predicate yields null rather than an exception.
            if (tcpa == null || tcpa.trankedgameBuffconfigItems == null || compareFunc == null) {
                return null;
            }
            // Stops at the first match, so list order decides which record wins among duplicates.
            for (int i = 0; i < tcpa.trankedgameBuffconfigItems.Count; i++) {
                TrankedgameBuffconfig4Proto TrankedgameBuffconfig4Proto = tcpa.trankedgameBuffconfigItems[i];
                if (compareFunc(TrankedgameBuffconfig4Proto)) {
                    return TrankedgameBuffconfig4Proto;
                }
            }
            return null;
        }

        /// <summary>
        /// 根据一个比较得到对象列表
        /// </summary>
        public static List<TrankedgameBuffconfig4Proto> getTrankedgameBuffconfig4ProtoList(TrankedgameBuffconfig4ProtoArray tcpa,Func<TrankedgameBuffconfig4Proto, bool> compareFunc) {
            // Null inputs give null, while valid inputs with no matches give an empty list, so
            // callers must handle both.
            if (tcpa == null || tcpa.trankedgameBuffconfigItems == null || compareFunc == null) {
                return null;
            }

            List<TrankedgameBuffconfig4Proto> trankedgameBuffconfig4ProtoList = new List<TrankedgameBuffconfig4Proto>();
            for (int i = 0; i < tcpa.trankedgameBuffconfigItems.Count; i++) {
                TrankedgameBuffconfig4Proto TrankedgameBuffconfig4Proto = tcpa.trankedgameBuffconfigItems[i];
                if (compareFunc(TrankedgameBuffconfig4Proto)) {
                    trankedgameBuffconfig4ProtoList.Add(TrankedgameBuffconfig4Proto);
                }
            }

            return trankedgameBuffconfig4ProtoList;
        }

        /// <summary>
        /// 克隆出一个独立可修改的对象
        /// </summary>
        /// <returns>The T rankedgame buffconfig4 proto.</returns>
        /// <param name="src">Source.</param>
        public static TrankedgameBuffconfig4Proto CloneTrankedgameBuffconfig4Proto(TrankedgameBuffconfig4Proto src) {
            if (src == null) {
                return null;
            }
            // Copies each listed field into a new object, so changing the copy leaves the cached
            // record unchanged.
            return new TrankedgameBuffconfig4Proto() {
                added_time_long = src.added_time_long,
                id = src.id,
                battleGoodsId = src.battleGoodsId,
                jidacishu = src.jidacishu,
                cunxushijian = src.cunxushijian,
                buffid = src.buffid,
            };
        }

        /// <summary>
        /// 将文件保存到外存储文件夹
        /// </summary>
        /// <param name="tcpa"></param>
        public static void saveProtobufBytes(TrankedgameBuffconfig4ProtoArray tcpa) {
            // On Android and iPhone the method returns without writing anything.
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
                return;
            }
            // lastUpdateTime is written as 0 in the saved bytes and also stays 0 on the passed
            // object afterwards.
            tcpa.lastUpdateTime = 0;
            // Same path that loadProtobufBytes reads on mobile, so the two must change together.
            string saveFilePath = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TrankedgameBuffconfig4ProtoArray.bytes";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(saveFilePath);

            string path = fileInfo.FullName;//当前文件完整的路径字符串+文件名
            BLDebug.LogWarning("saveProtobufBytes==" + fileInfo.Name + "|元素个数：" + tcpa.trankedgameBuffconfigItems.Count +  saveFilePath + "|" + path);
            var bltsa = ProtoBufUtil.ProtoBufToBytes<TrankedgameBuffconfig4ProtoArray>(tcpa);
            FileUtil.WriteAllBytes(saveFilePath, bltsa);
        }

        /// <summary>
        /// Android IPhone Load Bytes
        /// </summary>
        public static void loadProtobufBytes(Action<TrankedgameBuffconfig4ProtoArray> loadSuccCallBack, Action<string> failCallBack) {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer) {
                string path = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TrankedgameBuffconfig4ProtoArray.bytes";
                if (!path.Contains("://")) {
                    path = "file://" + path;
                }  
                // Loading is asynchronous here; the callbacks run later, from the loader, not
                // before this method returns.
                WWWResLoadUtil.loadProtoBufObjectByWWW<TrankedgameBuffconfig4ProtoArray>(path,loadSuccCallBack,failCallBack);            
            } else {
                // Other platforms run synchronously, so the callback has run before the method
                // returns; failCallBack receives "obj is null" only when the loader returns null.
                var bltsa = loadTrankedgameBuffconfig4ProtoArrayFromCsvFile();
                if (bltsa != null) {
                    if (loadSuccCallBack != null) {
                        loadSuccCallBack(bltsa);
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
