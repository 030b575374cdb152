/*
 * Drives the game through a single PlayerSession shared by every test in the class: it clicks UI
 * paths, waits with Until, and checks both on-screen texts and the requests the server received.
 * Each test walks back out through its own back and close buttons, so the next test starts from
 * the main window. Army group tests go in through EnterGroup and out through LeaveGroup. Both wait
 * for the roast check-in, so its answer never arrives after the group's scene is gone.
 */
using System;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
using net.telderix.gecaoshoulie.mgameproto.assistant;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
using Xunit;

namespace Game.Tests
{
	/// <summary>The player in the main scene, shared by the tests below (each goes back to the main window).</summary>
	public sealed class ReachLobbyGame : IDisposable
	{
		/// <summary>
		/// One session serves every test in the class and is disposed only when the fixture is.
		/// </summary>
		public readonly PlayerSession Session = new PlayerSession();
		/// <summary>
		/// Set by EnterGroup after the create click, so whichever group test runs first creates the
		/// group and the later ones go straight into it.
		/// </summary>
		public bool GroupCreated;
		public void Dispose() { Session.Dispose(); }
	}

	/// <summary>
	/// Windows and answers as the player reaches them: the feature popup after a
	/// level-up, the assistants' skill choice from a team, a free cross-server war point occupied,
	/// and in the army group the player creates, its announcement and a rebel member's rank details.
	/// </summary>
	public class ReachLobbyTests : IClassFixture<ReachLobbyGame>
	{
		const string Windows = "UIRoot/Windows/";
		const string Main = Windows + "MainWindow/Root/";
		const string Group = Windows + "GroupMainWindow/";
		readonly ReachLobbyGame game;
		readonly PlayerSession s;

		/// <summary>
		/// Unlike a fresh session, this one carries over whatever state the previous test left, so
		/// every test must restore the main window itself.
		/// </summary>
		public ReachLobbyTests(ReachLobbyGame game) { this.game = game; s = game.Session; }

		void UntilText(string path, string text) { s.Until(() => s.Text(path) == text); }

		/// <summary>
		/// Scans the whole output since the session started, so one exception in an earlier test
		/// also fails every later test in this fixture.
		/// </summary>
		void NoException() { Assert.DoesNotContain("[exception]", s.Player.Output); }

		/// <summary>Runs frames until the server has got one more request of that command than before.</summary>
		void UntilAskedAgain(TProto_Cmd cmd, int before)
		{
			// The predicate counts received requests of cmd until there are more than before. The
			// extra 10 frames give the window time to draw the answer before the caller asserts on
			// it.
			s.Until(() => Asked(cmd) > before);
			s.Player.Frames(10);
		}

		/// <summary>
		/// Counts the requests of cmd the server has received so far, holding the list's lock while
		/// FindAll walks it.
		/// </summary>
		int Asked(TProto_Cmd cmd) { lock (s.Player.Server.Received) return s.Player.Server.Received.FindAll(c => c == cmd).Count; }

		/// <summary>The group's scene: the player's own group, created on the first visit.</summary>
		void EnterGroup()
		{
			s.Click(Main + "ButtomMenu/Mask/Root/Legion");
			if (!game.GroupCreated)
			{
				// Only on the first visit does the player have no group, so only then is the
				// create form shown.
				s.Until(() => s.Shows(Windows + "GroupCreateRetrieveWindow/Content/Create/CreateGroupBtn"));
				Assert.True(s.Player.Type(Windows + "GroupCreateRetrieveWindow/Content/Create/NameInput/GroupName", "Star Legion"));
				s.Click(Windows + "GroupCreateRetrieveWindow/Content/Create/CreateGroupBtn");
				game.GroupCreated = true;
			}
			// Waiting for the check-in here means a test that leaves right away cannot get the
			// check-in answer outside the scene.
			s.Until(() => s.Shows(Group + "MenuBottom/Members"));
			ReachFightTests.UntilCheckedIn(s);
		}

		void LeaveGroup()
		{
			// The check-in is waited for again in case this test left the scene before it was
			// answered.
			ReachFightTests.UntilCheckedIn(s);
			s.Click(Group + "TopBar/Back");
			s.Until(() => s.Shows(Main + "ButtomMenu/Mask/Root/Legion"));
		}

