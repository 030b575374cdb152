// Stand-in for the scene-sync server that SceneSyncTcpHelper links to (its address comes to the
// client in DataNotifyPlayerPositionInfoChanged; "$syncport" in a seed is its port): listens on
// 127.0.0.1, reads the client's frames (SceneSyncData, framed as in Frames) and sends the
// SceneSyncData it is given (another player's enter, moves, exit) to every connected client.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace GameServer
{
	public class SceneSyncServer
	{
		/// <summary>The port (a free one chosen on the first start, kept for later starts).</summary>
		public int Port;
		/// <summary>Every SceneSyncData received from the clients, in order.</summary>
		public readonly List<SceneSyncData> Received = new List<SceneSyncData>();

		readonly Action<string> log;
		readonly List<TcpClient> clients = new List<TcpClient>();
		TcpListener listener;

		public SceneSyncServer(Action<string> log)
		{
			this.log = log;
		}

		public void Start()
		{
			if (listener != null) return;
			TcpListener l = new TcpListener(IPAddress.Loopback, Port);
			l.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
			l.Start();
			Port = ((IPEndPoint)l.LocalEndpoint).Port;
			listener = l;
			new Thread(() => AcceptLoop(l)) { IsBackground = true, Name = "GameServer.scenesync" }.Start();
			log("scene sync listening 127.0.0.1:" + Port);
		}

		public void Stop()
		{
			TcpListener l = listener;
			if (l == null) return;
			listener = null;
			l.Stop();
			lock (clients)
			{
				foreach (TcpClient c in clients) c.Close();
				clients.Clear();
			}
		}

		void AcceptLoop(TcpListener l)
		{
			while (true)
			{
				TcpClient client;
				try { client = l.AcceptTcpClient(); }
				catch (Exception) { return; }
				client.NoDelay = true;
				lock (clients) clients.Add(client);
				log("scene sync client connected");
				new Thread(() => Serve(client)) { IsBackground = true, Name = "GameServer.scenesync.client" }.Start();
			}
		}

		void Serve(TcpClient client)
		{
			try
			{
				SceneSyncData data;
				while ((data = Frames.Read<SceneSyncData>(client.GetStream())) != null)
				{
					lock (Received) Received.Add(data);
					log("scene sync " + data.sceneSyncDataType + " player=" + data.playerId);
				}
			}
			catch (IOException) { }
			catch (ObjectDisposedException) { }
			catch (Exception e) { log("scene sync connection error " + e.Message); }
			finally
			{
				lock (clients) clients.Remove(client);
				client.Close();
			}
		}

		/// <summary>Sends one SceneSyncData (JSON, as in the seeds) to every client; returns how many got it.</summary>
		public int Send(string json)
		{
			SceneSyncData data = System.Text.Json.JsonSerializer.Deserialize<SceneSyncData>(json, Seeds.Json);
			byte[] frame = Frames.Write(data);
			List<TcpClient> targets;
			lock (clients) targets = new List<TcpClient>(clients);
			int sent = 0;
			foreach (TcpClient c in targets)
			{
				try
				{
					lock (c) c.GetStream().Write(frame, 0, frame.Length);
					sent++;
				}
				catch (Exception) { }
			}
			log("scene sync sent " + data.sceneSyncDataType + " player=" + data.playerId + " to " + sent + " client(s)");
			return sent;
		}
	}
}
