namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using net.telderix.common.util;

    /// <summary>
    /// Static cache and lookup helpers for the item parameter table, keyed by itemId, with an entry
    /// whose itemId is -1000 used as the default when an id is missing.
    /// </summary>
    public class TbackpackItemparam4ProtoArrayCsvHelper
    {
        private static TbackpackItemparam4ProtoArray localArray = null;
        /// <summary>
        /// Filled only by syncServerConfig, so GetById uses the dictionary only after a server push
        /// and otherwise scans the list.
        /// </summary>
        private static Dictionary<int,TbackpackItemparam4Proto> localDic = null;

        /// <summary>
        /// Stores the table in the cache once the callback fires. On mobile the load is
        /// asynchronous, so reads before the callback still see no cached table.
        /// </summary>
        public static void loadBytesOnAndroidOrIOS()
        {
            TbackpackItemparam4ProtoArrayCsvHelper.loadProtobufBytes(delegate (TbackpackItemparam4ProtoArray obj)
            {
                localArray = obj;
            }, delegate (string msg)
            {
                BLDebug.LogError("TbackpackItemparam4ProtoArrayCsvHelper.loadBytesOnAndroidOrIOS error:"+ msg);
            });
        }

        public static void syncServerConfig(TbackpackItemparam4ProtoArray arr)
        {
            if(arr != null)
            {
                localArray = arr;
                // The dictionary is reused and cleared so that no entries from an earlier push
                // stay behind.
                if(localDic == null)
                    localDic = new Dictionary<int,TbackpackItemparam4Proto>();
                else
                    localDic.Clear();

                for (int i = 0;i < arr.tbackpackItemparamItems.Count;i++)
                {
                    TbackpackItemparam4Proto sc = arr.tbackpackItemparamItems[i];
                    // With duplicate itemIds the last entry wins here, while the list scan returns
                    // the first.
                    localDic[sc.itemId] = sc;
                }
            }
        }

        /// <summary>
        /// Returns the cached list itself, so changes made by the caller change the shared table.
        /// </summary>
        public static List<TbackpackItemparam4Proto> GetList()
        {
            TbackpackItemparam4ProtoArray tcpa = loadTbackpackItemparam4ProtoArray();
            return tcpa.tbackpackItemparamItems;
        }

        public static TbackpackItemparam4Proto GetById(int itemIdTmp)
        {
            // A missing id in a filled dictionary falls through to the list scan, which can return
            // the -1000 default entry.
            if (localArray != null && localDic != null && localDic.Count > 0)
            {
                TbackpackItemparam4Proto data = null;
                if (localDic.TryGetValue(itemIdTmp, out data))
                    return data;
            }

            TbackpackItemparam4ProtoArray tcpaTmp = loadTbackpackItemparam4ProtoArray();
            TbackpackItemparam4Proto cselect = getTbackpackItemparam4Proto(tcpaTmp, itemIdTmp);
            if (cselect == null)
            {
                cselect = getTbackpackItemparam4Proto(tcpaTmp, -1000);
            }
            return cselect;
        }

        /// <summary>
        /// The cached table, or a new empty one while none is cached.
        /// </summary>
        private static TbackpackItemparam4ProtoArray loadTbackpackItemparam4ProtoArray()
        {
            if (localArray != null)
            {
                return localArray;
            }
            return new TbackpackItemparam4ProtoArray();
        }

        /// <summary>
        /// The first entry with this itemId in list order, or null.
        /// </summary>
        private static TbackpackItemparam4Proto getTbackpackItemparam4Proto(TbackpackItemparam4ProtoArray tcpa, int itemIdTmp)
        {
            if (tcpa != null && tcpa.tbackpackItemparamItems != null)
            {
                for (int i = 0; i < tcpa.tbackpackItemparamItems.Count; i++)
                {
                    TbackpackItemparam4Proto ct = tcpa.tbackpackItemparamItems[i];
                    if(ct != null && ct.itemId == itemIdTmp)
                        return ct;
                }
            }
            return null;
        }

        private static void loadProtobufBytes(Action<TbackpackItemparam4ProtoArray> loadSuccCallBack, Action<string> failCallBack)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string fullFilePath = Application.streamingAssetsPath + "/ProtoBufBytes/TbackpackItemparam4ProtoArray.bytes";
                if(!fullFilePath.Contains("://"))
                    fullFilePath = "file://"+fullFilePath;
                WWWResLoadUtil.loadProtoBufObjectByWWW<TbackpackItemparam4ProtoArray>(fullFilePath, loadSuccCallBack, failCallBack);
                return;
            }
            // On other platforms this hands over the cached or an empty table, so the fail callback
            // does not run here.
            if(loadSuccCallBack != null)
                loadSuccCallBack(loadTbackpackItemparam4ProtoArray());
        }
    }
}
