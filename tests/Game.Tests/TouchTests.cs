using System;
using System.Linq;
using Xunit;

namespace Game.Tests
{
	/// <summary>The player in the main scene, shared by the tests below that play in it.</summary>
	public sealed class TouchGame : IDisposable
	{
		public readonly PlayerSession Session = new PlayerSession();
		public void Dispose() { Session.Dispose(); }
	}

	/// <summary>
	/// What the screen and the touch of the engine give the game: text typed into a field shows in
	/// its text component (the web-view tool reads it there), a press held on the fight value (the
	/// team tips), and a red point's badge seen lit, then put out by the server's notify.
	/// </summary>
	public class TouchTests : IClassFixture<TouchGame>
	{
		const string Windows = "UIRoot/Windows/";
		const string Main = Windows + "MainWindow/Root/";
		readonly PlayerSession s;

		public TouchTests(TouchGame game) { s = game.Session; }

		/// <summary>Whether the object at path is shown with its image switched off.</summary>
		bool ImageOff(string path) { return s.Player.Show(path).First(l => l.StartsWith(path)).EndsWith("[image off]"); }

		[Fact]
		public void TheWebviewToolMovesItsViewToThePlaceTyped()
		{
			using (PlayerProcess player = new PlayerProcess())
			{
				Assert.True(player.Wait("S1 Stand-in"));
				Assert.StartsWith("ok ", player.Command("tool WebviewTest").Last());
				Assert.True(player.Type("InputField4x", "123"));
				Assert.True(player.Type("InputField4y", "45"));
				Assert.Contains("InputField4x/Text  \"123\"", player.Show("InputField4x"));
				Assert.True(player.Click("Button4CreateWebview"));
				Assert.True(player.Click("Button4SetPositon"));
				// The view's place, then its width and height from the fields left as they were.
				Assert.Contains("[web view 1] {\"x\":123,\"y\":45,\"width\":600,\"height\":300,", player.Output);
			}
		}

		[Fact]
		public void TheTeamTipsShowWhileTheFightValueIsHeld()
		{
			string fightValue = Main + "PlayerInfo/FightValuePanel";
			Assert.StartsWith("ok pressed", s.Player.Command("press " + fightValue).Last());
			s.Player.Frames(10);
			Assert.Contains(s.Player.Show(Windows + "TeamTipsWindow"), l => l.EndsWith("\"Stand-in Mecha  100\""));
			Assert.StartsWith("ok released", s.Player.Command("release " + fightValue).Last());
			s.Until(() => !s.Shows(Windows + "TeamTipsWindow"));
		}

		[Fact]
		public void TheTaskRedPointIsLitThenPutOutByItsNotifyOnceTheTaskIsClaimed()
		{
			string badge = Main + "LeftPanel/Tabs/Task/MainTaskTabRedPoint";
			string tab = Windows + "MainTaskWindow/Root/Menu/Items/Child0/MainTaskTabRedPoint";
			Assert.False(ImageOff(badge));
			s.Click(Main + "LeftPanel/Tabs/Task");
			Assert.False(ImageOff(tab));
			s.Click(Windows + "MainTaskWindow/Root/Content/UIListVerticalByAutoLayout/Mask/Root/0/Receive");
			s.Until(() => s.Text(Windows + "MainTaskWindow/Root/Content/UIListVerticalByAutoLayout/Mask/Root/0/Title") == "Clear a Level");
			// The server's red point notify has the badges checked again.
			Assert.Equal(1, s.Player.Server.Push("DataNotifyRedPointInfoChanged", "{}"));
			s.Until(() => ImageOff(tab));
			s.Click(Windows + "MainTaskWindow/Root/TopBar/Back");
			s.Until(() => s.Shows(badge));
			Assert.True(ImageOff(badge));
		}
	}
}
