using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using GameServer;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using Player;
using Telderix.NewPk.Core;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The game in this process (so that a fight's roles and the windows' texts can be read) against a
	/// game-server stand-in of its own, entered into the main scene as the player does; the requests the
	/// server got. The tests of the fighting modes make their game from it.
	/// </summary>
	public class InProcessGame : IDisposable
	{
		public readonly StandInServer Server;
		public readonly GamePlayer Player = new GamePlayer();
		public readonly ConcurrentQueue<ProtoBuf.IExtensible> Requests = new ConcurrentQueue<ProtoBuf.IExtensible>();
		readonly string seedCopy;

		/// <param name="mainWindowPart">The part of the main window (under its Root) waited for once the zone is entered.</param>
		/// <param name="seedEdit">A change made to every seed file of a copy of the seeds that the server answers from.</param>
		public InProcessGame(string mainWindowPart, Func<string, string> seedEdit = null)
		{
			string repo = PlayerProcess.RepoRoot();
			string seeds = Path.Combine(repo, "stubs", "GameServer", "data");
			if (seedEdit != null)
			{
				seeds = seedCopy = PlayerProcess.CopyFolder(seeds);
				foreach (string file in Directory.GetFiles(seeds, "*.json", SearchOption.AllDirectories)) File.WriteAllText(file, seedEdit(File.ReadAllText(file)));
			}
			int port = PlayerProcess.FreePort();
			Server = new StandInServer(port, seeds, Path.Combine(repo, "data", "config"));
			Server.Log = TextWriter.Null;
			Server.RequestReceived += (cmd, request) => { if (request != null) Requests.Enqueue(request); };
			Server.Start();
			Application.dataFolder = PlayerProcess.CopyFolder(Path.Combine(repo, "data"));
			ConfigBuilder.Write(Application.dataFolder);
			GecaoshoulieGameManager.localServerPort = port;

			Player.Start();
			Assert.True(Player.Wait("S1 Stand-in"));
			Assert.True(Player.Click("UIRoot/Windows/LoginWindow/Content/Server/StartGame"));
			Assert.True(Until(() => Player.Find("UIRoot/Windows/MainWindow/Root/" + mainWindowPart) != null));
			// The main window asks for the ranking season once it has settled in.
			Assert.True(Until(() => { lock (Server.Received) return Server.Received.Contains(TProto_Cmd.RANKINGSEASON_GETRANKINGSEASONINFO); }));
			Player.Frames(30);
		}

		/// <summary>Runs frames, one at a time, until condition holds or frames have run; whether it holds.</summary>
		public bool Until(Func<bool> condition, int frames = 4000)
		{
			for (int i = 0; i < frames && !condition(); i++) Player.Frames(1);
			return condition();
		}

		/// <summary>Waits for the button at path to show, clicks it and runs framesAfter frames.</summary>
		public void Click(string path, int framesAfter = 1)
		{
			Assert.True(Until(() => Player.Find(path) != null), "no " + path);
			Assert.True(Player.Click(path), "no button at " + path);
			Player.Frames(framesAfter);
		}

		/// <summary>The last request of this type that the server got.</summary>
		public T Request<T>() where T : class { return Requests.OfType<T>().LastOrDefault(); }

		public string TextAt(string path)
		{
			GameObject go = Player.Find(path);
			return go == null ? null : go.GetComponent<Text>().text;
		}

		/// <summary>The text at path, which must be shown.</summary>
		public string Text(string path)
		{
			Assert.True(Player.Find(path) != null, "nothing at " + path);
			return TextAt(path);
		}

		/// <summary>The first role of the fight's camp.</summary>
		public Role Fighter(RoleCollectionType camp)
		{
			PkLogicManager logic = PkLogicManager.GetInstance();
			for (int i = 0; i < logic.GetRoleCollectionCount(); i++)
			{
				RoleCollection rc = logic.GetRoleCollectionByIndex(i);
				if (rc.collectionType == camp) return rc.GetRoleByIndex(0);
			}
			return null;
		}

		public void Dispose()
		{
			Server.Dispose();
			try { Directory.Delete(Application.dataFolder, true); } catch (IOException) { }
			if (seedCopy != null) Directory.Delete(seedCopy, true);
		}
	}
}