		[Fact]
		public void AFeatureOpenedByALevelUpShowsItsPopupAfterTheLevelUpWindow()
		{
			// Level 2 is the gate of the rank tab, whose feature popup this test expects.
			Assert.Equal(1, s.Player.Server.Push("DataNotifyUserLevelUpChanged", "{ \"newLevel\": 2 }"));
			s.Until(() => s.Shows(Windows + "CommanderLvUpWindow/BlurEffect"));
			// The level-up window is given a few frames to settle before the click that closes it.
			s.Player.Frames(15);
			s.Click(Windows + "CommanderLvUpWindow/BlurEffect");
			// The rank tab's gate (level 2) has a popup: it shows once the level-up window has closed.
			UntilText(Windows + "ActiveFeatureWindow/WhatText", "Rank");
			Assert.Equal("Climb the military ranks in the commander window to raise your mechas' attributes.", s.Text(Windows + "ActiveFeatureWindow/Content/Tip"));
			s.Player.Frames(30);
			s.Click(Windows + "ActiveFeatureWindow/BlurEffect");
			Assert.False(s.Shows(Windows + "ActiveFeatureWindow"));
			NoException();
		}

		[Fact]
		public void AnActivatedAssistantsSkillIsChosenForAPveTeam()
		{
			const string cell = Windows + "AssistantChooseWindow/Content/AssistanceUIList/Mask/Root/0";
			s.Click(Main + "ButtomMenu/Mask/Root/Assistant");
			// Text can be null until the list cell is drawn, so the null is turned into an empty
			// string before Contains.
			s.Until(() => (s.Text(cell + "/AssistantNameText") ?? "").Contains("Iris"));
			s.Click(cell);
			s.Until(() => s.Shows(Windows + "AssistantActivateWindow/Bg"));
			while (s.Shows(Windows + "AssistantActivateWindow/Bg")) s.Click(Windows + "AssistantActivateWindow/Bg");
			s.Click(Windows + "AssistantMainWindow/TopBar/Back");
			s.Click(Windows + "AssistantChooseWindow/TopBar/Back");

			s.Click(Main + "Module/Test");
			s.Click(Windows + "ChapterWindow/ChapterMaps/List/Chapter1/Title");
			s.Click(Windows + "PVEMapWindow/Maps/NormalMap/MapRoot/100101/Layout/Chapter");
			s.Click(Windows + "PVEMapWindow/MapProfile/ChallengeBtn");
			// A PVE team takes assistant skills: its three slots are empty until one is chosen.
			const string slots = Windows + "MechaShowWindow/Root/Center/TeamSelection/MechaShowAssistantSelectedSkillPanel/AssistantSelectedSkillPanel/";
			s.Until(() => s.Shows(slots + "Slot1/Empty"));
			s.Click(slots + "Slot1/Empty");
			const string row = Windows + "AssistantSelectSkillWindow/Content/Layout/Mask/Root/0/Content";
			UntilText(row + "/SkillDescription", "Blast:Strikes the enemy ahead twice for 50 damage and once for 60");
			s.Click(row);
			Assert.True(s.Shows(Windows + "AssistantSelectSkillWindow/Content/BottomRoot/AssistantChoosedSkillPanel/Slot1/Skill"));
			s.Click(Windows + "AssistantSelectSkillWindow/Content/BottomRoot/SureButton");
			// The array has one entry per skill slot: the first slot holds 1 and the other two
			// hold 0, meaning empty.
			Assert.Equal(new[] { 1, 0, 0 }, s.Sent<AssistantChooseAssistantProtoBufRequest>().assistantId);
			s.Until(() => s.Shows(slots + "Slot1/Skill"));
			Assert.True(s.Shows(slots + "Slot2/Empty"));

			s.Click(Windows + "MechaShowWindow/TopBar/Back");
			s.Click(Windows + "PVEMapWindow/TopBar/Back");
			s.Click(Windows + "ChapterWindow/TopBar/Back");
			NoException();
		}

