/*
 * Keeps one TCP connection to a game server and moves batches of protobuf requests and responses
 * over it, each framed with a 4-byte length. On the main thread, LateUpdate runs a
 * NotConnect/Connecting/HasConnected state machine. While connected, it sends whatever
 * ProtoBufRPCUtil has queued, or queues a heartbeat after 30 idle seconds. Socket callbacks run on
 * other threads: a connect sets isConnected, and each read appends bytes, splits complete frames
 * and decodes them into RespPair entries in respList under a lock, which Update later drains to
 * ProtoBufRPCUtil.CallBack. Any failure only stamps lastNetErrorTime, and LateUpdate turns that
 * into throttled, bounded reconnects, ending in a dialog.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto;
using UnityEngine;
using System.Net.Sockets;
using System.Collections.Generic;
using ProtoBuf;
using Telderix.Common;
using System;
using Telderix.World.Main;
using Telderix.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;
using Telderix.NewPk.View;
using Telderix;
using Telderix.Audio;
using Asset;
using Telderix.Guide;
namespace net.telderix.common.util
{
		// net.telderix.common.net exists too, so "net." below has to name the root namespace.
		using net = global::net;
		/// <summary>
		/// A global singleton MonoBehaviour; Init replaces the reconnect limits with configured
		/// values before the state machine uses them.
		/// </summary>
		public class ProtoBufRPCTcpHelper : GecaoMonoBehaviourSingleton4UnityGolbal<ProtoBufRPCTcpHelper>
		{
			/// <summary>
			/// The current socket, replaced on every connect attempt and nulled by closeSocket;
			/// callbacks compare the socket they were started with against this field to tell a
			/// stale socket from the live one.
			/// </summary>
			private Socket socketClient;
			/// <summary>
			/// In NotConnect, LateUpdate does nothing until NewReConnectServer,
			/// SetCurrentNetState2Connecting or ChangeServerZone is called.
			/// </summary>
			public enum NetState { NotConnect, Connecting, HasConnected };
			[SerializeField]
			private string _serverIp = "10.0.0.16";
			public string serverIp
			{
				get
				{
					return _serverIp;
				}
				set
				{
					// Only a real change closes the socket. NewReConnectServer assigns the
					// resolved address here after it has already closed its socket, so that close
					// finds nothing to shut.
					if (_serverIp != value)
					{
						closeSocket();
					}
					_serverIp = value;
				}
			}
			[SerializeField]
			private int _serverPort = 40001;
			public int serverPort
			{
				get
				{
					return _serverPort;
				}
				set
				{
					if (_serverPort != value)
					{
						closeSocket();
					}
					_serverPort = value;
				}
			}
			[SerializeField]
			private bool _needConnect = false;
			public bool needConnect
			{
				get
				{
					return _needConnect;
				}
				set
				{
					// Setting true always closes the current socket, even if the flag was already
					// true; setting false leaves the connection alone.
					if (value)
					{
						closeSocket();
					}
					_needConnect = value;
				}
			}
			public ProtoBufRPCTcpHelper.NetState currentNetState = NetState.NotConnect;
			/// <summary>
			/// Acts only from NotConnect, and the throttle in TryNewReconnectServer can still skip
			/// the attempt, in which case the state stays NotConnect.
			/// </summary>
			public void SetCurrentNetState2Connecting ()
			{
				if (NetState.NotConnect == currentNetState )
				{
					Debug.LogError("被暂停联网了，需要强制重新开始联网");
					TryNewReconnectServer();
				}
			}
			private long lastTryConnectTime = 0;
			/// <summary>
			/// Zero means no pending error; any positive timestamp is the error flag that callbacks
			/// and SendRequest raise and LateUpdate consumes.
			/// </summary>
			private long lastNetErrorTime = 0;
			/// <summary>
			/// Minimum gap in milliseconds between two throttled connect attempts.
			/// </summary>
			private long tryConnectPeriod = 2000;
			/// <summary>
			/// Start of the current run of failed attempts, 0 when no run is active; cleared on a
			/// successful connect or when LateUpdate gives up.
			/// </summary>
			private long startTryConnectTime = 0;
			private int tryConnectCount = 0;
			public int maxConnectCount = 100;
			public long maxConnectTime = 10000;
			/// <summary>
			/// Written by the connect callback thread and read by LateUpdate; reset only when a new
			/// attempt begins.
			/// </summary>
			private bool isConnected = false;
			public long lastConnectedSuccTime = 0;
			public long lastReceivedReponseTime = 0;
			public int reConnectCount = 0;
			public long sendedBytesLen = 0;
			public int receivedBytesLen = 0;
			public int timeOutReqCount = 0;
			public long lastSendHeartCheckTime = 0;
			private bool isEnterMainScene = false;

			/// <summary>
			/// Shared between the socket read thread, which appends, and Update, which removes;
			/// both sides touch it only under lock.
			/// </summary>
			List<RespPair> respList = new List<RespPair>();
			/// <summary>
			/// One receive fills at most these 102400 bytes; the buffer is reused because each
			/// socket has only one receive outstanding at a time.
			/// </summary>
			byte[] nsReadBuffer = new byte[102400];
			/// <summary>
			/// Bytes received but not yet forming a complete frame, carried over between reads.
			/// </summary>
			byte[] cachedReceivedBytes = new byte[0];
			/// <summary>
			/// 生成当前TCP连接组件的描述信息，调试故障定位用
			/// </summary>
			/// <returns>The to string.</returns>
			public override string ToString()
			{
				// The socket appears as its hash code and Connected flag so log lines can show
				// which socket instance was involved.
				return string.Format("|"+ System.DateTime.Now.ToString("yyyyMMddHHmmss.fff")+"[ProtoBufRPCTcpHelper: socketClient={0}, _serverIp={1}, _serverPort={2}, _needConnect={3}, lastTryConnectTime={4}, tryConnectPeriod={5}, lastNetErrorTime={6}, lastConnectedSuccTime={7}, lastReceivedReponseTime={8}, reConnectCount={9}]", socketClient != null ? socketClient.GetHashCode() + "|" + socketClient.Connected : "null", _serverIp, _serverPort, _needConnect, lastTryConnectTime, tryConnectPeriod, lastNetErrorTime, lastConnectedSuccTime, lastReceivedReponseTime, reConnectCount);
			}
			//数据接受回调的时间和Unity不同步。所以先放到消息队列中，由UnityUpdate再分发
			protected override void Init()
			{
				base.Init();
				maxConnectCount = CommonConfManager.getInt("client_reconnect_max_count", 1000);
				// The config gives seconds, so the default of 10 becomes 10000 ms.
				maxConnectTime = CommonConfManager.getInt("client_reconnect_max_time", 10) * 1000L;
			}
			/// <summary>
			/// Closes the socket.
			/// 取消联网到当前服务器集群域
			/// </summary>
			public void closeSocket()
			{
				try
				{
					// Resets per-connection state but not lastNetErrorTime, tryConnectCount or
					// startTryConnectTime, so a run of reconnects keeps its count and start time
					// across the closes each attempt makes.
					currentNetState = NetState.NotConnect;//断开连接也当离线处理
					sendedBytesLen = 0;
					receivedBytesLen = 0;
					//重置连接成功标记
					lastConnectedSuccTime = 0;
					lastReceivedReponseTime = 0;
					// A new connection starts a fresh byte stream, so a partial frame from the old
					// one is dropped.
					cachedReceivedBytes = new byte[0];
					if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning("开始尝试执行关闭Socket:|" + this + "|时间：" + net.telderix.utils.TimeUtil.currentSqlTimestamp4LongAdv());
					if (socketClient != null)
					{
						if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning("执行关闭Socket:" + this + "|时间：" + net.telderix.utils.TimeUtil.currentSqlTimestamp4LongAdv());
						try
						{
							// Forgotten before it is closed, so the read and connect callbacks that
							// the close ends see a replaced socket and leave the next connection alone.
							Socket closing = socketClient;
							socketClient = null;
							closing.Close();
						}
						catch (Exception e)
						{
							if (BLDebug.isLogErrorEnabled) BLDebug.LogError("关闭socket出错了！");
							if (BLDebug.isLogExceptionEnabled) BLDebug.LogException(e);
						}
					}
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					if (BLDebug.isLogErrorEnabled) BLDebug.LogError("closeSocket出错了！");
					if (BLDebug.isLogExceptionEnabled) BLDebug.LogException(e);
				}
			}
			void Update()
			{
				try
				{
					if (respList.Count > 0)
					{
						// The count is taken once, so responses the read thread adds while this
						// loop runs wait for the next frame.
						var delCount = respList.Count;
						for (int i = 0; i < delCount; i++)
						{
							if (respList.Count > 0)
							{
								RespPair respPair;
								// The lock covers only the removal; the callback runs outside it
								// so the read thread is never blocked by game code.
								lock (respList)
								{
									respPair = respList[0];
									respList.RemoveAt(0);
								}
								// Each response gets its own try, so one failing callback does not
								// stop the rest of the queue.
								try
								{
									long tt1 = net.telderix.utils.TimeUtil.currentTimeMillis();
									ProtoBufRPCUtil.CallBack(respPair);
									long tt2 = net.telderix.utils.TimeUtil.currentTimeMillis();
									// Handling times are logged only until the active scene has
									// once been Main_Scene, including the frame that first sees
									// it.
									if (!isEnterMainScene)
									{
										string sceneName = SceneManager.GetActiveScene().name;
										if ("Main_Scene".Equals(sceneName))
										{
											isEnterMainScene = true;
										}
										if (BLDebug.isLogErrorEnabled)
										{
											BLDebug.LogError(
											(respPair.gpdu != null ? respPair.gpdu.rpcCommand.ToString() : "NONE") + "处理应答耗时时长：" + (tt2 - tt1) + "|ms|atframe|" + (Time.frameCount) +
											"|" + sceneName);
										}
									}
								}
								catch (Exception e)
								{
									if (BLDebug.isLogErrorEnabled) BLDebug.LogError("ProtoBufRPCUtil.CallBack 出错了！"+e);
									if (BLDebug.isLogExceptionEnabled) BLDebug.LogException(e);
								}
							}
						}
					}
				}
				catch (Exception e)
				{
					if (BLDebug.isLogErrorEnabled) BLDebug.LogError("Update 出错了！" + this);
					if (BLDebug.isLogExceptionEnabled) BLDebug.LogException(e);
				}
			}
			void LateUpdate()
			{
				try
				{
					// Runs after Update, so responses dispatched this frame are handled before new
					// requests are sent.
					NewDoLateUpdate();
				}
				catch (Exception e)
				{
					if (BLDebug.isLogErrorEnabled) BLDebug.LogError("DoLateUpdate 出错了！");
					if (BLDebug.isLogExceptionEnabled) BLDebug.LogException(e);
				}
			}

			/// <summary>
			/// Starts a connect immediately, without the throttle. The result arrives in
			/// onSocketConnectCallback on another thread, and LateUpdate later sees it through
			/// isConnected or lastNetErrorTime.
			/// </summary>
			public void NewReConnectServer()
			{
				// Only the first attempt of a run sets the start time, so maxConnectTime measures
				// the whole run of retries.
				if (startTryConnectTime == 0)
				{
					startTryConnectTime = net.telderix.utils.TimeUtil.currentTimeMillis();
				}
				tryConnectCount++;
				lastTryConnectTime = net.telderix.utils.TimeUtil.currentTimeMillis();
				// Clears any old error so it does not count against this attempt; an exception
				// below stamps it again, and LateUpdate treats that as a failed attempt.
				lastNetErrorTime = 0;
				if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning("NewReConnectServer|发起连接" + this);
				try
				{
					closeSocket();
					if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning("NewReConnectServer|开始BeginConnect连接" + serverIp + ":" + serverPort + this);
					string ipv6Addr = UnityNativeProxy.GetIPV6Addr(serverIp);
					string iPStr = string.Empty;
					AddressFamily ipType = AddressFamily.InterNetwork;
					// May hand back a rewritten address string and the address family to use; an
					// empty string keeps serverIp as it is.
					UnityNativeProxy.getIPType(serverIp, out iPStr, out ipType);
					if (!string.IsNullOrEmpty(iPStr))
					{
						serverIp = iPStr;
					}
					socketClient = new Socket(ipType, SocketType.Stream, ProtocolType.Tcp);
					currentNetState = NetState.Connecting;
					isConnected = false;
					// The socket itself is the async state, so the callback knows which socket
					// instance completed.
					socketClient.BeginConnect(serverIp, serverPort, new AsyncCallback(onSocketConnectCallback), socketClient);

					if (CaltariaWinManager.Instance.IsWindowOpend(typeof(BLFightWindow).Name))
					{
						return;
					}
				}
				catch (Exception e)
				{
					if (BLDebug.isLogErrorEnabled) BLDebug.LogError("NewReConnectServer 发起连接出错了！" + this);
					if (BLDebug.isLogExceptionEnabled) BLDebug.LogException(e);
					lastNetErrorTime = net.telderix.utils.TimeUtil.currentTimeMillis();
				}
			}
			/// <summary>
			/// Throttle: if the last attempt was at 10000 ms and now is 11500, the gap of 1500 is
			/// not above 2000, so nothing happens; at 12001 it reconnects. A skipped attempt leaves
			/// lastNetErrorTime set, so LateUpdate tries again on a later frame.
			/// </summary>
			private void TryNewReconnectServer()
			{
				long currentTimeMillis = net.telderix.utils.TimeUtil.currentTimeMillis();
				long diffMillSeconds = currentTimeMillis - lastTryConnectTime;
				if (diffMillSeconds > tryConnectPeriod)
				{
					lastNetErrorTime = 0;
					NewReConnectServer();
				}
				else
				{
					if (BLDebug.isLogEnabled) BLDebug.Log("离最近一次尝试连接时间太短，不重连" + diffMillSeconds + "<" + tryConnectPeriod + this);
				}
			}

			/// <summary>
			/// Shown after a limited reconnect run gives up, with the state already NotConnect and
			/// the counters cleared.
			/// </summary>
			private void ShowReconnectDialog()
			{
				if (CaltariaWinManager.GetWindow<LoadingWindow>().IsOpened())
				{
					CaltariaWinManager.GetWindow<LoadingWindow>().Close();
				}
				PanelDialog.Data data = new PanelDialog.Data();
				data.Text = Localization.GetTextByKey("dang_qian_wang_luo_zhuang_kuang_jiao_cha");
				//继续尝试",
				data.YesLocal = "ji_xu_chang_shi";
				//中心登陆",
				data.NoLocal = "zhong_xin_deng_lu";
				data.Mode = PanelDialog.Mode.YesOrNo;
				data.OnYes = () =>
				{
					string sceneName = SceneManager.GetActiveScene().name;
					// On the Login scene both Yes and close go back to the login logic scene
					// instead of reconnecting.
					if ("Login".Equals(sceneName))
					{
						if (BLDebug.isLogErrorEnabled) BLDebug.LogError("当前场景为:" + sceneName + "|是登录界面的，所以就该走重新登录的逻辑");
						GecaoshoulieGameManager.Instance.showLoginLogicScene();
						return;
					}
					else
					{
						// Yes reconnects at once, bypassing the throttle, and starts a new run of
						// attempts.
						NewReConnectServer();
						return;
					}
					
				};
				data.OnNo = () =>
				{
					//转到登陆逻辑中心的场景重新登陆逻辑集群域
					GecaoshoulieGameManager.Instance.showLoginLogicScene();
				};
				data.OnClosed = () =>
				{
					string sceneName = SceneManager.GetActiveScene().name;
					if ("Login".Equals(sceneName))
					{
						if (BLDebug.isLogErrorEnabled) BLDebug.LogError("当前场景为:" + sceneName + "|是登录界面的，所以就该走重新登录的逻辑");
						GecaoshoulieGameManager.Instance.showLoginLogicScene();
						return;
					}
					else
					{
						// Closing the dialog outside Login switches to HasConnected without
						// starting a new connect attempt.
						currentNetState = NetState.HasConnected;
					}
				};
				
				CaltariaWinManager.Show<PanelDialog>(data);
			}
			private void NewDoLateUpdate()
			{
				// Runs every frame whatever the connection state.
				ProtoBufRPCUtil.clearOldTask();
				switch (currentNetState)
				{
					case NetState.NotConnect:
						{
							//已经断线了，或者从未连接上，不用管，等用户再指派
							break;
						}
					case NetState.Connecting:
						{
							//正在连接中
							if (lastNetErrorTime > 0)
							{
								//说明出错了，需要重新连接
								string sceneName = SceneManager.GetActiveScene().name;
								// Scenes named level_ or Loading retry with no count or time
								// limit; in other scenes the run is capped. With the defaults of
								// 1000 attempts, 10 seconds and a 2-second throttle, the time cap
								// comes first, after roughly five attempts.
								if(sceneName.StartsWith("level_") || sceneName.StartsWith("Loading"))
								{
									//半阻塞的情况下需要无限重试
									TryNewReconnectServer();
								}
								else if (tryConnectCount < maxConnectCount && ((net.telderix.utils.TimeUtil.currentTimeMillis() - startTryConnectTime) < maxConnectTime))
								{
									TryNewReconnectServer();
								}
								else
								{
									//就把尝试连接到数据清零
									lastNetErrorTime = 0;
									// Clearing the run counters means the next run, from the
									// dialog or elsewhere, starts its limits from zero.
									startTryConnectTime = 0;
									tryConnectCount = 0;
									currentNetState = NetState.NotConnect;
									ShowReconnectDialog();
								}
							}
							else if (isConnected)
							{
								currentNetState = NetState.HasConnected;
							}
							break;
						}
					case NetState.HasConnected:
						{
							if (lastNetErrorTime > 0)
							{
								//说明出错了，需要重新连接
								TryNewReconnectServer();
								// The state becomes Connecting even when the throttle skipped the
								// attempt; the error flag stays set, so the Connecting branch
								// retries later.
								currentNetState = NetState.Connecting;
							}
							else
							{
								// Sending happens on the main thread once per frame while the
								// connection is healthy.
								SendRequest();
							}
							break;
						}
					default:
						{
							if (BLDebug.isLogErrorEnabled) BLDebug.LogError("未知网络状态，尝试修复" + this);
							// Unknown states are forced to HasConnected, so the next frame either
							// sends or reacts to a pending error.
							currentNetState = NetState.HasConnected;
							break;
						}
				}
			}
			/// <summary>
			/// Sends only when more than tryConnectPeriod has passed since the last connect
			/// attempt.
			/// </summary>
			private void TrySendRequest()
			{
				long currentTimeMillis = net.telderix.utils.TimeUtil.currentTimeMillis();
				long diffMillSeconds = currentTimeMillis - lastTryConnectTime;
				if (diffMillSeconds > tryConnectPeriod)
				{
					SendRequest();
				}
				else
				{
					if (BLDebug.isLogEnabled) BLDebug.Log("离最近一次尝试连接时间太短，应该是还在联网阶段，不能立即尝试发数据" + diffMillSeconds + "<" + tryConnectPeriod + this + this);
				}
			}
			private void SendRequest()
			{
				List<long> reqSeqs = null;
				// ProtoBufRPCUtil batches every pending request into one unit and returns their
				// sequence numbers through reqSeqs.
				net.telderix.gecaoshoulie.mgameproto.common.MultiGameProtocalDataUnit protoBufUdpPackage = ProtoBufRPCUtil.genProtoBufRPCRequest(out reqSeqs);

				if (protoBufUdpPackage != null && protoBufUdpPackage.gpdus.Count > 0)
				{
					byte[] packageBytes = ProtoBufUtil.ProtoBufToBytes(protoBufUdpPackage);
					// The length header counts itself: a 96-byte payload gets a header value of
					// 100, and 100 bytes are sent. splitProtoBufMessage reads frames the same way.
					byte[] lenBytes = IntUtil.int2JavaBytes(packageBytes.Length + 4);
					byte[] sendBytes = ProtoBufUtil.appendBytes(lenBytes, packageBytes);
					try
					{
						if (BLDebug.isLogEnabled) BLDebug.Log("准备发送给Socket的请求包字节数为" + sendBytes.Length + this);
						// A blocking send on the main thread; requests are marked as sent only
						// when it returns without throwing.
						socketClient.Send(sendBytes, 0, sendBytes.Length, SocketFlags.None);
						sendedBytesLen += sendBytes.Length;
						ProtoBufRPCUtil.SetSendedTime(reqSeqs);
					}
					catch (Exception e)
					{
						if (BLDebug.isLogErrorEnabled) BLDebug.LogError("发起发数据出错了！" + this);
						if (BLDebug.isLogExceptionEnabled) BLDebug.LogException(e);
						// On failure, the requests are not marked as sent and the error flag makes
						// LateUpdate reconnect.
						lastNetErrorTime = net.telderix.utils.TimeUtil.currentTimeMillis();
					}
				}
				else
				{
					//尝试补一个心跳包下去
					long HEART_BEAT_CHECK_PERIOD = 30000;
					// lastSendHeartCheckTime starts at 0, so the first idle frame after startup
					// queues a heartbeat at once; after that, at most one every 30 seconds.
					if (net.telderix.utils.TimeUtil.currentTimeMillis() - lastSendHeartCheckTime > HEART_BEAT_CHECK_PERIOD)
					{
						long t = net.telderix.utils.TimeUtil.currentTimeMillis() - lastSendHeartCheckTime;
						if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning("每分钟需要补一个心跳包" + t + ">" + HEART_BEAT_CHECK_PERIOD + this);
						CommonHeartBeatCheckProtoBufRequest request = new CommonHeartBeatCheckProtoBufRequest();
						request.localTime = net.telderix.utils.TimeUtil.currentTimeMillis();
						request.localSqlTimeLong = net.telderix.utils.TimeUtil.currentSqlTimestamp4Long();
						request.serverTime = net.telderix.utils.TimeUtil.serverTime;
						lastSendHeartCheckTime = net.telderix.utils.TimeUtil.currentTimeMillis();
						// The heartbeat is only queued here; it goes out in the batch of a later
						// SendRequest call.
						ProtoBufRPCUtil.addReqTask(request, testCallBack4CommonHeartBeatCheck, false, true, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
					}
				}
			}
			/// <summary>
			/// The setters close the old socket if anything changed, then NewReConnectServer
			/// connects to the new address at once, without the throttle.
			/// </summary>
			public void ChangeServerZone(string pServerIp, int pServerPort)
			{
				if (BLDebug.isLogEnabled) BLDebug.Log("Before|ChangeServerZone|OldServerIP|" + this.serverIp + "|OldServerPort|" + this.serverPort + "|changeToServerIP|" + pServerIp + "|changeToServerPort|" + pServerPort);
				needConnect = true;
				serverIp = pServerIp;
				serverPort = pServerPort;
				NewReConnectServer();
				if (BLDebug.isLogEnabled) BLDebug.Log("After|ChangeServerZone|OldServerIP|" + this.serverIp + "|OldServerPort|" + this.serverPort + "|changeToServerIP|" + pServerIp + "|changeToServerPort|" + pServerPort);
			}

			/// <summary>
			/// Tests the call back4 common heart beat check.
			/// --private void testCallBack4CommonHeartBeatCheck(object obj)这样可能会报错
			/// </summary>
			/// <param name="obj">Object.</param>
			public void testCallBack4CommonHeartBeatCheck(object obj)
			{
				// Only logs the response; server-clock correction for heartbeats happens earlier,
				// in splitProtoBufMessage.
				if (obj is CommonHeartBeatCheckProtoBufResponse)
				{
					CommonHeartBeatCheckProtoBufResponse response = (CommonHeartBeatCheckProtoBufResponse)obj;
					if (BLDebug.isLogEnabled) BLDebug.Log(this + ".testCallBack4CommonHeartBeatCheck|for|" + net.telderix.utils.StringUtil.toXML(response));
				}
			}

			/// <summary>
			/// Runs on a socket thread. On success it clears the run counters and starts the
			/// receive loop on this socket; the move to HasConnected is left to LateUpdate.
			/// </summary>
			private void onSocketConnectCallback(IAsyncResult ar)
			{
				Socket handler = (Socket)ar.AsyncState;
				try
				{
					handler.EndConnect(ar);
				}
				catch (ObjectDisposedException)
				{
					// A disposed socket was closed on purpose by a reconnect, so no error flag is
					// raised.
					if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning("socket已被销毁，是正常情况重新连接" + this);
					return;
				}
				catch (Exception e)
				{
					// A connect cancelled because a reconnect closed its socket must not tear down
					// the newer connection.
					if (handler != socketClient)
					{
						return;
					}
					Debug.LogException(e);
					if (BLDebug.isLogErrorEnabled) BLDebug.LogError("发起连接操作出错了！" + this);
					if (BLDebug.isLogExceptionEnabled) BLDebug.LogException(e);
					// On .NET a connect that a reconnect cancelled fails rather than throwing
					// ObjectDisposedException; like a late read, it must not tear down the newer
					// connection.
					if (handler != socketClient)
					{
						return;
					}
					lastNetErrorTime = net.telderix.utils.TimeUtil.currentTimeMillis();
					return;
				}
				isConnected = true;
				startTryConnectTime = 0;
				tryConnectCount = 0;
				lastConnectedSuccTime = net.telderix.utils.TimeUtil.currentTimeMillis();
				// Counts successful connections, including the first one.
				reConnectCount++;
				try
				{
					// The first receive; each completion in onNsReadCallback issues the next one
					// on the same socket.
					handler.BeginReceive(nsReadBuffer, 0, nsReadBuffer.Length, SocketFlags.None, new AsyncCallback(onNsReadCallback), handler);
				}
				catch (ObjectDisposedException)
				{
					if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning("socket已被销毁，是正常情况重新连接" + this);
				}
				catch (Exception e)
				{
					if (BLDebug.isLogErrorEnabled) BLDebug.LogError("发起读数据操作出错了！" + this);
					if (BLDebug.isLogExceptionEnabled) BLDebug.LogException(e);
					lastNetErrorTime = net.telderix.utils.TimeUtil.currentTimeMillis();
				}
			}
			private void onNsWriteCallback(IAsyncResult ar)
			{
				SocketError errorCode = SocketError.SocketError;
				try
				{
					Socket client = (Socket)ar.AsyncState;

					client.EndSend(ar, out errorCode);
				}
				catch (ObjectDisposedException)
				{
					if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning("socket已被销毁，是正常情况重新连接" + this);
					return;
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					if (BLDebug.isLogErrorEnabled) BLDebug.LogError("写操作出错了！|onNsWriteCallback|errorCode=" + errorCode + this);
					if (BLDebug.isLogExceptionEnabled) BLDebug.LogException(e);
					lastNetErrorTime = net.telderix.utils.TimeUtil.currentTimeMillis();
					return;
				}
			}
			/// <summary>
			/// Each completion appends the bytes, decodes any complete frames and only then issues
			/// the next receive, so frames are processed in arrival order on the socket thread.
			/// </summary>
			private void onNsReadCallback(IAsyncResult ar)
			{
				SocketError errorCode = SocketError.SocketError;
				int bytesRead = 0;
				Socket client = (Socket)ar.AsyncState;
				try
				{

					bytesRead = client.EndReceive(ar, out errorCode);

				}
				catch (ObjectDisposedException)
				{
					if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning("socket已被销毁，是正常情况重新连接" + this);
					return;
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					if (BLDebug.isLogErrorEnabled) BLDebug.LogError("读操作出错了！|onNsReadCallback|errorCode=" + errorCode + this);
					if (BLDebug.isLogExceptionEnabled) BLDebug.LogException(e);
					// Only a failure on the current socket raises the error flag.
					if (client != socketClient)
					{
						//如果是断线重连之前的Socket就丢掉了
						//修复这样一个Bug：
						//断网，马上重连，断网，和上次重连，再断网，发现没法重连了
						if (BLDebug.isLogErrorEnabled) BLDebug.LogError("已经重连了" + socketClient + "不再是" + client);
						return;
					}
					else
					{
						if (BLDebug.isLogErrorEnabled) BLDebug.LogError("尚未重连，需要触发重连机制");
					}
					lastNetErrorTime = net.telderix.utils.TimeUtil.currentTimeMillis();
					return;
				}
				// A read of zero bytes means the peer closed the connection.
				if (bytesRead <= 0)
				{
					// On .NET a read pending on a socket that a reconnect has closed ends with 0
					// bytes rather than ObjectDisposedException; like a failed read, it must not
					// tear down the newer connection.
					if (client != socketClient)
					{
						return;
					}
					//都读了0字节了，说明断链了，需要重新进行连接动作
					if (BLDebug.isLogErrorEnabled) BLDebug.LogError("onNsReadCallback|收到包长为" + bytesRead + "，是网络断了" + this);
					lastNetErrorTime = net.telderix.utils.TimeUtil.currentTimeMillis();
					// Clears the sent-time records in ProtoBufRPCUtil when the link drops.
					ProtoBufRPCUtil.ResetSetSendedTime();
					return;
				}
				receivedBytesLen += bytesRead;
				// New bytes go after any leftover partial frame.
				cachedReceivedBytes = ProtoBufUtil.appendBytes(cachedReceivedBytes, nsReadBuffer, 0, bytesRead);
				splitProtoBufMessage();
				try
				{
					//到目前为止网络一切正常
					client.BeginReceive(nsReadBuffer, 0, nsReadBuffer.Length, SocketFlags.None, new AsyncCallback(onNsReadCallback), client);
				}
				catch (ObjectDisposedException)
				{
					if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning("socket已被销毁，是正常情况重新连接" + this);
				}
				catch (Exception e)
				{
					if (BLDebug.isLogErrorEnabled) BLDebug.LogError("onNsReadCallback发起读取数据出错了！" + this);
					if (BLDebug.isLogExceptionEnabled) BLDebug.LogException(e);
					lastNetErrorTime = net.telderix.utils.TimeUtil.currentTimeMillis();
				}
			}
			/// <summary>
			/// Each frame is a 4-byte total length, header included, then a serialized batch.
			/// Example: with 150 buffered bytes and a length of 100, bytes 4 to 99 (96 bytes) are
			/// decoded and 50 remain; the next length is read from those 50, and if it exceeds 50
			/// the loop waits for more data.
			/// </summary>
			private void splitProtoBufMessage()
			{
				try
				{
					int len = IntUtil.javaBytes2Int(cachedReceivedBytes);
					//这里必须是大于4，不能大于等于4。等于4的长度包全是包头，没有包数据的，是net.telderix.gecaoshoulie.common.TransactionException
					while (cachedReceivedBytes != null && cachedReceivedBytes.LongLength > 4 && cachedReceivedBytes.Length >= len)
					{
						// A length below 4 cannot hold its own header; the buffer is discarded and
						// the error flag forces a reconnect.
						if (len < 4)
						{
							if (BLDebug.isLogErrorEnabled) BLDebug.LogError("拆包的时候包长非法：" + len + this);
							cachedReceivedBytes = new byte[0];
							lastNetErrorTime = net.telderix.utils.TimeUtil.currentTimeMillis();
							return;
						}
						long totalT1 = net.telderix.utils.TimeUtil.currentTimeMillis();

						long t1 = net.telderix.utils.TimeUtil.currentTimeMillis();
						byte[] cur = ProtoBufUtil.SubArray(cachedReceivedBytes, 4, len - 4);
						cachedReceivedBytes = ProtoBufUtil.SubArray(cachedReceivedBytes, len, cachedReceivedBytes.LongLength - len);
						// The next frame's length is read from the remaining bytes before this
						// frame is decoded.
						len = IntUtil.javaBytes2Int(cachedReceivedBytes);
						net.telderix.gecaoshoulie.mgameproto.common.MultiGameProtocalDataUnit p = ProtoBufUtil.ProtoBufFromBytes<net.telderix.gecaoshoulie.mgameproto.common.MultiGameProtocalDataUnit>(cur);
						long t2 = net.telderix.utils.TimeUtil.currentTimeMillis();

						if (BLDebug.isLog2FileEnable)BLDebug.Log2File(
							"SplitProtoBufMessage|MultiGameProtocalDataUnit" + "|startTime|" + net.telderix.utils.TimeUtil.getTimestamp4LongFromTimeMillis(t1) + "|endTime|" + net.telderix.utils.TimeUtil.getTimestamp4LongFromTimeMillis(t2) + "|usedTime|"
							+ (t2 - t1) + "|ms");

						lastReceivedReponseTime = net.telderix.utils.TimeUtil.currentTimeMillis();
						if (p != null && p.gpdus != null)
						{
							int gpduCount = p.gpdus.Count;
							
							for (int j = 0; j < gpduCount; j++)
							{
								long t10 = net.telderix.utils.TimeUtil.currentTimeMillis();
								GameProtocalDataUnit gpdu = p.gpdus[j];

								//修正时间戳
								if (gpdu.rpcCommand == TProto_Cmd.COMMON_HEARTBEATCHECK)
								{
									long oldServerTime = net.telderix.utils.TimeUtil.serverTime;
									net.telderix.utils.TimeUtil.adjustServerTime(gpdu.timeMillis);
									long newServerTime = net.telderix.utils.TimeUtil.serverTime;
									if (BLDebug.isLogEnabled) BLDebug.Log("依据服务器时间校准本地时间：from|" + oldServerTime + "|to|" + newServerTime + "|fixed|" + (newServerTime - oldServerTime) + "|ms");
								}
								List<DataNotifyPair> dataNotifyPairs = null;
								// Notifications can come as a gzipped array, a plain array, or
								// both; they are merged into one list, gzipped ones first, and
								// entries without a data object or event name are dropped.
								if (gpdu.respHeader != null && gpdu.respHeader.dataNotifyDataArrayGzipedBytes != null && gpdu.respHeader.dataNotifyDataArrayGzipedBytes.Length > 0)
								{
									byte[] unzipData = GzipUtil.unGzip(gpdu.respHeader.dataNotifyDataArrayGzipedBytes);
									net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDataArray dataNotifyDataArray = ProtoBufUtil.ProtoBufFromBytes<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDataArray>(unzipData);
									if (dataNotifyDataArray.notifys.Count > 0)
									{
										dataNotifyPairs = new List<DataNotifyPair>();
										for (int i = 0; i < dataNotifyDataArray.notifys.Count; i++)
										{
											net.telderix.gecaoshoulie.mgameproto.common.DataNotifyData dataNotifyData = dataNotifyDataArray.notifys[i];
											IExtensible pbd = DataNotifyEvents.GetDataNotifyDataObject(dataNotifyData);
											string eventName = DataNotifyEvents.GetDataNotifyEventName(dataNotifyData);
											if (pbd != null && eventName != null)
											{
												if (BLDebug.isLogEnabled) BLDebug.Log("DataNotifydataNotifyDataArrayGzipedBytes==" + eventName + "|" + "GzipedBytes.Length=" + gpdu.respHeader.dataNotifyDataArrayGzipedBytes.Length + "|unzipde=" + unzipData.Length);
												DataNotifyPair dataNotifyPair = new DataNotifyPair();
												dataNotifyPair.pbd = pbd;
												dataNotifyPair.eventName = eventName;
												dataNotifyPairs.Add(dataNotifyPair);
											}
										}
									}
								}
								if (gpdu.respHeader != null && gpdu.respHeader.dataNotifyDataArray != null && gpdu.respHeader.dataNotifyDataArray.notifys != null && gpdu.respHeader.dataNotifyDataArray.notifys.Count > 0)
								{
									if (dataNotifyPairs == null)
									{
										dataNotifyPairs = new List<DataNotifyPair>();
									}
									for (int i = 0; i < gpdu.respHeader.dataNotifyDataArray.notifys.Count; i++)
									{
										net.telderix.gecaoshoulie.mgameproto.common.DataNotifyData dataNotifyData = gpdu.respHeader.dataNotifyDataArray.notifys[i];
										IExtensible pbd = DataNotifyEvents.GetDataNotifyDataObject(dataNotifyData);
										string eventName = DataNotifyEvents.GetDataNotifyEventName(dataNotifyData);
										if (pbd != null && eventName != null)
										{
											if (BLDebug.isLogEnabled) BLDebug.Log("DataNotifydataNotifyDataArray==" + eventName + "|");
											DataNotifyPair dataNotifyPair = new DataNotifyPair();
											dataNotifyPair.pbd = pbd;
											dataNotifyPair.eventName = eventName;
											dataNotifyPairs.Add(dataNotifyPair);
										}
									}
								}
								IExtensible responseObj = null;
								// The payload is decoded only when errCode is 0; otherwise
								// responseObj stays null, but the pair is still queued so the
								// callback sees the error.
								if (gpdu.respHeader != null && gpdu.respHeader.errCode == 0)
								{
									byte[] protobufXXTeaDataBytes = gpdu.protobufXXTeaData;
									//加解密处理
									if (ENCRYPT_TYPE.XXTEA_ENCRYPT.Equals(gpdu.encrytype))
									{
										// The key depends on the batch header, the request
										// sequence and the timestamp, so each response is
										// decrypted with its own key.
										string xxteaKey = ProtoBufRPCUtil.getXXTEAKey(p.commonHeader, gpdu.reqSeq, gpdu.timeMillis);
										byte[] xxteaKeyBytes = System.Text.Encoding.ASCII.GetBytes(xxteaKey);
										protobufXXTeaDataBytes = XXTEA.Decrypt(protobufXXTeaDataBytes, xxteaKeyBytes);
									}

									//解压缩处理
									if (gpdu.gzipData)
									{
										protobufXXTeaDataBytes = GzipUtil.unGzip(protobufXXTeaDataBytes);
									}
									try
									{
										responseObj = ProtoRpcCmdHelperUtil.getProtoBufResponseFrom(gpdu.rpcCommand, protobufXXTeaDataBytes);
									}
									catch (Exception e)
									{
										if (BLDebug.isLogErrorEnabled) BLDebug.LogError("解析应答包出错|命令字是" + gpdu.rpcCommand + "|需要查一下");
										if (BLDebug.isLogExceptionEnabled) BLDebug.LogException(e);
									}
								}

								RespPair respPair = new RespPair();
								respPair.header = p.commonHeader;
								respPair.gpdu = gpdu;
								respPair.dataNotifyPairs = dataNotifyPairs;
								respPair.responseObj = responseObj;
								// This runs on the socket callback thread while Update drains the
								// same list on the main thread; the list is shared under a lock.
								lock (respList)
								{
									respList.Add(respPair);
								}
								// Records the receive for this sequence number in ProtoBufRPCUtil
								// right after queuing.
								ProtoBufRPCUtil.SetReceivedTime(gpdu.reqSeq);
								long t9 = net.telderix.utils.TimeUtil.currentTimeMillis();
								if (BLDebug.isLog2FileEnable)
								{
									BLDebug.Log2File(string.Format("SplitProtoBufMessage|{0}|startTime|{1}|endTime|{2}|usedTime|{3}|ms|reqSeq{4}"
	, gpdu.rpcCommand
	, net.telderix.utils.TimeUtil.getTimestamp4LongFromTimeMillis(t10)
	, net.telderix.utils.TimeUtil.getTimestamp4LongFromTimeMillis(t9)
	, (t9 - t10)
	, gpdu.reqSeq));
								}
							}
						}
						long totalT2 = net.telderix.utils.TimeUtil.currentTimeMillis();

						if (BLDebug.isLog2FileEnable) BLDebug.Log2File(
							"SplitProtoBufMessage|Total" + "|startTime|" + net.telderix.utils.TimeUtil.getTimestamp4LongFromTimeMillis(totalT1) + "|endTime|" + net.telderix.utils.TimeUtil.getTimestamp4LongFromTimeMillis(totalT2) + "|usedTime|"
							+ (totalT2 - totalT1) + "|ms");
					}
				}
				catch (Exception e)
				{
					// Any other exception, such as from decryption or decompression, stops
					// splitting for this read and raises the error flag so LateUpdate reconnects.
					if (BLDebug.isLogErrorEnabled) BLDebug.LogError("拆包的时候出错了！" + this);
					if (BLDebug.isLogExceptionEnabled) BLDebug.LogException(e);
					lastNetErrorTime = net.telderix.utils.TimeUtil.currentTimeMillis();
				}
			}
		}
}
