using System;
using System.Diagnostics;
using System.IO;
using net.telderix.gecaoshoulie.mgameproto.common;
using Xunit;

namespace Game.Tests
{
	/// <summary>Entering the zone and choosing a role; staying connected (notifies, kick, reconnect).</summary>
	public class LoginTests
	{
		const string CreateRole = "UIRoot/Windows/LoginCreateRoleWindow/Content/";

		[Fact]
		public void AnAccountWithoutARoleInTheZoneNamesItsRoleAndEntersTheMainScene()
		{
			// The account has entered no zone yet: a copy of the seeds without its zone ids.
			string seeds = PlayerProcess.CopyFolder(Path.Combine(PlayerProcess.RepoRoot(), "stubs", "GameServer", "data"));
			string account = Path.Combine(seeds, "shared", "account.json");
			File.WriteAllText(account, File.ReadAllText(account).Replace("\"logined_zone_server_ids\": [ 1 ]", "\"logined_zone_server_ids\": [ ]"));
			using (PlayerProcess game = new PlayerProcess(seeds))
			{
				Assert.True(game.Wait("S1 Stand-in"));
				Assert.True(game.Click("UIRoot/Windows/LoginWindow/Content/Server/StartGame"));
				Assert.True(game.Wait("Pilot"));

				// An empty nickname is refused: no enter request goes out.
				Assert.True(game.Type(CreateRole + "NickNameInputField", ""));
				Assert.True(game.Click(CreateRole + "CreateRoleButton"));
				Assert.True(game.Wait("Nickname cannot be empty"));
				Assert.False(StartTests.Got(game, TProto_Cmd.MAIN_ENTERZONESERVER));

				Assert.True(game.Type(CreateRole + "NickNameInputField", "Ace"));
				Assert.True(game.Click(CreateRole + "CreateRoleButton"));
				// The zone's answer and the main scene come in real time, whatever a frame costs.
				for (Stopwatch clock = Stopwatch.StartNew(); clock.Elapsed.TotalSeconds < 20 && !game.Shows("UIRoot/Windows/MainWindow/Root/PlayerInfo/Name");) game.Frames(10);
				Assert.Contains(game.Show("UIRoot/Windows/MainWindow/Root/PlayerInfo/Name"), l => l.Contains("\"Ace\""));
				Assert.True(StartTests.Got(game, TProto_Cmd.MAIN_ENTERZONESERVER));
			}
		}

		[Fact]
		public void InTheZoneNotifiesReachTheirListenersAKickShowsTheOfflineDialogAndARestartedServerIsReconnected()
		{
			using (PlayerProcess game = new PlayerProcess())
			{
				Assert.True(game.Wait("S1 Stand-in"));
				Assert.True(game.Click("UIRoot/Windows/LoginWindow/Content/Server/StartGame"));
				Assert.True(game.Wait("Pilot"));

				// The VIP notify reaches the main window's listener, which shows the level.
				Assert.Equal(1, game.Server.Push("DataNotifyVipInfoChanged", "{\"vipInfo\":{\"vipLevel\":3}}"));
				Assert.True(game.Wait("v3"));

				// The client connects again once the server is back. Its rule counts real time
				// (ProtoBufRPCTcpHelper): attempts at least 2 s apart (a drop just after connecting shows
				// the reconnect dialog instead) and none later than 10 s after the first; so the outage
				// is bounded in seconds, not frames.
				game.FramesFor(TimeSpan.FromSeconds(3));
				game.Server.Stop();
				game.FramesFor(TimeSpan.FromSeconds(4));
				game.Server.Start();
				bool shown = false;
				for (Stopwatch clock = Stopwatch.StartNew(); clock.Elapsed.TotalSeconds < 30 && !shown;)
				{
					game.Frames(20);
					if (game.Server.Push("DataNotifyVipInfoChanged", "{\"vipInfo\":{\"vipLevel\":4}}") == 0) continue;
					game.Frames(20);
					shown = game.Show("UIRoot/Windows/MainWindow").Exists(l => l.Contains("\"v4\""));
				}
				Assert.True(shown);

				Assert.True(game.Server.Push("DataNotifyKickOfflineChanged", null) > 0);
				Assert.True(game.Wait("You are offline"));
			}
		}

		[Fact]
		public void AZoneButtonsBackgroundIsPutOnItsImage()
		{
			// The zone list's button (IconButton) on its own, as the zone list makes it.
			UnityEngine.GameObject go = new UnityEngine.GameObject("zoneServerGo_1");
			UnityEngine.GameObject bgGo = new UnityEngine.GameObject("ui_image_common_bg");
			bgGo.transform.SetParent(new UnityEngine.GameObject("Pause=iconbtn").transform);
			bgGo.transform.parent.SetParent(go.transform);
			UnityEngine.UI.Image image = bgGo.AddComponent<UnityEngine.UI.Image>();
			net.telderix.common.uihelpers.IconButton button = go.AddComponent<net.telderix.common.uihelpers.IconButton>();
			UnityEngine.Sprite bg = UnityEngine.Sprite.Create(new UnityEngine.Texture2D(4, 4), new UnityEngine.Rect(0, 0, 4, 4), UnityEngine.Vector2.zero);
			button.SetBg(bg);
			Assert.Same(bg, image.sprite);
			UnityEngine.Object.DestroyImmediate(go);
		}
	}
}
