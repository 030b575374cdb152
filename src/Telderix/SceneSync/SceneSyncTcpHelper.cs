/*
 * Keeps one TCP connection to a scene sync server, sends SceneSyncData messages and hands received
 * ones to a callback. Each message on the wire is a 4-byte length followed by the protobuf body,
 * and the length counts the header too. Socket callbacks run asynchronously: they only change the
 * shared state field and push decoded messages into a queue. DoUpdate, called repeatedly by the
 * owner, drains that queue into updateCallback and acts on the state. On errors DoUpdate closes
 * the socket, calls errorCallback and later reconnects to the cached address, with a delay that
 * grows by one second per attempt up to ten minutes.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using Random = System.Random;

namespace Telderix.SceneSync
{
    public class SceneSyncTcpHelper
    {
        /// <summary>
        /// Size of the single receive buffer. One read takes at most this many bytes, and longer
        /// messages are assembled across reads in cachedReceivedBytes.
        /// </summary>
        private const int readBufferSize = 102400;

        /// <summary>
        /// Reconnect waits in milliseconds: the wait starts at 1000 and grows by 1000 per attempt
        /// up to 600000, which is ten minutes.
        /// </summary>
        private const long minTryConnectionStep = 1000;
        private const long maxTryConnectionStep = 10*60*1000;

        /// <summary>
        /// Holds one of the NetState values. It is an int so Interlocked can read and write it from
        /// socket callback threads and from DoUpdate.
        /// </summary>
        private int currentNetState; 
        private Socket socketClient;

        private byte[] nsReadBuffer = new byte[readBufferSize];
        /// <summary>
        /// Received bytes not yet split into whole messages; it starts empty and CloseSocket resets
        /// it.
        /// </summary>
        private byte[] cachedReceivedBytes = new byte[0];

        private readonly Action<SceneSyncData> updateCallback;
        private readonly Action errorCallback;

        /// <summary>
        /// HandleError sets this and ConnectServer clears it; while it is true, HandleNotConnect
        /// retries the connection.
        /// </summary>
        private bool needReconnect;
        /// <summary>
        /// Time in milliseconds when the last BeginConnect started; HandleNotConnect compares it
        /// with tryConnectionStep.
        /// </summary>
        private long lastTryConnectTime;
        private long tryConnectionStep;
        private string cachedIp;
        private int cachedPort;
        /// <summary>
        /// Address actually passed to BeginConnect, which may be the IPv6 form from InitSocket
        /// rather than cachedIp.
        /// </summary>
        private string connectIp;
        
        /// <summary>
        /// Stamped into each sent message's dataIndex. CloseSocket does not reset it, so it keeps
        /// counting across reconnects.
        /// </summary>
        private long sendSeq;

        /// <summary>
        /// SplitSceneSyncData fills it on the receive callback, and HandleHasConnected empties it
        /// inside DoUpdate.
        /// </summary>
        private readonly SwitchQueue<SceneSyncData> sceneSyncDataQueue = new SwitchQueue<SceneSyncData>();

        public SceneSyncTcpHelper(Action<SceneSyncData> updateCallback,Action errorCallback)
        {
            // Starts idle with needReconnect false, so DoUpdate does nothing until ConnectServer
            // is called.
            CurrentNetState = NetState.NotConnect;
            tryConnectionStep = minTryConnectionStep;
            this.updateCallback = updateCallback;
            this.errorCallback = errorCallback;
        }

        public bool IsConnected
        {
            get
            {
                return CurrentNetState == NetState.HasConnected;
            }
        }

        private int CurrentNetState
        {
            // CompareExchange with the same value as comparand and replacement never changes the
            // field and returns its current value, which gives an atomic read.
            get { return Interlocked.CompareExchange(ref currentNetState, NetState.NotConnect, NetState.NotConnect); }
            set { Interlocked.Exchange(ref currentNetState, value); }
        }

        /// <summary>
        /// Starts an asynchronous connect whose result arrives in OnSocketConnectCallback. It
        /// clears needReconnect first, so an empty ip leaves the helper idle with no retries.
        /// </summary>
        public void ConnectServer(string ip, int port)
        {
            needReconnect = false;
            if (string.IsNullOrEmpty(ip))
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(GetType() + "|ConnectServer|ip is null or empty|ip:" + ip);
                }
                return;
            }
            // An existing socket in any other state is closed first, which also drops buffered
            // received bytes and queued messages.
            if (CurrentNetState != NetState.NotConnect)
            {
                CloseSocket();
            }
            // Cached so HandleNotConnect can retry the same address.
            cachedIp = ip;
            cachedPort = port;
            InitSocket(ip);
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(GetType() + "|ConnectServer|发起连接");
            }
            try
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning(GetType() + "|ConnectServer|开始BeginConnect连接 " + ip + ":" + port);
                }
                // The state and timestamp are set before BeginConnect, so a connect callback that
                // finishes at once is not overwritten back to Connecting.
                CurrentNetState = NetState.Connecting;
                lastTryConnectTime = TimeUtil.currentTimeMillis();
                // The socket is passed as async state, so callbacks work on the socket that
                // started the operation even if socketClient is later replaced or nulled.
                socketClient.BeginConnect(connectIp, port, OnSocketConnectCallback, socketClient);
            }
            catch (Exception e)
            {
                CurrentNetState = NetState.Error;
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(GetType() + "|ConnectServer|发起连接出错了！");
                }
                if (BLDebug.isLogExceptionEnabled)
                {
                    BLDebug.LogException(e);
                }
            }
        }

        /// <summary>
        /// Unless connected, the message is dropped with only a log line; nothing is queued for
        /// later.
        /// </summary>
        public void SendSyncData(SceneSyncData sceneSyncData)
        {
            if (CurrentNetState != NetState.HasConnected)
            {
                if (BLDebug.isLogEnabled)
                {
                    BLDebug.Log(GetType() + "|SendSyncData|没有连接上");
                }
                return;
            }
            // The sequence number is used up even if serialization or BeginSend then fails.
            sceneSyncData.dataIndex = sendSeq++;
            try
            {
                var reqPacket = ProtoBufUtil.ProtoBufToBytes(sceneSyncData);
                // Example: a 10-byte protobuf body gives a header value of 14 and a 14-byte frame,
                // which is how SplitSceneSyncData reads frames back.
                var packLen = IntUtil.int2JavaBytes(reqPacket.Length + 4);
                var reqData = ProtoBufUtil.appendBytes(packLen, reqPacket);
                if (BLDebug.isLogEnabled)
                {
                    BLDebug.Log(GetType() + "|SendSyncData|发送的请求包字节数为" + reqData.Length+"|"+StringUtil.toXML(sceneSyncData));
                }
                // OnWriteCallback only logs completion; an exception there sets Error.
                socketClient.BeginSend(reqData, 0, reqData.Length, SocketFlags.None, OnWriteCallback, socketClient);
            }
            catch (Exception e)
            {
                CurrentNetState = NetState.Error;
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(GetType() + "|SendSyncData|发送同步数据出错了！");
                }
                if (BLDebug.isLogExceptionEnabled)
                {
                    BLDebug.LogException(e);
                }
            }
        }

        /// <summary>
        /// Does nothing when there is no socket, so the state is left as it is. After Close,
        /// pending callbacks of that socket end with ObjectDisposedException and return without
        /// touching the state.
        /// </summary>
        public void CloseSocket()
        {
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(GetType() + "|CloseSocket|开始尝试执行关闭Socket|时间：" + TimeUtil.currentSqlTimestamp4LongAdv());
            }
            if (socketClient != null)
            {	
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning(GetType() + "|CloseSocket|执行关闭Socket|时间：" + TimeUtil.currentSqlTimestamp4LongAdv());
                }
                try
                {
                    socketClient.Close();
                    socketClient = null;
                    CurrentNetState = NetState.NotConnect;
                    // Partial frames and undelivered messages of the old connection are thrown
                    // away, so they never mix with a new connection's data.
                    cachedReceivedBytes = new byte[0];
                    sceneSyncDataQueue.Clear();
                }
                catch (Exception e)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError(GetType() + "|CloseSocket|关闭socket出错了！");
                    }
                    if (BLDebug.isLogExceptionEnabled)
                    {
                        BLDebug.LogException(e);
                    }
                }
            }
        }

        /// <summary>
        /// Must be called repeatedly by the owner. It is the only place where received messages
        /// reach updateCallback and where errors lead to reconnects. Exceptions are logged and
        /// swallowed so later calls still run.
        /// </summary>
        public void DoUpdate()
        {
            try
            {
                switch (CurrentNetState)
                {
                    case NetState.NotConnect:
                        HandleNotConnect();
                        break;
                    case NetState.Connecting:
                        HandleConnecting();
                        break;
                    case NetState.HasConnected:
                        HandleHasConnected();
                        break;
                    case NetState.Error:
                        HandleError();
                        break;
                }
            }
            catch (Exception e)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(GetType()+"|Update|Update 出错了！");
                }
                if (BLDebug.isLogExceptionEnabled)
                {
                    BLDebug.LogException(e);
                }
            }

        }

        /// <summary>
        /// Plain int constants rather than an enum, so the state can live in an int field used with
        /// Interlocked.
        /// </summary>
        private static class NetState
        {
            public const int NotConnect = 0;
            public const int Connecting = 1;
            public const int HasConnected = 2;
            public const int Error = 3;
        }

        /// <summary>
        /// Retries only after HandleError has set needReconnect. Example: a connect started at t=0
        /// with step 1000 fails; once more than 1000 ms have passed the step becomes 2000 and the
        /// next try starts; if that fails, the next waits more than 2000 ms, and so on up to
        /// 600000. A successful connect resets the step to 1000.
        /// </summary>
        private void HandleNotConnect()
        {
            if (needReconnect)
            {
                if (TimeUtil.currentTimeMillis() - lastTryConnectTime > tryConnectionStep)
                {
                    tryConnectionStep += minTryConnectionStep;
                    if (tryConnectionStep > maxTryConnectionStep)
                    {
                        tryConnectionStep = maxTryConnectionStep;
                    }
                    ConnectServer(cachedIp,cachedPort);
                }
            }
        }

        /// <summary>
        /// Does nothing. The state leaves Connecting only when OnSocketConnectCallback or the catch
        /// in ConnectServer sets it.
        /// </summary>
        private void HandleConnecting()
        {
            
        }

        private void HandleHasConnected()
        {
            // Messages pushed by the receive callback reach updateCallback only here, after
            // Switch, on the thread that calls DoUpdate.
            sceneSyncDataQueue.Switch();
            while (!sceneSyncDataQueue.Empty())
            {
                var sceneSyncData = sceneSyncDataQueue.Pop();
                try
                {
                    // If the callback throws, that message is logged and the rest of the queue is
                    // still delivered.
                    if (updateCallback != null)
                    {
                        updateCallback(sceneSyncData);
                    }
                }
                catch (Exception e)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError(GetType()+"|Update|处理同步数据出错了！");
                    }
                    if (BLDebug.isLogExceptionEnabled)
                    {
                        BLDebug.LogException(e);
                    }
                }
        }
        }

        /// <summary>
        /// CloseSocket returns the state to NotConnect, and needReconnect lets HandleNotConnect
        /// start retries on later updates.
        /// </summary>
        private void HandleError()
        {
            CloseSocket();

            if (errorCallback != null)
            {
                errorCallback();
            }
            needReconnect = true;
        }

        /// <summary>
        /// Asks UnityNativeProxy.getIPType for an IPv6 form of the address and the address family
        /// to use. When an IPv6 string comes back it replaces the given address, and the new socket
        /// is created for the returned family.
        /// </summary>
        private void InitSocket(string serverIp)
        {
            //检测一下ipv6支持
            var serverIpV6 = UnityNativeProxy.GetIPV6Addr(serverIp);
            
            var ipV6 = string.Empty;
            AddressFamily addressFamily = AddressFamily.InterNetwork;
            UnityNativeProxy.getIPType(serverIp, out ipV6, out addressFamily);

            if (!string.IsNullOrEmpty(ipV6))
            {
                serverIp = ipV6;
            }
            connectIp = serverIp;
            socketClient = new Socket(addressFamily, SocketType.Stream, ProtocolType.Tcp);
        }

        /// <summary>
        /// Completes the connect started in ConnectServer. ObjectDisposedException means the socket
        /// was closed while connecting and is ignored without touching the state. Any other failure
        /// sets Error so that DoUpdate handles it.
        /// </summary>
        private void OnSocketConnectCallback(IAsyncResult ar)
        {
            var tcpClient = ar.AsyncState as Socket;
            if (tcpClient == null)
            {
				if (BLDebug.isLogWarningEnabled)
				{
					BLDebug.LogWarning("socket已被销毁，是正常情况" + this);
				}
                return;
            }
            try
            {
                tcpClient.EndConnect(ar);
            }
            catch (ObjectDisposedException)
            {
				if (BLDebug.isLogWarningEnabled)
				{
					BLDebug.LogWarning("socket已被销毁，是正常情况重新连接" + this);
				}
				return; 
            }
            catch (Exception ex)
            {
                CurrentNetState = NetState.Error;
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("发起连接操作出错了！" + this);
                }
                if (BLDebug.isLogExceptionEnabled)
                {
                    BLDebug.LogException(ex);
                }
                return;
            }
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(GetType()+"|OnSocketConnectCallback|" + ar.IsCompleted + "|" + ar.AsyncState);
            }
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(GetType()+"|OnSocketConnectCallback|Socket连接成功了记录下来");
            }
            // On success the state becomes HasConnected, the reconnect wait goes back to 1000 ms
            // and the first receive starts; later receives are chained from OnReadCallback.
            CurrentNetState = NetState.HasConnected;
            tryConnectionStep = minTryConnectionStep;
            try
            {
                tcpClient.BeginReceive(nsReadBuffer, 0, nsReadBuffer.Length, SocketFlags.None, OnReadCallback, tcpClient);
            }
            catch (Exception e)
            {
                CurrentNetState = NetState.Error;
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(GetType()+"|OnSocketConnectCallback|发起读数据操作出错了！");
                }
                if (BLDebug.isLogExceptionEnabled)
                {
                    BLDebug.LogException(e);
                }
            }
        }

        /// <summary>
        /// Only checks that the send finished. The returned errorCode is logged, but a non-success
        /// code does not change the state.
        /// </summary>
        private void OnWriteCallback(IAsyncResult ar)
        {
            var tcpClient = ar.AsyncState as Socket;
            if (tcpClient == null)
            {
				if (BLDebug.isLogWarningEnabled)
				{
					BLDebug.LogWarning("socket已被销毁，是正常情况" + this);
				}
                return;
            }
            SocketError errorCode = SocketError.Success;
            try
            {
                tcpClient.EndSend(ar, out errorCode);
            }
            catch (ObjectDisposedException)
            {
				if (BLDebug.isLogWarningEnabled)
				{
					BLDebug.LogWarning("socket已被销毁，是正常情况重新连接" + this);
				}
				return;
            }  
            catch (Exception ex)
            {
                CurrentNetState = NetState.Error;
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("写操作出错了！|onNsWriteCallback|errorCode="+errorCode + this);
                }
                if (BLDebug.isLogExceptionEnabled)
                {
                    BLDebug.LogException(ex);
                }
                return;
            }
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(GetType()+"|OnWriteCallback|发送数据的回调|errorCode=" + errorCode);
            }
        }

        /// <summary>
        /// One step of the receive loop: it copies the bytes read, splits out whole messages, then
        /// starts the next receive into the same nsReadBuffer.
        /// </summary>
        private void OnReadCallback(IAsyncResult ar)
        {
            var tcpClient = ar.AsyncState as Socket;
            if (tcpClient == null)
            {
				if (BLDebug.isLogWarningEnabled)
				{
					BLDebug.LogWarning("socket已被销毁，是正常情况" + this);
				}
                return;
            }
            var errorCode = SocketError.Success;
            var nBytesRead = 0;
            try
            {
                nBytesRead = tcpClient.EndReceive(ar, out errorCode);
            }
            catch (ObjectDisposedException)
            {
				if (BLDebug.isLogWarningEnabled)
				{
					BLDebug.LogWarning("socket已被销毁，是正常情况重新连接" + this);
				}
				return;
            }
            catch (Exception ex)
            {
                CurrentNetState = NetState.Error;
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("读操作出错了！|onNsReadCallback|errorCode=" + errorCode + this);
                }
                if (BLDebug.isLogExceptionEnabled)
                {
                    BLDebug.LogException(ex);
                }
                return;
            }
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(GetType()+"|OnReadCallback|接收数据的回调|onNsReadCallback|errorCode=" + errorCode);
            }
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(GetType()+"|OnReadCallback|收到应答包字节数为" + nBytesRead);
            }
            // Zero bytes means the peer closed the connection. No further receive is started, and
            // Error makes DoUpdate close and reconnect.
            if (nBytesRead <= 0)
            {
                CurrentNetState = NetState.Error;
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning(GetType()+"|OnReadCallback|收到包长为" + nBytesRead + "，是网络断了");
                }
                return;
            }
            // The bytes are copied out before the next BeginReceive reuses nsReadBuffer.
            cachedReceivedBytes = ProtoBufUtil.appendBytes(cachedReceivedBytes, nsReadBuffer, 0, nBytesRead);
            SplitSceneSyncData();
            try
            {
                tcpClient.BeginReceive(nsReadBuffer, 0, nsReadBuffer.Length, SocketFlags.None, OnReadCallback, tcpClient);
            }
            catch (ObjectDisposedException)
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("socket已被销毁，是正常情况重新连接" + this);
                }
                return;
            }
            catch (Exception e)    
            {
                CurrentNetState = NetState.Error;
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(GetType()+"|OnReadCallback|发起读取数据出错了！");
                }
                if (BLDebug.isLogExceptionEnabled)
                {
                    BLDebug.LogException(e);
                }
            }

        }

        /// <summary>
        /// Splits as many whole frames as cachedReceivedBytes holds; packLen is the full frame
        /// length, header included. Example: 30 cached bytes with packLen 14 give a 10-byte body
        /// (bytes 4 to 13) and leave 16 bytes. If those 16 bytes carry a header of 20, the loop
        /// stops and they wait for the next read.
        /// </summary>
        private void SplitSceneSyncData()
        {
            try
            {
                int packLen = IntUtil.javaBytes2Int(cachedReceivedBytes);
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning(GetType()+"|SplitSceneSyncData|read packLen=" + packLen + "|cachedReceivedBytes.Length=" +
                              cachedReceivedBytes.Length);
                }
                // Stops when 4 bytes or fewer remain, or when the next frame has not fully
                // arrived.
                while (cachedReceivedBytes != null && cachedReceivedBytes.LongLength > 4 && cachedReceivedBytes.Length >= packLen)
                {
                    var data = ProtoBufUtil.SubArray(cachedReceivedBytes, 4, packLen - 4);
                    cachedReceivedBytes = ProtoBufUtil.SubArray(cachedReceivedBytes, packLen, cachedReceivedBytes.LongLength - packLen);
                    packLen = IntUtil.javaBytes2Int(cachedReceivedBytes);
                    var sceneSyncData = ProtoBufUtil.ProtoBufFromBytes<SceneSyncData>(data);
                    if (BLDebug.isLogEnabled)
                    {
                        BLDebug.Log(GetType()+"|SplitSceneSyncData|" + DateTime.Now.ToString("yyyyMMdd HHmmss.fff") + "|packLen=" + data.Length +
                            "|sceneSyncData:" + StringUtil.toXML(sceneSyncData));
                    }
                    // Bodies that decode to null are dropped without changing the state.
                    if (sceneSyncData != null)
                    {
                        if (BLDebug.isLogWarningEnabled)
                        {
                            BLDebug.LogWarning(GetType()+"|SplitSceneSyncData|加入列表");
                        }
                        sceneSyncDataQueue.Push(sceneSyncData);
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure in splitting or decoding moves to Error, so DoUpdate closes the
                // socket and discards the cached bytes.
                CurrentNetState = NetState.Error;
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(GetType()+"|SplitSceneSyncData|拆包的时候出错了！");
                }
                if (BLDebug.isLogExceptionEnabled)
                {
                    BLDebug.LogException(e);
                }
            }
        }

        /// <summary>
        /// Makes fake scene traffic: players entering, leaving and moving, each with made-up
        /// display info.
        /// </summary>
        private class RandomCharacterController
        {
            /// <summary>
            /// Used both as the upper bound for the random player target and as the 1 in 100 chance
            /// for each player to move.
            /// </summary>
            private const int maxPlayerCount = 100;
            private Random random;
            /// <summary>
            /// Next player id to hand out; ids start at 30000 and only increase.
            /// </summary>
            private int lastMaxId;

            /// <summary>
            /// Players that have entered and not yet exited.
            /// </summary>
            private readonly List<SceneSyncData> generatedDatas = new List<SceneSyncData>();

            /// <summary>
            /// Reused on every call, so the list returned by GetSceneSyncDataRandomly is
            /// overwritten by the next call.
            /// </summary>
            private readonly List<SceneSyncData> cachedSceneSyncDatas = new List<SceneSyncData>();

            public RandomCharacterController()
            {
                random = new Random((int)DateTime.Now.Ticks);
                lastMaxId = 30000;
            }

            /// <summary>
            /// Builds one batch in three passes: enter events up to a random target, then exit
            /// events, then move events. Players added earlier in the same call can also exit or
            /// move in that call.
            /// </summary>
            public List<SceneSyncData> GetSceneSyncDataRandomly()
            {
                cachedSceneSyncDatas.Clear();
                //增加
                int addOrRemovePlayer = random.Next(0, maxPlayerCount);
                // The target is 0 to 99, and nobody is added when it is not above the current
                // count. Example: with 40 players and a target of 45, ids lastMaxId to lastMaxId+4
                // enter.
                for (int i = generatedDatas.Count; i < addOrRemovePlayer; i++)
                {
                    //给每个人找个随机位置
                    var sceneSyncData = new SceneSyncData()
                    {
                        playerId = lastMaxId++,
                        zoneId = GecaoshoulieGameManager.Instance.zoneId,
                        position = GetPositionRandomly(),
                        forward = GetForwardRandomly(),
                        sceneId = 0,
                        sceneType = SceneType.MAIN_CITY,
                        sceneSyncDataType = SceneSyncDataType.SCENE_SYNC_ENTER
                    };
                    //给每个人随机数据
                    sceneSyncData.playerShowInfo = GetPlayerShowInfoRandomly(sceneSyncData.playerId);
                    generatedDatas.Add(sceneSyncData);
                    cachedSceneSyncDatas.Add(sceneSyncData);
                }

                //退出
                for (int i = generatedDatas.Count - 1; i >= 0; i--)
                {
                    // Each player leaves with a 1 in 10000 chance per call, and walking backwards
                    // keeps RemoveAt from skipping an entry. Exit events carry no position or show
                    // info.
                    addOrRemovePlayer = random.Next(0, 10000);
                    if (addOrRemovePlayer == 0)
                    {
                        var syncData = new SceneSyncData()
                        {
                            playerId = generatedDatas[i].playerId,
                            zoneId = generatedDatas[i].zoneId,
                            sceneId = generatedDatas[i].sceneId,
                            sceneType = generatedDatas[i].sceneType,
                            sceneSyncDataType = SceneSyncDataType.SCENE_SYNC_EXIT
                        };
                        generatedDatas.RemoveAt(i);
                        cachedSceneSyncDatas.Add(syncData);
                    }
                }

                for (int i = 0; i < generatedDatas.Count; i++)
                {
                    //随机抽一个，随机位移和角度
                    var ran = random.Next(0, maxPlayerCount);
                    // Move events carry a new position and facing but no show info, and
                    // generatedDatas keeps the entry position.
                    if (ran == 0)
                    {
                        var sceneSyncData = new SceneSyncData()
                        {
                            playerId = generatedDatas[i].playerId,
                            zoneId = generatedDatas[i].zoneId,
                            position = GetPositionRandomly(),
                            forward = GetForwardRandomly(),
                            sceneId = generatedDatas[i].sceneId,
                            sceneType = generatedDatas[i].sceneType,
                            sceneSyncDataType = SceneSyncDataType.SCENE_SYNC_MOVE
                        };

                        cachedSceneSyncDatas.Add(sceneSyncData);
                    }
                }
                return cachedSceneSyncDatas;
            }


            private UnityVector3 GetPositionRandomly()
            {
                // x runs from -40.000 to 40.000 and z from 0 to 199.999, both in steps of 0.001,
                // because Next excludes its upper bound; y is fixed at -4.
                float x = (float) random.Next(-40000, 40001)/1000;
                float y = -4;
                float z = (float) random.Next(0, 200000)/1000;
                return new UnityVector3()
                {
                    x = x,
                    y = y,
                    z = z
                };
            }

            private UnityVector3 GetForwardRandomly()
            {
                // Math.Cos and Math.Sin take radians, so the whole number 0 to 359 is used as
                // radians, and the result is still a unit vector in the XZ plane. Example: 90
                // gives about (-0.448, 0, 0.894).
                int angle = random.Next(0, 360);
                float x = (float) Math.Cos(angle);
                float y = 0f;
                float z = (float) Math.Sin(angle);
                return new UnityVector3()
                {
                    x = x,
                    y = y,
                    z = z
                };
            }

            /// <summary>
            /// Every field comes from the id, so the same id always gives the same info. Ranges:
            /// level 1-120, vip 0-14, rank 0-159, duty 1-4, title 1-13, mecha 10005-10028. Example:
            /// id 30000 gives level 1, vip 11, rank 82, duty 4, title 1 and mecha 10010.
            /// </summary>
            private PlayerShowInfo GetPlayerShowInfoRandomly(int playerId)
            {
                return new PlayerShowInfo()
                {
                    nickName = "晴天机器人" + playerId + "号",
                    playerLevel = playerId%120 + 1,
                    vipLevel = (playerId+1)%15,
                    rankLevel = (playerId+2)%160,
                    groupName = "晴天军团",
                    groupDuty = (playerId+3)%4+1,//1,2,3,4
                    titleId = (playerId+4)%13+1,
                    mechaId = (playerId+5)%24+10005
                };
            }

        }
    }
}
