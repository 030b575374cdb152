using System;
using System.Collections.Generic;
using System.Linq;
using net.telderix.gecaoshoulie.mgameproto.common;
using ProtoBuf;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The game as its own program (PlayerProcess) entered into its zone, with the main window's first
	/// requests answered; the requests the server got. The tests that play through the player's typed
	/// commands make their game from it.
	/// </summary>
	public sealed class PlayerSession : IDisposable
	{
		public readonly PlayerProcess Player;
		readonly List<IExtensible> requests = new List<IExtensible>();

		/// <param name="seedFolder">The seeds the server answers from (a changed copy); else the stand-in's own.</param>
		/// <param name="arguments">More of the player's arguments (e.g. the release: --publisher, --release).</param>
		public PlayerSession(string seedFolder = null, params string[] arguments)
		{
			Player = new PlayerProcess(seedFolder, null, null, arguments);
			Player.Server.RequestReceived += (cmd, request) => { lock (requests) requests.Add(request); };
			Assert.True(Player.Wait("S1 Stand-in"));
			Click("UIRoot/Windows/LoginWindow/Content/Server/StartGame");
			Assert.True(Player.Wait("Pilot"));
			// The main window asks for the ranking season once it has settled in.
			Until(() => Received(TProto_Cmd.RANKINGSEASON_GETRANKINGSEASONINFO));
			Player.Frames(30);
		}

		public bool Received(TProto_Cmd cmd) { return Player.Server.Received.Contains(cmd); }

		public void Click(string path)
		{
			Assert.True(Player.Click(path), "no button at " + path);
			Player.Frames(10);
		}

		/// <summary>Runs ten frames at a time until the condition holds, at most tries times, or for longer
		/// (up to 20 s) while a loaded machine's server is slow to answer.</summary>
		public void Until(Func<bool> condition, int tries = 300)
		{
			System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
			for (int i = 0; (i < tries || clock.Elapsed.TotalSeconds < 20) && !condition(); i++) Player.Frames(10);
			Assert.True(condition());
		}

		public bool Shows(string path) { return Player.Shows(path); }

		/// <summary>The text of the object at path (null when there is none).</summary>
		public string Text(string path)
		{
			string line = Player.Show(path).FirstOrDefault(l => l.StartsWith(path));
			if (line == null || line.Length == path.Length) return null;
			return line.Substring(path.Length).Trim().Trim('"');
		}

		/// <summary>The last request of that type the server got, once it has got one.</summary>
		public T Sent<T>() where T : class
		{
			Until(() => { lock (requests) return requests.OfType<T>().Any(); });
			lock (requests) return requests.OfType<T>().Last();
		}

		public void Dispose() { Player.Dispose(); }
	}
}
