using System;
using System.IO;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The player in the main scene, served from a copy of the stand-in's seeds whose trial opens
	/// tomorrow (so the trial window shows its next opening); shared by the tests below (each goes
	/// back to the main window).
	/// </summary>
	public sealed class TextsGame : IDisposable
	{
		public readonly PlayerSession Session;

		public TextsGame()
		{
			string seeds = PlayerProcess.CopyFolder(Path.Combine(PlayerProcess.RepoRoot(), "stubs", "GameServer", "data"));
			string trial = Path.Combine(seeds, "TrialGetTeamInfoProtoBufResponse.json");
			File.WriteAllText(trial, File.ReadAllText(trial)
				.Replace("\"$now-3600000\"", "\"$now+86400000\"").Replace("\"$now+3600000\"", "\"$now+90000000\""));
			Session = new PlayerSession(seeds);
		}

		public void Dispose() { Session.Dispose(); }
	}

	/// <summary>
	/// Texts that the code reads by name: the settings and rename pages, the weekdays of the trial's
	/// next opening, the reform's preview and resource dialog show their words and values, not keys.
	/// </summary>
	public class TextsTests : IClassFixture<TextsGame>
	{
		const string Windows = "UIRoot/Windows/";
		const string Main = Windows + "MainWindow/Root/";
		const string Personal = Windows + "SettingWindow/Container/Pages/PersonalSetting/";
		readonly PlayerSession s;

		public TextsTests(TextsGame game) { s = game.Session; }

		void Back(string window)
		{
			s.Click(Windows + window + "/TopBar/Back");
			s.Player.Frames(20);
		}

		[Fact]
		public void TheSettingsPageShowsItsTitlesAndThePlayersId()
		{
			s.Click(Main + "PlayerInfo/Avatar/Icon");
			s.Until(() => s.Text(Personal + "Right/PlayerPreview/PlayerId") == "Game ID: 10001");
			Assert.Equal("Personal settings", s.Text(Windows + "SettingWindow/Container/Menu/Root/Toggle (1)/Label"));
			Assert.Equal("System settings", s.Text(Windows + "SettingWindow/Container/Menu/Root/Toggle (2)/Label"));
			Assert.Equal("Commander EXP", s.Text(Personal + "Right/Experience/Title"));
			Assert.Equal("Total fight value", s.Text(Personal + "Right/FightPower/Title"));
			Assert.Equal("Rank", s.Text(Personal + "Right/MilitaryRank/Title"));
			Assert.Equal("Strongest team", s.Text(Personal + "Right/TopTeam/Title"));
			Assert.Equal("Change name", s.Text(Personal + "Right/PlayerPreview/ChangeNameBtn/Text"));
			Assert.Equal("Change portrait", s.Text(Personal + "ChangeAvatarBtn/Text"));
			Back("SettingWindow");
		}

		[Fact]
		public void TheRenameWindowShowsItsButtonsAndWarning()
		{
			const string rename = Windows + "ChangePlayerNameWindow/Contenair/";
			s.Click(Main + "PlayerInfo/Avatar/Icon");
			s.Until(() => s.Shows(Personal + "Right/PlayerPreview/ChangeNameBtn"));
			s.Click(Personal + "Right/PlayerPreview/ChangeNameBtn");
			s.Until(() => s.Text(rename + "BuyBtn/Text") == "Change");
			Assert.Equal("Random", s.Text(rename + "RandNameBtn/Text"));
			Assert.Equal("Changing your name is a serious matter.", s.Text(rename + "Warning"));
			s.Click(rename + "CancelBtn");
			Back("SettingWindow");
		}

		[Fact]
		public void TheTrialsNextOpeningShowsTheDaysAndTimesItOpensAndCloses()
		{
			s.Click(Main + "Module/Battle");
			s.Until(() => s.Shows(Windows + "BattleWindow/UIGrid/Mask/Root/Card3"));
			s.Click(Windows + "BattleWindow/UIGrid/Mask/Root/Card3");
			string path = Windows + "TrialMainWindow/Content/Bottom/ActivityNotStart/NextActivityOpenTime";
			s.Until(() => s.Text(path) != null);
			// Tomorrow, an hour long: e.g. "Next opening: Sun 08:34:53 - Sun 09:34:53".
			DateTime start = DateTime.Now.AddDays(1);
			Assert.Matches("^Next opening: " + start.DayOfWeek.ToString().Substring(0, 3) + " \\d\\d:\\d\\d:\\d\\d - (Mon|Tue|Wed|Thu|Fri|Sat|Sun) \\d\\d:\\d\\d:\\d\\d$", s.Text(path));
			Back("TrialMainWindow");
			Back("BattleWindow");
		}

		[Fact]
		public void TheReformsPreviewAndResourceDialogSayTheLastStageAndTheBuyLimit()
		{
			const string reform = Windows + "MechaGrowthWindow/Root/Info/Reform/MechaGrowthReformPanel/";
			s.Click(Main + "ButtomMenu/Mask/Root/Mecha");
			s.Click(Windows + "MechaShowWindow/Root/Left/NodeList/Mask/Root/10006/Anchor");
			s.Click(Windows + "MechaShowWindow/Root/Center/SeeDetail");
			s.Until(() => s.Shows(Windows + "MechaGrowthWindow/Root/Menu/Root/ReformToggle"));
			s.Click(Windows + "MechaGrowthWindow/Root/Menu/Root/ReformToggle");
			// The mecha stands at the one stage of the reform, the last.
			s.Click(reform + "Btns/PreView");
			s.Until(() => s.Text(Windows + "MechaGrowthReformPreviewWindow/Content/Tips1/Text") == "The highest stage is reached");
			Back("MechaGrowthReformPreviewWindow");
			// No black crystals owned and no purchases left today.
			s.Click(reform + "Res/ResAdd/AddButton");
			s.Until(() => s.Shows(Windows + "MechaGrowthReformBuyResDialog/Root/Panel/Number/Add"));
			s.Click(Windows + "MechaGrowthReformBuyResDialog/Root/Panel/Number/Add");
			Assert.Equal("The purchase limit is reached", s.Text(Windows + "Toast/Content/Text"));
			s.Click(Windows + "MechaGrowthReformBuyResDialog/Root/Panel/Bg/Close");
			Back("MechaGrowthWindow");
			Back("MechaShowWindow");
			s.Until(() => s.Shows(Main + "Module/Battle"));
		}
	}
}
