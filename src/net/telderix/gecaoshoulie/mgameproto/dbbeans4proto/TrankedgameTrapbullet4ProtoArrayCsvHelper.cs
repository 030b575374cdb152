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
    public class TrankedgameTrapbullet4ProtoArrayCsvHelper
    {
        //<methods>
        //<onlyAND_IOS>
		public static void loadBytesOnAndroidOrIOS(){
            TrankedgameTrapbullet4ProtoArrayCsvHelper
            .loadProtobufBytes((TrankedgameTrapbullet4ProtoArray obj) => {
                localArray = obj;
#if UNITY_EDITOR
                if (localArray != null && localArray.trankedgameTrapbulletItems != null) {
                    for (var i = 0;i<localArray.trankedgameTrapbulletItems.Count;i++) {
                        var item = localArray.trankedgameTrapbulletItems[i];
                        if (item != null) {
                            BLDebug.LogWarning("加载完成之后=TrankedgameTrapbullet.bytes="+i+"|"+item);
                        }
                    }
                }
#endif
            }, (string msg) => { 
                BLDebug.LogError("TrankedgameTrapbullet4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+msg);
            }
            );
        }//</onlyAND_IOS>
        private static TrankedgameTrapbullet4ProtoArray localArray = null;
        private static Dictionary<int, TrankedgameTrapbullet4Proto> localDic = null;//覆盖本地
        //未配置本地，同步服务器配置的数据//
        public static void syncServerConfig(TrankedgameTrapbullet4ProtoArray arr) {
            if (arr != null)
            {
                localArray = arr;
                if (localDic == null)
                {
                    localDic = new Dictionary<int, TrankedgameTrapbullet4Proto>();
                }
                else { 
                    localDic.Clear();//覆盖本地
                }
                for (var i = 0; i < arr.trankedgameTrapbulletItems.Count; i++)
                {
                    var item = arr.trankedgameTrapbulletItems[i];
                    localDic[item.id] = item;//覆盖本地
                }
#if UNITY_EDITOR
                localArray = loadTrankedgameTrapbullet4ProtoArrayFromCsvFile();//临时测试
#endif
            }
        }//未配置本地，同步服务器配置的数据//
        ////下面是数据数据获取API////
        private static HashSet<int> notExistIdList = new HashSet<int>();
        public static List<TrankedgameTrapbullet4Proto> GetList() {
            var arrTmp = loadTrankedgameTrapbullet4ProtoArrayFromCsvFile();
            return arrTmp.trankedgameTrapbulletItems;
        }
        public static TrankedgameTrapbullet4Proto GetById(int idTmp)
        {
#if UNITY_EDITOR
            localArray = loadTrankedgameTrapbullet4ProtoArrayFromCsvFile();//临时测试
#endif
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TrankedgameTrapbullet4Proto valObj = null;
                if (localDic.TryGetValue(idTmp, out valObj))
                {
                    return valObj;
                }
            }
            var arrTmp = loadTrankedgameTrapbullet4ProtoArrayFromCsvFile();
            return getTrankedgameTrapbullet4ProtobyId(arrTmp, idTmp);
        }
        public static TrankedgameTrapbullet4Proto GetBy(Func<TrankedgameTrapbullet4Proto, bool> compareFunc)
        {//data bus 查询一条数据//
            var arrTmp = loadTrankedgameTrapbullet4ProtoArrayFromCsvFile();
            return getTrankedgameTrapbullet4Proto(arrTmp, compareFunc);
        }//data bus 查询一条数据//
        public static bool ExistsById(int idTmp)
        {
            var arrTmp = loadTrankedgameTrapbullet4ProtoArrayFromCsvFile();
            return ExistsTrankedgameTrapbullet4ProtoById(arrTmp, idTmp);
        }
        public static bool ExistsBy(Func<TrankedgameTrapbullet4Proto, bool> compareFunc)
        {
            var arrTmp = loadTrankedgameTrapbullet4ProtoArrayFromCsvFile();
            var obj = getTrankedgameTrapbullet4Proto(arrTmp, compareFunc);
            return obj != null;
        }
        ////上面是数据数据获取API////
        /// <summary>
        /// 客户端资源加载......
        /// </summary>
        /// <returns></returns>
        public static TrankedgameTrapbullet4ProtoArray loadTrankedgameTrapbullet4ProtoArrayFromCsvFile()
        {
            if (localArray != null) {//临时测试，请打开↑↑......
                return localArray;
            }
            //如果使用的是相对路径（不加斜杠/开头）例如 csvfiles/xx 则默认从 StreamAssets 开始读取
            //如果使用的是绝对路径（加斜杠/开头） 例如 /csvfiles/xx 需从项目配置根部开始读取
            string csvFilePath = "/csvfiles/Public/Common/TRankedGame(排位赛)_Trapbullet(子弹表).csv";
            return TrankedgameTrapbullet4ProtoArrayCsvHelper.loadTrankedgameTrapbullet4ProtoArrayFromCsvFile(csvFilePath);
        }
        public static TrankedgameTrapbullet4ProtoArray loadTrankedgameTrapbullet4ProtoArrayFromCsvFile2Memory()
        {
            if (localArray != null)
            {//临时测试，请打开↑↑......
                return localArray;
            }
            //如果使用的是相对路径（不加斜杠/开头）例如 csvfiles/xx 则默认从 StreamAssets 开始读取
            //如果使用的是绝对路径（加斜杠/开头） 例如 /csvfiles/xx 需从项目配置根部开始读取
            string csvFilePath = "/csvfiles/Public/Common/TRankedGame(排位赛)_Trapbullet(子弹表).csv";
            localArray = TrankedgameTrapbullet4ProtoArrayCsvHelper.loadTrankedgameTrapbullet4ProtoArrayFromCsvFile(csvFilePath);
            return localArray;
        }
        public static TrankedgameTrapbullet4ProtoArray loadTrankedgameTrapbullet4ProtoArrayFromCsvFile(string csvFilePath)
        {
			var tcpa = new TrankedgameTrapbullet4ProtoArray();//...要解析的对象
			return tcpa;
        }
//////////////////////////////////////////////////////////////////
        //////////////////////直接操作对象API――下面的代码是自作用范围的工具方法//////////////////////
        public static TrankedgameTrapbullet4Proto getTrankedgameTrapbullet4ProtobyId(TrankedgameTrapbullet4ProtoArray tcpa, int idTmp){
            TrankedgameTrapbullet4Proto tcp = getTrankedgameTrapbullet4Proto(tcpa, (tc) => { return (tc != null && tc.id == idTmp); });
            if (tcp == null)
            {
                tcp = getTrankedgameTrapbullet4Proto(tcpa, (tc) => { return (tc != null && tc.id == (-1000)); });
            }
            return tcp;
        }
        public static bool ExistsTrankedgameTrapbullet4ProtoById(TrankedgameTrapbullet4ProtoArray tcpa, int idTmp)
        {
            TrankedgameTrapbullet4Proto tcp = getTrankedgameTrapbullet4Proto(tcpa, (tc) => { return (tc != null && tc.id == idTmp); });
            if (tcp == null)
            {
                tcp = getTrankedgameTrapbullet4Proto(tcpa, (tc) => { return (tc != null && tc.id == (-1000)); });
            }
            return tcp != null;
        }
		//当前类///
        public static TrankedgameTrapbullet4Proto getTrankedgameTrapbullet4Proto(TrankedgameTrapbullet4ProtoArray tcpa, System.Func<TrankedgameTrapbullet4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.trankedgameTrapbulletItems == null || compareFunc == null)
            {
                return null;
            }
            for (var i = 0; i < tcpa.trankedgameTrapbulletItems.Count; i++)
            {
                TrankedgameTrapbullet4Proto tcp = tcpa.trankedgameTrapbulletItems[i];
                if (compareFunc(tcp))
                {
                    return tcp;
                }
            }
            return null;
        }
        public static List<TrankedgameTrapbullet4Proto> getTrankedgameTrapbullet4ProtoList(TrankedgameTrapbullet4ProtoArray tcpa, System.Func<TrankedgameTrapbullet4Proto, bool> compareFunc)
        {
            if (tcpa == null || tcpa.trankedgameTrapbulletItems == null || compareFunc == null)
            {
                return null;
            }
            List<TrankedgameTrapbullet4Proto> _list = new List<TrankedgameTrapbullet4Proto>();
            for (var i = 0; i < tcpa.trankedgameTrapbulletItems.Count; i++)
            {
                TrankedgameTrapbullet4Proto tcp = tcpa.trankedgameTrapbulletItems[i];
                if (compareFunc(tcp))
                {
                    _list.Add(tcp);
                }
            }
            return _list;
        }
        //////////////////////   Protobuf......操作对象植入代码 Start   //////////////////////
        public static TrankedgameTrapbullet4Proto CloneTrankedgameTrapbullet4Proto(TrankedgameTrapbullet4Proto src) {
            if (src == null) {
                return null;
            }
            TrankedgameTrapbullet4Proto tmpDest = new TrankedgameTrapbullet4Proto() {
                added_time_long = src.added_time_long,
                id = src.id,
                feixingtexiao = src.feixingtexiao,
                mingzhongtexiaostr = src.mingzhongtexiaostr,
                collisionDel = src.collisionDel,
                multiCollision = src.multiCollision,
            };
            return tmpDest;
        }
        public static void saveProtobufBytes(TrankedgameTrapbullet4ProtoArray tcpa)
        {
            if ((Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)) { return; }
            tcpa.lastUpdateTime = 0;
            //保存protobuf序列化二进制... 自动选择存储目录...
            string savePathTmp = Application.streamingAssetsPath + "/ProtoBufBytes/TrankedgameTrapbullet4ProtoArray.bytes";
            FileInfo fileInfo = new FileInfo(savePathTmp);
            string absPath = fileInfo.FullName;
            BLDebug.LogWarning("saveProtobufBytes=="+fileInfo.Name+ "|元素个数：" + tcpa.trankedgameTrapbulletItems.Count + savePathTmp+"|"+ absPath);
            var bytes = ProtoBufUtil.ProtoBufToBytes(tcpa);
			FileUtil.WriteAllBytes(savePathTmp, bytes);
        }
        public static void loadProtobufBytes(System.Action<TrankedgameTrapbullet4ProtoArray> loadSuccCallBack, System.Action<string> failCallBack)
        {
            if ((Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android))
            {
                string tmp = Application.streamingAssetsPath + "/ProtoBufBytes/TrankedgameTrapbullet4ProtoArray.bytes";
                if(!tmp.Contains("://"))tmp = "file://"+tmp;
                 WWWResLoadUtil.loadProtoBufObjectByWWW<TrankedgameTrapbullet4ProtoArray>(tmp, loadSuccCallBack, failCallBack);
			}else{
                TrankedgameTrapbullet4ProtoArray tcpa = loadTrankedgameTrapbullet4ProtoArrayFromCsvFile();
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
