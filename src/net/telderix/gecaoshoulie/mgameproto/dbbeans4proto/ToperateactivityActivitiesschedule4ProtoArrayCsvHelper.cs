using System;
using System.Collections.Generic;

// 该文件是根据Comman/CsvTools工程中的模板生成的,属于代码自动生成.

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// ToperateactivityActivitiesschedule4Proto 
    /// 
    /// 
    /// 活动,zoneId
    /// 根据自己情况来写\r\n“1”表示参与\r\n“2”表示激活条件\r\n剩下的数字各表示活动ID\r\n“0”代表无配置\r\n可跨参与界面配置\r\n所需激活条件根据实际情况来写，忽略掉1。\r\n举例：配置成：1,0,0,3,0,0,0，表示活动3参与条件满足
    /// </summary>
    public class ToperateactivityActivitiesschedule4ProtoArrayCsvHelper
    {
    #region android 和 ios 专用领域
        private static ToperateactivityActivitiesschedule4ProtoArray localArray = null;
        private static Dictionary<int, ToperateactivityActivitiesschedule4Proto> localDic = null;
        // 记录所有不存在的编号，用于以后查找时的性能
        private static HashSet<int> notExistIdList = new HashSet<int>();
        
        // 当用的时候再初始化;
        public static void loadBytesOnAndroidOrIOS()
        {
            loadProtobufBytes((ToperateactivityActivitiesschedule4ProtoArray obj) =>
            {
                localArray = obj;
            },(string msg) =>
            {
                BLDebug.LogError("ToperateactivityActivitiesschedule4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:" + msg);
            });
        }
        // 设定安卓/IOS机型读取服务器下载的配置表
        public static void syncServerConfig(ToperateactivityActivitiesschedule4ProtoArray arr)
        {
            if(arr != null)
            {
                localArray = arr;
                #region localDic -初始化检测和初始化
                if (localDic == null)
                {
                    localDic = new Dictionary<int, ToperateactivityActivitiesschedule4Proto>();
                }
                else
                {
                    localDic.Clear();
                }
                #endregion    
                for (int i = 0; i < arr.toperateactivityActivitiesscheduleItems.Count; i++)
                {
                    ToperateactivityActivitiesschedule4Proto obj = arr.toperateactivityActivitiesscheduleItems[i];
                    localDic[obj.activitySeq] = obj;
                }
            }
        }
        #endregion
        public static System.Collections.Generic.List<ToperateactivityActivitiesschedule4Proto> GetList()
        {
            return loadToperateactivityActivitiesschedule4ProtoArrayFromCsvFile().toperateactivityActivitiesscheduleItems;
        }
        public static ToperateactivityActivitiesschedule4Proto GetById(int activitySeqTmp)
        {
#if !UNITY_EDITOR && UNITY_ANDROID || UNITY_IOS

            if (localArray != null && localDic != null && localDic.Count>0)
            {
                ToperateactivityActivitiesschedule4Proto obj = null;
                if (localDic.TryGetValue(activitySeqTmp, out obj))
                {
                    return obj;
                }
            }
#endif
            return ToperateactivityActivitiesschedule4ProtoArrayCsvHelper.getToperateactivityActivitiesschedule4ProtobyId(ToperateactivityActivitiesschedule4ProtoArrayCsvHelper.loadToperateactivityActivitiesschedule4ProtoArrayFromCsvFile(), activitySeqTmp);
        }
        public static ToperateactivityActivitiesschedule4Proto GetBy(Func<ToperateactivityActivitiesschedule4Proto,bool> compareFunc)
        {
            return ToperateactivityActivitiesschedule4ProtoArrayCsvHelper.getToperateactivityActivitiesschedule4Proto(ToperateactivityActivitiesschedule4ProtoArrayCsvHelper.loadToperateactivityActivitiesschedule4ProtoArrayFromCsvFile(),compareFunc);
        }
        public static bool ExistsById(int activitySeqTmp)
        {
            return ToperateactivityActivitiesschedule4ProtoArrayCsvHelper.ExistsToperateactivityActivitiesschedule4ProtoById(ToperateactivityActivitiesschedule4ProtoArrayCsvHelper.loadToperateactivityActivitiesschedule4ProtoArrayFromCsvFile(), activitySeqTmp);
        }
        public static bool ExistsBy(Func<ToperateactivityActivitiesschedule4Proto,bool> compareFunc)
        {
            return null != ToperateactivityActivitiesschedule4ProtoArrayCsvHelper.getToperateactivityActivitiesschedule4Proto(ToperateactivityActivitiesschedule4ProtoArrayCsvHelper.loadToperateactivityActivitiesschedule4ProtoArrayFromCsvFile(),compareFunc);
        }
        public static ToperateactivityActivitiesschedule4ProtoArray loadToperateactivityActivitiesschedule4ProtoArrayFromCsvFile()
        {
#if !UNITY_EDITOR && UNITY_ANDROID || UNITY_IOS
            if(localArray != null)
            {
                return localArray;
            }
#endif
            string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Activitiesschedule(活动排期表).csv";
            return ToperateactivityActivitiesschedule4ProtoArrayCsvHelper.loadToperateactivityActivitiesschedule4ProtoArrayFromCsvFile(csvFilePath);
        }
        public static ToperateactivityActivitiesschedule4ProtoArray loadToperateactivityActivitiesschedule4ProtoArrayFromCsvFile2Memory()
        {
#if !UNITY_EDITOR && UNITY_ANDROID || UNITY_IOS
            if(localArray != null)
            {
                return localArray;
            }
#endif
            string csvFilePath = "/csvfiles/Public/World/TOperateActivity(运营活动)_Activitiesschedule(活动排期表).csv";
            ToperateactivityActivitiesschedule4ProtoArray obj1 = ToperateactivityActivitiesschedule4ProtoArrayCsvHelper.loadToperateactivityActivitiesschedule4ProtoArrayFromCsvFile(csvFilePath);
            ToperateactivityActivitiesschedule4ProtoArrayCsvHelper.localArray = obj1;
            return obj1;
        }
        public static ToperateactivityActivitiesschedule4ProtoArray loadToperateactivityActivitiesschedule4ProtoArrayFromCsvFile(string csvFilePath)
        {
            ToperateactivityActivitiesschedule4ProtoArray tcpa = new ToperateactivityActivitiesschedule4ProtoArray();

            return tcpa;
        }
        public static ToperateactivityActivitiesschedule4Proto getToperateactivityActivitiesschedule4ProtobyId(ToperateactivityActivitiesschedule4ProtoArray tcpa,int activitySeqTmp)
        {
            ToperateactivityActivitiesschedule4Proto obj = ToperateactivityActivitiesschedule4ProtoArrayCsvHelper.getToperateactivityActivitiesschedule4Proto(tcpa
            ,(ToperateactivityActivitiesschedule4Proto tcp)=>{ return tcp != null && tcp.activitySeq == activitySeqTmp; });//传入函数，根据编号取编辑的对象
            if(obj == null)
            {
                obj = ToperateactivityActivitiesschedule4ProtoArrayCsvHelper.getToperateactivityActivitiesschedule4Proto(tcpa
                ,(ToperateactivityActivitiesschedule4Proto tcp)=>{ return tcp != null && tcp.activitySeq == -1000; });//传入函数，根据编号取编辑的对象
            }
            return obj;
        }
        public static bool ExistsToperateactivityActivitiesschedule4ProtoById(ToperateactivityActivitiesschedule4ProtoArray tcpa,int activitySeqTmp)
        {
            ToperateactivityActivitiesschedule4Proto obj = ToperateactivityActivitiesschedule4ProtoArrayCsvHelper.getToperateactivityActivitiesschedule4Proto(tcpa
            ,(ToperateactivityActivitiesschedule4Proto tcp)=>{ return tcp != null && tcp.activitySeq == activitySeqTmp; });//传入函数，根据编号取编辑的对象
            if(obj == null)
            {
                obj = ToperateactivityActivitiesschedule4ProtoArrayCsvHelper.getToperateactivityActivitiesschedule4Proto(tcpa
                ,(ToperateactivityActivitiesschedule4Proto tcp)=>{ return tcp != null && tcp.activitySeq == -1000; });//传入函数，根据编号取编辑的对象
            }
            return  (null != obj);
        }
        public static ToperateactivityActivitiesschedule4Proto getToperateactivityActivitiesschedule4Proto(ToperateactivityActivitiesschedule4ProtoArray tcpa,Func<ToperateactivityActivitiesschedule4Proto,bool> compareFunc)
        {
            if(tcpa == null || tcpa.toperateactivityActivitiesscheduleItems == null || compareFunc == null)
            {
                return null;
            }
            for(int i=0;i<tcpa.toperateactivityActivitiesscheduleItems.Count;i++)
            {
                ToperateactivityActivitiesschedule4Proto ToperateactivityActivitiesschedule4Proto = tcpa.toperateactivityActivitiesscheduleItems[i];
                if(compareFunc.Invoke(ToperateactivityActivitiesschedule4Proto))
                {
                    return ToperateactivityActivitiesschedule4Proto;
                }
            }
            return null;
        }
        public static System.Collections.Generic.List<ToperateactivityActivitiesschedule4Proto> getToperateactivityActivitiesschedule4ProtoList(ToperateactivityActivitiesschedule4ProtoArray tcpa,Func<ToperateactivityActivitiesschedule4Proto,bool> compareFunc)
        {
            if(tcpa == null || tcpa.toperateactivityActivitiesscheduleItems == null || compareFunc == null)
            {
                return null;
            }
            System.Collections.Generic.List<ToperateactivityActivitiesschedule4Proto> resultList = new System.Collections.Generic.List<ToperateactivityActivitiesschedule4Proto>();
            for(int i=0;i<tcpa.toperateactivityActivitiesscheduleItems.Count;i++)
            {
                ToperateactivityActivitiesschedule4Proto ToperateactivityActivitiesschedule4Proto = tcpa.toperateactivityActivitiesscheduleItems[i];
                if(compareFunc.Invoke(ToperateactivityActivitiesschedule4Proto))
                {
                    resultList.Add(ToperateactivityActivitiesschedule4Proto);
                }
            }
            return resultList;
        }
        /// <summary>
        /// 克隆 ToperateactivityActivitiesschedule4Proto
        /// </summary>
        public static ToperateactivityActivitiesschedule4Proto CloneToperateactivityActivitiesschedule4Proto(ToperateactivityActivitiesschedule4Proto src)
        {
            return src == null ? null : new ToperateactivityActivitiesschedule4Proto
            {
                added_time_long = src.added_time_long,
                lastupdated_time_long = src.lastupdated_time_long,
                del_flag = src.del_flag,
                activitySeq = src.activitySeq,
                zoneId = src.zoneId,
                activityTypeId = src.activityTypeId,
                activityIcon = src.activityIcon,
                activityTitle = src.activityTitle,
                activityDesc = src.activityDesc,
                startTime = src.startTime,
                endTime = src.endTime,
                hot = src.hot,
                activityConfig = src.activityConfig,

            };
        }
        public static void saveProtobufBytes(ToperateactivityActivitiesschedule4ProtoArray tcpa) // 生成 bytes
        {
            if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android 
		    || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
            {
                return;
                // 注意，安卓和IOS是只读的，所以只能在电脑端生成此文件并保存到对应目录,然后在生成安装包。
            }
            tcpa.lastUpdateTime = 0;
            string fileToSave = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityActivitiesschedule4ProtoArray.bytes";
            System.IO.FileInfo fi = new System.IO.FileInfo(fileToSave);
            string fullPath = fi.FullName;
            BLDebug.LogWarning("saveProtobufBytes==" + fi.Name + "|"+"元素个数："+tcpa.toperateactivityActivitiesscheduleItems.Count + fileToSave +"|"+fullPath);
            byte[] bytes = net.telderix.common.util.ProtoBufUtil.ProtoBufToBytes<ToperateactivityActivitiesschedule4ProtoArray>(tcpa);
            

            net.telderix.common.util.FileUtil.WriteAllBytes(fileToSave,bytes);
            
        }
        public static void loadProtobufBytes(Action<ToperateactivityActivitiesschedule4ProtoArray> loadSuccCallBack,Action<string> failCallBack) // 加载 bytes
        {
            // UNITY_ANDROID || UNITY_IOS
            if(UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android
            || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer
            )
            {
                string fileToSave = UnityEngine.Application.streamingAssetsPath + "/ProtoBufBytes/ToperateactivityActivitiesschedule4ProtoArray.bytes";
                if(!fileToSave.Contains("://"))
                {
                    fileToSave = "file://"+fileToSave;
                }
                net.telderix.common.util.WWWResLoadUtil.loadProtoBufObjectByWWW<ToperateactivityActivitiesschedule4ProtoArray>(fileToSave,loadSuccCallBack,failCallBack);
            }
            else
            {
                ToperateactivityActivitiesschedule4ProtoArray resultObj = ToperateactivityActivitiesschedule4ProtoArrayCsvHelper.loadToperateactivityActivitiesschedule4ProtoArrayFromCsvFile();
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
