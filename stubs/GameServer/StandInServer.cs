// Stand-in for the game server: listens on 127.0.0.1, reads the client's frames and answers each
// request unit with the response of the same command (from its seed file, else empty), errCode 0,
// orgReqObj set to the request. The config sync gets the config built from /data/config. Keeps no
// game rules; keeps the run's requests, which the seeds read back ("$kept:", Seeds). Can push a data
// notify to the clients, and be stopped and started again on its port.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;

namespace GameServer
{
	public class StandInServer : IDisposable
	{
		public const int DefaultPort = 40001;

		public readonly Seeds Seeds;
		/// <summary>The scene-sync server the seeds point the client at ("$syncport"); started and stopped with this one.</summary>
		public readonly SceneSyncServer SceneSync;
		/// <summary>The fight frame-sync server the seeds point the client at ("$fightport"); started and stopped with this one.</summary>
		public readonly FrameSyncServer FrameSync;
		/// <summary>The config sent on COMMON_SYNCCONFIG; made on first use from the config folder.</summary>
		public Func<DbbeansConfig4Proto> Config;
		/// <summary>Where each line of the log goes (standard output by default).</summary>
		public TextWriter Log = Console.Out;
		/// <summary>Every request command received, in order.</summary>
		public readonly List<TProto_Cmd> Received = new List<TProto_Cmd>();
		/// <summary>Raised on the connection's thread for each request (command, request object).</summary>
		public event Action<TProto_Cmd, ProtoBuf.IExtensible> RequestReceived;

		TcpListener listener;
		Thread acceptThread;
		readonly List<TcpClient> clients = new List<TcpClient>();
		DbbeansConfig4Proto config;
		readonly string configFolder;
		/// <summary>The config in each other language asked for (its rows in place of the first language's).</summary>
		readonly Dictionary<string, DbbeansConfig4Proto> configsByLang = new Dictionary<string, DbbeansConfig4Proto>();

		public int Port { get { return Seeds.Port; } }
		public bool Running { get { return listener != null; } }

		public StandInServer(int port, string seedFolder, string configFolder)
		{
			Seeds = new Seeds(seedFolder, port);
			SceneSync = new SceneSyncServer(WriteLog);
			FrameSync = new FrameSyncServer(WriteLog);
			Config = () => configFolder == null ? new DbbeansConfig4Proto() : ConfigBuilder.Build(configFolder);
			this.configFolder = configFolder;
		}

		public void Start()
		{
			if (listener != null) return;
			// The client's command table is built on first use; built here, before any connection thread asks.
			ProtoRpcCmdHelperUtil.getCmdFromRequest(this);
			TcpListener l = new TcpListener(IPAddress.Loopback, Port);
			l.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
			l.Start();
			listener = l;
			acceptThread = new Thread(() => AcceptLoop(l)) { IsBackground = true, Name = "GameServer.accept" };
			acceptThread.Start();
			WriteLog("listening 127.0.0.1:" + Port);
			SceneSync.Start();
			Seeds.SyncPort = SceneSync.Port;
			FrameSync.Start();
			Seeds.FightPort = FrameSync.Port;
		}

		/// <summary>Stops listening and drops every connection (the client sees the link go down).</summary>
		public void Stop()
		{
			TcpListener l = listener;
			if (l == null) return;
			listener = null;
			l.Stop();
			SceneSync.Stop();
			FrameSync.Stop();
			lock (clients)
			{
				foreach (TcpClient c in clients) c.Close();
				clients.Clear();
			}
			if (acceptThread != null) acceptThread.Join(2000);
			WriteLog("stopped");
		}

		public void Dispose() { Stop(); }

		void AcceptLoop(TcpListener l)
		{
			while (true)
			{
				TcpClient client;
				try { client = l.AcceptTcpClient(); }
				catch (Exception) { return; }
				client.NoDelay = true;
				lock (clients) clients.Add(client);
				WriteLog("client connected");
				new Thread(() => Serve(client)) { IsBackground = true, Name = "GameServer.client" }.Start();
			}
		}

		void Serve(TcpClient client)
		{
			try
			{
				NetworkStream stream = client.GetStream();
				MultiGameProtocalDataUnit package;
				while ((package = Frames.Read<MultiGameProtocalDataUnit>(stream)) != null)
				{
					MultiGameProtocalDataUnit answer = new MultiGameProtocalDataUnit();
					answer.commonHeader = package.commonHeader;
					foreach (GameProtocalDataUnit gpdu in package.gpdus)
					{
						answer.gpdus.Add(Answer(gpdu));
					}
					Send(client, answer);
				}
			}
			catch (IOException) { }
			catch (ObjectDisposedException) { }
			catch (Exception e) { WriteLog("connection error " + e); }
			finally
			{
				lock (clients) clients.Remove(client);
				client.Close();
				WriteLog("client closed");
			}
		}

		void Send(TcpClient client, MultiGameProtocalDataUnit package)
		{
			byte[] frame = Frames.Write(package);
			lock (client) client.GetStream().Write(frame, 0, frame.Length);
		}

