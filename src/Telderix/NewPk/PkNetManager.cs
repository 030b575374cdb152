/*
 * Runs the per-match frame-sync link to a battle server, over either a plain UdpClient or a KCP
 * socket depending on usePureUdp. On each OnUpdate the pending input batch is packed and sent,
 * even when it is empty, and the KCP socket is then ticked. Bytes received on either transport go
 * to dealReceivedData. It keeps only this session's frames, marks the client ready once its own
 * player appears in a server frame, and stores frames in PkInputManager's opSyncListFromeServer.
 * lastReceivedFrameIndex is advanced on receive and stamped into every outgoing packet. Send
 * starts the transport lazily, and ClearAll or closeSocket tears it down.
 */
using Telderix.Net.KCP;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using UnityEngine;

namespace Telderix.NewPk
{
    public class PkNetManager
    {
        //KCP方式的连接
        public KCPUdpSocket kcpUdpSocket = null;
        //独立的UDPClient
        public global::System.Net.Sockets.UdpClient pureUdpClient = null;

        /// <summary>
        /// Default endpoint; it can be reassigned before StartServer, and it is also shown in
        /// status text and error logs.
        /// </summary>
        public string serverIp = "203.0.113.10";
        public int serverPort = 40003;
        //连接是否成功
        public bool connected = false;
        //本局玩家的会话编号
        public int pkSessionId = 1;
        /// <summary>
        /// Added once per Send call, so a batch that is sent twice is counted twice.
        /// </summary>
        public long sendedProtoBytesLen = 0;
        //收到的消息的总大小
        public int receivedProtoBytesLen = 0;

        //服务端是否已经确认客户端准备好了战斗
        public bool clientIsReady = false;
        public long clientReadyTime = 0;
        /// <summary>
        /// Highest frame index up to which every frame from 1 has arrived; it is sent back as
        /// frameIndex in each outgoing packet.
        /// </summary>
        public int lastReceivedFrameIndex = 0;
        //收到的最大帧
        public int lastReceivedMaxFrameIndex = 0;
        //最后一次发送操作的时间
        private long lastSendOPTime = 0;

        //最后处理过的帧
        public int lastDealedFrameIndex = -1;
        //客户端发包自增ID
        private int clientSeqIndex = 1;
        /// <summary>
        /// Read only in StartServerInternal: true builds a UdpClient with its own receive loop,
        /// false builds a KCPUdpSocket that calls dealReceivedData.
        /// </summary>
        public bool usePureUdp = true;

        /// <summary>
        /// Only gates the XML dump of received frames that carry operations.
        /// </summary>
        public bool m_ShowDebugLog = false;
        //上报自己的信息
        SyncMechaInfo syncObj;
        //UDP接收数据的远端地址
        private IPEndPoint mIPEndPoint;

