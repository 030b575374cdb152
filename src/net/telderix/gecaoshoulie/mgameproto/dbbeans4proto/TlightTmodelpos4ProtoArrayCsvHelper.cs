#if !UNITY_WINRT

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    public class TlightTmodelpos4ProtoArrayCsvHelper {
        private static  TlightTmodelpos4ProtoArray localArray = null;
        private static  System.Collections.Generic.Dictionary<int, TlightTmodelpos4Proto> localDic = null;

        
        private static System.Collections.Generic.HashSet<int> notExistIdList = new System.Collections.Generic.HashSet<int>();

        public static void loadBytesOnAndroidOrIOS() {
            loadProtobufBytes((TlightTmodelpos4ProtoArray obj)=> {
                localArray = obj;
            }, (string msg)=> {
                BLDebug.LogError("TlightTmodelpos4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        
        public static void syncServerConfig(TlightTmodelpos4ProtoArray arr) {
            if (arr != null) {
                localArray = arr;
                if (localDic == null) {
                    localDic = new System.Collections.Generic.Dictionary<int, TlightTmodelpos4Proto>();
                } else {
                    localDic.Clear();
                }
                for (int index=0; index < arr.tlightTmodelposItems.Count; index++) {
                    TlightTmodelpos4Proto itemProto = arr.tlightTmodelposItems[index];
                    localDic[itemProto.id] = itemProto;
                }
            }
        }


        public static System.Collections.Generic.List<TlightTmodelpos4Proto>  GetList() {
            return loadTlightTmodelpos4ProtoArrayFromCsvFile().tlightTmodelposItems;
        }
        
        public static TlightTmodelpos4Proto GetById(int idTmp)  {
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TlightTmodelpos4Proto v = null;
                if (localDic.TryGetValue(idTmp, out v))
                {
                    return v;
                }
                
            }
            return getTlightTmodelpos4ProtobyId(loadTlightTmodelpos4ProtoArrayFromCsvFile(), idTmp);
        }

        public static TlightTmodelpos4Proto GetBy(System.Func<TlightTmodelpos4Proto, bool> compareFunc) {
            return getTlightTmodelpos4Proto(loadTlightTmodelpos4ProtoArrayFromCsvFile(), compareFunc);
        }

        public static bool ExistsById(int idTmp) {
            return ExistsTlightTmodelpos4ProtoById(loadTlightTmodelpos4ProtoArrayFromCsvFile(), idTmp);
        }

        public static bool ExistsBy(System.Func<TlightTmodelpos4Proto, bool> compareFunc) {
            return (getTlightTmodelpos4Proto(loadTlightTmodelpos4ProtoArrayFromCsvFile(), compareFunc) != null);
        }


        public static TlightTmodelpos4ProtoArray loadTlightTmodelpos4ProtoArrayFromCsvFile() {
            if (localArray != null) {
                return localArray;
            }
            string resPath = "/csvfiles/Client/TLight(机甲展示灯光配置)_Tmodelpos(结算模型位置表).csv";
            return loadTlightTmodelpos4ProtoArrayFromCsvFile(resPath);
        }

        //将原来解析和读取csv文件放在内存中
        public static TlightTmodelpos4ProtoArray loadTlightTmodelpos4ProtoArrayFromCsvFile2Memory() {
            if (localArray != null) {
                return localArray;
            }
            string resPath = "/csvfiles/Client/TLight(机甲展示灯光配置)_Tmodelpos(结算模型位置表).csv";
            localArray = loadTlightTmodelpos4ProtoArrayFromCsvFile(resPath);
            return localArray;
        }

        public static TlightTmodelpos4ProtoArray loadTlightTmodelpos4ProtoArrayFromCsvFile(string csvFilePath) {
            TlightTmodelpos4ProtoArray tcpa = new TlightTmodelpos4ProtoArray();
           
            return tcpa;
        }


        public static TlightTmodelpos4Proto getTlightTmodelpos4ProtobyId(TlightTmodelpos4ProtoArray tcpa,int idTmp) {
            TlightTmodelpos4Proto findTlightTmodelpos4Proto = getTlightTmodelpos4Proto(tcpa, (TlightTmodelpos4Proto tcp) => { return tcp != null && tcp.id == idTmp; });
            if (findTlightTmodelpos4Proto == null) {
                findTlightTmodelpos4Proto = getTlightTmodelpos4Proto(tcpa, (TlightTmodelpos4Proto tcp) => { return tcp != null && tcp.id == -1000; });
            }
            return findTlightTmodelpos4Proto;
        }

        public static bool ExistsTlightTmodelpos4ProtoById(TlightTmodelpos4ProtoArray tcpa, int idTmp) {
            TlightTmodelpos4Proto findTlightTmodelpos4Proto = getTlightTmodelpos4Proto(tcpa, (TlightTmodelpos4Proto tcp) => {return tcp != null && tcp.id == idTmp; });
            if (findTlightTmodelpos4Proto == null) {
                findTlightTmodelpos4Proto = getTlightTmodelpos4Proto(tcpa, (TlightTmodelpos4Proto tcp) => { return tcp != null && tcp.id == -1000; });
            }
            return findTlightTmodelpos4Proto != null;
        }


        public static TlightTmodelpos4Proto getTlightTmodelpos4Proto(TlightTmodelpos4ProtoArray tcpa, System.Func<TlightTmodelpos4Proto,bool> compareFunc) {
            if (tcpa == null || tcpa.tlightTmodelposItems == null || compareFunc == null) {
                return null;
            }
           
           
            for (int i=0; i < tcpa.tlightTmodelposItems.Count; i++) {
                TlightTmodelpos4Proto tcp = tcpa.tlightTmodelposItems[i];
                if (compareFunc(tcp)) {
                    return tcp;
                }
            }
            return null;
        }

        public static System.Collections.Generic.List<TlightTmodelpos4Proto> getTlightTmodelpos4ProtoList(TlightTmodelpos4ProtoArray tcpa, System.Func<TlightTmodelpos4Proto, bool> compareFunc) {
            if (tcpa == null || tcpa.tlightTmodelposItems == null || compareFunc == null) {
                return null;
            }
            
            System.Collections.Generic.List<TlightTmodelpos4Proto> list = new System.Collections.Generic.List<TlightTmodelpos4Proto>();
            for (int i = 0; i < tcpa.tlightTmodelposItems.Count; i++) {
                TlightTmodelpos4Proto tcp = tcpa.tlightTmodelposItems[i];
                if (compareFunc(tcp)) {
                    list.Add(tcp);
                }
            }            
            return list;
        }

        public static TlightTmodelpos4Proto CloneTlightTmodelpos4Proto(TlightTmodelpos4Proto src) {
            if (src == null) {
                return null;
            }
            TlightTmodelpos4Proto dst = new TlightTmodelpos4Proto();
            dst.added_time_long = src.added_time_long;
            
            dst.id = src.id;
            dst.heroName = src.heroName;
            dst.modelPosition = src.modelPosition;
            dst.modelRotation = src.modelRotation;
            dst.modelScale = src.modelScale;
            dst.light1Id = src.light1Id;
            dst.light2Id = src.light2Id;
            dst.light3Id = src.light3Id;
            dst.fightSize = src.fightSize;
            dst.outlineIntensity = src.outlineIntensity;
            dst.noLightShaderEmmission = src.noLightShaderEmmission;
            
            return dst;
        }



        public static void saveProtobufBytes(TlightTmodelpos4ProtoArray tcpa) {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android) {
                return;
            }
            tcpa.lastUpdateTime = 0;
            string path = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TlightTmodelpos4ProtoArray.bytes";
            System.IO.FileInfo fi = new System.IO.FileInfo(path);
            string fullName = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|元素个数：" + tcpa.tlightTmodelposItems.Count + path + "|" + fullName);
            byte[] buff = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<TlightTmodelpos4ProtoArray>(tcpa);
            net.telderix.common.util.FileUtil.WriteAllBytes(path, buff);
        }

        public static void loadProtobufBytes(System.Action<TlightTmodelpos4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack) {
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android) {
                string path = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/TlightTmodelpos4ProtoArray.bytes";
                if (path.Contains("://") == false) {
                    path = "file://" + path;
                }
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<TlightTmodelpos4ProtoArray>(path, loadSuccCallBack, failCallBack);
                return;
            }
            TlightTmodelpos4ProtoArray protoO = loadTlightTmodelpos4ProtoArrayFromCsvFile();
            if (protoO != null) {
                if (loadSuccCallBack != null) {
                    loadSuccCallBack(protoO);
                }
                return;
            }
            if (failCallBack != null) {
                failCallBack("obj is null");
            }
        }
    }
}
#endif
