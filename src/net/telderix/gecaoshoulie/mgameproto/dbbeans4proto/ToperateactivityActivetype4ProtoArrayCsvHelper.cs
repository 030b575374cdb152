using System;
using System.Collections.Generic;

// 该文件是根据Comman/CsvTools工程中的模板生成的,属于代码自动生成.

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// ToperateactivityActivetype4Proto 
    /// 
    /// 
    /// 超级运营顺序,类型
    /// 客户端各个类型的活动，参与界面需进行配置
    /// </summary>
    public class ToperateactivityActivetype4ProtoArrayCsvHelper
    {
    #region android 和 ios 专用领域
        private static ToperateactivityActivetype4ProtoArray localArray = null;
        private static Dictionary<int, ToperateactivityActivetype4Proto> localDic = null;
        // 记录所有不存在的编号，用于以后查找时的性能
        private static HashSet<int> notExistIdList = new HashSet<int>();
        
        // 当用的时候再初始化;
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((ToperateactivityActivetype4ProtoArray obj) =>
            {
                localArray = obj;
            },(string msg) =>
            {
                BLDebug.LogError("ToperateactivityActivetype4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        // 设定安卓/IOS机型读取服务器下载的配置表
        public static void syncServerConfig(ToperateactivityActivetype4ProtoArray arr)
        {
            if(arr != null)
            {
                localArray = arr;
                #region localDic -初始化检测和初始化
                if (localDic == null)
                {
                    localDic = new Dictionary<int, ToperateactivityActivetype4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                #endregion    
                for (int i = 0; i < arr.toperateactivityActivetypeItems.Count; i++)
                {
                    ToperateactivityActivetype4Proto obj = arr.toperateactivityActivetypeItems[i];
                    localDic[obj.activeTypeId] = obj;
                }
            }
        }
        #endregion
        public static System.Collections.Generic.List<ToperateactivityActivetype4Proto> GetList()
        {
            return loadToperateactivityActivetype4ProtoArrayFromCsvFile().toperateactivityActivetypeItems;
        }
        public static ToperateactivityActivetype4Proto GetById(int activeTypeIdTmp)
        {
#if !UNITY_EDITOR && UNITY_ANDROID || UNITY_IOS

            if (localArray != null && localDic != null && localDic.Count>0)
            {
                ToperateactivityActivetype4Proto obj = null;
                if (localDic.TryGetValue(activeTypeIdTmp, out obj))
                {
                    return obj;
                }
            }
#endif
            return ToperateactivityActivetype4ProtoArrayCsvHelper.getToperateactivityActivetype4ProtobyId(ToperateactivityActivetype4ProtoArrayCsvHelper.loadToperateactivityActivetype4ProtoArrayFromCsvFile(), activeTypeIdTmp);
        }
        public static ToperateactivityActivetype4Proto GetBy(Func<ToperateactivityActivetype4Proto,bool> compareFunc)
        {
            return ToperateactivityActivetype4ProtoArrayCsvHelper.getToperateactivityActivetype4Proto(ToperateactivityActivetype4ProtoArrayCsvHelper.loadToperateactivityActivetype4ProtoArrayFromCsvFile(),compareFunc);
        }
        public static bool ExistsById(int activeTypeIdTmp)
        {
            return ToperateactivityActivetype4ProtoArrayCsvHelper.ExistsToperateactivityActivetype4ProtoById(ToperateactivityActivetype4ProtoArrayCsvHelper.loadToperateactivityActivetype4ProtoArrayFromCsvFile(), activeTypeIdTmp);
        }
        public static bool ExistsBy(Func<ToperateactivityActivetype4Proto,bool> compareFunc)
        {
            return null != ToperateactivityActivetype4ProtoArrayCsvHelper.getToperateactivityActivetype4Proto(ToperateactivityActivetype4ProtoArrayCsvHelper.loadToperateactivityActivetype4ProtoArrayFromCsvFile(),compareFunc);
        }
        public static ToperateactivityActivetype4ProtoArray loadToperateactivityActivetype4ProtoArrayFromCsvFile()
        {
#if !UNITY_EDITOR && UNITY_ANDROID || UNITY_IOS
            if(localArray != null)
            {
                return localArray;
            }
#endif
            string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Activetype(活跃类型奖励).csv";
            return ToperateactivityActivetype4ProtoArrayCsvHelper.loadToperateactivityActivetype4ProtoArrayFromCsvFile(csvFilePath);
        }
        public static ToperateactivityActivetype4ProtoArray loadToperateactivityActivetype4ProtoArrayFromCsvFile2Memory()
        {
#if !UNITY_EDITOR && UNITY_ANDROID || UNITY_IOS
            if(localArray != null)
            {
                return localArray;
            }
#endif
            string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Activetype(活跃类型奖励).csv";
            ToperateactivityActivetype4ProtoArray obj1 = ToperateactivityActivetype4ProtoArrayCsvHelper.loadToperateactivityActivetype4ProtoArrayFromCsvFile(csvFilePath);
            ToperateactivityActivetype4ProtoArrayCsvHelper.localArray = obj1;
            return obj1;
        }
        public static ToperateactivityActivetype4ProtoArray loadToperateactivityActivetype4ProtoArrayFromCsvFile(string csvFilePath)
        {
            ToperateactivityActivetype4ProtoArray tcpa = new ToperateactivityActivetype4ProtoArray();

            return tcpa;
        }
        public static ToperateactivityActivetype4Proto getToperateactivityActivetype4ProtobyId(ToperateactivityActivetype4ProtoArray tcpa,int activeTypeIdTmp)
        {
            ToperateactivityActivetype4Proto obj = ToperateactivityActivetype4ProtoArrayCsvHelper.getToperateactivityActivetype4Proto(tcpa
            ,(ToperateactivityActivetype4Proto tcp)=>{ return tcp != null && tcp.activeTypeId == activeTypeIdTmp; });//传入函数，根据编号取编辑的对象
            if(obj == null)
            {
                obj = ToperateactivityActivetype4ProtoArrayCsvHelper.getToperateactivityActivetype4Proto(tcpa
                ,(ToperateactivityActivetype4Proto tcp)=>{ return tcp != null && tcp.activeTypeId == -1000; });//传入函数，根据编号取编辑的对象
            }
            return obj;
        }
        public static bool ExistsToperateactivityActivetype4ProtoById(ToperateactivityActivetype4ProtoArray tcpa,int activeTypeIdTmp)
        {
            ToperateactivityActivetype4Proto obj = ToperateactivityActivetype4ProtoArrayCsvHelper.getToperateactivityActivetype4Proto(tcpa
            ,(ToperateactivityActivetype4Proto tcp)=>{ return tcp != null && tcp.activeTypeId == activeTypeIdTmp; });//传入函数，根据编号取编辑的对象
            if(obj == null)
            {
                obj = ToperateactivityActivetype4ProtoArrayCsvHelper.getToperateactivityActivetype4Proto(tcpa
                ,(ToperateactivityActivetype4Proto tcp)=>{ return tcp != null && tcp.activeTypeId == -1000; });//传入函数，根据编号取编辑的对象
            }
            return  (null != obj);
        }
        public static ToperateactivityActivetype4Proto getToperateactivityActivetype4Proto(ToperateactivityActivetype4ProtoArray tcpa,Func<ToperateactivityActivetype4Proto,bool> compareFunc)
        {
            if(tcpa == null || tcpa.toperateactivityActivetypeItems == null || compareFunc == null)
            {
                return null;
            }
            for(int i=0;i<tcpa.toperateactivityActivetypeItems.Count;i++)
            {
                ToperateactivityActivetype4Proto ToperateactivityActivetype4Proto = tcpa.toperateactivityActivetypeItems[i];
                if(compareFunc.Invoke(ToperateactivityActivetype4Proto))
                {
                    return ToperateactivityActivetype4Proto;
                }
            }
            return null;
        }
        public static System.Collections.Generic.List<ToperateactivityActivetype4Proto> getToperateactivityActivetype4ProtoList(ToperateactivityActivetype4ProtoArray tcpa,Func<ToperateactivityActivetype4Proto,bool> compareFunc)
        {
            if(tcpa == null || tcpa.toperateactivityActivetypeItems == null || compareFunc == null)
            {
                return null;
            }
            System.Collections.Generic.List<ToperateactivityActivetype4Proto> resultList = new System.Collections.Generic.List<ToperateactivityActivetype4Proto>();
            for(int i=0;i<tcpa.toperateactivityActivetypeItems.Count;i++)
            {
                ToperateactivityActivetype4Proto ToperateactivityActivetype4Proto = tcpa.toperateactivityActivetypeItems[i];
                if(compareFunc.Invoke(ToperateactivityActivetype4Proto))
                {
                    resultList.Add(ToperateactivityActivetype4Proto);
                }
            }
            return resultList;
        }
        /// <summary>
        /// 克隆 ToperateactivityActivetype4Proto
        /// </summary>
        public static ToperateactivityActivetype4Proto CloneToperateactivityActivetype4Proto(ToperateactivityActivetype4Proto src)
        {
            ToperateactivityActivetype4Proto obj = null;
            if (src != null)
            {
                obj = new ToperateactivityActivetype4Proto();
                obj.added_time_long = src.added_time_long;
                obj.activeTypeId = src.activeTypeId;
                obj.frontActiveTypeId = src.frontActiveTypeId;
                obj.activeTypeDescribe.AddRange(src.activeTypeDescribe);
                obj.taskType.AddRange(src.taskType);
                obj.finishTaskParameter1.AddRange(src.finishTaskParameter1);
                obj.finishTaskParameter2.AddRange(src.finishTaskParameter2);
                obj.connectInterface = src.connectInterface;
                obj.itemReward = src.itemReward;

            }
            return obj;
        }
        public static void saveProtobufBytes(ToperateactivityActivetype4ProtoArray tcpa) // 生成 bytes
        {
            if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android 
		    || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                return;
                // 注意，安卓和IOS是只读的，所以只能在电脑端生成此文件并保存到对应目录,然后在生成安装包。
            }
            tcpa.lastUpdateTime = 0;
            string fileToSave = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityActivetype4ProtoArray.bytes";
            System.IO.FileInfo fi = new System.IO.FileInfo(fileToSave);
            string fullPath = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|"+"元素个数："+tcpa.toperateactivityActivetypeItems.Count + fileToSave +"|"+fullPath);
            byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<ToperateactivityActivetype4ProtoArray>(tcpa);
            

            net.telderix.common.util.FileUtil.WriteAllBytes(fileToSave,bytes);
            
        }
        public static void loadProtobufBytes(Action<ToperateactivityActivetype4ProtoArray> loadSuccCallBack,Action<string> failCallBack) // 加载 bytes
        {
            // UNITY_ANDROID || UNITY_IOS
            if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android
            || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer
            )
            {
                string fileToSave = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityActivetype4ProtoArray.bytes";
                if(!fileToSave.Contains("://"))
                {
                    fileToSave = "file://"+fileToSave;
                }
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<ToperateactivityActivetype4ProtoArray>(fileToSave,loadSuccCallBack,failCallBack);
            }
            else
            {
                ToperateactivityActivetype4ProtoArray resultObj = ToperateactivityActivetype4ProtoArrayCsvHelper.loadToperateactivityActivetype4ProtoArrayFromCsvFile();
                if(resultObj != null)
                {
                    if(loadSuccCallBack != null)
                    {
                        loadSuccCallBack(resultObj);
                    }
                }
                else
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
