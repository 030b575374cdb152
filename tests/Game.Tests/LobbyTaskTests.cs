using System;
using System.Collections.Generic;
using System.Linq;
using net.telderix.gecaoshoulie.mgameproto.task;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The day's base tasks of the main scene, one of each type, taken from the engineer in turn
	/// and run by the player's walk: the talk, the collect, the escort, the dance and the flight.
	/// </summary>
	public class LobbyTaskTests
	{
		const string Windows = "UIRoot/Windows/";
		const string Dialogue = Windows + "TaskWindow/Dialogue/";
		const string BaseTask = Windows + "MainWindow/Root/LeftPanel/TaskList/CellLayout/BaseTask/Title";

		/// <summary>Takes the base task the engineer gives, waits for what it ends with and claims its reward, whose 100 gold (its pack by the task's order) shows.</summary>
		static void TakeAndClaim(PlayerSession s, string task, string ends, string dialogue = null)
		{
			s.Until(() => (s.Text(BaseTask) ?? "").StartsWith(task));
			// The last reward window closes at a tap once its count-down has run.
			s.Until(() => !s.Shows(Windows + "RewardWindow/BlurEffect") || s.Player.Click(Windows + "RewardWindow/BlurEffect") && false);
			s.Click("NpcRoot/npc_50");
			s.Click(Dialogue + "TaskReward/Btn");
			if (dialogue != null)
			{
				Assert.True(s.Player.Wait(dialogue));
				s.Click(Dialogue + "BgAnyClick");
			}
			Assert.True(s.Player.Wait(ends));
			Assert.Equal("100", s.Text(Dialogue + "TaskReward/RewardList/Mask/Root/0/Count"));
			// A claim within 400 ms (real time) of the last one is dropped (TaskManager).
			s.Player.FramesFor(TimeSpan.FromMilliseconds(500));
			s.Click(Dialogue + "TaskReward/Btn");
			s.Until(() => s.Text(Windows + "RewardWindow/RewardList/Mask/Root/Cell(Clone)/Count") == "100");
		}

		[Fact]
		public void EachBaseTaskTypeIsTakenRunAndItsRewardClaimed()
		{
			using (PlayerSession s = new PlayerSession())
			{
				List<int> touched = new List<int>();
				s.Player.Server.RequestReceived += (cmd, request) => { if (request is TaskTouchTaskTargetProtoBufRequest) lock (touched) touched.Add(((TaskTouchTaskTargetProtoBufRequest)request).npcId); };
				TakeAndClaim(s, "Report in", "Well done, pilot.", "Good to see you, pilot.");
				// The crate is collected where the day's random point puts it.
				TakeAndClaim(s, "Gather supplies", "Good haul.");
				TakeAndClaim(s, "Escort the courier", "The courier made it.", "The courier is here safe.");
				TakeAndClaim(s, "Show your moves", "Nice moves.");
				TakeAndClaim(s, "Test flight", "The drone flies well.");
				lock (touched) Assert.Equal(new[] { 50, 51, 53, 10000, 54 }, touched.Distinct());
				Assert.Equal(5, s.Sent<TaskFinishedTaskProtoBufRequest>().targetTaskId);
				Assert.DoesNotContain("[exception]", s.Player.Output);
			}
		}
	}
}
