using System.Collections.Generic;
using System.Linq;
using GameServer;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// What the game-server stand-in keeps of its run for the later answers, as the player sees it when
	/// the client starts again while the server runs.
	/// </summary>
	public class ServerTests
	{
		const string Settings = "UIRoot/Windows/SettingWindow/Container/Pages/";

		static void EnterAndOpenSettings(PlayerProcess game, string name)
		{
			Assert.True(game.Wait("S1 Stand-in"));
			Assert.True(game.Click("UIRoot/Windows/LoginWindow/Content/Server/StartGame"));
			Assert.True(game.Wait(name));
			for (int i = 0; i < 60 && !game.Shows("UIRoot/Windows/MainWindow/Root/PlayerInfo/Avatar/Icon"); i++) game.Frames(10);
			Assert.True(game.Click("UIRoot/Windows/MainWindow/Root/PlayerInfo/Avatar/Icon"));
			game.Frames(30);
		}

		/// <summary>The music switch the game uploads next (null when none comes).</summary>
		static int? UploadedMusic(PlayerProcess game, List<HeroGrowUploadPlayerGameSettingProtoBufRequest> uploads)
		{
			for (int i = 0; i < 100; i++)
			{
				lock (uploads) if (uploads.Count > 0) return uploads.Last().playerGameSetting.openMusic;
				game.Frames(10);
			}
			return null;
		}

		[Fact]
		public void MusicTurnedOffAndANewNameStayWhenTheClientStartsAgain()
		{
			List<HeroGrowUploadPlayerGameSettingProtoBufRequest> uploads = new List<HeroGrowUploadPlayerGameSettingProtoBufRequest>();
			StandInServer server;
			using (PlayerProcess game = new PlayerProcess())
			{
				server = game.Server;
				server.RequestReceived += (cmd, req) => { lock (uploads) if (req is HeroGrowUploadPlayerGameSettingProtoBufRequest) uploads.Add((HeroGrowUploadPlayerGameSettingProtoBufRequest)req); };
				EnterAndOpenSettings(game, "Pilot");
				Assert.True(game.Click(Settings + "SystemSetting/Function/MusicOpt"));
				Assert.Equal(0, UploadedMusic(game, uploads));
				Assert.True(game.Click(Settings + "PersonalSetting/Right/PlayerPreview/ChangeNameBtn"));
				game.Frames(30);
				Assert.True(game.Type("UIRoot/Windows/ChangePlayerNameWindow/Contenair/NameInput/PlayerName", "Nova"));
				Assert.True(game.Click("UIRoot/Windows/ChangePlayerNameWindow/Contenair/BuyBtn"));
				Assert.True(game.Wait("Nova"));
			}
			lock (uploads) uploads.Clear();
			// Another start of the client (on a fresh device) against the same server: the name it was given
			// shows, and the music switch is off, so a press turns the music on.
			using (PlayerProcess again = new PlayerProcess(server: server))
			{
				EnterAndOpenSettings(again, "Nova");
				Assert.Contains(again.Show(Settings + "PersonalSetting/Right/PlayerPreview/PlayerNameUI/PlayerName"), l => l.EndsWith("\"Nova\""));
				Assert.True(again.Click(Settings + "SystemSetting/Function/MusicOpt"));
				Assert.Equal(1, UploadedMusic(again, uploads));
			}
		}
	}
}
