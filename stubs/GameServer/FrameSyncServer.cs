// Stand-in for the fight frame-sync server that PkNetManager talks to over plain UDP (PKFightInitInfo pkServerIp, pkServerPureUdpPort: "$fightport" in a seed).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace GameServer
{
	/// <summary>
	/// Reads the clients' packets (FrameSyncDataArrayUtil.toReqBytes: framed as in Frames, one player's operations, syncObj
	/// the sender). Each new packet (clientSeq) of the session's first player makes the session's next frame: the operations
	/// its players sent since the last frame, each naming its sender (the client waits for its ready operation so), a step
	/// of 1/30 s, a random seed, and the monsters' AI (keys 0 to 4) given to the first player. Each packet is answered with
	/// the frames after the one it says it holds (its frameIndex), so a lost frame is sent again. Players get short indexes
	/// in the order they are first heard, from 100, as the seed's pkPlayerShortIndexInfo must name them.
	/// </summary>
	public class FrameSyncServer
	{
		/// <summary>The UDP port (a free one chosen on the first start, kept for later starts).</summary>
		public int Port;
		/// <summary>At most this many frames go back in answer to one packet.</summary>
		const int MaxFramesPerAnswer = 30;
		/// <summary>The first short index the client's FrameSyncDataArrayUtil gives to a player.</summary>
		const int FirstShortIndex = 100;

		class Session
		{
			public readonly Random random;
			public readonly List<byte[]> frames = new List<byte[]>();
			public readonly List<string> players = new List<string>();
			public readonly Dictionary<string, int> lastSeq = new Dictionary<string, int>();
			public readonly List<FrameSyncData> pending = new List<FrameSyncData>();
			public Session(int id) { random = new Random(id); }
		}

		readonly Action<string> log;
		readonly Dictionary<int, Session> sessions = new Dictionary<int, Session>();
		UdpClient udp;
		int framesHeld;

		public FrameSyncServer(Action<string> log)
		{
			this.log = log;
		}

		/// <summary>The highest frame a client said it holds without a gap (the frameIndex of its packets).</summary>
		public int FramesHeld { get { lock (sessions) return framesHeld; } }

		public void Start()
		{
			if (udp != null) return;
			UdpClient u = new UdpClient(new IPEndPoint(IPAddress.Loopback, Port));
			Port = ((IPEndPoint)u.Client.LocalEndPoint).Port;
			udp = u;
			new Thread(() => ReceiveLoop(u)) { IsBackground = true, Name = "GameServer.framesync" }.Start();
			log("frame sync listening udp 127.0.0.1:" + Port);
		}

		public void Stop()
		{
			UdpClient u = udp;
			if (u == null) return;
			udp = null;
			u.Close();
			lock (sessions) sessions.Clear();
		}

		void ReceiveLoop(UdpClient u)
		{
			while (true)
			{
				IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
				byte[] packet;
				try { packet = u.Receive(ref from); }
				catch (SocketException) { if (udp != u) return; continue; }
				catch (ObjectDisposedException) { return; }
				FrameSyncDataArray ops;
				try { ops = Frames.Read<FrameSyncDataArray>(new MemoryStream(packet)); }
				catch (Exception e) { log("frame sync: bad packet: " + e.Message); continue; }
				if (ops == null || ops.syncObj == null) continue;
				List<byte[]> answer = new List<byte[]>();
				lock (sessions)
				{
					Session s;
					if (!sessions.TryGetValue(ops.pkSessionId, out s))
					{
						sessions[ops.pkSessionId] = s = new Session(ops.pkSessionId);
						log("frame sync session " + ops.pkSessionId);
					}
					string player = ops.syncObj.playerId + "@" + ops.syncObj.zoneId;
					if (!s.players.Contains(player))
					{
						s.players.Add(player);
						log("frame sync session " + ops.pkSessionId + " player " + player + " short index " + (FirstShortIndex + s.players.Count - 1));
					}
					framesHeld = Math.Max(framesHeld, ops.frameIndex);
					int last;
					// A packet with important operations comes twice with one clientSeq: its operations count once.
					if (s.lastSeq.TryGetValue(player, out last) && ops.clientSeq <= last) continue;
					s.lastSeq[player] = ops.clientSeq;
					foreach (FrameSyncData op in ops.syncs)
					{
						// The frame names who sent each operation (the client reads it back, e.g. its own ready).
						if (op.syncObj == null) op.syncObj = ops.syncObj;
						s.pending.Add(op);
					}
					if (player == s.players[0]) s.frames.Add(Frames.Write(NextFrame(ops.pkSessionId, s)));
					for (int i = Math.Max(ops.frameIndex, 0); i < s.frames.Count && answer.Count < MaxFramesPerAnswer; i++) answer.Add(s.frames[i]);
				}
				foreach (byte[] frame in answer)
				{
					try { u.Send(frame, frame.Length, from); }
					catch (Exception e) { log("frame sync: send failed: " + e.Message); }
				}
			}
		}

		FrameSyncDataArray NextFrame(int sessionId, Session s)
		{
			FrameSyncDataArray frame = new FrameSyncDataArray();
			frame.pkSessionId = sessionId;
			frame.frameIndex = s.frames.Count + 1;
			frame.deltaTimeFloat = 1f / 30;
			frame.totalTime = frame.frameIndex * 1000L / 30;
			frame.randomSeed = s.random.Next(1, 10000);
			frame.syncs.AddRange(s.pending);
			s.pending.Clear();
			for (int key = 0; key < 5; key++) frame.npcAIArray.Add(FirstShortIndex);
			return frame;
		}
	}
}
