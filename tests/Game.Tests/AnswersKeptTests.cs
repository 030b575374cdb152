using System;
using net.telderix.gecaoshoulie.mgameproto.userinfo;
using Xunit;

namespace Game.Tests
{
	/// <summary>The player in the main scene, shared by the tests below (each goes back to the main window).</summary>
	public sealed class AnswersKeptGame : IDisposable
	{
		public readonly PlayerSession Session = new PlayerSession();
		public void Dispose() { Session.Dispose(); }
	}

	/// <summary>
	/// Answers of the game-server stand-in that keep what the run did before: a mecha composed stays the
	/// player's, in its total fight value and at the next login.
	/// </summary>
	public class AnswersKeptTests : IClassFixture<AnswersKeptGame>
	{
		const string Windows = ReachFightTests.Windows;
		const string Main = ReachFightTests.Main;
		const string Personal = Windows + "SettingWindow/Container/Pages/PersonalSetting/";
		readonly PlayerSession s;
		readonly int logStart;

		public AnswersKeptTests(AnswersKeptGame game)
		{
			s = game.Session;
			ReachFightTests.Home(s);
			logStart = s.Player.Output.Length;
		}

		void Press(string path) { ReachFightTests.Press(s, path); }

		[Fact]
		public void AComposedMechaChosenAsTheAppearanceIsThePlayersAtTheNextLogin()
		{
			// Mecha 10007 composed from its cores: the avatar window's total fight value counts it.
			s.Click(Main + "ButtomMenu/Mask/Root/Mecha");
			Press(Windows + "MechaShowWindow/Root/Left/NodeList/Mask/Root/10007/Anchor");
			Press(Windows + "MechaShowWindow/Root/Center/SeeDetail");
			Press(Windows + "MechaActiveWindow/ButtonSimple");
			ReachFightTests.Home(s);
			s.Click(Main + "PlayerInfo/Avatar/Icon");
			s.Until(() => s.Text(Personal + "Right/FightPower/FightValue") == "250");
			Assert.Equal("250", s.Text(Personal + "Right/TopTeam/TotalFightValue"));
			// Chosen as the appearance, then logged out and in again: the main scene is built on it.
			Press(Personal + "ChangeAvatarBtn");
			Press(Windows + "MechaShowWindow/Root/Left/NodeList/Mask/Root/10007/Anchor");
			Press(Windows + "MechaShowWindow/Root/Center/SelectBodyUI/SelectBtn");
			Assert.Equal(10007, s.Sent<UserInfochangeApperanceProtoBufRequest>().newMechaId);
			s.Until(() => s.Shows("mecha_10007"));
			Press(Windows + "SettingWindow/Container/Pages/SystemSetting/Notification/LogoutBtn");
			Press(Windows + "LoginWindow/Content/Server/StartGame");
			s.Until(() => s.Shows(Main + "Module") && s.Shows("mecha_10007") && !s.Shows("mecha_10006"));
			ReachFightTests.NoException(s, logStart);
		}
	}
}
