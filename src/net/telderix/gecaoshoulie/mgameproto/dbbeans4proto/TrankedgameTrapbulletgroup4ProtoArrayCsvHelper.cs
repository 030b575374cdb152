using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.common;
using ProtoBuf;
//<using>
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    public class TrankedgameTrapbulletgroup4ProtoArrayCsvHelper
    {
        //<methods>
        //<onlyAND_IOS>
		public static void loadBytesOnAndroidOrIOS(){
            TrankedgameTrapbulletgroup4ProtoArrayCsvHelper
            .loadProtobufBytes((TrankedgameTrapbulletgroup4ProtoArray obj) => {
                localArray = obj;
#if UNITY_EDITOR
                if (localArray != null && localArray.trankedgameTrapbulletgroupItems != null) {
                    for (var i = 0;i<localArray.trankedgameTrapbulletgroupItems.Count;i++) {
                        var item = localArray.trankedgameTrapbulletgroupItems[i];
                        if (item != null) {
                            BLDebug.LogWarning("加载完成之后=TrankedgameTrapbulletgroup.bytes="+i+"|"+item);
                        }
                    }
                }
#endif
            }, (string msg) => { 
                BLDebug.LogError("TrankedgameTrapbulletgroup4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
            }
            );
        }//</onlyAND_IOS>
        private static TrankedgameTrapbulletgroup4ProtoArray localArray = null;
        private static Dictionary<int, TrankedgameTrapbulletgroup4Proto> localDic = null;//覆盖本地
        //未配置本地，同步服务器配置的数据//
        public static void syncServerConfig(TrankedgameTrapbulletgroup4ProtoArray arr) {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TrankedgameTrapbulletgroup4Proto>();
                }
                else { 
                    localDic.Clear();//覆盖本地
                }
                for (var i = 0; i < arr.trankedgameTrapbulletgroupItems.Count; i++)
                {
                    var item = arr.trankedgameTrapbulletgroupItems[i];
                    localDic[item.id] = item;//覆盖本地
                }
#if UNITY_EDITOR
                localArray = loadTrankedgameTrapbulletgroup4ProtoArrayFromCsvFile();//临时测试
#endif
            }
        }//未配置本地，同步服务器配置的数据//
        ////下面是数据数据获取API////
        private static HashSet<int> notExistIdList = new HashSet<int>();
        public static List<TrankedgameTrapbulletgroup4Proto> GetList() {
            var arrTmp = loadTrankedgameTrapbulletgroup4ProtoArrayFromCsvFile();
            return arrTmp.trankedgameTrapbulletgroupItems;
        }
        public static TrankedgameTrapbulletgroup4Proto GetById(int idTmp)
        {
#if UNITY_EDITOR
            localArray = loadTrankedgameTrapbulletgroup4ProtoArrayFromCsvFile();//临时测试
#endif
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TrankedgameTrapbulletgroup4Proto valObj = null;
                if (localDic.TryGetValue(idTmp, out valObj))
                {
                    return valObj;
                }
            }
            var arrTmp = loadTrankedgameTrapbulletgroup4ProtoArrayFromCsvFile();
            return getTrankedgameTrapbulletgroup4ProtobyId(arrTmp, idTmp);
        }
        public static TrankedgameTrapbulletgroup4Proto GetBy(Func<TrankedgameTrapbulletgroup4Proto, bool> compareFunc)
        {//data bus 查询一条数据//
            var arrTmp = loadTrankedgameTrapbulletgroup4ProtoArrayFromCsvFile();
            return getTrankedgameTrapbulletgroup4Proto(arrTmp, compareFunc);
        }//data bus 查询一条数据//
        public static bool ExistsById(int idTmp)
        {
            var arrTmp = loadTrankedgameTrapbulletgroup4ProtoArrayFromCsvFile();
            return ExistsTrankedgameTrapbulletgroup4ProtoById(arrTmp, idTmp);
        }
        public static bool ExistsBy(Func<TrankedgameTrapbulletgroup4Proto, bool> compareFunc)
        {
            var arrTmp = loadTrankedgameTrapbulletgroup4ProtoArrayFromCsvFile();
            var obj = getTrankedgameTrapbulletgroup4Proto(arrTmp, compareFunc);
            return obj != null;
        }
        ////上面是数据数据获取API////
        /// <summary>
        /// 客户端资源加载......
        /// </summary>
        /// <returns></returns>
        public static TrankedgameTrapbulletgroup4ProtoArray loadTrankedgameTrapbulletgroup4ProtoArrayFromCsvFile()
        {
            if (localArray != null) {//临时测试，请打开↑↑......
                return localArray;
            }
            //如果使用的是相对路径（不加斜杠/开头）例如 csvfiles/xx 则默认从 StreamAssets 开始读取
            //如果使用的是绝对路径（加斜杠/开头） 例如 /csvfiles/xx 需从项目配置根部开始读取
            string csvFilePath = "/csvfiles/Public/Common/TRankedGame(排位赛)_Trapbulletgroup（子弹组）.csv";
            return TrankedgameTrapbulletgroup4ProtoArrayCsvHelper.loadTrankedgameTrapbulletgroup4ProtoArrayFromCsvFile(csvFilePath);
        }
        public static TrankedgameTrapbulletgroup4ProtoArray loadTrankedgameTrapbulletgroup4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {//临时测试，请打开↑↑......
                return localArray;
            }
            //如果使用的是相对路径（不加斜杠/开头）例如 csvfiles/xx 则默认从 StreamAssets 开始读取
            //如果使用的是绝对路径（加斜杠/开头） 例如 /csvfiles/xx 需从项目配置根部开始读取
            string csvFilePath = "/csvfiles/Public/Common/TRankedGame(排位赛)_Trapbulletgroup（子弹组）.csv";
            localArray = TrankedgameTrapbulletgroup4ProtoArrayCsvHelper.loadTrankedgameTrapbulletgroup4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        public static TrankedgameTrapbulletgroup4ProtoArray loadTrankedgameTrapbulletgroup4ProtoArrayFromCsvFile(string csvFilePath)
        {
			var tcpa = new TrankedgameTrapbulletgroup4ProtoArray();//...要解析的对象
			return tcpa;
        }
