using System.Collections.Generic;
using System.IO;
using System.Linq;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.chat;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameprotorpc.common;
using net.telderix.gecaoshoulie.modules;
using net.telderix.gecaoshoulie.modules.gmadmin;
using net.telderix.gecaoshoulie.modules.misc;
using Telderix.Common;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The core services as the player reaches them from the main window: the settings window's
	/// music and language (sent to the server, the language kept for the next start), GM commands
	/// typed in the chat (sent to the server, run here only when they name this player), and the misc
	/// and GM admin modules (registered once, with no logic scene of their own).
	/// </summary>
	public class CoreTests
	{
		const string Settings = "UIRoot/Windows/SettingWindow/Container/Pages/SystemSetting/";
		const string Chat = "UIRoot/Windows/MainWindow/ChatModule/ChatListPanel/Root/";

		/// <summary>A run in the main window, with the requests the server gets.</summary>
		static PlayerProcess EnterMainScene(List<ProtoBuf.IExtensible> requests)
		{
			PlayerProcess game = new PlayerProcess();
			game.Server.RequestReceived += (cmd, req) => { lock (requests) requests.Add(req); };
			Assert.True(game.Wait("S1 Stand-in"));
			Assert.True(game.Click("UIRoot/Windows/LoginWindow/Content/Server/StartGame"));
			Assert.True(game.Wait("Pilot"));
			for (int i = 0; i < 60 && !game.Shows("UIRoot/Windows/MainWindow/Root/PlayerInfo/Avatar/Icon"); i++) game.Frames(10);
			return game;
		}

		static T Last<T>(List<ProtoBuf.IExtensible> requests)
		{
			lock (requests) return requests.OfType<T>().LastOrDefault();
		}

		/// <summary>The settings the game uploads that match, waited for a while (null when none come).</summary>
		static PlayerGameSetting Uploaded(PlayerProcess game, List<ProtoBuf.IExtensible> requests, System.Func<PlayerGameSetting, bool> match)
		{
			for (int i = 0; i < 100; i++)
			{
				HeroGrowUploadPlayerGameSettingProtoBufRequest req = Last<HeroGrowUploadPlayerGameSettingProtoBufRequest>(requests);
				if (req != null && match(req.playerGameSetting)) return req.playerGameSetting;
				game.Frames(10);
			}
			return null;
		}

		[Fact]
		public void SettingsWindowTurnsTheMusicOffAndTheChosenLanguageStaysForTheNextStart()
		{
			List<ProtoBuf.IExtensible> requests = new List<ProtoBuf.IExtensible>();
			string device;
			using (PlayerProcess game = EnterMainScene(requests))
			{
				// The commander's avatar opens the settings window with its system page.
				Assert.True(game.Click("UIRoot/Windows/MainWindow/Root/PlayerInfo/Avatar/Icon"));
				game.Frames(30);
				Assert.True(game.Shows(Settings + "Function/MusicOpt"));

				// Music off goes to the server, which keeps the player's settings.
				Assert.True(game.Click(Settings + "Function/MusicOpt"));
				Assert.NotNull(Uploaded(game, requests, s => s.openMusic == 0));

				// Japanese instead of English, confirmed: sent to the server and kept on the device.
				Assert.True(game.Click(Settings + "LangPanel/SelectedLangRoot/thelangja"));
				Assert.True(game.Click(Settings + "LangPanel/SelectedLangRoot/thelangen"));
				Assert.True(game.Click(Settings + "LangPanel/ChangeLangBtn"));
				Assert.True(game.Wait("Are you sure to change the language?"));
				Assert.True(game.Click("UIRoot/Windows/PanelDialog/Modal/Panel/Yes"));
				Assert.NotNull(Uploaded(game, requests, s => s.preferenceLang == "ja"));
				Assert.Contains("\"ja\"", File.ReadAllText(Path.Combine(game.DataFolder, "PlayerPrefs.json")));
				device = PlayerProcess.CopyFolder(game.DataFolder);
			}
			// The next start on this device reads the Japanese config.
			using (PlayerProcess again = new PlayerProcess(dataFolder: device))
			{
				Assert.True(again.Wait("S1 Stand-in"));
				Assert.Contains("ProtoBufBytes/DbbeansConfig4Proto.ja.bytes", again.Output);
			}
		}

		[Theory]
		[InlineData(true, true, false, false, "en")]
		[InlineData(false, true, true, false, "ja")]
		[InlineData(false, false, false, false, "en")]
		public void TheFirstLanguageTickedIsTheOneChosenAndNoneMeansEnglish(bool en, bool ja, bool ko, bool zhtw, string chosen)
		{
			Assert.Equal(chosen, CaltariaLangUtil.GetSettingPreferenceLang(en, ja, ko, zhtw));
		}

		[Fact]
		public void GmCommandTypedInTheChatGoesToTheServerAndItsAnswerShows()
		{
			List<ProtoBuf.IExtensible> requests = new List<ProtoBuf.IExtensible>();
			using (PlayerProcess game = EnterMainScene(requests))
			{
				Assert.True(game.Click("UIRoot/Windows/MainWindow/ChatModule/ChatPreviewPanel/ChatPreview"));
				Assert.True(game.Type(Chat + "InputField", "-gm 10001 fps20"));
				Assert.True(game.Click(Chat + "Send"));

				// The server's result is logged; the line, come back to this player, runs its local
				// part (GMUtility): the frame rate, told in a toast.
				Assert.True(game.Wait("targetFrameRate"));
				Assert.Equal("-gm 10001 fps20", Last<ChatSendGroupChatProtoBufRequest>(requests).message);
				Assert.Contains("GM命令</color>-gm 10001 fps20执行结果为：\nok", game.Output);
			}
		}

		[Fact]
		public void AGmLineRunsHereOnlyWhenItNamesThisPlayerButWhereamiIsAnsweredByAll()
		{
			List<ProtoBuf.IExtensible> requests = new List<ProtoBuf.IExtensible>();
			using (PlayerProcess game = EnterMainScene(requests))
			{
				Assert.True(game.Click("UIRoot/Windows/MainWindow/ChatModule/ChatPreviewPanel/ChatPreview"));
				// Player 100012 is not this player (10001), though its id starts with the same digits.
				Assert.True(game.Type(Chat + "InputField", "-gm 100012 fps20"));
				Assert.True(game.Click(Chat + "Send"));
				game.Frames(120);
				Assert.Equal("-gm 100012 fps20", Last<ChatSendGroupChatProtoBufRequest>(requests).message);
				Assert.DoesNotContain("targetFrameRate", game.Output);

				// (the world channel's 3 s between two lines has passed)
				Assert.True(game.Type(Chat + "InputField", "-gm 00000 whereami"));
				Assert.True(game.Click(Chat + "Send"));
				Assert.True(game.Wait("ZoneId:1\tPlayerId:10001"));
			}
		}

		[Fact]
		public void MiscAndGmAdminModulesAreRegisteredOnceAndShowNoLogicScene()
		{
			GameModule misc = GameModuleUtil.getGameModule(GameModuleUtil.getModuleTypeByName(GameModuleUtil.moduleName_Misc));
			GameModule gmAdmin = GameModuleUtil.getGameModule(GameModuleUtil.getModuleTypeByName(GameModuleUtil.moduleName_GmAdmin));
			Assert.IsType<MiscGameModule>(misc);
			Assert.IsType<GmAdminGameModule>(gmAdmin);
			Assert.Same(misc, GameModuleUtil.getGameModule(GameModuleType.GM_Misc));
			Assert.Equal("MiscGameModule", misc.getMoudleName());
			Assert.Equal("GmAdminGameModule", gmAdmin.getMoudleName());
			foreach (GameModule module in new[] { misc, gmAdmin })
			{
				Assert.Empty(module.getSupportedLogicSceneList());
				Assert.Null(module.newLogicScene("MainScene"));
				Assert.Null(module.newLogicSceneShowParam("MainScene"));
				Assert.Equal(string.Empty, module.getUnityScenebyLogicSceneName("MainScene", null));
				Assert.False(module.showLogicScene("MainScene", null).showResult);
				module.onHiddenLogicScene("MainScene", null);
			}
		}
	}
}
