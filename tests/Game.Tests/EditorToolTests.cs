using System;
using System.IO;
using GameServer;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameprotorpc.common;
using net.telderix.gecaoshoulie.modules;
using net.telderix.gecaoshoulie.modules.editortool;
using net.telderix.gecaoshoulie.modules.editortool.abstracts;
using Player;
using Telderix.UI;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The editor tools: their logic scenes, opened through the game manager and the editor-tool
	/// game module (as the player's tool command opens them), and their scenes' helpers.
	/// </summary>
	public class EditorToolTests
	{


		/// <summary>Shows the tool's logic scene through the game manager and runs frames until its Unity scene is loaded and the scene is shown.</summary>
		static LogicScene Open(GamePlayer player, string logicSceneName)
		{
			GameModule module = GameModuleUtil.getGameModule(GameModuleType.GM_EditorTool);
			GecaoshoulieGameManager.Instance.showLogicScene(GameModuleType.GM_EditorTool, logicSceneName, module.newLogicSceneShowParam(logicSceneName));
			string unityScene = module.getUnityScenebyLogicSceneName(logicSceneName, null);
			// Through the Loading scene to the tool's Unity scene; the loading screen closes once the tool's scene is shown.
			for (int i = 0; i < 600 && (SceneManager.GetActiveScene().name != unityScene || SceneLoadingCanvas.Instance.isLoadingCanvasOpen()); i++) player.Frames(1);
			Assert.Equal(unityScene, SceneManager.GetActiveScene().name);
			Assert.False(SceneLoadingCanvas.Instance.isLoadingCanvasOpen());
			return GecaoshoulieGameManager.Instance.currentLogicScene;
		}

		[Fact]
		public void EachToolOpensThroughItsModuleAndDoesItsWork()
		{
			string repo = PlayerProcess.RepoRoot();
			using (StandInServer server = new StandInServer(PlayerProcess.FreePort(), Path.Combine(repo, "stubs", "GameServer", "data"), Path.Combine(repo, "data", "config")))
			{
				server.Log = TextWriter.Null;
				server.Start();
				Application.dataFolder = PlayerProcess.CopyFolder(Path.Combine(repo, "data"));
				GecaoshoulieGameManager.localServerPort = server.Port;
				GamePlayer player = new GamePlayer();
				player.Start();
				Assert.True(player.Wait("S1 Stand-in"));

				Assert.IsType<EditorToolEffectPreviewToolLogicScene>(Open(player, AbstractEditorToolGameModule.LS_EFFECTPREVIEWTOOL));
				Assert.IsType<EditorToolModelPreviewToolLogicScene>(Open(player, AbstractEditorToolGameModule.LS_MODELPREVIEWTOOL));
				Assert.IsType<EditorToolSceneStyleTestLogicScene>(Open(player, AbstractEditorToolGameModule.LS_SCENESTYLETEST));
				Assert.IsType<EditorToolGameCenterTestLogicScene>(Open(player, AbstractEditorToolGameModule.LS_GAMECENTERTEST));
				Assert.IsType<EditorToolIAPTestLogicScene>(Open(player, AbstractEditorToolGameModule.LS_IAPTEST));

				// The IAP test scene's helper and its buy button (its listed roots): the billing stand-in answers unpaid, and the game shows that answer.
				Assert.True(player.Click("Button4IAP1"));
				Assert.True(player.Wait("showIAPErrorMsg"));
				Assert.True(player.Shows("\"errMsg\":\"cancelled\""));

				Assert.IsType<EditorToolWebviewTestLogicScene>(Open(player, AbstractEditorToolGameModule.LS_WEBVIEWTEST));

				// The webview test scene's helper, its buttons and the fields it reads (its listed roots and their parts). Each call reaches the web-view stand-in with the id its create answered.
				string[] buttons = new[] { "Button4CreateWebview", "Button4LoadUrl", "Button4SetPositon", "Button4Hidden", "Button4Show" };
				System.Collections.Generic.List<string> logs = new System.Collections.Generic.List<string>();
				Application.LogCallback keep = (message, stack, type) => logs.Add(message);
				// The tool shows its answers in the log only, which the game limits to errors: let its logs through while it runs.
				Debug.unityLogger.filterLogType = LogType.Log;
				Application.logMessageReceived += keep;
				foreach (string button in buttons) Assert.True(player.Click(button));
				Application.logMessageReceived -= keep;
				Debug.unityLogger.filterLogType = LogType.Error;
				string id = logs.Find(l => l.StartsWith("WebviewTestHelper.createWebview|webviewId=")).Substring("WebviewTestHelper.createWebview|webviewId=".Length);
				Assert.NotEmpty(id);
				Assert.Contains("UnityNativeProxy.u3dNativeCallStaticMethod|U3DNative.U3DWebViewLoadUrl|{\"webviewId\":\"" + id + "\",\"url\":\"http://www.webview-test.example/ci/other.html\"}", logs);
				Assert.Contains("UnityNativeProxy.u3dNativeCallStaticMethod|U3DNative.setU3DWebViewPosition|{\"webviewId\":\"" + id + "\",\"x\":40,\"y\":50}", logs);
				foreach (string call in new[] { "U3DWebViewLoadUrl", "setU3DWebViewHeight", "hideU3DWebViewView", "showU3DWebViewView" }) Assert.Contains("WebviewTestHelper." + call + "|webviewIdJsonStr={\"errCode\":0,\"webviewId\":\"" + id + "\"}", logs);

				Assert.IsType<EditorToolSocketTestLogicScene>(Open(player, AbstractEditorToolGameModule.LS_SOCKETTEST));

				// The socket test scene's helper and its server list with one entry (its listed root and parts).
				SocketClientTestHelper helper = GameObject.Find("SocketClientTestHelper").GetComponent<SocketClientTestHelper>();

				server.Received.Clear();
				Assert.True(player.Click("SocketClientTestHelper/ToggleGroup4ServerList/Server"));
				player.Frames(30);
				// The scene's send button calls the helper.
				helper.SnedSocketData();
				for (int i = 0; i < 300 && !server.Received.Contains(TProto_Cmd.MAIN_ENTERZONESERVER); i++) player.Frames(1);

				// Client info and the guest login go out; the zone entry follows only once the login's answer came back.
				Assert.Contains(TProto_Cmd.COMMON_REPORTCLIENTINFO, server.Received);
				Assert.Contains(TProto_Cmd.LOGIN_BYGUEST, server.Received);
				Assert.Contains(TProto_Cmd.MAIN_ENTERZONESERVER, server.Received);
			}
		}
	}
}