        /// <summary>
        /// Builds one status line; for session 3, frame 120 and 4.5 seconds it starts
        /// "3@ip:port帧120耗时4.5秒" followed by byte counters.
        /// </summary>
        public string GetNetStatText(int frameSeq, float time)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(this.pkSessionId).Append("@").Append(this.serverIp).Append(":").Append(this.serverPort);
            builder.Append("帧").Append(frameSeq);
            builder.Append("耗时").Append(time).Append("秒");
            builder.Append(",逻辑层网络收" + receivedProtoBytesLen);
            builder.Append("发" + sendedProtoBytesLen);
            if (this.kcpUdpSocket != null)
            {
                builder.Append(",KCP底层收" + this.kcpUdpSocket.receivedUdpBytesLen);
                builder.Append("发" + this.kcpUdpSocket.sendedUdpBytesLen);
            }
            if (this.pureUdpClient != null)
            {
                builder.Append(",PUREUDP底层收" + -1);
                builder.Append("发" + -1);
                Socket cli = this.pureUdpClient.Client;
                if (cli != null)
                {
                    builder.Append("|" + cli.LocalEndPoint);
                }
            }
            return builder.ToString();
        }
        /// <summary>
        /// 把自己的连接关闭！
        /// </summary>
        public void ClearAll()
        {
            // Exceptions from closeSocket are logged here instead of propagating to the caller.
            if (BLDebug.isLogEnabled) BLDebug.Log("CaltariaPkNetManager|ClearAll|关闭帧同步连接!!!!!!!");
            try
            {
                //玩家收到游戏结束,并且发送获取奖励请求后就把网络链接关闭!
                this.closeSocket();
            }
            catch (Exception e)
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("关闭链接出错ipoort" + this.serverIp + ":" + this.serverPort + "|pkSessionId=" + this.pkSessionId + "|" + e);
                Debug.LogException(e);
            }
        }



        private void Start()
        {
            m_ShowDebugLog = false;
        }

        /// <summary>
        /// 发送操作数据并驱动KCP的更新
        /// </summary>
        public void OnUpdate(float deltaTime)
        {
            // Sending comes before the KCP update within the same tick.
            ProfileSample.BeginSample("CaltariaPkNetManager.DoFixedUpdate");
            this.SendOpData();
            if (this.kcpUdpSocket != null)
            {
                this.kcpUdpSocket.Update();
            }
            ProfileSample.EndSample();
        }
        //游戏中没有按键操作也要发送心跳
        private void SendOpData()
        {
            // The list is taken and replaced with a fresh one, so inputs added after this point go
            // into the next packet rather than being resent.
            List<FrameSyncData> sendOpSyncList = PkInputManager.Instance.cachedOpSyncList;
            //发送完先清空
            PkInputManager.Instance.cachedOpSyncList = new List<FrameSyncData>();
            FrameSyncDataArray fsdaNew = new FrameSyncDataArray();
            // Tells the server how far this client has received contiguous frames.
            fsdaNew.frameIndex = lastReceivedFrameIndex;
            fsdaNew.pkSessionId = this.pkSessionId;
            // Post-increment, so the first packet carries 1, the next 2, and so on.
            fsdaNew.clientSeq = clientSeqIndex++;//客户端自增包号
            fsdaNew.syncs.AddRange(sendOpSyncList);
            //发送自己的信息
            if (syncObj == null)
            {
                // Built once and reused; zone and player ids are read from the game manager only
                // on the first send.
                syncObj = new SyncMechaInfo();
                syncObj.zoneId = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.zoneId;
                syncObj.playerId = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo.playerId;
            }
            fsdaNew.syncObj = syncObj;

            // Serialized once; the same byte array is sent one or two times below.
            byte[] mybuffer = FrameSyncDataArrayUtil.toReqBytes(fsdaNew);

            if (BLDebug.isLogEnabled)
                BLDebug.Log(this.pkSessionId + "|战斗操作Pb数据包带包长内容是：|" + mybuffer.Length + "|" + ProtoBufUtil.bytes2Hex(mybuffer));

            //就算没有按键动作也要发送操作上去的
            Send(mybuffer);
            // A batch holding only MOVE_SPEED entries is sent once, while one MOVE_SPEED plus any
            // other type is sent twice with the same clientSeq.
            if (YouZhongyaoCaozuo(fsdaNew))
            {
                Send(mybuffer);
            }
        }
        /// <summary>
        /// 是否有重要操作
        /// </summary>
        /// <param name="fsdaNew"></param>
        /// <returns></returns>
        public bool YouZhongyaoCaozuo(FrameSyncDataArray fsdaNew)
        {
            //只有移动速度的操作不算重要操作,其他操作需要重复发送
            if (fsdaNew == null || fsdaNew.syncs.Count < 1)
            {
                // Null or empty batches count as unimportant, so heartbeats are never duplicated.
                return false;
            }
            for (int i = 0; i < fsdaNew.syncs.Count; i++)
            {
                if (fsdaNew.syncs[i].frameSyncDataType != FrameSyncDataType.FRAME_SYNC_MOVE_SPEED)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 是否已经开始了
        /// </summary>
        public bool isStarted()
        {
            // True as soon as a transport object exists, whether or not it ever connected.
            return this.kcpUdpSocket != null || this.pureUdpClient != null;
        }
        /// <summary>
        /// 开始服务器
        /// </summary>
        public bool StartServer()
        {
            try
            {
                // Failures become a false return; Send ignores that return.
                return StartServerInternal();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                return false;
            }
        }
        private bool StartServerInternal()
        {
            if (BLDebug.isLogErrorEnabled)
                BLDebug.LogError("帧同步开始发起网络连接：" + serverIp + ":" + serverPort);
            // Any previous transport is closed first, so only one of the two fields is set
            // afterwards.
            this.closeSocket();
            if (this.usePureUdp) //使用PureUDP模式
            {

                //支持IPv6
                string ipOrDomain = this.serverIp;

                string ipStr = UnityNativeProxy.GetIPV6Addr(ipOrDomain);

                string domain = string.Empty;
                ushort port = (ushort)this.serverPort;

                AddressFamily type = AddressFamily.InterNetwork;
                // A non-empty domain result replaces ipOrDomain, which must then parse as an
                // address on the next line, or the FormatException makes StartServer return false.
                UnityNativeProxy.getIPType(ipOrDomain, out domain, out type);
                if (!string.IsNullOrEmpty(domain))
                {
                    ipOrDomain = domain;

                }
                IPEndPoint ipendpoint = new System.Net.IPEndPoint(IPAddress.Parse(ipOrDomain), port);
                this.pureUdpClient = new global::System.Net.Sockets.UdpClient(ipOrDomain, port);
                try
                {
                    // The receive is armed only once here; the callback re-arms itself. If this
                    // throws, pureUdpClient stays set, so isStarted remains true.
                    this.pureUdpClient.Connect(ipendpoint);
                    //异步操作，接收数据
                    this.pureUdpClient.BeginReceive(new AsyncCallback(PureUdpReceiveCallback), this.pureUdpClient);
                    return true;
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
                return false;
            }
            else
            {
                // KCP mode hands each received payload to dealReceivedData, and Connect returns
                // before the link is up, so true is returned without waiting.
                this.kcpUdpSocket = new KCPUdpSocket(this.dealReceivedData);

                //异步,连接
                this.kcpUdpSocket.Connect(serverIp, (ushort)serverPort);

            }
            return true;
        }
        private void dealReceivedData(byte[] buf)
        {
            // Every buffer is counted, including short ones and ones from other sessions.
            this.receivedProtoBytesLen += buf.Length;//统计总的收到的数据大小
            // Buffers of four bytes or fewer are counted but otherwise ignored.
            if (buf.Length > 4)
            {
                int lastReceivedFrameIndexBak = lastReceivedFrameIndex;//备份上次的帧号

                if (BLDebug.isLogEnabled)
                    BLDebug.Log("StartServer|解压前:" + (buf.Length - 4) + "|解压后长度" + buf.Length);
                //战斗帧数据
                FrameSyncDataArray fsda = FrameSyncDataArrayUtil.toFsda(buf);
                if (fsda.syncs.Count >= 1)
                {
                    if (m_ShowDebugLog && BLDebug.isLogErrorEnabled)
                    {
                        if (BLDebug.isLogErrorEnabled)
                            BLDebug.LogError("收到有操作的帧数据：" + StringUtil.toXML<FrameSyncDataArray>(fsda));
                    }
                }
                // Frames from another session are only logged.
                if (fsda.pkSessionId == pkSessionId)//客户端要判定是否属于这个会话的数据
                {
                    for (int i = 0; i < fsda.syncs.Count; i++)
                    {
                        FrameSyncData fd = fsda.syncs[i];
                        // If the server's frame contains an entry sent by this zone and player,
                        // the server has accepted this client.
                        if (fd.syncObj != null && fd.syncObj.zoneId == GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.zoneId
                            && fd.syncObj.playerId == GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo.playerId)//如果发送者是我,则改变状态
                        {
                            this.clientIsReady = true;
                            this.clientReadyTime = TimeUtil.serverSqlTimestamp4Long;
                        }
                    }
                    // Tracks the highest frame seen even across gaps, unlike
                    // lastReceivedFrameIndex.
                    if (fsda.frameIndex > lastReceivedMaxFrameIndex)
                    {
                        lastReceivedMaxFrameIndex = fsda.frameIndex;
                    }
                    // lastDealedFrameIndex starts at -1, so frame 0 is accepted. A repeat of an
                    // unprocessed frame overwrites its map entry.
                    if (fsda.frameIndex > this.lastDealedFrameIndex)
                    {
                        if (fsda.frameIndex <= 0 && BLDebug.isLogErrorEnabled)
                            BLDebug.LogError("收到第0帧数据 " + StringUtil.toXML<FrameSyncDataArray>(fsda));
                        PkInputManager.Instance.opSyncListFromeServer[fsda.frameIndex] = fsda;
                        //连续收到的帧号往前推进,一次最多100帧
                        for (int j = 0; j < 100; j++)
                        {
                            // With lastReceivedFrameIndex 5 and frames 6, 7 and 9 stored, it stops
                            // at 7 because 8 is missing; when 8 arrives it moves on to 9. One
                            // packet advances it by at most 100.
                            if (PkInputManager.Instance.opSyncListFromeServer.ContainsKey(lastReceivedFrameIndex + 1))
                                lastReceivedFrameIndex++;
                            else
                                break;
                        }
                    }
                    else
                    {
                        // Frames already processed are dropped.
                        if (BLDebug.isLogEnabled)
                            BLDebug.Log("CaltariaPkNetManager|zhijiediuqi|" + fsda.frameIndex + "|dealed|" + this.lastDealedFrameIndex);
                    }
                }
                else
                {
                    if (BLDebug.isLogEnabled)
                        BLDebug.Log("UNITY_EDITOR|pkSessionIdNeed|" + pkSessionId + "|butshoudao|" + fsda.pkSessionId);
                }
            }
        }

        /// <summary>
        /// 接收到Udp协议后端发来的数据，
        /// </summary>
        /// <param name="ar">Ar.</param>
        private void PureUdpReceiveCallback(IAsyncResult ar)
        {
            try
            {
                //关联Udpclient对象
                UdpClient srcUdpClient = ar.AsyncState as UdpClient;
                // A callback left over from a replaced client returns from inside the try, which
                // also skips the re-arm below, so the old loop ends there.
                if (srcUdpClient != null && this.pureUdpClient != null)
                {
                    if (srcUdpClient != this.pureUdpClient)
                    {
                        //不是当前的客户端,丢弃这次收到的数据
                        if (BLDebug.isLogErrorEnabled)
                            BLDebug.LogError("接收数据的tmpUdpClient不是现在的pureUdpClient,因此return");
                        return;
                    }
                }
                if (this.pureUdpClient != null)
                {
                    //接收远端主机传过来的数据信息
                    // EndReceive completes the pending async read and records the remote
                    // endpoint.
                    byte[] bytes = pureUdpClient.EndReceive(ar, ref mIPEndPoint);
                    if (bytes != null)
                    {
                        dealReceivedData(bytes);
                    }
                }
                else
                {
                    if (BLDebug.isLogWarningEnabled)
                        BLDebug.LogWarning("连接可能已经被关闭了");
                }
            }
            catch (Exception e)
            {
                // Errors, including those raised after the client was closed, are logged. The loop
                // then re-arms only if a client still exists.
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogError("EndReceive err:" + e);

            }
            // Re-arming keeps reception continuous until closeSocket clears the field.
            if (this.pureUdpClient != null)
            {
                //继续异步接收数据
                this.pureUdpClient.BeginReceive(new AsyncCallback(PureUdpReceiveCallback), this.pureUdpClient);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogError("Udp停止继续接收数据的操作");
            }

        }
        /// <summary>
        /// 发送信息
        /// </summary>
        /// <param name="buffer">Buffer.</param>
        private void Send(byte[] buffer)
        {
            // The first send creates the transport when none exists.
            if (!isStarted())
            {
                this.StartServer();
            }
            try
            {
                if (this.kcpUdpSocket != null)
                {
                    this.kcpUdpSocket.Send(buffer);
                    this.sendedProtoBytesLen += buffer.Length;
                }
                if (this.pureUdpClient != null)
                {

                    // For UDP the counter grows before the send, so it also counts a send that
                    // throws.
                    this.sendedProtoBytesLen += buffer.Length;
                    this.pureUdpClient.Send(buffer, buffer.Length);
                }
            }
            catch (Exception e)
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogError(e);
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogError("发送数据出错，尝试重连:" + e);
                // Any send failure restarts the transport through StartServer, which closes the
                // current one first; the failed buffer is not resent.
                this.StartServer();
            }
        }

        /// <summary>
        /// 客户端(stableKcp和pureUdp)关闭链接
        /// </summary>
        public void closeSocket()
        {
            // Clearing both fields makes isStarted false and ends the UDP receive loop at its next
            // callback.
            if (BLDebug.isLogErrorEnabled)
                BLDebug.LogError(this + "关闭socket");
            if (this.kcpUdpSocket != null)
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogError(this + "关闭kcpUdpSocket");
                this.kcpUdpSocket.Close();
                this.kcpUdpSocket = null;
            }
            if (this.pureUdpClient != null)
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogError("关闭pureUdpClient");
                try
                {
                    // Close errors are logged and the field is cleared regardless.
                    this.pureUdpClient.Close();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
                this.pureUdpClient = null;
            }
        }
    }
}
