/*
 * Exercises the army group's screens from two long-lived sessions. xUnit builds each class fixture
 * once for the class: Member joins Ace Legion through Joined, and Commander creates Star Legion
 * through Founded. Both are passed to the constructor, so every test of one role shares that
 * session, and a test closes the windows it opened. Two tests share the commander session and run
 * in an order xUnit picks. Seeds gives other tests a copied data folder with one file rewritten,
 * which Joined can start a session on.
 */
using System;
using System.IO;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
using net.telderix.gecaoshoulie.mgameproto.armyroast;
using net.telderix.gecaoshoulie.mgameproto.common;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The army group's own screens as the player reaches them in its scene, through the player:
	/// the crystal nucleus and the member list as a member of Ace Legion, the recruiting, the duties
	/// and the merge as the commander of the group the player creates.
	/// </summary>
	public class GuildGroupTests : IClassFixture<GuildGroupTests.Member>, IClassFixture<GuildGroupTests.Commander>
	{
		/// <summary>
		/// Kept internal so GuildModeTests builds its group menu paths on the same prefix.
		/// </summary>
		internal const string Group = "UIRoot/Windows/GroupMainWindow/";

		/// <summary>A session whose player has joined Ace Legion (its commander accepts): the group's scene.</summary>
		internal static PlayerSession Joined(string seedFolder = null)
		{
			// The seed folder is passed on unchanged, including when it is null.
			PlayerSession s = new PlayerSession(seedFolder);
			s.Click("UIRoot/Windows/MainWindow/Root/ButtomMenu/Mask/Root/Legion");
			// This is the first row of the join list. The join is confirmed in a dialog before the
			// group's scene opens.
			const string join = "UIRoot/Windows/GroupCreateRetrieveWindow/Content/Join/Layout/Mask/Root/0/Content/OperationBtn";
			s.Until(() => s.Shows(join));
			s.Click(join);
			s.Until(() => s.Shows("UIRoot/Windows/PanelDialog/Modal/Panel/Yes"));
			s.Click("UIRoot/Windows/PanelDialog/Modal/Panel/Yes");
			// Callers rely on the Members button showing as the sign that the group's scene has
			// loaded before they click its menus.
			s.Until(() => s.Shows(Group + "MenuBottom/Members"));
			return s;
		}

		/// <summary>A copy of the stand-in's seeds with one file's text replaced.</summary>
		internal static string Seeds(string file, string from, string to)
		{
			// The edit is made in a copy returned by CopyFolder, not in the folder under
			// stubs/GameServer/data.
			string folder = PlayerProcess.CopyFolder(Path.Combine(PlayerProcess.RepoRoot(), "stubs", "GameServer", "data"));
			string path = Path.Combine(folder, file);
			string text = File.ReadAllText(path);
			// string.Replace with no match returns the text unchanged, so this assert makes a
			// stale search string fail here instead of silently leaving the seeds as they were.
			Assert.Contains(from, text);
			File.WriteAllText(path, text.Replace(from, to));
			return folder;
		}

		/// <summary>
		/// The session is made when xUnit constructs the fixture and disposed when xUnit disposes
		/// it after the class's tests.
		/// </summary>
		public sealed class Member : IDisposable
		{
			public readonly PlayerSession S = Joined();
			public void Dispose() { S.Dispose(); }
		}

		/// <summary>A session whose player has created an army group, Star Legion, and leads it: the group's scene.</summary>
		internal static PlayerSession Founded()
		{
			PlayerSession s = new PlayerSession();
			s.Click("UIRoot/Windows/MainWindow/Root/ButtomMenu/Mask/Root/Legion");
			const string create = "UIRoot/Windows/GroupCreateRetrieveWindow/Content/Create/";
			s.Until(() => s.Shows(create + "CreateGroupBtn"));
			// Type returns whether the text went in, and the assert stops the setup there if the
			// name input is not found.
			Assert.True(s.Player.Type(create + "NameInput/GroupName", "Star Legion"));
			s.Click(create + "CreateGroupBtn");
			s.Until(() => s.Shows(Group + "MenuBottom/Members"));
			return s;
		}

		public sealed class Commander : IDisposable
		{
			public readonly PlayerSession S = Founded();
			public void Dispose() { S.Dispose(); }
		}

		/// <summary>
		/// These sessions outlive each test, so a test sees whatever windows and group state the
		/// earlier tests left.
		/// </summary>
		readonly PlayerSession member, commander;

		public GuildGroupTests(Member member, Commander commander)
		{
			this.member = member.S;
			this.commander = commander.S;
		}

		[Fact]
		public void TheCrystalNucleusWindowShowsTheRoastAndJoiningItShowsWhatTheCheckInGave()
		{
			// This is the joined member's shared session, already in Ace Legion's scene.
			PlayerSession s = member;
			s.Click(Group + "MenuTop/Mask/Root/CrystalNucleus");
			const string window = "UIRoot/Windows/ArmyRoastMainWindow/Content/";
			s.Until(() => s.Shows(window + "JoinActivityBtn"));
			Assert.Equal("In progress", s.Text(window + "ActivityStatusPanel/ActivityStatusText"));
			Assert.Equal("00:00:00 --- 23:59:59", s.Text(window + "ActivityTimeRangeText"));
			s.Click(window + "JoinActivityBtn");
			// The check-in names group 302, the group the member joined.
			Assert.Equal(302, s.Sent<ArmyRoastCheckInProtoBufRequest>().armyGroupId);
			const string panel = Group + "ArmyRoastExpPanel/ContentBoxPanel/";
			// Once the check-in is answered, the exp panel shows 2 members and a factor of 2%, and
			// the roast window has closed.
			s.Until(() => s.Text(panel + "JoinedMemberLabel") == "Members: 2");
			Assert.Equal("Multiple: 2%", s.Text(panel + "FactorLabel"));
			Assert.False(s.Shows("UIRoot/Windows/ArmyRoastMainWindow"));
		}

		[Fact]
		public void TheMemberListNamesEachMembersDuty()
		{
			PlayerSession s = member;
			s.Click(Group + "MenuBottom/Members");
			const string rows = "UIRoot/Windows/GroupMemberWindow/Content/Layout/Mask/Root/";
			s.Until(() => s.Shows(rows + "1"));
			Assert.Equal("Commander", s.Text(rows + "0/Position"));
			Assert.Equal("Newcomer", s.Text(rows + "1/Position"));
			// Closing the member window returns this shared session to the group scene for the
			// next test.
			s.Click("UIRoot/Windows/GroupMemberWindow/Header/CloseBtn");
		}

		[Fact]
		public void TheCommanderRecruitsAnApplicantAndMakesHimAnAdviser()
		{
			PlayerSession s = commander;
			s.Click(Group + "MenuBottom/JoinControl");
			const string applicant = "UIRoot/Windows/GroupRecruitWindow/Content/Candidates/Layout/Mask/Root/0/";
			s.Until(() => s.Text(applicant + "PlayerName") == "Rookie");
			s.Click(applicant + "AgreeBtn");
			ArmyGroupAcceptArmyGroupApplicationProtoBufRequest accept = s.Sent<ArmyGroupAcceptArmyGroupApplicationProtoBufRequest>();
			// The accept names group 301 and player 20005, the applicant shown as Rookie.
			Assert.Equal(new[] { 301, 20005 }, new[] { accept.groupId, accept.acceptPlayerId });
			// The applicants are asked for again: the one accepted has left them.
			s.Until(() => !s.Shows(applicant + "PlayerName"));
			s.Click("UIRoot/Windows/GroupRecruitWindow/Header/CloseBtn");

			s.Click(Group + "MenuBottom/Members");
			const string rookie = "UIRoot/Windows/GroupMemberWindow/Content/Layout/Mask/Root/1/";
			s.Until(() => s.Text(rookie + "PlayerName") == "Rookie");
			Assert.Equal("Newcomer", s.Text(rookie + "Position"));
			s.Click(rookie + "OperationBtn");
			// The menu item BecomeBaby leads to a dialog that asks to make Rookie an adviser.
			s.Click(rookie + "menuOfLeaderTran/List/BecomeBaby");
			Assert.Equal("Make Rookie an adviser?", s.Text("UIRoot/Windows/PanelDialog/Modal/Panel/Content"));
			s.Click("UIRoot/Windows/PanelDialog/Modal/Panel/Yes");
			ArmyGroupPromotionArmyGroupMemberProtoBufRequest promotion = s.Sent<ArmyGroupPromotionArmyGroupMemberProtoBufRequest>();
			// The promotion sends Rookie's id, 20005, with duty 3 for the adviser post.
			Assert.Equal(new[] { 20005, 3 }, new[] { promotion.playerId, promotion.duty });
			// The answer names the member and duty, and the list is asked for again.
			s.Until(() => s.Text("UIRoot/Windows/Toast/Content/Text") == "Rookie is now Adviser.");
			// Rookie's row changes only after the member list has been fetched again.
			s.Until(() => s.Text(rookie + "Position") == "Adviser");
			s.Click("UIRoot/Windows/GroupMemberWindow/Header/CloseBtn");
		}

		[Fact]
		public void TheCommanderMergesAnApplicantGroupIntoTheirs()
		{
			PlayerSession s = commander;
			s.Click(Group + "MenuBottom/GroupInfo");
			s.Until(() => s.Shows("UIRoot/Windows/GroupInfoWindow/Content/GroupHealth/MergeGroupBtn"));
			// The created group's answers give no creation time: it is past the three days before it may merge.
			s.Click("UIRoot/Windows/GroupInfoWindow/Content/GroupHealth/MergeGroupBtn");
			// The warning text is read from the node Warnning, whose name is used as it stands.
			Assert.Equal("The group is weak: merge with another group to grow stronger.", s.Text("UIRoot/Windows/GroupMergeWindow/Content/Warnning"));
			s.Click("UIRoot/Windows/GroupMergeWindow/Content/MergeInfoBtn");
			const string applicant = "UIRoot/Windows/GroupMergeApplicantWindow/Content/Layout/Mask/Root/0/";
			s.Until(() => s.Text(applicant + "GroupTop/GroupName") == "Moon Legion");
			s.Click(applicant + "AgreeBtn");
			// Agreeing first sends a check for group 304. Only the Yes in the dialog that follows
			// sends the accept for the same id.
			Assert.Equal(304, s.Sent<ArmyGroupCheckMergeProtoBufRequest>().groupId);
			s.Until(() => s.Text("UIRoot/Windows/PanelDialog/Modal/Panel/Content") == "Merge Moon Legion into your army group?");
			s.Click("UIRoot/Windows/PanelDialog/Modal/Panel/Yes");
			Assert.Equal(304, s.Sent<ArmyGroupAcceptMergeApplicationProtoBufRequest>().groupId);
			s.Until(() => s.Text("UIRoot/Windows/Toast/Content/Text") == "The groups merged.");
			Assert.False(s.Shows("UIRoot/Windows/GroupMergeWindow"));
			// Besides the toast, a received ARMYGROUP_ACCEPTMERGEAPPLICATION command is asserted.
			Assert.True(s.Received(TProto_Cmd.ARMYGROUP_ACCEPTMERGEAPPLICATION));
		}
	}
}
