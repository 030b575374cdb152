using System;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
using net.telderix.gecaoshoulie.mgameproto.task;
using Xunit;

namespace Game.Tests
{
	/// <summary>The player in the main scene, shared by the tests below (each goes back to the main window; none claims main task 1).</summary>
	public sealed class AnswersTasksGame : IDisposable
	{
		public readonly PlayerSession Session = new PlayerSession();
		public void Dispose() { Session.Dispose(); }
	}

	/// <summary>
	/// Answers of the game-server stand-in that keep what the run claimed: main task 1 and the achievement
	/// stay as they were when a base task or the take-all is claimed, a reward hall's reward taken stays
	/// taken when another is, and an energy device bought or taken is counted.
	/// </summary>
	public class AnswersTasksTests : IClassFixture<AnswersTasksGame>
	{
		const string Windows = ReachFightTests.Windows;
		const string Main = ReachFightTests.Main;
		const string MainTask = Windows + "MainTaskWindow/Root/Content/UIListVerticalByAutoLayout/Mask/Root/0/";
		readonly PlayerSession s;

		public AnswersTasksTests(AnswersTasksGame game)
		{
			s = game.Session;
			ReachFightTests.Home(s);
		}

		/// <summary>The main task window shows main task 1 done, its reward still to claim.</summary>
		void MainTask1StillToClaim()
		{
			s.Click(Main + "LeftPanel/Tabs/Task");
			s.Until(() => s.Text(MainTask + "Title") == "Level Up" && s.Shows(MainTask + "Receive"));
			s.Click(Windows + "MainTaskWindow/Root/TopBar/Back");
		}

		[Fact]
		public void ABaseTaskClaimedFirstLeavesMainTask1ToClaim()
		{
			const string dialogue = Windows + "TaskWindow/Dialogue/";
			s.Until(() => (s.Text(Main + "LeftPanel/TaskList/CellLayout/BaseTask/Title") ?? "").StartsWith("Report in"));
			s.Click("NpcRoot/npc_50");
			s.Click(dialogue + "TaskReward/Btn");
			Assert.True(s.Player.Wait("Good to see you, pilot."));
			s.Click(dialogue + "BgAnyClick");
			Assert.True(s.Player.Wait("Well done, pilot."));
			s.Click(dialogue + "TaskReward/Btn");
			Assert.Equal(2, s.Sent<TaskFinishedTaskProtoBufRequest>().targetTaskType);
			// The reward window closes at a tap once its count-down has run.
			s.Until(() => !s.Shows(Windows + "RewardWindow/BlurEffect") || s.Player.Click(Windows + "RewardWindow/BlurEffect") && false);
			MainTask1StillToClaim();
		}

		[Fact]
		public void TheTakeAllLeavesTheAchievementNotDoneAndMainTask1()
		{
			const string row = Windows + "AchievementsWindow/Root/Content/UIListVerticalByAutoLayout/Mask/Root/0/";
			s.Click(Main + "ButtomMenu/Mask/Root/Achievments");
			s.Until(() => (s.Text(row + "Desc") ?? "").Contains("1/5"));
			s.Click(Windows + "AchievementsWindow/Root/Content/OneKeyReceiveBtn");
			s.Sent<TaskFetchAllCareerRewardProtoBufRequest>();
			s.Player.Frames(300);
			Assert.Contains("1/5", s.Text(row + "Desc"));
			s.Click(Windows + "AchievementsWindow/Root/TopBar/Back");
			MainTask1StillToClaim();
		}

		[Fact]
		public void TheLevelGiftTakenLeavesTheOnlineRewardTaken()
		{
			const string hall = Windows + "RewardHallWindow/Content/";
			const string online = hall + "Online/List/Mask/Root/0/Content/";
			const string level = hall + "Level/List/Mask/Root/0/Content/";
			s.Click(Main + "TopMenu/Mask/Root/RewardHall");
			ReachFightTests.Press(s, online + "GetButton");
			s.Until(() => s.Shows(online + "Tip/GotIcon"));
			ReachFightTests.Press(s, level + "GetButton");
			Assert.Equal(1, s.Sent<RewardSystemReceiveLevelRewardProtoBufRequest>().levelGiftId);
			s.Until(() => s.Shows(level + "Tip/GotIcon"));
			Assert.True(s.Shows(online + "Tip/GotIcon"));
			Assert.False(s.Shows(online + "GetButton"));
			s.Click(Windows + "RewardHallWindow/TopBar/Back");
		}

		[Fact]
		public void AnEnergyDeviceBoughtAndOneTakenShowInTheRewardHall()
		{
			const string cube = Windows + "RewardHallWindow/Content/Cube/";
			s.Click(Main + "TopMenu/Mask/Root/RewardHall");
			s.Until(() => s.Text(cube + "BuyButton/ShoppingCount") == "Purchases left: 2" && s.Text(cube + "Factory/CubePrototypeCount/Count") == "3");
			s.Click(cube + "BuyButton");
			ReachFightTests.Press(s, Windows + "RewardHallCubeBuyDialog/Modal/Buy/Btn_buy");
			s.Until(() => s.Text(cube + "BuyButton/ShoppingCount") == "Purchases left: 1" && s.Text(cube + "Factory/CubePrototypeCount/Count") == "4");
			s.Click(Windows + "RewardHallCubeBuyDialog/Header/CloseBtn");
			s.Click(cube + "FactoryButton");
			s.Until(() => s.Text(cube + "Level1/Count/Count") == "1" && s.Text(cube + "Factory/CubePrototypeCount/Count") == "3");
			s.Click(Windows + "RewardHallWindow/TopBar/Back");
		}
	}
}
