using System.Collections.Generic;
using System.Linq;
using net.telderix.gecaoshoulie.mgameproto.common;
using Xunit;

namespace Game.Tests
{
	/// <summary>Other players in the main scene, through the scene-sync link to the game-server stand-in.</summary>
	public class SceneSyncTests
	{
		const string Rival = "\"zoneId\":1,\"playerId\":2,\"sceneType\":\"MAIN_CITY\",\"sceneSyncDataType\":";

		static List<SceneSyncData> Received(PlayerProcess game)
		{
			lock (game.Server.SceneSync.Received) return new List<SceneSyncData>(game.Server.SceneSync.Received);
		}

		[Fact]
		public void AnotherPlayerEntersAndLeavesTheMainSceneThroughSceneSync()
		{
			using (PlayerProcess game = new PlayerProcess())
			{
				Assert.True(game.Wait("S1 Stand-in"));
				Assert.True(game.Click("UIRoot/Windows/LoginWindow/Content/Server/StartGame"));
				Assert.True(game.Wait("Pilot"));

				// The zone's notify names the scene-sync server; the client links to it and tells who it is.
				for (int i = 0; i < 30 && Received(game).Count == 0; i++) game.Frames(10);
				SceneSyncData self = Assert.Single(Received(game));
				Assert.Equal(SceneSyncDataType.SCENE_SYNC_SHOW_INFO, self.sceneSyncDataType);
				Assert.Equal(SceneType.MAIN_CITY, self.sceneType);
				Assert.Equal("Pilot", self.playerShowInfo.nickName);

				// Another player enters: its mecha stands in the main scene beside ours, its name above it.
				Assert.Equal(1, game.Server.SceneSync.Send("{" + Rival + "\"SCENE_SYNC_ENTER\",\"position\":{\"x\":3,\"y\":0,\"z\":3},\"forward\":{\"z\":1},\"playerShowInfo\":{\"nickName\":\"Rival\",\"mechaId\":10006}}"));
				Assert.True(game.Wait("Rival"));
				Assert.Equal(2, game.Show("").Count(l => l == "mecha_10006"));

				// It leaves: its mecha and its name go.
				game.Server.SceneSync.Send("{" + Rival + "\"SCENE_SYNC_EXIT\"}");
				game.Frames(10);
				List<string> scene = game.Show("");
				Assert.Equal(1, scene.Count(l => l == "mecha_10006"));
				Assert.DoesNotContain(scene, l => l.Contains("\"Rival\""));
			}
		}
	}
}
