/*
 * Keeps the player's titles in step with the server and exposes them merged with the full title
 * config list. Reads go through the title data center, fetched anew on each access. Activate,
 * mount, unmount and fetch requests go out through TitleNet, and each matching Handle method only
 * broadcasts OnModifyTitleInfo so listeners read again. Init registers a listener for new-title
 * notifications, which queue a title push window, and OnRelease removes it. SwitchTitle chooses
 * between activating, mounting and unmounting from the stored activation time and mount id.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Telderix.Common;
using Telderix.Net;
using net.telderix.gecaoshoulie.mgameproto.title;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.modules.pk;

namespace Telderix.UI
{
    public class TitleManager : net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>
    {
        /// <summary>
        /// Fetched from DataCenterManager on every access rather than cached.
        /// </summary>
        Telderix.DataCenter.TitleDataCenter dataCenter
        {
            get
            {
                return Telderix.DataCenter.DataCenterManager.Instance.GetTitleDataCenter();
            }
        }

        TitleNet net;
        protected override void Init()
        {
            base.Init();

            net = new TitleNet();

            // Registered under this event name and handler; OnRelease removes the same pair.
            CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyNewTitleActiveChanged>("OnDataNotifyNewTitleActiveChanged", OnTitleReplacePush);
        }

        protected override void OnRelease()
        {
            CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyNewTitleActiveChanged>("OnDataNotifyNewTitleActiveChanged", OnTitleReplacePush);

        }

        /// <summary>
        /// 称号更换通知
        /// </summary>
        /// <param name="info"></param>
        void OnTitleReplacePush(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyNewTitleActiveChanged info)
        {
            // Queues a push window for the newly active title id through the scene-level pushing
            // manager singleton.
            Telderix.UI.WinPushing.TitlePushWindowCommand newCmd = new Telderix.UI.WinPushing.TitlePushWindowCommand();
            newCmd.SetContent(info.newTitle.titleId);
            global::net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<CaltariaSysWinPushingManager>.Instance.AddNewPushingCommand(newCmd);
        }

        /// <summary>
        /// titles
        /// </summary>
        /// <returns></returns>
        List<TitleItem> GetTitelInfos()
        {
            // Starts from every configured title, then replaces each entry whose titleId matches a
            // server item with that server item. Server items with no matching config are logged
            // and left out. Example: configs 1, 2, 3 and server item 2 give config 1, server 2,
            // config 3. A null titles list returns the configs alone.
            List<TitleItem> items = TitleUtil.GetTitleAllConfigs();
            PlayerTitleInfo playerTitleInfo = dataCenter.GetPlayerTitleInfo();
            if (playerTitleInfo.titles != null)
            {
                for (int i = 0; i < playerTitleInfo.titles.Count; i++)
                {
                    var serverInfo = playerTitleInfo.titles[i];
                    int index = items.FindIndex((TitleItem obj) => { return obj.titleId == serverInfo.titleId; });
                    if (index != -1) items[index] = serverInfo;
                    else if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogErrorFormat("item.titleId = {0} be not found", serverInfo.titleId);
                    }
                }
            }
            return items;
        }

        public TitleItem[] GetTitleInfosByType(int type)
        {
            var serverInfo = GetTitelInfos();
            List<TitleItem> res = new List<TitleItem>();
            // Keeps titles whose config has the given titleType and isShow equal to 1 and drops
            // any without a config, then sorts with TitleUtil.Sort before returning an array.
            serverInfo.ForEach((TitleItem obj) =>
            {
                var conf = TitleUtil.GetTitleConfig(obj.titleId);
                if (conf != null && conf.titleType == type && conf.isShow == 1)
                {
                    res.Add(obj);
                }
            });
            TitleUtil.Sort(res);
            return res.ToArray();
        }

        public TitleItem GetTitleInfoById(int titleId)
        {
            List<TitleItem> items = GetTitelInfos();
            TitleItem ret = items.Find((TitleItem obj) =>
            {
                return obj.titleId == titleId;
            });
            // Find gives null when absent. A titleId of 0 is also logged as not found, yet the
            // item is still returned, so callers must check for null.
            if (ret == null || ret.titleId == 0)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogErrorFormat("id ={0} not be found", titleId);
                }
            }
            return ret;
        }

        /// <summary>
        /// 激活称号
        /// </summary>
        /// <param name="titleId"></param>
        public void TitleAtiveTitle(int titleId)
        {
            net.RequestTitleAtiveTitle(titleId);
        }

        /// <summary>
        /// Ignores resp; the broadcast tells listeners to read the data center again, and the other
        /// three Handle methods do the same.
        /// </summary>
        public void HandleTitleAtiveTitle(TitleAtiveTitleProtoBufResponse resp)
        {
            CaltariaUnityEventManager.Send("OnModifyTitleInfo");
        }

        /// <summary>
        /// 佩戴称号
        /// </summary>
        /// <param name="titleId"></param>
        public void TitleMountTitle(int titleId)
        {
            net.RequestTitleMountTitle(titleId);
        }

        public void HandleTitleMountTitle(TitleMountTitleProtoBufResponse resp)
        {
            CaltariaUnityEventManager.Send("OnModifyTitleInfo");
        }

        /// <summary>
        /// 取消佩戴称号
        /// </summary>
        public void TitleUnMountTitle()
        {
            net.RequestTitleUnMountTitle();
        }

        public void HandleTitleUnMountTitle(TitleUnMountTitleProtoBufResponse resp)
        {
            CaltariaUnityEventManager.Send("OnModifyTitleInfo");
        }

        
        /// <summary>
        /// 获取玩家称号
        /// </summary>
        public void TitleGetPlayerTitleInfo()
        {
            net.RequestTitleGetPlayerTitleInfo();
        }

        public void HandleTitleGetPlayerTitleInfo(TitleGetPlayerTitleInfoProtoBufResponse resp)
        {
            CaltariaUnityEventManager.Send("OnModifyTitleInfo");
        }

        public int GetMountTitleId()
        {
            PlayerTitleInfo playerTitleInfo = dataCenter.GetPlayerTitleInfo();
            return playerTitleInfo.mountTitleId;
        }

        public bool IsMountTitle(int titleId)
        {
            PlayerTitleInfo playerTitleInfo = dataCenter.GetPlayerTitleInfo();

            // True only when the id is among the player's titles and is the mounted one. A
            // mountTitleId whose title is missing from the list yields false.
            int index = playerTitleInfo.titles.FindIndex((TitleItem obj) => { return obj.titleId == titleId;});
            if (index >= 0 && titleId == playerTitleInfo.mountTitleId)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取称号激活时间
        /// </summary>
        /// <param name="titleId"></param>
        /// <returns></returns>
        public long GetActiveTime(int titleId)
        {
            PlayerTitleInfo playerTitleInfo = dataCenter.GetPlayerTitleInfo();
            TitleItem item = playerTitleInfo.titles.Find((TitleItem obj) => { return obj.titleId == titleId;});
            // Absent or zero-id items give 0, which SwitchTitle reads as not yet activated.
            if(item == null || item.titleId == 0)
            {
                return 0;
            }
            return item.activeTime;
        }
        /// <summary>
        /// 获取称号过期时间
        /// </summary>
        /// <param name="titleId"></param>
        /// <returns></returns>
        public long GetExpireTime(int titleId)
        {
            
            PlayerTitleInfo playerTitleInfo = dataCenter.GetPlayerTitleInfo();
            // Same lookup as GetActiveTime; a missing title gives 0 rather than an expiry.
            TitleItem item = playerTitleInfo.titles.Find((TitleItem obj) => { return obj.titleId == titleId;});
            if(item == null || item.titleId == 0)
            {
                return 0;
            }
            return item.expireTime;
        }

        /// 操作
        public void SwitchTitle(int titleId)
        {
            TitleItem item = GetTitleInfoById(titleId);
            // A positive activation time means the title was activated: a mounted title is
            // unmounted, any other is mounted. Otherwise an activation request is sent. Each
            // branch only sends a request and changes no local state.
            if (GetActiveTime(titleId) > 0)
            {
                if (IsMountTitle(titleId))
                    TitleUnMountTitle();
                else
                    TitleMountTitle(titleId);
            }
            else
            {
                TitleAtiveTitle(titleId);
            }
        }
    }

}