		/// <summary>The response unit for one request unit.</summary>
		GameProtocalDataUnit Answer(GameProtocalDataUnit req)
		{
			TProto_Cmd cmd = req.rpcCommand;
			lock (Received) Received.Add(cmd);
			WriteLog("request " + cmd + " seq=" + req.reqSeq);

			GameProtocalDataUnit resp = new GameProtocalDataUnit();
			resp.rpcCommand = cmd;
			resp.reqSeq = req.reqSeq;
			resp.timeMillis = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
			resp.encrytype = ENCRYPT_TYPE.NONE_ENCRYPT;
			resp.gzipData = req.gzipData;
			resp.respHeader = new GameProtocalRespHeader();
			resp.respHeader.errCode = 0;

			object response = null;
			try
			{
				byte[] reqBytes = req.protobufXXTeaData ?? new byte[0];
				if (req.gzipData && reqBytes.Length > 0) reqBytes = Frames.Gunzip(reqBytes);
				ProtoBuf.IExtensible request = ProtoRpcCmdHelperUtil.getProtoBufRequestFrom(cmd, reqBytes);
				Seeds.Keep(request);
				Action<TProto_Cmd, ProtoBuf.IExtensible> handler = RequestReceived;
				if (handler != null) handler(cmd, request);

				Type responseType = ProtoRpcCmdHelperUtil.newProtoBufRPCResponse(cmd).GetType();
				response = Seeds.Response(responseType, request) ?? Activator.CreateInstance(responseType);
				if (cmd == TProto_Cmd.COMMON_SYNCCONFIG)
				{
					((CommonsyncConfigProtoBufResponse)response).dbbeansConfig = CurrentConfig(Seeds.Latest<HeroGrowUploadPlayerGameSettingProtoBufRequest>());
				}
				PropertyInfo org = responseType.GetProperty("orgReqObj");
				if (org != null && org.CanWrite && request != null && org.PropertyType.IsInstanceOfType(request))
				{
					org.SetValue(response, request);
				}
				List<DataNotifyData> notifies = Seeds.NotifiesFor(responseType, request);
				if (notifies.Count > 0)
				{
					resp.respHeader.dataNotifyDataArray = new DataNotifyDataArray();
					resp.respHeader.dataNotifyDataArray.notifys.AddRange(notifies);
				}
			}
			catch (KeyNotFoundException)
			{
				WriteLog("no message classes for " + cmd + ": empty answer");
			}
			catch (Exception e)
			{
				WriteLog("seed error for " + cmd + ": " + e.Message);
			}
			byte[] bytes = response == null ? new byte[0] : Frames.Serialize(response);
			resp.protobufXXTeaData = req.gzipData ? Frames.Gzip(bytes) : bytes;
			return resp;
		}

		/// <summary>The config in the language of the player's settings last uploaded (setting: null when none came).</summary>
		DbbeansConfig4Proto CurrentConfig(HeroGrowUploadPlayerGameSettingProtoBufRequest setting = null)
		{
			string lang = setting == null || setting.playerGameSetting == null ? null : setting.playerGameSetting.preferenceLang;
			lock (this)
			{
				if (string.IsNullOrEmpty(lang) || lang == Telderix.Common.CaltariaLangUtil.supportLangs[0] || configFolder == null)
				{
					if (config == null) config = Config();
					return config;
				}
				DbbeansConfig4Proto translated;
				if (!configsByLang.TryGetValue(lang, out translated)) configsByLang[lang] = translated = ConfigBuilder.Build(configFolder, lang);
				return translated;
			}
		}

		/// <summary>
		/// Pushes one data notify (class name, body as JSON or null for its seed / empty) to every
		/// connected client, as a COMMON_GETNOTIFY unit with request sequence 0. Returns how many
		/// clients got it.
		/// </summary>
		public int Push(string notifyName, string json)
		{
			DataNotifyData data = Seeds.Notify(notifyName, json, true);
			GameProtocalDataUnit gpdu = new GameProtocalDataUnit();
			gpdu.rpcCommand = TProto_Cmd.COMMON_GETNOTIFY;
			gpdu.reqSeq = 0;
			gpdu.timeMillis = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
			gpdu.protobufXXTeaData = Frames.Serialize(new CommonGetNotifyProtoBufResponse());
			gpdu.respHeader = new GameProtocalRespHeader();
			gpdu.respHeader.dataNotifyDataArray = new DataNotifyDataArray();
			gpdu.respHeader.dataNotifyDataArray.notifys.Add(data);
			MultiGameProtocalDataUnit package = new MultiGameProtocalDataUnit();
			package.gpdus.Add(gpdu);
			List<TcpClient> targets;
			lock (clients) targets = new List<TcpClient>(clients);
			int sent = 0;
			foreach (TcpClient c in targets)
			{
				try { Send(c, package); sent++; }
				catch (Exception) { }
			}
			WriteLog("pushed " + data.dataNotifyType + " to " + sent + " client(s)");
			return sent;
		}

		void WriteLog(string line)
		{
			TextWriter w = Log;
			if (w == null) return;
			lock (w) { w.WriteLine(line); w.Flush(); }
		}
	}
}
