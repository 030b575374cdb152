using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.chat;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
using net.telderix.gecaoshoulie.mgameproto.social;
using net.telderix.gecaoshoulie.mgameproto.task;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// Activities, rewards, lottery, tasks, friends, chat and mail, each from the main window as the
	/// player presses it, against the game-server stand-in.
	/// </summary>
	public class SocialTests
	{
		/// <summary>
		/// Root of the main window; the top, left and bottom menus are reached under it.
		/// </summary>
		const string Main = "UIRoot/Windows/MainWindow/Root/";



		/// <summary>The game and the stand-in, the player in the main scene; the requests the server got, with their bodies.</summary>
		sealed class Session : InProcessGame
		{
			/// <summary>
			/// The base class takes this path; the session is ready only once the activity-list
			/// request has also arrived.
			/// </summary>
			public Session() : base("PlayerInfo/Name")
			{
				// The main scene asks for its activities, tasks, ... once it has settled.
				Until(() => Received(TProto_Cmd.ACTIVITY_GETAVAILABLEACTIVITYLIST));
				// Ten more frames after the request so its answer can be applied before the test
				// begins.
				Player.Frames(10);
			}

			public bool Received(TProto_Cmd cmd)
			{
				lock (Server.Received) return Server.Received.Contains(cmd);
			}

			/// <summary>Clicks and runs frames until the server got the command.</summary>
			public void ClickAndSend(string path, TProto_Cmd cmd)
			{
				// ClickAndSend combines the click, the wait for the command and a short settle, so
				// Request can then read that command's body.
				Click(path);
				// Fails with the command's name when it never reaches the server within Until's
				// wait.
				Assert.True(Until(() => Received(cmd)), cmd + " not sent");
				Player.Frames(10);
			}

			/// <summary>The path of the active child of a list's root whose texts include the text (null when none).</summary>
			public string Row(string listRoot, string text)
			{
				// Only the direct children of the root count as rows. A row matches when it is
				// active in the hierarchy and any Text under it equals the text exactly.
				GameObject root = Player.Find(listRoot);
				Assert.True(root != null, "nothing at " + listRoot);
				foreach (Transform row in root.transform)
				{
					// Returns the first matching row's name joined to the root path. Inactive or
					// hidden rows are skipped even when their text matches.
					if (row.gameObject.activeInHierarchy && row.GetComponentsInChildren<UnityEngine.UI.Text>().Any(t => t.text == text)) return listRoot + "/" + row.name;
				}
				return null;
			}

			/// <summary>
			/// Counts repeats, unlike Received. Tests use it to prove a command was sent once and
			/// not twice.
			/// </summary>
			public int Count(TProto_Cmd cmd)
			{
				lock (Server.Received) return Server.Received.Count(c => c == cmd);
			}
		}

		/// <summary>
		/// The tier rows of the active-reward panel, each a child found by Row.
		/// </summary>
		const string ActivityTiers = "UIRoot/Windows/ServerActivityWindow/PanelRoot/ActivityHuoYueJiangLiPanel/UIRecycleList/Mask/Root";

		/// <summary>The activity window from the main window, its first activity's panel shown.</summary>
		static void OpenActivities(Session s)
		{
			s.Click(Main + "TopMenu/Activity2/Activity");
			// The tier row may appear some frames after the click, so the wait is on the row's
			// text and not on the window.
			Assert.True(s.Until(() => s.Row(ActivityTiers, "Log in once") != null), "no activity shown");
			Assert.Equal("Active Rewards", s.Text("UIRoot/Windows/ServerActivityWindow/Menu/Items/Mask/Root/0/Title"));
		}

		[Fact]
		public void AnActivityPanelShowsItsRewardsAndOneIsClaimed()
		{
			using (Session s = new Session())
			{
				OpenActivities(s);
				string tier = s.Row(ActivityTiers, "Log in once");
				Assert.Equal("[1/1]", s.Text(tier + "/Content/Cost/Progress"));
				Assert.Equal("100", s.Text(tier + "/UIListHorizontal/Mask/Root/0/Count"));
				// Before the claim the tier has no taken mark.
				Assert.Null(s.Player.Find(tier + "/Content/Geted"));

				s.ClickAndSend(tier + "/Content/Get", TProto_Cmd.ACTIVITY_FETCHAVAILABLEACTIVITYREWARD);
				ActivityfetchAvailableActivityRewardProtoBufRequest fetch = s.Request<ActivityfetchAvailableActivityRewardProtoBufRequest>();
				Assert.Equal(1, fetch.fetchContent.activityId);
				Assert.Equal(3, fetch.fetchContent.type);
				// The fetch content carries a protobuf-encoded byte array. It is decoded as an
				// ActiveRewardFetchObject to check that the chosen tier id is 1.
				Assert.Equal(1, ProtoBuf.Serializer.Deserialize<ActiveRewardFetchObject>(new MemoryStream(fetch.fetchContent.rewardFetchingContentObject)).targetRewardId);
				// The server's notify marks the tier taken.
				Assert.True(s.Until(() => s.Player.Find(s.Row(ActivityTiers, "Log in once") + "/Content/Geted") != null), "tier not shown taken");
				// The row is looked up again by its text rather than reusing the old path, so a
				// rebuilt list still resolves.
				tier = s.Row(ActivityTiers, "Log in once");
				Assert.Null(s.Player.Find(tier + "/Content/Get"));
			}
		}

		[Fact]
		public void ATierNotReachedCannotBeClaimed()
		{
			using (Session s = new Session())
			{
				OpenActivities(s);
				string tier = s.Row(ActivityTiers, "Log in 5 times");
				// Progress 1 of 5: the tier is not reached, yet its Get button still exists.
				Assert.Equal("[1/5]", s.Text(tier + "/Content/Cost/Progress"));
				Assert.NotNull(s.Player.Find(tier + "/Content/Get"));
				s.Player.Click(tier + "/Content/Get");
				// Thirty frames leave time for any request the click might have sent.
				s.Player.Frames(30);
				Assert.False(s.Received(TProto_Cmd.ACTIVITY_FETCHAVAILABLEACTIVITYREWARD));
			}
		}

		[Fact]
		public void TheOnlineRewardAndTheMonthlySignInAreTaken()
		{
			using (Session s = new Session())
			{
				s.Click(Main + "TopMenu/Mask/Root/RewardHall");
				const string hall = "UIRoot/Windows/RewardHallWindow/Content/";
				const string today = hall + "Sign/UIGridByAutoLayout/Mask/Root/0";
				Assert.True(s.Until(() => s.Player.Find(today + "/ReachFlag") != null), "today is not signable");
				// The Signed image exists before signing but is disabled; signing enables it.
				Assert.False(s.Player.Find(today + "/Signed").GetComponent<UnityEngine.UI.Image>().enabled);
				s.ClickAndSend(hall + "Sign/Sign", TProto_Cmd.REWARDSYSTEM_SIGNIN);
				Assert.True(s.Until(() => s.Player.Find(today + "/Signed").GetComponent<UnityEngine.UI.Image>().enabled), "today not shown signed");
				// After signing, the sign button can no longer be pressed.
				Assert.False(s.Player.Find(hall + "Sign/Sign").GetComponent<UnityEngine.UI.Button>().interactable);

				const string online = hall + "Online/List/Mask/Root/0/Content/";
				Assert.Equal("500", s.Text(online + "RewardsLayout/Mask/Root/0/Count"));
				s.ClickAndSend(online + "GetButton", TProto_Cmd.REWARDSYSTEM_GETONLINEREWARD);
				// The request names the online gift by its own id, which is separate from the
				// reward count shown on the row.
				Assert.Equal(300, s.Request<RewardSystemGetOnlineRewardProtoBufRequest>().onlineGiftId);
				Assert.True(s.Until(() => s.Player.Find(online + "Tip/GotIcon") != null), "reward not shown taken");
				Assert.Null(s.Player.Find(online + "GetButton"));
			}
		}

		[Fact]
		public void ALotteryDrawShowsWhatWasDrawn()
		{
			using (Session s = new Session())
			{
				s.Click(Main + "TopMenu/Mask/Root/LotteryRecruit");
				// The recruit state comes from the server, then the draw shows its cost.
				const string junior = "UIRoot/Windows/LotteryRecruitWindow/Junior/Buttons/Recruit1Times/";
				// The cost text shows only after the recruit state has come back from the server.
				Assert.True(s.Until(() => s.Text(junior + "BG/CostValue") == "10"), "no cost shown");
				s.ClickAndSend(junior + "Button", TProto_Cmd.LOTTERY_JUNIORLOTTERY);
				// The drawing effect plays, then the result window shows what was drawn.
				const string drawn = "UIRoot/Windows/LotteryRecruitResultWindow/RewardList/Five/0/";
				// The result window opens after the draw effect, so the wait is on the first drawn
				// item's name.
				Assert.True(s.Until(() => s.Player.Find(drawn + "Name") != null), "no result shown");
				Assert.Contains("Gold", s.Text(drawn + "Name"));
				Assert.Equal("1000", s.Text(drawn + "Count"));
			}
		}

		/// <summary>
		/// The task list rows, matched by task name through Row.
		/// </summary>
		const string TaskRows = "UIRoot/Windows/MainTaskWindow/Root/Content/UIListVerticalByAutoLayout/Mask/Root";

		[Fact]
		public void ATaskRewardIsTaken()
		{
			using (Session s = new Session())
			{
				s.Click(Main + "LeftPanel/Tabs/Task");
				Assert.True(s.Until(() => s.Row(TaskRows, "Level Up") != null), "task not listed");
				string row = s.Row(TaskRows, "Level Up");
				Assert.Equal("200", s.Text(row + "/UIListHorizontalByAutoLayout/Mask/Root/0/Count"));
				// Receive sends the finish request for the row's task.
				s.ClickAndSend(row + "/Receive", TProto_Cmd.TASK_FINISHEDTASK);
				Assert.Equal(1, s.Request<TaskFinishedTaskProtoBufRequest>().targetTaskId);
				// The server's notify finishes the task: the list no longer holds it.
				Assert.True(s.Until(() => s.Row(TaskRows, "Level Up") == null), "task still listed");
			}
		}

		[Fact]
		public void ATaskRewardClickedTwiceAtOnceIsAskedForOnce()
		{
			using (Session s = new Session())
			{
				s.Click(Main + "LeftPanel/Tabs/Task");
				Assert.True(s.Until(() => s.Row(TaskRows, "Level Up") != null), "task not listed");
				string receive = s.Row(TaskRows, "Level Up") + "/Receive";
				// Two clicks in a row, with no frames run between them.
				Assert.True(s.Player.Click(receive));
				Assert.True(s.Player.Click(receive));
				// The wait's result is not asserted here; the count after ten more frames is the
				// check.
				s.Until(() => s.Received(TProto_Cmd.TASK_FINISHEDTASK));
				s.Player.Frames(10);
				// Exactly one finish request means the second click sent nothing.
				Assert.Equal(1, s.Count(TProto_Cmd.TASK_FINISHEDTASK));
			}
		}

		/// <summary>
		/// The add-friend tab, under which the search field, button and result grid sit.
		/// </summary>
		const string AddTab = "UIRoot/Windows/FriendWindow/Root/AddTab/";

		static void OpenFriendSearch(Session s)
		{
			s.Click(Main + "ButtomMenu/Mask/Root/Social");
			s.Click("UIRoot/Windows/SocialWindow/Entrance/Friends");
			// Child2 of the type bar opens the add tab.
			s.Click("UIRoot/Windows/FriendWindow/Root/TypeBar/Root/Child2");
		}

		[Fact]
		public void AFriendIsSearchedForAddedAndListed()
		{
			using (Session s = new Session())
			{
				OpenFriendSearch(s);
				Assert.True(s.Player.Type(AddTab + "InputField", "Wingman"));
				s.ClickAndSend(AddTab + "Search", TProto_Cmd.SOCIAL_SEARCHFORFRIENDSHIP);
				Assert.Equal("Wingman", s.Request<SocialsearchForFriendshipProtoBufRequest>().friendNickName);
				Assert.True(s.Until(() => s.Player.Find(AddTab + "UIGrid/Mask/Root/0/Name") != null), "nobody found");
				Assert.Equal("Wingman", s.Text(AddTab + "UIGrid/Mask/Root/0/Name"));

				s.ClickAndSend(AddTab + "UIGrid/Mask/Root/0/Add", TProto_Cmd.SOCIAL_STARTAPPLYFORFRIENDSHIP);
				// The apply request lists the one player the search found, by that player's id.
				Assert.Equal(new List<int> { 10002 }, s.Request<SocialStartApplyForFriendshipProtoBufRequest>().targetFriends);

				// Child0 switches to the friends tab to see the new friend listed.
				s.Click("UIRoot/Windows/FriendWindow/Root/TypeBar/Root/Child0");
				const string friends = "UIRoot/Windows/FriendWindow/Root/FriendsTab/";
				Assert.True(s.Until(() => s.Player.Find(friends + "UIRecycleList/Mask/Root/0/Content/Name") != null), "friend not listed");
				Assert.Equal("Wingman", s.Text(friends + "UIRecycleList/Mask/Root/0/Content/Name"));
				// Friend count over the cap: one friend so far.
				Assert.Equal("1/50", s.Text(friends + "TipHead/Num"));
			}
		}

		[Fact]
		public void AnEmptyFriendSearchIsRefused()
		{
			using (Session s = new Session())
			{
				OpenFriendSearch(s);
				s.Click(AddTab + "Search");
				s.Player.Frames(10);
				// The expected warning is looked up through the localization by the same key, so
				// the test does not hard-code the shown words.
				Assert.True(s.Player.Shows(Telderix.Common.Localization.GetTextByKey("ni_cheng_bu_neng_wei_kong")));
				Assert.False(s.Received(TProto_Cmd.SOCIAL_SEARCHFORFRIENDSHIP));
			}
		}

		/// <summary>
		/// The chat list panel opened from the chat preview; input field, send button and line list
		/// live under it.
		/// </summary>
		const string Chat = "UIRoot/Windows/MainWindow/ChatModule/ChatListPanel/Root/";

		[Fact]
		public void AChatLineIsSentAndShowsInTheChatWindow()
		{
			using (Session s = new Session())
			{
				s.Click("UIRoot/Windows/MainWindow/ChatModule/ChatPreviewPanel/ChatPreview");
				Assert.True(s.Player.Type(Chat + "InputField", "Hello, pilots!"));
				s.ClickAndSend(Chat + "Send", TProto_Cmd.CHAT_SENDGROUPCHAT);
				ChatSendGroupChatProtoBufRequest sent = s.Request<ChatSendGroupChatProtoBufRequest>();
				Assert.Equal(ChatType.WORLD, sent.chatType);
				Assert.Equal("Hello, pilots!", sent.message);
				// A sent line clears the input field.
				Assert.Equal("", s.Player.Find(Chat + "InputField").GetComponent<UnityEngine.UI.InputField>().text);
				// The server sends the line back to the world channel, and the chat window shows it.
				const string lines = Chat + "UIListVerticalByAutoLayout/Mask/Root";
				Assert.True(s.Until(() => s.Row(lines, "Hello, pilots!") != null), "line not shown");
				string line = s.Row(lines, "Hello, pilots!");
				// The echoed line is drawn in the Self layout with the player's own name.
				Assert.Equal("Pilot", s.Text(line + "/Self/Panel/HeaderPanel/Name"));
			}
		}

		[Fact]
		public void AnEmptyChatLineAndALineWithinTheCooldownAreRefused()
		{
			using (Session s = new Session())
			{
				s.Click("UIRoot/Windows/MainWindow/ChatModule/ChatPreviewPanel/ChatPreview");
				s.Click(Chat + "Send");
				s.Player.Frames(10);
				// An empty line shows the warning for that key and sends nothing.
				Assert.True(s.Player.Shows(Telderix.Common.Localization.GetTextByKey("qing_shu_ru_liao_tian_wen_ben")));
				Assert.False(s.Received(TProto_Cmd.CHAT_SENDGROUPCHAT));

				Assert.True(s.Player.Type(Chat + "InputField", "Hello, pilots!"));
				s.ClickAndSend(Chat + "Send", TProto_Cmd.CHAT_SENDGROUPCHAT);
				Assert.True(s.Player.Type(Chat + "InputField", "Again"));
				// A second line sent right after the first falls within the cooldown.
				s.Click(Chat + "Send");
				s.Player.Frames(10);
				Assert.Equal(1, s.Count(TProto_Cmd.CHAT_SENDGROUPCHAT));
				// The refused line stays in the input, unlike the sent one, which was cleared.
				Assert.Equal("Again", s.Player.Find(Chat + "InputField").GetComponent<UnityEngine.UI.InputField>().text);
			}
		}

		/// <summary>
		/// The mail page of the social window.
		/// </summary>
		const string Mail = "UIRoot/Windows/SocialWindow/Mail/";

		static void OpenMail(Session s)
		{
			s.Click(Main + "ButtomMenu/Mask/Root/Social");
			s.Click("UIRoot/Windows/SocialWindow/Entrance/Mail");
			// Opening mail waits until the list shows its first mail's name.
			Assert.True(s.Until(() => s.Player.Find(Mail + "MailList/Mask/Root/0/Content/Name") != null), "no mail listed");
		}

		[Fact]
		public void AMailIsReadAndItsAttachmentTaken()
		{
			using (Session s = new Session())
			{
				OpenMail(s);
				Assert.Equal("Welcome", s.Text(Mail + "MailList/Mask/Root/0/Content/Name"));
				s.Click(Mail + "MailList/Mask/Root/0");
				Assert.Equal("Welcome aboard, pilot. Supplies attached.", s.Text(Mail + "Content/Text"));
				// Opening a mail sends the read request; the wait covers that it may come frames
				// after the click.
				Assert.True(s.Until(() => s.Received(TProto_Cmd.SOCIAL_READMAIL)), "mail not read");
				Assert.Equal(1, s.Request<SocialReadMailProtoBufRequest>().mailId);
				Assert.Equal("300", s.Text(Mail + "Content/PropList/Mask/Root/0/Count"));

				s.ClickAndSend(Mail + "Content/Get", TProto_Cmd.SOCIAL_FETCHATTACHMENT);
				Assert.Equal(1, s.Request<SocialFetchAttachmentProtoBufRequest>().mailId);
				// The server's notify marks it taken: the reward shows, and the mail can only be removed.
				const string reward = "UIRoot/Windows/RewardWindow/RewardList/Mask/Root/Cell(Clone)/Count";
				Assert.True(s.Until(() => s.Player.Find(reward) != null), "no reward shown");
				Assert.Equal("300", s.Text(reward));
				// Once the attachment is taken, Get is gone and only Remove is offered.
				Assert.Null(s.Player.Find(Mail + "Content/Get"));
				Assert.NotNull(s.Player.Find(Mail + "Content/Remove"));
			}
		}

		[Fact]
		public void TakeAllSkipsTakenMailAndRemoveAllTakesOnlyThem()
		{
			using (Session s = new Session())
			{
				OpenMail(s);
				// The only mail's attachment is taken first.
				s.ClickAndSend(Mail + "Content/Get", TProto_Cmd.SOCIAL_FETCHATTACHMENT);
				Assert.True(s.Until(() => s.Player.Find(Mail + "Content/Remove") != null), "attachment not taken");
				s.Click(Mail + "Gets");
				s.Player.Frames(10);
				// With nothing left to take, Take All sends no fetch-all request.
				Assert.False(s.Received(TProto_Cmd.SOCIAL_FETCHALLMAIL));
				s.ClickAndSend(Mail + "Removes", TProto_Cmd.SOCIAL_DELETEALLMAIL);
				// Remove All asks to delete only the mail whose attachment was taken, id 1.
				Assert.Equal(new List<int> { 1 }, s.Request<SocialDeleteAllMailProtoBufRequest>().targetMailId);
			}
		}
	}
}
