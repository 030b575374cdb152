/*
 * Tests the group's rebel and boss screens and the cross-server war, each from a session of its
 * own that is disposed at the end. The rebel and boss tests start from GuildGroupTests.Joined; the
 * war tests enter from the competitive menu. The last test starts on copied seeds whose war open
 * flag is rewritten from 1 to 0, which brings up the honor panel and its lawman boss in place of
 * the season's resource points. Each test compares the text shown with the protobuf requests the
 * client sent.
 */
using net.telderix.gecaoshoulie.mgameproto.armyboss;
using net.telderix.gecaoshoulie.mgameproto.constellation;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The army group's rebels and boss, and the cross-server war in its season and between seasons,
	/// through the player against the game-server stand-in.
	/// </summary>
	public class GuildModeTests
	{
		/// <summary>
		/// The top menu of the group's scene, built on GuildGroupTests.Group.
		/// </summary>
		const string Group = GuildGroupTests.Group + "MenuTop/Mask/Root/";
		/// <summary>
		/// Content root of the cross-server war window, which both war tests read from.
		/// </summary>
		const string War = "UIRoot/Windows/CrossServerWarMainWindow/Content/";

		[Fact]
		public void TheRebelScoreboardRanksTheGroupsAndAGroupsMembers()
		{
			using (PlayerSession s = GuildGroupTests.Joined())
			{
				s.Click(Group + "Rebel");
				s.Until(() => s.Shows("UIRoot/Windows/DestroyRebelMainWindow/Content/CreditBtb"));
				s.Click("UIRoot/Windows/DestroyRebelMainWindow/Content/CreditBtb");
				const string groups = "UIRoot/Windows/DestroyRebelScoreBoardWindow/Content/Layout/Mask/Root/";
				s.Until(() => s.Shows(groups + "1"));
				// The first row is Ace Legion, with 500 credit and 100 reward per person. Star
				// Legion follows it.
				Assert.Equal(new[] { "Ace Legion", "500", "100" }, new[] { s.Text(groups + "0/GroupName"), s.Text(groups + "0/Credit"), s.Text(groups + "0/RewardPerPerson") });
				Assert.Equal("Star Legion", s.Text(groups + "1/GroupName"));
				s.Click(groups + "0/ContributionBtn");
				// Ace Legion's contribution button asks for the member ranking of group 302.
				Assert.Equal(302, s.Sent<DestroyRebelGetGroupMemberRankingProtoBufRequest>().groupId);
				const string members = "UIRoot/Windows/DestroyRebelMemContributionWindow/Content/Layout/Mask/Root/";
				s.Until(() => s.Shows(members + "1"));
				// The first member's extra reward is the contribution of its gift pack; the second has none.
				Assert.Equal(new[] { "Ace", "300", "30" }, new[] { s.Text(members + "0/PlayerName"), s.Text(members + "0/ContributionCredit"), s.Text(members + "0/ExtraRewardLayout/ExtraReward") });
				Assert.Equal("None", s.Text(members + "1/ExtraRewardLayout/ExtraReward"));
			}
		}

		[Fact]
		public void ABossPlayersPointsAreRobbedInAFightToTheWonWindow()
		{
			using (PlayerSession s = GuildGroupTests.Joined())
			{
				s.Click(Group + "Boss");
				s.Until(() => s.Shows("UIRoot/Windows/GuildBossWindow/Root/Ranking/GetPoint"));
				s.Click("UIRoot/Windows/GuildBossWindow/Root/Ranking/GetPoint");
				const string rows = "UIRoot/Windows/GuildBossPointRobDialog/Content/List/Mask/Root/";
				s.Until(() => s.Shows(rows + "1"));
				// The first row is Ace with 300 points, from Star Legion. The player's own row
				// reads You in its description column.
				Assert.Equal(new[] { "Ace", "300", "Star Legion" }, new[] { s.Text(rows + "0/Name"), s.Text(rows + "0/Point"), s.Text(rows + "0/Desc") });
				Assert.Equal("You", s.Text(rows + "1/Desc"));
				s.Click(rows + "0/Btn");
				s.Until(() => s.Shows("UIRoot/Windows/MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn"));
				s.Click("UIRoot/Windows/MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn");
				ArmyBossSpoliateOtherPlayerProtoBufRequest rob = s.Sent<ArmyBossSpoliateOtherPlayerProtoBufRequest>();
				// The rob request targets player 20001, the Ace row, with a team that includes
				// mecha 10006.
				Assert.Equal(20001, rob.targetPlayerId);
				Assert.Contains(10006, rob.mecha);
				// The robbing is a fight of its own, the player's mecha on its AI; its won result goes to
				// the server, whose answer shows.
				s.Until(() => s.Shows("UIRoot/Windows/BLFightWindow/SubCanvas03/AIBtn"));
				s.Click("UIRoot/Windows/BLFightWindow/SubCanvas03/AIBtn");
				// The won window can show only after the AI-driven fight has played out. The
				// upload that follows names the same target, 20001.
				s.Until(() => s.Shows("UIRoot/Windows/GuildBossWonWindow"), 1000);
				Assert.Equal("Points robbed: 30", s.Text("UIRoot/Windows/GuildBossWonWindow/Content/Banner/RetrievedCredit"));
				Assert.Equal(20001, s.Sent<ArmyBossArmyBossSpoliateResultUploadProtoBufRequest>().targetPlayerId);
			}
		}

		[Fact]
		public void TheWarsSeasonShowsItsTimesAndItsResourcePointsByArea()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click("UIRoot/Windows/MainWindow/Root/Module/Competitive");
				s.Click("UIRoot/Windows/ArenaChooseWindow/UIGrid/Mask/Root/Card7");
				const string points = War + "RightResourceListPanel/ResourceListLayout/Mask/Root/";
				s.Until(() => s.Shows(points + "1/RightCell"));
				Assert.Equal("Season ends", s.Text(War + "LeftProfilePanel/ActivityTimePanel/ActivityTitleText"));
				// The result of Show is joined with newlines and searched, so the daily hours may
				// sit on any of the lines shown.
				Assert.Contains("Daily: 12:00-14:00", string.Join("\n", s.Player.Show(War + "LeftProfilePanel/ActivityTimePanel/ActitvityTimeText")));
				Assert.Equal("Outer Ring", s.Text(War + "ToggleMenus/AreaType_1_Toggle/MenuTitleText"));
				// Point 101 is held by Ace; point 103 is free and yields 10 points every 5 minutes.
				Assert.Equal("Ace", s.Text(points + "0/RightCell/ProfilePanel/CaptureState/PlayerInfo/Name"));
				Assert.Equal("10 points every 5 min", s.Text(points + "1/RightCell/ProfilePanel/EmptyPointState/CreditBonusOnlyText"));
				// The area request's types include 1, the type of the toggle that reads Outer
				// Ring.
				Assert.Contains(1, s.Sent<CrossServerWarGetAreaInfoProtoBufRequest>().areaType);
			}
		}

		[Fact]
		public void BetweenSeasonsTheLawmenShowAndTheirBossIsChallenged()
		{
			// Seeds rewrites "isOpen": 1 to "isOpen": 0 in
			// CrossServerWarIsOpenProtoBufResponse.json, so this session starts with the war's
			// open flag at 0.
			using (PlayerSession s = new PlayerSession(GuildGroupTests.Seeds("CrossServerWarIsOpenProtoBufResponse.json", "\"isOpen\": 1", "\"isOpen\": 0")))
			{
				s.Click("UIRoot/Windows/MainWindow/Root/Module/Competitive");
				s.Click("UIRoot/Windows/ArenaChooseWindow/UIGrid/Mask/Root/Card7");
				const string honor = War + "HonorPanel/CrossServerWarHonorPanel/";
				s.Until(() => s.Text(honor + "DungeonRoot/DescriptionText") == "Lawman's boss: S2 Ace");
				Assert.Equal(new[] { "Ace", "S2" }, new[] { s.Text(honor + "Nodes/0/View/Nick"), s.Text(honor + "Nodes/0/View/ZoneName") });
				// All 3 challenges are left before the fight. The count read after it, 2/3, shows
				// one was used.
				Assert.Equal("Challenges: 3/3", s.Text(honor + "DungeonRoot/ChallengeButton/RestChallengeCount"));
				Assert.Equal("Next season", s.Text(War + "LeftProfilePanel/ActivityTimePanel/ActivityTitleText"));
				s.Click(honor + "DungeonRoot/ChallengeButton");
				s.Until(() => s.Shows("UIRoot/Windows/MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn"));
				s.Click("UIRoot/Windows/MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn");
				// The boss fight request's mecha list includes 10006.
				Assert.Contains(10006, s.Sent<CrossServerWarStartBossFightProtoBufRequest>().mechaId);
				// The fight won uses one of the challenges.
				s.Until(() => s.Shows("UIRoot/Windows/CrossServerWarBossWonWindow/OkBtn"), 1000);
				s.Click("UIRoot/Windows/CrossServerWarBossWonWindow/OkBtn");
				s.Until(() => s.Text(honor + "DungeonRoot/ChallengeButton/RestChallengeCount") == "Challenges: 2/3");
			}
		}
	}
}
