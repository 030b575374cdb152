using System;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.userinfo;
using Telderix.DataCenter;
using Telderix.FeatureGate;
using Telderix.FeatureGate.UI;
using Telderix.UI;
using Telderix.UI.RedPoint;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
	/// <summary>The player's own things from the main window: titles, constellations, nickname, red points, feature gates.</summary>
	public class ProfileTests
	{
		const string Commander = "UIRoot/Windows/MainWindow/Root/ButtomMenu/Mask/Root/Commander";
		const string Tabs = "UIRoot/Windows/CommanderWindow/TypeBar/Root/";
		const string TitleTab = "UIRoot/Windows/CommanderWindow/TitleTab/TitleTab/Root/";
		const string TitleRedPoint = Tabs + "Child3/TitleSubEntranceRedPoint";

		/// <summary>The game entered as the player does, on a game-server stand-in of its own.</summary>
		sealed class Game : InProcessGame
		{
			public Game() : base("PlayerInfo/Name") { }

			public new void Click(string path) { Click(path, 15); }

			/// <summary>Pushes a data notify and runs frames until the game has taken it in (done holds).</summary>
			public void Push(string notify, string json, Func<bool> done)
			{
				Assert.Equal(1, Server.Push(notify, json));
				for (int i = 0; i < 900 && !done(); i++) Player.Frames(1);
				Assert.True(done(), notify + " not taken in");
			}

			/// <summary>From the commander window: the server raises the player to level 2, the player goes back to the main window and closes the level-up window there, then the rank tab's feature popup.</summary>
			public void LevelUpAndCloseTheLevelUpWindow()
			{
				Push("DataNotifyUserLevelUpChanged", "{ \"newLevel\": 2 }", () => UserInfoManager.Instance.GetPlayLevel() == 2);
				Click("UIRoot/Windows/CommanderWindow/TopBar/Back");
				for (int i = 0; i < 300 && Player.Find("UIRoot/Windows/CommanderLvUpWindow") == null; i++) Player.Frames(1);
				Player.Frames(15);
				Assert.Equal("Rank", Text("UIRoot/Windows/CommanderLvUpWindow/BottomUI/UnLock/Text"));
				Click("UIRoot/Windows/CommanderLvUpWindow/BlurEffect");
				Assert.Null(Player.Find("UIRoot/Windows/CommanderLvUpWindow"));
				Player.Frames(30);
				Assert.Equal("Rank", Text("UIRoot/Windows/ActiveFeatureWindow/WhatText"));
				Click("UIRoot/Windows/ActiveFeatureWindow/BlurEffect");
				Assert.Null(Player.Find("UIRoot/Windows/ActiveFeatureWindow"));
				// The feature leaves the (static) queue of features opening once the popup has gone.
				Assert.True(Until(() => !GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.IsActivating(FeatureGateType.ARMY_RANK)));
			}
		}

		[Fact]
		public void TitleIsActivatedThenPutOn()
		{
			using (Game game = new Game())
			{
				game.Click(Commander);
				game.Click(Tabs + "Child3");
				Assert.Equal("Activate", game.Text(TitleTab + "Btns/Switch/0"));

				game.Click(TitleTab + "Btns/Switch");
				Assert.True(game.Player.Wait("Wear"));
				Assert.Contains(TProto_Cmd.TITLE_ATIVETITLE, game.Server.Received);
				Assert.Null(game.Player.Find(TitleTab + "UIListVertical/Mask/Root/0/Equiped"));

				game.Click(TitleTab + "Btns/Switch");
				Assert.True(game.Player.Wait("Take off"));
				Assert.Contains(TProto_Cmd.TITLE_MOUNTTITLE, game.Server.Received);
				Assert.NotNull(game.Player.Find(TitleTab + "UIListVertical/Mask/Root/0/Equiped"));
			}
		}

		[Fact]
		public void ConstellationIsLit()
		{
			using (Game game = new Game())
			{
				game.Click(Commander);
				game.Click(Tabs + "Child1");
				Assert.True(game.Player.Wait("Aries"));
				string tab = "UIRoot/Windows/CommanderWindow/ConstellationTab/ConstellationTab/Root/";
				Assert.Null(game.Player.Find(tab + "Progress"));

				game.Click(tab + "Active");
				Assert.True(game.Player.Wait("Lv.1"));
				Assert.Contains(TProto_Cmd.CONSTELLATION_ACTIVESPECIFYCONSTELLATION, game.Server.Received);
				Assert.Null(game.Player.Find(tab + "Active"));
			}
		}

		[Fact]
		public void NicknameIsChangedAndShows()
		{
			using (Game game = new Game())
			{
				game.Click("UIRoot/Windows/MainWindow/Root/PlayerInfo/Avatar/Icon");
				string preview = "UIRoot/Windows/SettingWindow/Container/Pages/PersonalSetting/Right/PlayerPreview/";
				Assert.Equal("Pilot", game.Text(preview + "PlayerNameUI/PlayerName"));
				game.Click(preview + "ChangeNameBtn");
				// The name is typed over the one shown.
				game.Player.Find("UIRoot/Windows/ChangePlayerNameWindow/Contenair/NameInput/PlayerName").GetComponent<InputField>().text = "";
				Assert.True(game.Player.Type("UIRoot/Windows/ChangePlayerNameWindow/Contenair/NameInput/PlayerName", "Nova"));
				game.Click("UIRoot/Windows/ChangePlayerNameWindow/Contenair/BuyBtn");

				Assert.True(game.Player.Wait("Nova"));
				Assert.Equal("Nova", game.Request<UserInfochangeNickProtoBufRequest>().newNick);
				Assert.Equal("Nova", game.Text(preview + "PlayerNameUI/PlayerName"));
				game.Click("UIRoot/Windows/SettingWindow/TopBar/Back");
				Assert.Equal("Nova", game.Text("UIRoot/Windows/MainWindow/Root/PlayerInfo/Name"));
			}
		}

		[Fact]
		public void TitleRedPointShowsUntilTheTitleIsActivated()
		{
			using (Game game = new Game())
			{
				game.Click(Commander);
				Image redPoint = game.Player.Find(TitleRedPoint).GetComponent<Image>();
				Assert.True(redPoint.enabled);

				game.Click(Tabs + "Child3");
				game.Click(TitleTab + "Btns/Switch");
				Assert.True(game.Player.Wait("Wear"));
				Assert.False(redPoint.enabled);
			}
		}

		[Fact]
		public void LockedRankTabOpensWhenThePlayerReachesItsLevel()
		{
			using (Game game = new Game())
			{
				game.Click(Commander);
				game.Click(Tabs + "Child2");
				Assert.True(game.Player.Shows("Reach player level 2 to unlock"));
				Assert.Null(game.Player.Find("UIRoot/Windows/CommanderWindow/RankTab/RankTab"));

				// Levelled up, the player sees the level-up window list the rank tab, and it opens.
				game.LevelUpAndCloseTheLevelUpWindow();
				Assert.Equal(FeatureGateState.ShowFree, GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureGateState(FeatureGateType.ARMY_RANK));
				game.Click(Commander);
				game.Click(Tabs + "Child2");
				Assert.NotNull(game.Player.Find("UIRoot/Windows/CommanderWindow/RankTab/RankTab"));
				Assert.True(game.Player.Wait("Corporal"));
			}
		}

		[Fact]
		public void FeatureGateConditionsFollowTheirUnionRuleAndCloseFlag()
		{
			using (Game game = new Game())
			{
				// The player is at level 1, VIP 0, with no task finished.
				TguideinfoFunctionopen4Proto all = new TguideinfoFunctionopen4Proto { guideId = 900, openLevelCondition = 2, isUnion = 2, isShow = 1 };
				Assert.Equal(FeatureGateState.ShowButLock, all.GetFeatureGateState());
				all.isShow = 0;
				Assert.Equal(FeatureGateState.Hidden, all.GetFeatureGateState());
				all.openLevelCondition = 1;
				Assert.Equal(FeatureGateState.ShowFree, all.GetFeatureGateState());
				all.isClosed = 1;
				Assert.Equal(FeatureGateState.Closed, all.GetFeatureGateState());

				// Any one condition opens a gate that is not "all": a finished level opens it though its task is not done.
				TguideinfoFunctionopen4Proto any = new TguideinfoFunctionopen4Proto { guideId = 901, openLevelCondition = 2, openMissionCondition = 5, openVipCondition = 1, isUnion = 1, isShow = 1 };
				Assert.Equal(FeatureGateState.ShowButLock, any.GetFeatureGateState());
				any.openLevelCondition = 1;
				Assert.Equal(FeatureGateState.ShowFree, any.GetFeatureGateState());

				// One condition reads as a sentence; the locked rank tab is only known by its row.
				Assert.Equal("Reach player level 2 to unlock", new TguideinfoFunctionopen4Proto { openLevelCondition = 2 }.GetConditionString());
				FeatureGateManager gates = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance;
				Assert.Equal(FeatureGateState.ShowButLock, gates.GetFeatureGateState(FeatureGateType.ARMY_RANK));
				Assert.Equal(FeatureGateState.ShowButLock, gates.GetFeatureGateState(999));
			}
		}

		[Fact]
		public void FeatureTheServerOpenedIsOpenBeforeItsCondition()
		{
			using (Game game = new Game())
			{
				game.Push("DataNotifyPlayerFunctionOpenInfoChanged", "{ \"playerFunctionOpenInfo\": { \"openFunctionId\": [ 14 ] } }",
					() => GecaoMonoBehaviourSingleton4UnityGolbal<DataCenterManager>.Instance.GetUserInfoDataCenter().GetPlayerFunctionUnlockedIds().Contains(14));
				// Its feature popup shows (and may be closed after 0.4 s); closed, the feature is open.
				Assert.True(game.Until(() => game.Player.Find("UIRoot/Windows/ActiveFeatureWindow/WhatText") != null));
				game.Player.Frames(30);
				Assert.Equal("Rank", game.Text("UIRoot/Windows/ActiveFeatureWindow/WhatText"));
				game.Click("UIRoot/Windows/ActiveFeatureWindow/BlurEffect");
				Assert.True(game.Until(() => !GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.IsActivating(FeatureGateType.ARMY_RANK)));
				game.Click(Commander);
				game.Click(Tabs + "Child2");
				Assert.NotNull(game.Player.Find("UIRoot/Windows/CommanderWindow/RankTab/RankTab"));
			}
		}

		[Fact]
		public void RedPointFollowsItsDataAndStaysDarkWhileItsFeatureIsLocked()
		{
			using (Game game = new Game())
			{
				game.Click(Commander);
				TitleSubEntranceRedPoint redPoint = game.Player.Find(TitleRedPoint).GetComponent<TitleSubEntranceRedPoint>();
				Image image = redPoint.GetComponent<Image>();
				Assert.True(image.enabled);
				game.Push("DataNotifyRedPointInfoChanged", "{ \"redPointInfo\": { \"leaderRedPoint\": { } } }", () => !image.enabled);
				game.Push("DataNotifyRedPointInfoChanged", "{ \"redPointInfo\": { \"leaderRedPoint\": { \"title\": [ 1 ] } } }", () => image.enabled);

				// Gated on the rank tab, the same data lights it only once that feature has opened.
				redPoint.featureOpenIds.Add(FeatureGateType.ARMY_RANK);
				redPoint.RefreshContent();
				Assert.False(image.enabled);
				game.LevelUpAndCloseTheLevelUpWindow();
				game.Click(Commander);
				Assert.Same(redPoint, game.Player.Find(TitleRedPoint).GetComponent<TitleSubEntranceRedPoint>());
				Assert.True(image.enabled);
			}
		}
	}
}