//////////////////////////////////////////////////////////////////
        //////////////////////直接操作对象API――下面的代码是自作用范围的工具方法//////////////////////
        public static TrankedgameTrapbulletgroup4Proto getTrankedgameTrapbulletgroup4ProtobyId(TrankedgameTrapbulletgroup4ProtoArray tcpa, int idTmp){
            TrankedgameTrapbulletgroup4Proto tcp = getTrankedgameTrapbulletgroup4Proto(tcpa, (tc) => { return (tc != null && tc.id == idTmp); });
            if (tcp == null)
            {
                tcp = getTrankedgameTrapbulletgroup4Proto(tcpa, (tc) => { return (tc != null && tc.id == (-1000)); });
            }
            return tcp;
        }
        public static bool ExistsTrankedgameTrapbulletgroup4ProtoById(TrankedgameTrapbulletgroup4ProtoArray tcpa, int idTmp)
        {
            TrankedgameTrapbulletgroup4Proto tcp = getTrankedgameTrapbulletgroup4Proto(tcpa, (tc) => { return (tc != null && tc.id == idTmp); });
            if (tcp == null)
            {
                tcp = getTrankedgameTrapbulletgroup4Proto(tcpa, (tc) => { return (tc != null && tc.id == (-1000)); });
            }
            return tcp != null;
        }
		//当前类///
        public static TrankedgameTrapbulletgroup4Proto getTrankedgameTrapbulletgroup4Proto(TrankedgameTrapbulletgroup4ProtoArray tcpa, System.Func<TrankedgameTrapbulletgroup4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.trankedgameTrapbulletgroupItems == null || compareFunc == null)
            {
                return null;
            }
            for (var i = 0; i < tcpa.trankedgameTrapbulletgroupItems.Count; i++)
            {
                TrankedgameTrapbulletgroup4Proto tcp = tcpa.trankedgameTrapbulletgroupItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }
        public static List<TrankedgameTrapbulletgroup4Proto> getTrankedgameTrapbulletgroup4ProtoList(TrankedgameTrapbulletgroup4ProtoArray tcpa, System.Func<TrankedgameTrapbulletgroup4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.trankedgameTrapbulletgroupItems == null || compareFunc == null)
            {
                return null;
            }
            List<TrankedgameTrapbulletgroup4Proto> _list = new List<TrankedgameTrapbulletgroup4Proto>();
            for (var i = 0; i < tcpa.trankedgameTrapbulletgroupItems.Count; i++)
            {
                TrankedgameTrapbulletgroup4Proto tcp = tcpa.trankedgameTrapbulletgroupItems[i];
                if (compareFunc(tcp))
                {
                    _list.Add(tcp);
                }
            }
            return _list;
        }
        //////////////////////   Protobuf......操作对象植入代码 Start   //////////////////////
        public static TrankedgameTrapbulletgroup4Proto CloneTrankedgameTrapbulletgroup4Proto(TrankedgameTrapbulletgroup4Proto src) {
            if (src == null) {
                return null;
            }
            TrankedgameTrapbulletgroup4Proto tmpDest = new TrankedgameTrapbulletgroup4Proto();
            tmpDest.added_time_long = src.added_time_long;
            tmpDest.lastupdated_time_long = src.lastupdated_time_long;
            tmpDest.del_flag = src.del_flag;
            tmpDest.id = src.id;
            tmpDest.bulletids.AddRange(src.bulletids);
            tmpDest.bulletpositionxs.AddRange(src.bulletpositionxs);
            tmpDest.bulletpositionzs.AddRange(src.bulletpositionzs);
            tmpDest.damagepercentages.AddRange(src.damagepercentages);
            tmpDest.damageintervals.AddRange(src.damageintervals);
            tmpDest.bulletradius.AddRange(src.bulletradius);
            tmpDest.bulletscales.AddRange(src.bulletscales);
            tmpDest.kuosanspeeds.AddRange(src.kuosanspeeds);
            tmpDest.xuanzhuanspeeds.AddRange(src.xuanzhuanspeeds);
            tmpDest.fashedelays.AddRange(src.fashedelays);
            return tmpDest;
        }
        public static void saveProtobufBytes(TrankedgameTrapbulletgroup4ProtoArray tcpa)
        {
            if ((Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)) { return; }
            tcpa.lastUpdateTime = 0;
            //保存protobuf序列化二进制... 自动选择存储目录...
            string savePathTmp = Application.streamingAssetsPath + "/ProtoBufBytes/TrankedgameTrapbulletgroup4ProtoArray.bytes";
            FileInfo fileInfo = new FileInfo(savePathTmp);
            string absPath = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes=="+fileInfo.Name+ "|元素个数：" + tcpa.trankedgameTrapbulletgroupItems.Count + savePathTmp+"|"+ absPath);
            var bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(savePathTmp, bytes);
        }
        public static void loadProtobufBytes(System.Action<TrankedgameTrapbulletgroup4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            if ((Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android))
            {
                string tmp = Application.streamingAssetsPath + "/ProtoBufBytes/TrankedgameTrapbulletgroup4ProtoArray.bytes";
                if(!tmp.Contains("://"))tmp = "file://"+tmp;
                 WWWResLoadUtil.loadProtoBufObjectByWWW<TrankedgameTrapbulletgroup4ProtoArray>(tmp, loadSuccCallBack, failCallBack);
			}else{
                TrankedgameTrapbulletgroup4ProtoArray tcpa = loadTrankedgameTrapbulletgroup4ProtoArrayFromCsvFile();
                if (tcpa != null)
                {//读取成功了
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(tcpa);
                    }
                }
                else
                {
                    if (failCallBack != null)
                    {
                        failCallBack("obj is null");
                    }
                }
			}
        }
        //////////////////////   Protobuf......操作对象植入代码 End   //////////////////////
        //////////////////////操作对象API――下面的代码是自作用范围的工具方法-END...//////////////////////
    }
}
