/*
 * Each fact opens the growth window of mecha 10006 from the mecha list in its own PlayerSession
 * and disposes it when the fact ends. It then works one growth tab: it clicks the tab's control,
 * reads the request the session sent to check its ids and counts, and waits with Until for the
 * window to show the answered state. The asserted texts pair a value before the action with the
 * value after it, so each fact checks both the config row it starts from and the next one.
 */
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.baptization;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// A mecha's growth as the player reaches it from the main window against the game-server
	/// stand-in: its level bar and level-up materials, its star-up with cores converted from
	/// universal ones, and its aptitude rolled and kept (baptization).
	/// </summary>
	public class GrowMechaTests
	{
		const string Windows = "UIRoot/Windows/";
		const string Growth = Windows + "MechaGrowthWindow/Root/";

		/// <summary>The player's Stand-in Mecha's growth window, from the mecha list.</summary>
		static PlayerSession OpenGrowth()
		{
			// Each call makes a new session; the caller owns it and disposes it through using.
			PlayerSession s = new PlayerSession();
			s.Click(Windows + "MainWindow/Root/ButtomMenu/Mask/Root/Mecha");
			s.Click(Windows + "MechaShowWindow/Root/Left/NodeList/Mask/Root/10006/Anchor");
			s.Click(Windows + "MechaShowWindow/Root/Center/SeeDetail");
			// A missing text reads as empty, so the wait keeps polling instead of throwing while
			// the window is still opening.
			s.Until(() => (s.Text(Growth + "Info/MechaInfo/Name") ?? "").Contains("Stand-in Mecha"));
			return s;
		}

		[Fact]
		public void TheLevelBarShowsTheExpToTheNextLevelAndAMaterialLevelsTheMechaUp()
		{
			using (PlayerSession s = OpenGrowth())
			{
				string panel = Growth + "Info/Level/MechaGrowthLevelPanel/";
				// Level 1 needs the 100 exp of level 2's row; the exp chip is the one material.
				Assert.Equal("100", s.Text(panel + "LvInfo/Progress/Value/0"));
				Assert.Equal("Exp +100", s.Text(panel + "Items/0/Exp"));
				Assert.Equal("5", s.Text(panel + "Items/0/Count"));

				// One click spends a single chip: its 100 exp fills level 1's need of 100, so the
				// mecha reaches Lv.2, the bar's need rises to 200 and the count drops from 5 to 4.
				s.Click(panel + "Items/0");
				HeroGrowMechaExpLevelUpProtoBufRequest levelUp = s.Sent<HeroGrowMechaExpLevelUpProtoBufRequest>();
				Assert.Equal(10006, levelUp.mechaId);
				s.Until(() => s.Text(panel + "LvInfo/Before") == "Lv.2");
				Assert.Equal("200", s.Text(panel + "LvInfo/Progress/Value/0"));
				Assert.Equal("4", s.Text(panel + "Items/0/Count"));
			}
		}

		[Fact]
		public void UniversalCoresAreConvertedAndTheMechaStarsUp()
		{
			using (PlayerSession s = OpenGrowth())
			{
				s.Click(Growth + "Menu/Root/StarUpToggle");
				string panel = Growth + "Info/StarLvUp/MechaGrowthStarLvUpPanel/";
				// Before the conversion the mecha holds none of the ten cores star 2 asks for, and
				// the star-up costs 500 gold.
				Assert.Equal("0/10", s.Text(panel + "Mt/0/Count"));
				Assert.Equal("500", s.Text(panel + "Btns/LvUp/Price/Text"));

				// The universal cores the player holds convert into the mecha's own.
				s.Click(panel + "Btns/UsePiece");
				Assert.Equal("10", s.Text(Windows + "ConversionWindow/Content/Before/Text"));
				// RunTen converts ten at once: the request names the source item 20008, the target
				// 20007 and a count of 10, which lifts the core count from 0/10 to 10/10 once the
				// window closes.
				s.Click(Windows + "ConversionWindow/Content/RunTen");
				BackPackConvertItemProtoBufRequest converted = s.Sent<BackPackConvertItemProtoBufRequest>();
				Assert.Equal(new[] { 20008, 20007, 10 }, new[] { converted.itemId, converted.objItemId, converted.itemCount });
				s.Until(() => s.Text(Windows + "ConversionWindow/Content/After/Count") == "10");
				s.Click(Windows + "ConversionWindow/Header/CloseBtn");
				Assert.Equal("10/10", s.Text(panel + "Mt/0/Count"));

				s.Click(panel + "Btns/LvUp");
				HeroGrowMechaStarLevelUpProtoBufRequest starUp = s.Sent<HeroGrowMechaStarLevelUpProtoBufRequest>();
				// The star-up asks to go from star 1 to star 2 for this mecha, with the ten cores
				// and 500 gold shown before it.
				Assert.Equal(new[] { 10006, 1, 2 }, new[] { starUp.mechaId, starUp.fromStarLevel, starUp.toStarLevel });
				// Star 2 unlocks the second skill, which the star-up window shows.
				s.Until(() => s.Shows(Windows + "StarUpOkWindow"));
				Assert.Equal("Overdrive", s.Text(Windows + "StarUpOkWindow/BlurEffect/Content/Skill/SkillNameLayout/Name"));
				// Star 3 is next: its row asks for twenty cores and 1000 gold.
				s.Until(() => s.Text(panel + "Btns/LvUp/Price/Text") == "1000");
				Assert.Equal("0/20", s.Text(panel + "Mt/0/Count"));
			}
		}

		[Fact]
		public void AnAptitudeIsRolledAndKept()
		{
			using (PlayerSession s = OpenGrowth())
			{
				s.Click(Growth + "PolishButton");
				string content = Windows + "MechaAptitudeDialog/AptitudePolishPanel/Content/";
				// The bar runs from 80% of the mecha's first aptitude (1000): 800 + 200.
				Assert.Equal("800 +", s.Text(content + "Cur/Root/Child0/BaseVal"));
				Assert.Equal("200", s.Text(content + "Cur/Root/Child0/Val"));
				Assert.Equal("5/1", s.Text(content + "Mat/Text"));

				s.Click(content + "PolishRoot/Polish");
				Assert.Equal(10006, s.Sent<BaptizationJuniorBaptizeProtoBufRequest>().mechaId);
				// After one roll the next value is 300, so its change is 300 less the current 200,
				// and one material is spent, turning 5/1 into 4/1.
				s.Until(() => s.Text(content + "Next/Root/Child0/Val") == "300");
				Assert.Equal("100", s.Text(content + "Next/Root/Child0/Change"));
				Assert.Equal("4/1", s.Text(content + "Mat/Text"));

				s.Click(content + "Replace");
				Assert.Equal(10006, s.Sent<BaptizationUseCurrentBaptizationPlanProtoBufRequest>().mechaId);
				s.Until(() => s.Text(content + "Cur/Root/Child0/Val") == "300");
				// Keeping the roll makes 300 the current value, and the next row no longer shows.
				Assert.False(s.Shows(content + "Next/Root/Child0"));
			}
		}

		[Fact]
		public void ASkillIsLevelledUpAndItsNextPriceShows()
		{
			using (PlayerSession s = OpenGrowth())
			{
				s.Click(Growth + "Menu/Root/SkillToggle");
				string cell = Growth + "Info/Skill/MechaGrowthSkillInfoPanel/ListVertical/Mask/Root/0/";
				Assert.Equal("Blast", s.Text(cell + "Name"));
				// Level 2 of a skill costs its row's 200 gold, level 3 300.
				Assert.Equal("200", s.Text(cell + "Price/Text"));
				s.Click(cell + "LvUp");
				HeroGrowSkillLevelUpProtoBufRequest levelUp = s.Sent<HeroGrowSkillLevelUpProtoBufRequest>();
				// The request asks for skill 111 to go to level 2; the cell's price then moves
				// from 200 to 300, the cost of its next row.
				Assert.Equal(new[] { 10006, 111, 2 }, new[] { levelUp.mechaId, levelUp.skillId, levelUp.toLevel });
				s.Until(() => s.Text(cell + "Level") == "Lv.2");
				Assert.Equal("300", s.Text(cell + "Price/Text"));
			}
		}

		[Fact]
		public void TrainingOffersAttackThatIsKept()
		{
			using (PlayerSession s = OpenGrowth())
			{
				s.Click(Growth + "Menu/Root/CultureToggle");
				string panel = Growth + "Info/Culture/MechaGrowthCulturePanel/";
				string attack = panel + "ListVertical/Mask/Root/0/";
				Assert.Equal("Attack", s.Text(attack + "Head"));
				// The attack bar's upper value is 10, and the Tenth button's price reads 1000.
				Assert.Equal("/10", s.Text(attack + "Progress/Value/UpperValue"));
				Assert.Equal("1000", s.Text(panel + "Btn0/Tenth/MoneyLayout/TenthMoney"));

				// One training here offers 5 attack as the change; the bar shows 5 as its value
				// only after Save sends its own request.
				s.Click(panel + "Btn0/Once");
				Assert.Equal(10006, s.Sent<HeroGrowNormalTrainProtoBufRequest>().mechaId);
				s.Until(() => s.Text(attack + "Change") == "5");
				s.Click(panel + "Btn1/Save");
				s.Sent<HeroGrowSaveTrainPropertiesProtoBufRequest>();
				s.Until(() => s.Text(attack + "Progress/Value") == "5");
			}
		}

		[Fact]
		public void SixCrystalsAreInlaidAndTheMechaAdvances()
		{
			using (PlayerSession s = OpenGrowth())
			{
				s.Click(Growth + "Menu/Root/CrystalsToggle");
				string panel = Growth + "Info/Crystals/MechaGrowthCrystalsPanel/";
				Assert.Equal("1/1", s.Text(panel + "Items/5/Count"));
				s.Click(panel + "Ok");
				// One Ok inlays all six crystals in a single request, listing ids 20011 to 20016;
				// the same button then reads Advance and, clicked again, sends the advance for
				// mecha 10006.
				Assert.Equal(new[] { 20011, 20012, 20013, 20014, 20015, 20016 }, s.Sent<HeroGrowCrystalMountProtoBufRequest>().crystalIds);
				s.Until(() => s.Text(panel + "Ok/Text") == "Advance");

				s.Click(panel + "Ok");
				Assert.Equal(10006, s.Sent<HeroGrowCrystalGoAdvanceProtoBufRequest>().mechaId);
				string window = Windows + "AdvanceOkWindow/BlurEffect/";
				s.Until(() => s.Shows(window));
				Assert.Equal("+2", s.Text(window + "Right/Level"));
				Assert.Equal("Overdrive", s.Text(window + "Skill/SkillNameLayout/Name"));
				// The materials the advance gives back follow when its window closes.
				s.Click(window + "BlurBg");
				s.Until(() => s.Shows(Windows + "RewardDialogNoMask"));
				Assert.Equal("2", s.Text(Windows + "RewardDialogNoMask/Content/RewardList1Row/RewardCell1/Count"));
			}
		}

		[Fact]
		public void AnInlaidCrystalIsEnchantedWithDust()
		{
			using (PlayerSession s = OpenGrowth())
			{
				s.Click(Growth + "Menu/Root/CrystalsToggle");
				string panel = Growth + "Info/Crystals/MechaGrowthCrystalsPanel/";
				// This fact inlays the six crystals itself before picking the first one, crystal
				// 20011, whose enchant window then opens.
				s.Click(panel + "Ok");
				s.Until(() => s.Text(panel + "Ok/Text") == "Advance");
				s.Click(panel + "Items/0");
				string content = Windows + "EnchantWindow/Content/";
				Assert.Equal("Crystal I", s.Text(content + "Attributes/Name"));
				Assert.Equal("/100", s.Text(content + "Attributes/UISlicedBar2/Value/Child0"));

				// A dust's 100 exp fills level 1: its attack (+2) shows before the enchant.
				s.Click(content + "Mt/UIGrid/Mask/Root/0");
				Assert.Equal("+2", s.Text(content + "Attributes/UIListVertical/Mask/Root/0/Cur"));
				s.Click(content + "Mt/GoldBuy");
				// The enchant request names the mecha and crystal 20011; the answer turns the head
				// to Current, shows 1 star and raises the bar's need from 100 to 200.
				HeroGrowCrystalEnchantProtoBufRequest enchant = s.Sent<HeroGrowCrystalEnchantProtoBufRequest>();
				Assert.Equal(new[] { 10006, 20011 }, new[] { enchant.mechaId, enchant.crystalId });
				s.Until(() => s.Text(content + "Attributes/CurHead/Text") == "Current");
				Assert.Equal("1 stars", s.Text(content + "Attributes/Star/Child0"));
				Assert.Equal("/200", s.Text(content + "Attributes/UISlicedBar2/Value/Child0"));
				// The slot of a crystal not inlaid (the second) says so.
				s.Click(content + "Slots/1");
				s.Until(() => s.Text(Windows + "Toast/Content/Text") == "Not unlocked yet");
			}
		}
	}
}
