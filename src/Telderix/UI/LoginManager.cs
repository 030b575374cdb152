/*
 * Acts as a singleton front for the login screen, sending requests through a LoginNet instance and
 * keeping server-list state in the login data center. The connection setters write an address and
 * port into static fields on GecaoshoulieGameManager and then pass those fields to
 * ProtoBufRPCTcpHelper.ChangeServerZone. A login result or server-list reply is stored by
 * SaveServerListInfo: the default zone, the zone groups, the ids of "my" servers and the
 * recommended ids. The query methods read that state back and turn ids into server records by
 * searching the stored groups. Init must run before any Request method, because it creates the
 * LoginNet those methods call.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using ProtoBuf;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.login;
using Telderix.DataCenter;
using Telderix.UI.Net;
using Telderix.Common;
using Telderix.Common.Config;
using net.telderix.common.util;
using Gecao.Common;
using Telderix.ElnolinUsdk;

namespace Telderix.UI
{
    /// <summary>
    /// 登录管理类
    /// </summary>
    public class LoginManager : GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>
    {
        /// <summary>
        /// Created in Init, and used by every Request method, so those methods depend on Init
        /// having run first.
        /// </summary>
        LoginNet net;
        public int selectedServerZoneId;

        protected override void Init()
        {
            net = new LoginNet();
        }

        /// <summary>
        /// 连接线上服务器
        /// </summary>
        public void SetPublicNetworkConnection()
        {
            // The key holds the address and the value holds the port, and both are copied into the
            // shared static fields.
            StringIntMapEntry connectServerInfo = GameServerPortUtil.currentLoginServer();
            GecaoshoulieGameManager.localServerIp = connectServerInfo.key;
            GecaoshoulieGameManager.localServerPort = connectServerInfo.value;
            SetNetworkConnection();
        }

        /// <summary>
        /// 连接内网默认服务器
        /// </summary>
        public void SetLocalConfigDefaultNetworkConnection()
        {
            GecaoshoulieGameManager.localServerIp = "10.0.0.84";
            GecaoshoulieGameManager.localServerPort = 3000;
            SetNetworkConnection();
        }

        /// <summary>
        /// True only when the address equals the literal written by
        /// SetLocalConfigDefaultNetworkConnection; the port is not checked.
        /// </summary>
        public bool IsLocalConfigDefaultNetworkConnection()
        {
            return GecaoshoulieGameManager.localServerIp == "10.0.0.84";
        }

        //是否是本地服务器
        public bool IsLocalHostConnection()
        {
            return GecaoshoulieGameManager.localServerIp.StartsWith("127");
        }

        //手动设置连接的ip和端口
        public void SetNetworkConnection(string ip, int port)
        {
            GecaoshoulieGameManager.localServerIp = ip;
            GecaoshoulieGameManager.localServerPort = port;
            SetNetworkConnection();
        }

        /// <summary>
        /// Uses whatever address and port are in the static fields at call time; the other setters
        /// write those fields just before calling this.
        /// </summary>
        public void SetNetworkConnection()
        {
            ProtoBufRPCTcpHelper.Instance.ChangeServerZone(GecaoshoulieGameManager.localServerIp, GecaoshoulieGameManager.localServerPort);
        }

        /// <summary>
        /// 获得世界公告
        /// {"en":"aaaaaaa","zh-cn":"bbbbbbb"}
        /// </summary>
        /// <returns></returns>
        public string GetWorldNotify()
        {
            LoginDataCenter loginDataCenter = DataCenterManager.GetLoginDataCenter();
            return loginDataCenter.GetWorldNotify();
        }

        /// <summary>
        /// 在我的服务器列表中是否存在
        /// 有可能存在游戏数据，也就是存在账号
        /// </summary>
        /// <returns></returns>
        public bool ExistAccount(int serverZoneId)
        {
            LoginDataCenter loginDataCenter = DataCenterManager.GetLoginDataCenter();
            List<int> serverIds = loginDataCenter.GetMyServerIds();
            // Only membership is tested; the ids come from logined_zone_server_ids as saved by
            // SaveServerListInfo.
            return serverIds.Exists(id => id == serverZoneId);
        }

        public ZoneSeverInfoGroup GetGZoneServerInfoGroup(int groupIndex)
        {
            LoginDataCenter loginDataCenter = DataCenterManager.GetLoginDataCenter();
            List<ZoneSeverInfoGroup> groups = loginDataCenter.GetZoneServerInfoGroups();
            // When the index is past the end of the list, the method logs the error and returns a
            // new empty group instead of null.
            if (groupIndex < groups.Count)
            {
                return groups[groupIndex];
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("GetGroupServerList|groupIndex={0}|groupCount={1}", groupIndex, groups.Count);
            }
            return new ZoneSeverInfoGroup();
        }

        //获得默认进入的服务器信息
        public ZoneServerInfoWithStatus GetDefaultServerInfo()
        {
            LoginDataCenter loginDataCenter = DataCenterManager.GetLoginDataCenter();
            int defaultServerZoneId = loginDataCenter.GetDefaultServerZoneId();
            // GetServerInfo returns null when the default id is not in any stored group, so
            // callers can receive null here.
            return this.GetServerInfo(defaultServerZoneId);
        }

        [ContextMenu("PrintServerList")]
        public void PrintServerList()
        {
            LoginDataCenter loginDataCenter = DataCenterManager.GetLoginDataCenter();
            loginDataCenter.PrintServerList();
        }

        /// <summary>
        /// True when there are no groups, or when the "my" and recommended lists are both empty;
        /// for example, 3 groups, 0 "my" ids and 2 recommended ids give false.
        /// </summary>
        public bool IsAllServerDataEmptyExist()
        {
            LoginDataCenter loginDataCenter = DataCenterManager.GetLoginDataCenter();
            List<ZoneSeverInfoGroup> groups = loginDataCenter.GetZoneServerInfoGroups();
            List<int> serverIds = loginDataCenter.GetMyServerIds();
            List<int> recommandServerIds = loginDataCenter.GetRecommandServerZoneIds();
            return groups.Count == 0 || (serverIds.Count == 0 && recommandServerIds.Count == 0);
        }

        //获得服务器信息分组列表
        public List<ZoneSeverInfoGroup> GetZoneServerInfoGroups()
        {
            LoginDataCenter loginDataCenter = DataCenterManager.GetLoginDataCenter();
            return loginDataCenter.GetZoneServerInfoGroups();
        }

        public ZoneServerInfoWithStatus GetServerInfo(int serverZoneId)
        {
            LoginDataCenter loginDataCenter = DataCenterManager.GetLoginDataCenter();
            List<ZoneSeverInfoGroup> groups = loginDataCenter.GetZoneServerInfoGroups();
            // Linear search over every group and then every zone; the first match wins, so a zone
            // id found in two groups resolves to the earlier group.
            for (int i = 0; i < groups.Count; i++)
            {
                ZoneSeverInfoGroup group = groups[i];
                for (int j = 0; j < group.zone_server_info.Count; j++)
                {
                    if (serverZoneId == group.zone_server_info[j].zone_id)
                    {
                        return group.zone_server_info[j];
                    }
                }
            }
            Debug.LogError("GetServerInfo|找不到数据|zoneId=" + serverZoneId);
            return null;
        }

        /// <summary>
        /// 获得“我的服务器“列表中的服务器信息
        /// </summary>
        /// <returns></returns>
        public List<ZoneServerInfoWithStatus> GetMyServers()
        {
            LoginDataCenter loginDataCenter = DataCenterManager.GetLoginDataCenter();
            List<int> serverIds = loginDataCenter.GetMyServerIds();

            List<ZoneServerInfoWithStatus> servers = new List<ZoneServerInfoWithStatus>();
            // Keeps the order of the stored ids; any id with no matching record is logged and
            // skipped, so the result can be shorter than the id list.
            for (int i = 0; i < serverIds.Count; i++)
            {
                int serverId = serverIds[i];
                ZoneServerInfoWithStatus serverInfo = this.GetServerInfo(serverId);
                if (serverInfo == null)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogErrorFormat("GetMyServers|服务器列表中找不到对应的信息|serverId={0}", serverId);
                    }
                    continue;
                }
                servers.Add(serverInfo);
            }
            return servers;
        }

        /// <summary>
        /// 获得“推荐”服务器列表中的服务器信息
        /// </summary>
        /// <returns></returns>
        public List<ZoneServerInfoWithStatus> GetRecommandServers()
        {
            LoginDataCenter loginDataCenter = DataCenterManager.GetLoginDataCenter();
            List<int> serverIds = loginDataCenter.GetRecommandServerZoneIds();

            List<ZoneServerInfoWithStatus> servers = new List<ZoneServerInfoWithStatus>();
            // Same resolution as GetMyServers, applied to the recommended ids: order is kept and
            // ids that cannot be resolved are dropped.
            for (int i = 0; i < serverIds.Count; i++)
            {
                int serverId = serverIds[i];
                ZoneServerInfoWithStatus serverInfo = this.GetServerInfo(serverId);
                if (serverInfo == null)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogErrorFormat("GetRecommandServers|服务器列表中找不到对应的信息|serverId={0}", serverId);
                    }
                    continue;
                }
                servers.Add(serverInfo);
            }
            return servers;
        }

        public bool IsRecommandServer(int server)
        {
            LoginDataCenter loginDataCenter = DataCenterManager.GetLoginDataCenter();
            List<int> serverIds = loginDataCenter.GetRecommandServerZoneIds();
            for (int i = 0; i < serverIds.Count; i++)
            {
                if (serverIds[i] == server)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// The data is saved before the event is sent, so listeners of "OnLoginSucResult" read the
        /// new server lists.
        /// </summary>
        public void HandleResponseLogin(LoginedCommonResultInfo loginedResult)
        {
            SaveServerListInfo(loginedResult);

            //发送事件
            CaltariaUnityEventManager.Send("OnLoginSucResult");
            //提交“登录帐号成功”的事件
            ElnolinChannelDataManager.Instance.SubmitLoginAccountSucceedEvent();
        }

        private void SaveServerListInfo(LoginedCommonResultInfo loginedResult)
        {
            // Create is called only here, ahead of the lookup; the other methods in this class
            // call GetLoginDataCenter without it.
            DataCenterManager.Create();

            LoginDataCenter loginDataCenter = DataCenterManager.GetLoginDataCenter();
            //记录最近进入过的服务器
            loginDataCenter.SetDefaultServerZoneId(loginedResult.default_zone_server_id);
            //记录服务器列表数据
            loginDataCenter.SetZoneSeverInfoGroups(loginedResult.zone_server_info_groups);
            //记录我的服务器列表
            loginDataCenter.SetMyServerIds(loginedResult.logined_zone_server_ids);
            //记录推荐服务器列表
            loginDataCenter.SetRecommandServerZoneIds(loginedResult.recommend_zone_server_ids);

            // The saved login-server list is replaced only when the reply carries a non-empty
            // list; a missing or empty list leaves the earlier saved list in place.
            if (loginedResult.loginServerArray != null
                && loginedResult.loginServerArray.ipPortList.Count > 0)
            {
                GameServerPortUtil.SaveLoginServerList(loginedResult.loginServerArray.ipPortList);
            }
        }

        /// <summary>
        /// Starts at 0, so the first request goes through once more than one second has passed
        /// since startup.
        /// </summary>
        private float lastClickedTime;
        public void RequestEnterGame(int serverId, string nickName, string preferenceLang)
        {
            // Throttles repeated clicks: calls at 5.0 s and 5.6 s send only the first (the gap is
            // 0.6), and a call at 6.2 s is sent (the gap is 1.2). A dropped call does nothing and
            // reports nothing.
            if (Time.realtimeSinceStartup - lastClickedTime > 1)
            {
                lastClickedTime = Time.realtimeSinceStartup;
                this.net.RequestEnterGame(serverId, nickName, preferenceLang);
            }
        }

        public void RequestRandomNickName(int serverId, string lastRandName)
        {
            this.net.RequestRandomNickName(serverId, lastRandName);
        }
        
        public void RequestLogin(string acc, string pass)
        {
            this.net.RequestLogin(acc, pass);
        }

        public void RequestRegister(string accout, string password)
        {
            this.net.RequestRegister(accout, password);
        }
        /// <summary>
        /// 登录成功后设置
        /// </summary>
        /// <param name="worldNotifyParam"></param>
        public void SetLoginedAnnouncementData(string worldNotifyParam)
        {
            LoginDataCenter loginDataCenter = DataCenterManager.GetLoginDataCenter();
            loginDataCenter.SetWorldNotify(worldNotifyParam);
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log("SetLoginedAnnouncementData|world notify= " + worldNotifyParam);
            }
        }

        public void LogingetServerList()
        {
            this.net.RequestLogingetServerList();
        }

        /// <summary>
        /// Stores the same data as a login reply, and also takes the world notice from the nested
        /// loginedResult.
        /// </summary>
        public void HandleLogingetServerList(LogingetServerListProtoBufResponse resp)
        {
            //处理服务器数据
            SaveServerListInfo(resp.loginedResult);

            LoginDataCenter loginDataCenter = DataCenterManager.GetLoginDataCenter();
            loginDataCenter.SetWorldNotify(resp.loginedResult.worldNotify);
        }

        public void LogingetServerList4CallBack(Action<LogingetServerListProtoBufResponse> callBack)
        {
            // Each reply runs the standard handling, then the custom hook, and then the caller's
            // callback, in that order.
            Action<IExtensible> action = response =>
            {
                // The `as` cast gives null when the reply is of another type.
                LogingetServerListProtoBufResponse resp = response as LogingetServerListProtoBufResponse;
                HandleLogingetServerList(resp);
                
                CustomHandleLogingetServerList(resp);

                if (callBack != null)
                {
                    callBack(resp);
                }
            };
            this.net.RequestLogingetServerList4CallBack(action);
        }

        /// <summary>
        /// An empty hook, called after the standard handling in LogingetServerList4CallBack.
        /// </summary>
        private void CustomHandleLogingetServerList(LogingetServerListProtoBufResponse resp)
        {
        }

        /// <summary>Drops a queued login request, so its late reply is not acted on.</summary>
        public void RemoveProtoBufTask(ProtoBufRPCUtil.ProtoBufTask task)
        {
            // Passes the task straight to ProtoBufRPCUtil.RemoveProtoBufTask.
            ProtoBufRPCUtil.RemoveProtoBufTask(task);
        }
    }
}
