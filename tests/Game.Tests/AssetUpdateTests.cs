using System;
using System.IO;
using AssetFrameWork;
using AssetServer;
using GameServer;
using net.telderix.common;
using Player;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>The resource update at the start, against the asset-server stand-in (stubs/AssetServer).</summary>
	public class AssetUpdateTests
	{
		const string Dialog = "UIRoot/Windows/UpdateVersionDialog";
		const string Bundle = "effect_ui_xianshizhaomu_20";



		/// <summary>Starts the game with both servers answering and runs frames until the update dialog shows or the update step is done.</summary>
		static GamePlayer Start(StandInServer server, StandInAssetServer assets)
		{
			PlayerPrefs.SetString(ResConfig.SERVER_URI_KEY, assets.Address);
			GecaoshoulieGameManager.localServerPort = server.Port;
			GamePlayer player = new GamePlayer();
			player.Start();
			RunUntil(player, () => player.Find(Dialog) != null || Finished());
			return player;
		}

		static bool Finished()
		{
			AssetVersionManager avm = AssetVersionManager.InstanceWithNotCreate;
			return avm != null && avm.finished;
		}

		/// <summary>Runs frames until done, for up to 20 s: the version list and the package come in real time, whatever a frame costs.</summary>
		static void RunUntil(GamePlayer player, Func<bool> done)
		{
			for (System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew(); clock.Elapsed.TotalSeconds < 20 && !done();) player.Frames(1);
		}

		static void Run(string assetData, Action<string, StandInServer, StandInAssetServer> test)
		{
			string repo = PlayerProcess.RepoRoot();
			string data = PlayerProcess.CopyFolder(Path.Combine(repo, "data"));
			using (StandInServer server = new StandInServer(PlayerProcess.FreePort(), Path.Combine(repo, "stubs", "GameServer", "data"), Path.Combine(repo, "data", "config")))
			{
				server.Log = TextWriter.Null;
				server.Start();
				// Started after the game server, so that the two free ports differ.
				using (StandInAssetServer assets = new StandInAssetServer(PlayerProcess.FreePort(), assetData ?? Path.Combine(repo, "stubs", "AssetServer", "data")))
				{
					assets.Log = TextWriter.Null;
					assets.Start();
					Application.dataFolder = data;
					AssetVersionManager.whetherUpdate = true;
					try
					{
						test(Path.Combine(data, "Persistent", "AssetBundle", "AssetBundle_u5_en", "Andriod"), server, assets);
					}
					finally
					{
						AssetVersionManager.whetherUpdate = false;
					}
				}
			}
		}

		[Fact]
		public void ANewerVersionIsDownloadedCheckedUnpackedAndRecordedAndTheSameVersionDownloadsNothing()
		{
			Run(null, (persist, server, assets) =>
			{
				// The shipped version is 1, the asset server lists 1 and 2: the update dialog shows, for 2 only.
				GamePlayer player = Start(server, assets);
				Assert.NotNull(player.Find(Dialog));
				Assert.True(player.Click(Dialog + "/BoxContent/Btns/SureBtn"));
				Assert.True(player.Wait("Version 2"));

				// The package is downloaded, checked and unpacked, its version recorded, and the start goes on to the login.
				RunUntil(player, Finished);
				Assert.Equal(new[] { "/version.txt", "/update/2.zip" }, assets.Requests);
				Assert.Equal("2", File.ReadAllText(Path.Combine(persist, "version.txt")));
				Assert.True(File.Exists(Path.Combine(persist, Bundle + ".unity3d")));
				Assert.Equal(persist + "/" + Bundle, AssetCache.Instance.GetPath(Bundle));
				RunUntil(player, () => player.Find("UIRoot/Windows/LoginVersionWindow") != null || player.Find("UIRoot/Windows/LoginWindow") != null);
				Assert.True(player.Find("UIRoot/Windows/LoginVersionWindow") != null || player.Find("UIRoot/Windows/LoginWindow") != null);

				// The next start finds version 2 recorded: it asks for the version list and downloads nothing.
				assets.Requests.Clear();
				player = Start(server, assets);
				Assert.True(Finished());
				Assert.Null(player.Find(Dialog));
				Assert.Equal(new[] { "/version.txt" }, assets.Requests);
			});
		}

		[Fact]
		public void APackageThatFailsItsChecksumIsRefusedAndNotUnpacked()
		{
			string assetData = PlayerProcess.CopyFolder(Path.Combine(PlayerProcess.RepoRoot(), "stubs", "AssetServer", "data"));
			string versions = Path.Combine(assetData, "version.txt");
			string[] lines = File.ReadAllLines(versions);
			string[] last = lines[lines.Length - 1].Split(',');
			lines[lines.Length - 1] = last[0] + "," + last[1] + "," + new string('0', 32);
			File.WriteAllLines(versions, lines);
			Run(assetData, (persist, server, assets) =>
			{
				GamePlayer player = Start(server, assets);
				Assert.True(player.Click(Dialog + "/BoxContent/Btns/SureBtn"));
				RunUntil(player, () => player.Find("UIRoot/Windows/UpdateFailDialog") != null);

				// The download fails its md5 check: the failure dialog shows, the package is deleted, nothing is unpacked or recorded.
				Assert.NotNull(player.Find("UIRoot/Windows/UpdateFailDialog"));
				Assert.Equal(new[] { "/version.txt", "/update/2.zip" }, assets.Requests);
				Assert.False(File.Exists(Path.Combine(persist, "2.zip")));
				Assert.False(File.Exists(Path.Combine(persist, Bundle + ".unity3d")));
				Assert.False(File.Exists(Path.Combine(persist, "version.txt")));
				Assert.False(Finished());
			});
		}
	}
}
