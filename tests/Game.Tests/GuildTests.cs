/*
 * The first five tests drive a new PlayerSession through the screens by clicks. They cover the
 * leaderboard and season reward, joining, leaving and creating an army group, the group question,
 * the war's lineups and ranking, and taking an unlimited mine position. The last four call client
 * utilities directly. Each fills a config array, hands it to its CsvHelper.syncServerConfig, and
 * then checks RankingSeasonUtil, ArmyGroupUtil, MinePosition or UnlimitedMineUtil against exactly
 * those rows. Each such test syncs the rows it needs just before the calls that read them.
 */
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
using net.telderix.gecaoshoulie.mgameproto.armyroast;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.mine;
using net.telderix.utils;
using Telderix.UI;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// Rankings, the army group and its questions, the cross-server war and the unlimited mine, as
	/// the player reaches them from the main window against the game-server stand-in.
	/// </summary>
	public class GuildTests
	{
		/// <summary>
		/// The main window's root, from which each screen test starts.
		/// </summary>
		const string Main = "UIRoot/Windows/MainWindow/Root/";

		[Fact]
		public void RankingListShowsAndTheSeasonRewardIsTaken()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Main + "ButtomMenu/Mask/Root/Rank");
				const string list = "UIRoot/Windows/LeaderboardWindow/LeaderboardPanel/RightPanelLeaderboard/FightForce/";
				s.Until(() => s.Shows(list + "RankLayout/Mask/Root/0"));
				// The top power row is Ace. The player's own cell, MeCell, reads Pilot.
				Assert.Equal("Ace", s.Text(list + "RankLayout/Mask/Root/0/Content/PlayerName"));
				Assert.Equal("Pilot", s.Text(list + "MeCell/Content/PlayerName"));
				s.Click("UIRoot/Windows/LeaderboardWindow/TopBar/Back");

				s.Click(Main + "Module/Competitive");
				s.Click("UIRoot/Windows/ArenaChooseWindow/UIGrid/Mask/Root/Card5");
				const string bottom = "UIRoot/Windows/RankingSeasonWindow/Content/MainPanel/Bottom/";
				s.Until(() => s.Shows(bottom + "GetFinalReward"));
				// The season window shows the player's division, Bronze, before the reward is
				// taken.
				Assert.Equal("Bronze", s.Text("UIRoot/Windows/RankingSeasonWindow/Content/MainPanel/Center/MyDan"));
				s.Click(bottom + "GetFinalReward");
				// Once taken, the reward's button gives way to Geted, and the pickup command is
				// asserted as received.
				s.Until(() => s.Shows(bottom + "Geted"));
				Assert.True(s.Received(TProto_Cmd.RANKINGSEASON_PICKUPSEASONREWARD));
				Assert.False(s.Shows(bottom + "GetFinalReward"));
			}
		}

		[Fact]
		public void ArmyGroupIsJoinedItsMembersShowAndAnotherIsCreated()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Main + "ButtomMenu/Mask/Root/Legion");
				const string join = "UIRoot/Windows/GroupCreateRetrieveWindow/Content/Join/Layout/Mask/Root/0/Content/";
				s.Until(() => s.Shows(join + "GroupName"));
				Assert.Equal("Ace Legion", s.Text(join + "GroupName"));
				s.Click(join + "OperationBtn");
				// Joining the first row, Ace Legion, sends an application for group 302.
				Assert.Equal(302, s.Sent<ArmyGroupApplyForArmyGroupProtoBufRequest>().groupId);
				// The commander accepts; the player goes to the group's scene.
				s.Until(() => s.Shows("UIRoot/Windows/PanelDialog/Modal/Panel/Yes"));
				s.Click("UIRoot/Windows/PanelDialog/Modal/Panel/Yes");
				s.Until(() => s.Shows("UIRoot/Windows/GroupMainWindow/MenuBottom/Members"));
				s.Click("UIRoot/Windows/GroupMainWindow/MenuBottom/Members");
				const string members = "UIRoot/Windows/GroupMemberWindow/Content/Layout/Mask/Root/";
				s.Until(() => s.Shows(members + "1"));
				// The member list has two rows: Ace, the commander, then Pilot.
				Assert.Equal(new[] { "Ace", "Pilot" }, new[] { s.Text(members + "0/PlayerName"), s.Text(members + "1/PlayerName") });
				s.Click("UIRoot/Windows/GroupMemberWindow/Header/CloseBtn");

				// A member may leave; then the player creates a group of their own.
				s.Click("UIRoot/Windows/GroupMainWindow/MenuBottom/GroupInfo");
				// Leaving is confirmed in a dialog, after which the main window's Legion button
				// shows again.
				s.Click("UIRoot/Windows/GroupInfoWindow/Content/ExitGroup");
				s.Click("UIRoot/Windows/PanelDialog/Modal/Panel/Yes");
				s.Until(() => s.Shows(Main + "ButtomMenu/Mask/Root/Legion"));
				s.Click(Main + "ButtomMenu/Mask/Root/Legion");
				Assert.True(s.Player.Type("UIRoot/Windows/GroupCreateRetrieveWindow/Content/Create/NameInput/GroupName", "Star Legion"));
				s.Click("UIRoot/Windows/GroupCreateRetrieveWindow/Content/Create/CreateGroupBtn");
				// The create request carries the name typed into the input, Star Legion.
				Assert.Equal("Star Legion", s.Sent<ArmyGroupCreateArmyGroupProtoBufRequest>().armyGroupName);
				s.Until(() => s.Shows("UIRoot/Windows/GroupMainWindow"));
				Assert.True(s.Received(TProto_Cmd.ARMYGROUP_GETARMYGROUPMEMBERLIST));
				// The group shown is the one created, the player its commander.
				s.Click("UIRoot/Windows/GroupMainWindow/MenuBottom/GroupInfo");
				const string info = "UIRoot/Windows/GroupInfoWindow/Content/LeftInfo/";
				s.Until(() => s.Text(info + "Item (1)/UILabelLayout/GroupName") == "Star Legion");
				// The info window's leader row shows the player, Pilot.
				Assert.Equal("Pilot", s.Text(info + "Item (3)/UILabelLayout/Leader"));
			}
		}

		[Fact]
		public void ArmyGroupQuestionIsAnswered()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Main + "ButtomMenu/Mask/Root/Legion");
				s.Until(() => s.Shows("UIRoot/Windows/GroupCreateRetrieveWindow/Content/Join/Layout/Mask/Root/0"));
				s.Click("UIRoot/Windows/GroupCreateRetrieveWindow/Content/Join/Layout/Mask/Root/0/Content/OperationBtn");
				s.Until(() => s.Shows("UIRoot/Windows/PanelDialog/Modal/Panel/Yes"));
				s.Click("UIRoot/Windows/PanelDialog/Modal/Panel/Yes");
				s.Until(() => s.Shows("UIRoot/Windows/GroupMainWindow/MenuTop/Mask/Root/Question"));
				s.Click("UIRoot/Windows/GroupMainWindow/MenuTop/Mask/Root/Question");
				const string options = "UIRoot/Windows/ArmyQuestionMainWindow/Content/QuestionPanel2/OptionArea/";
				s.Until(() => s.Shows(options + "Option1"));
				Assert.Equal("Which mecha leads the army group?", s.Text(options + "QuestionTitleText"));
				// Option1 is the choice that goes out as answer A, for question 1.
				s.Click(options + "Option1");
				// The chosen answer goes out when the question's time is up.
				Assert.True(s.Player.Wait("All questions answered"));
				ArmyRoastSubmitAnswerProtoBufRequest answer = s.Sent<ArmyRoastSubmitAnswerProtoBufRequest>();
				Assert.Equal("A", answer.answerOption);
				Assert.Equal(1, answer.questionSeq);
			}
		}

		[Fact]
		public void CrossServerWarShowsItsTeamsAndRanking()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Main + "Module/Competitive");
				s.Click("UIRoot/Windows/ArenaChooseWindow/UIGrid/Mask/Root/Card7");
				s.Until(() => s.Shows("UIRoot/Windows/CrossServerWarMainWindow/Content/LeftProfilePanel/Buttons/FightArrayBtn"));
				s.Click("UIRoot/Windows/CrossServerWarMainWindow/Content/LeftProfilePanel/Buttons/FightArrayBtn");
				const string teams = "UIRoot/Windows/CrossServerWarLineupSettingWindow/Content/Lineups/";
				// Team 1 has power 100 with its first mecha at level 1. Team 2 is empty, at 0.
				Assert.Equal("100", s.Text(teams + "Team1/FightValueInfo/Value"));
				Assert.Equal("1", s.Text(teams + "Team1/Mechas/Mecha1/LvValue"));
				Assert.Equal("0", s.Text(teams + "Team2/FightValueInfo/Value"));
				s.Click("UIRoot/Windows/CrossServerWarLineupSettingWindow/Header/CloseBtn");

				s.Click("UIRoot/Windows/CrossServerWarMainWindow/Content/LeftProfilePanel/Buttons/RankBtn");
				const string rank = "UIRoot/Windows/CrossServerWarRankingWindow/Content/RankPanel/";
				s.Until(() => s.Shows(rank + "RankLayout/Mask/Root/1"));
				Assert.Equal("S2 Ace", s.Text(rank + "RankLayout/Mask/Root/0/Content/PlayerName"));
				Assert.Equal("S1 Stand-in Pilot", s.Text(rank + "MeCell/Content/PlayerName"));
			}
		}

		[Fact]
		public void UnlimitedMinePositionIsTaken()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Main + "Module/Competitive");
				s.Click("UIRoot/Windows/ArenaChooseWindow/UIGrid/Mask/Root/Card6");
				s.Click("UIRoot/Windows/UnlimitedMineMainWindow/CenterContent/MineAreas/Mask/Root/0/No.1/Content");
				s.Until(() => s.Shows("UIRoot/Windows/MineAreaDetailWindow/CenterContent/MinePoints/Mask/Root/0/No.1"));
				s.Click("UIRoot/Windows/MineAreaDetailWindow/CenterContent/MinePoints/Mask/Root/0/No.1");
				// Takes the first position of mine point No.1 in the first area.
				s.Click("UIRoot/Windows/MinePointOccupyWindow/Content/CenterContent/ListLayout/Mask/Root/0/Content/Operation/Button");
				// The position is checked, then the team for it is chosen.
				s.Until(() => s.Shows("UIRoot/Windows/MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn"));
				s.Click("UIRoot/Windows/MechaShowWindow/Root/Center/TeamSelection/ConfirmTeamBtn");
				// The test waits for the occupy command, then lets ten frames pass before reading
				// the request and the toast.
				s.Until(() => s.Received(TProto_Cmd.MINE_STARTOCCUPYFIGHT));
				s.Player.Frames(10);
				MineStartOccupyFightProtoBufRequest occupy = s.Sent<MineStartOccupyFightProtoBufRequest>();
				// The occupy request names area 1, point 1 and position 1, with mecha 10006 in its
				// team.
				Assert.Equal(new[] { 1, 1, 1 }, new[] { occupy.mineIndex.areaId, occupy.mineIndex.pointId, occupy.mineIndex.positionId });
				Assert.Contains(10006, occupy.mechaId);
				// Ownerless: taken without a fight.
				Assert.Equal("An unoccupied mine point was found", s.Text("UIRoot/Windows/Toast/Content/Text"));
				Assert.False(s.Shows("UIRoot/Windows/MechaShowWindow"));
			}
		}
			/// <summary>
			/// Packs a day as year*10000 + month*100 + day. Month and day each take two digits, so
			/// these numbers order the same way the days do.
			/// </summary>
			static int Day(DateTime day) { return day.Year * 10000 + day.Month * 100 + day.Day; }

		[Fact]
		public void SeasonRewardIsOpenOnlyOnceTheSeasonEndedAtTheDailyClose()
		{
			// A single ranking game row, open from 00:00:00 to 23:59:59 every day.
			TrankinggameRankinggame4ProtoArray game = new TrankinggameRankinggame4ProtoArray();
			game.trankinggameRankinggameItems.Add(new TrankinggameRankinggame4Proto { id = 1, everydayOpenTime = "00:00:00", everydayCloseTime = "23:59:59" });
			TrankinggameRankinggame4ProtoArrayCsvHelper.syncServerConfig(game);
			// Today is taken from TimeUtil.serverTime, counted in milliseconds from the Unix
			// epoch.
			DateTime today = TimeUtil.Jan1st1970.AddMilliseconds(TimeUtil.serverTime);
			// A season whose last day was yesterday has ended. One whose last day is tomorrow has
			// not.
			Assert.True(RankingSeasonUtil.IsRankingSeasonEnd(Day(today.AddDays(-1))));
			Assert.False(RankingSeasonUtil.IsRankingSeasonEnd(Day(today.AddDays(1))));
			// On its last day a season ends at the daily close.
			game.trankinggameRankinggameItems[0].everydayCloseTime = "00:00:00";
			// With the close at 00:00:00, today's close has passed, so a season ending today
			// counts as ended. A season starting today counts as started, and one starting
			// tomorrow does not.
			Assert.True(RankingSeasonUtil.IsRankingSeasonEnd(Day(today)));
			Assert.True(RankingSeasonUtil.IsRankingSeasonStart(Day(today)));
			Assert.False(RankingSeasonUtil.IsRankingSeasonStart(Day(today.AddDays(1))));
		}

		[Fact]
		public void SeasonScoreFallsInItsDivisionAndTheTopDivisionHasNoCeiling()
		{
			TrankinggameDanreward4ProtoArray dans = new TrankinggameDanreward4ProtoArray();
			// Two divisions: Bronze covers 0 to 999 and Silver covers 1000 to 1999.
			dans.trankinggameDanrewardItems.Add(new TrankinggameDanreward4Proto { id = 1, danName = "Bronze", danIntrgralDown = 0, danIntrgralUp = 999 });
			dans.trankinggameDanrewardItems.Add(new TrankinggameDanreward4Proto { id = 2, danName = "Silver", danIntrgralDown = 1000, danIntrgralUp = 1999 });
			TrankinggameDanreward4ProtoArrayCsvHelper.syncServerConfig(dans);
			Assert.Equal("Silver", RankingSeasonUtil.GetDanNameByScore(1500));
			// 5000 lies above Silver's top of 1999 and still reads Silver, because the highest
			// division has no ceiling.
			Assert.Equal("Silver", RankingSeasonUtil.GetDanNameByScore(5000));
			// The result is 1 when a score moves up across divisions (900 to 1100), -1 when it
			// moves down (1100 to 900), and 0 when it stays in Bronze (100 to 900).
			Assert.Equal(1, RankingSeasonUtil.CheckIfRankDanChange(900, 1100));
			Assert.Equal(-1, RankingSeasonUtil.CheckIfRankDanChange(1100, 900));
			Assert.Equal(0, RankingSeasonUtil.CheckIfRankDanChange(100, 900));
		}

		[Fact]
		public void ArmyGroupListMarksTheGroupsAppliedToAndTheirCapacityByLevel()
		{
			TlegionBasetable4ProtoArray levels = new TlegionBasetable4ProtoArray();
			levels.tlegionBasetableItems.Add(new TlegionBasetable4Proto { level = 1, legionPopulation = 30 });
			TlegionBasetable4ProtoArrayCsvHelper.syncServerConfig(levels);
			// The second list holds the ids applied to. Only group 302 is in it, so only that
			// entry is marked as a candidate.
			List<GroupSearchEntity> groups = ArmyGroupUtil.ToListOfGroupSearchEntity(new List<ArmyGroupItemModel>
			{
				new ArmyGroupItemModel { armyGroupId = 302, armyGroupName = "Ace Legion", armyGroupLevel = 1, commanderName = "Ace", memberCount = 2 },
				new ArmyGroupItemModel { armyGroupId = 303, armyGroupLevel = 9 },
			}, new List<int> { 302 });
			Assert.True(groups[0].isCandidate);
			// Group 302's level 1 takes its capacity, 30, from legionPopulation.
			Assert.Equal(30, groups[0].maxMemberCount);
			Assert.Equal("Ace", groups[0].leaderName);
			Assert.False(groups[1].isCandidate);
			// A level without its row keeps no capacity rather than failing the list.
			Assert.Equal(0, groups[1].maxMemberCount);
		}

		[Fact]
		public void MinePositionYieldsWhatIsLeftUnderItsLimit()
		{
			TmineMineyield4ProtoArray yields = new TmineMineyield4ProtoArray();
			// Position 1 of mine 1 in area 2 yields 5 at a time, up to 100 in total.
			yields.tmineMineyieldItems.Add(new TmineMineyield4Proto { id = 1, miningAreaId = 2, mineId = 1, minePositionId = 1, yield = 5, produceTotalUpperLimit = 100 });
			TmineMineyield4ProtoArrayCsvHelper.syncServerConfig(yields);
			MineIndex index = new MineIndex { areaId = 2, pointId = 1, positionId = 1 };
			// 100 limit − 40 produced leaves 60. 140 produced is over the limit and gives 0, not
			// −40.
			Assert.Equal(60, new MinePosition { MineIndex = index, produceNum = 40 }.GetRestProductionNumber());
			Assert.Equal(0, new MinePosition { MineIndex = index, produceNum = 140 }.GetRestProductionNumber());
			// Position 2 of the same mine has no row, so its upper production is 0.
			Assert.Equal(0, UnlimitedMineUtil.GetUpperProduction(2, 1, 2));
		}
	}
}