		[Fact]
		public void AFreeCrossServerWarPointOccupiedStaysHeldByThePlayer()
		{
			const string war = Windows + "CrossServerWarMainWindow/Content/";
			const string point = war + "RightResourceListPanel/ResourceListLayout/Mask/Root/0/LeftCell/ProfilePanel/";
			s.Click(Main + "Module/Competitive");
			s.Click(Windows + "ArenaChooseWindow/UIGrid/Mask/Root/Card7");
			s.Until(() => s.Shows(point + "EmptyPointState"));
			s.Click(point + "EmptyPointState");
			s.Click(Windows + "CrossServerWarLineupSettingWindow/Content/Lineups/Team1/Buttons/OccupyButton");
			CrossServerWarPreCaptureCheckProtoBufRequest check = s.Sent<CrossServerWarPreCaptureCheckProtoBufRequest>();
			// The Team1 button sends teamNo 0, so team numbers in this request count from zero.
			Assert.Equal(new[] { 102, 0 }, new[] { check.resourceId, check.teamNo });
			UntilText(point + "CaptureState/PlayerInfo/Name", "Pilot");
			// The point's list is asked for again: the point stays the player's.
			UntilAskedAgain(TProto_Cmd.CROSSSERVERWAR_GETAREAINFO, Asked(TProto_Cmd.CROSSSERVERWAR_GETAREAINFO));
			Assert.Equal("Pilot", s.Text(point + "CaptureState/PlayerInfo/Name"));
			s.Click(point + "CaptureState");
			UntilText(Windows + "CrossServerWarLineupSettingWindow/Content/Lineups/Team1/ResourceInfo/Content/Area", "Outer Ring");
			s.Click(Windows + "CrossServerWarLineupSettingWindow/Header/CloseBtn");
			s.Click(Windows + "CrossServerWarMainWindow/TopBar/Back");
			s.Click(Windows + "ArenaChooseWindow/TopBar/Back");
			NoException();
		}

		[Fact]
		public void TheAnnouncementTheCommanderWroteShowsWhenTheGroupInfoOpensAgain()
		{
			EnterGroup();
			const string info = Windows + "GroupInfoWindow/";
			s.Click(Group + "MenuBottom/GroupInfo");
			// The commander's buttons (disband, edit) are on once the player's duty is known.
			s.Until(() => s.Shows(info + "Content/DismissGroupBtn"));
			s.Click(info + "Content/Announcement/EditBtn");
			Assert.True(s.Player.Type(Windows + "GroupEditAnnouncementWindow/Content/AnnouncementInput/Announcement", "Welcome aboard"));
			s.Click(Windows + "GroupEditAnnouncementWindow/Content/OkBtn");
			Assert.Equal("Welcome aboard", s.Sent<ArmyGroupEditArmyGroupNoticeProtoBufRequest>().noticeContent);
			s.Click(info + "Header/CloseBtn");
			// Opened again, the window draws the group as the answer to its detail request gives it.
			int asked = Asked(TProto_Cmd.ARMYGROUP_GETARMYGROUPDETAILINFO);
			s.Click(Group + "MenuBottom/GroupInfo");
			UntilAskedAgain(TProto_Cmd.ARMYGROUP_GETARMYGROUPDETAILINFO, asked);
			Assert.Equal("Welcome aboard", s.Text(info + "Content/Announcement/Announcement"));
			s.Click(info + "Header/CloseBtn");
			LeaveGroup();
			NoException();
		}

		[Fact]
		public void ARebelMembersRowOpensTheRankDetailsOfThePlayerAsked()
		{
			EnterGroup();
			s.Click(Group + "MenuTop/Mask/Root/Rebel");
			s.Until(() => s.Shows(Windows + "DestroyRebelMainWindow/Content/CreditBtb"));
			s.Click(Windows + "DestroyRebelMainWindow/Content/CreditBtb");
			const string groups = Windows + "DestroyRebelScoreBoardWindow/Content/Layout/Mask/Root/";
			s.Until(() => s.Shows(groups + "0/ContributionBtn"));
			s.Click(groups + "0/ContributionBtn");
			const string members = Windows + "DestroyRebelMemContributionWindow/Content/Layout/Mask/Root/";
			// Row 1 is the player and row 0 is Ace. Opening both rows shows that each row's button
			// asks for the details of that row's player.
			UntilText(members + "1/PlayerName", "Pilot");
			s.Click(members + "1/ContributionBtn");
			const string detail = Windows + "PlayerRankDetailWindow/Content/Profile/";
			UntilText(detail + "PlayerInfo/PlayerName", "Pilot");
			Assert.Equal("2", s.Text(detail + "Levelboard/Item (3)/Value"));
			s.Click(Windows + "PlayerRankDetailWindow/Header/CloseBtn");
			s.Click(members + "0/ContributionBtn");
			UntilText(detail + "PlayerInfo/PlayerName", "Ace");
			s.Click(Windows + "PlayerRankDetailWindow/Header/CloseBtn");
			s.Click(Windows + "DestroyRebelMemContributionWindow/Header/CloseBtn");
			s.Click(Windows + "DestroyRebelScoreBoardWindow/Header/CloseBtn");
			s.Click(Windows + "DestroyRebelMainWindow/TopBar/Back");
			// The group's back button must be showing again before LeaveGroup clicks it.
			s.Until(() => s.Shows(Group + "TopBar/Back"));
			LeaveGroup();
			NoException();
		}
	}
}
