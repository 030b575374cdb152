using net.telderix.gecaoshoulie.mgameproto.equip;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The commander's equipment tab as the player reaches it from the main window against the
	/// game-server stand-in: a new helmet put on from the tab's list and taken off from its slot.
	/// </summary>
	public class GrowEquipmentTests
	{
		const string Windows = "UIRoot/Windows/";
		const string Tab = Windows + "CommanderWindow/EquipTab/EquipmentTab/";

		/// <summary>The commander window's equipment tab with a new helmet put on from its list.</summary>
		static PlayerSession WearAHelmet()
		{
			PlayerSession s = new PlayerSession();
			s.Click(Windows + "MainWindow/Root/ButtomMenu/Mask/Root/Commander");
			Assert.Equal(1, s.Player.Server.Push("DataNotifyEquipItemInfoChanged", null));
			s.Until(() => s.Text(Tab + "Grid4Select/UIGrid/Mask/Root/0/Level") == "Lv.1");
			s.Click(Tab + "Grid4Select/UIGrid/Mask/Root/0");
			s.Click(Tab + "EquipmentDetailPanel/EquipmentDetailPanel/Btns/EquipBtn");
			s.Until(() => !s.Shows(Tab + "Left/EquipmentSlotsPanel/EquipmentSlotsPanel/SlotList/SlotType1/EmptyPanel"));
			return s;
		}

		[Fact]
		public void AHelmetIsPutOnFromTheEquipmentTabAndTakenOff()
		{
			using (PlayerSession s = new PlayerSession())
			{
				s.Click(Windows + "MainWindow/Root/ButtomMenu/Mask/Root/Commander");
				Assert.Equal(1, s.Player.Server.Push("DataNotifyEquipItemInfoChanged", null));
				s.Until(() => s.Text(Tab + "Grid4Select/UIGrid/Mask/Root/0/Level") == "Lv.1");

				s.Click(Tab + "Grid4Select/UIGrid/Mask/Root/0");
				string button = Tab + "EquipmentDetailPanel/EquipmentDetailPanel/Btns/EquipBtn";
				Assert.Equal("Put on", s.Text(button + "/Text"));
				s.Click(button);
				Assert.Equal(40001, s.Sent<EquipMountEquipmentProtoBufRequest>().needMountEquips[0].value);
				// The helmet stands in the head slot (slot 2), strengthened up to its grade's limit.
				string slot = Tab + "Left/EquipmentSlotsPanel/EquipmentSlotsPanel/SlotList/SlotType1/";
				s.Until(() => !s.Shows(slot + "EmptyPanel"));
				Assert.Equal("Lv.1/10", s.Text(slot + "Level"));

				s.Click(slot.TrimEnd('/'));
				Assert.Equal("Take off", s.Text(button + "/Text"));
				s.Click(button);
				EquipUnMountEquipmentProtoBufRequest takenOff = s.Sent<EquipUnMountEquipmentProtoBufRequest>();
				Assert.Equal(40001, takenOff.equipId);
				Assert.Equal(1L, takenOff.equipSeq);
				s.Until(() => s.Shows(slot + "EmptyPanel"));
			}
		}

		[Fact]
		public void TheHelmetsSlotIsPolishedAndTheAffixKept()
		{
			using (PlayerSession s = WearAHelmet())
			{
				s.Click(Tab + "BtnPanel/Enchant");
				string panel = Tab + "PolishPanel/PolishPanel/";
				s.Click(panel + "Polish");
				EquipWashPropsProtoBufRequest polish = s.Sent<EquipWashPropsProtoBufRequest>();
				Assert.Equal(new[] { 1, 2 }, new[] { polish.washType, polish.slotId });
				// The affix's attack against the top of its range, and the price of keeping one attribute.
				s.Until(() => s.Text(panel + "NextAttr/Attr/Child0/Val") == "12 (up to 20)");
				Assert.Equal("Keen", s.Text(panel + "NextAttr/Head/NameInfo/Name"));
				Assert.Equal("50", s.Text(panel + "Price/Text"));

				s.Click(panel + "EnablePolish");
				Assert.Equal(2, s.Sent<EquipEnableWashPropsProtoBufRequest>().slotId);
				s.Until(() => s.Text(panel + "CurAttr/Head/NameInfo/Name") == "Keen");
				Assert.Equal("Keen", s.Text(panel + "Slots/1/Name"));

				// The fourth slot (EquipmentType 3) is chosen, polished and kept, then polished with its attribute locked.
				int logStart = s.Player.Output.Length;
				s.Click(panel + "Slots/3");
				s.Click(panel + "Polish");
				s.Until(() => s.Sent<EquipWashPropsProtoBufRequest>().slotId == 4);
				s.Click(panel + "EnablePolish");
				s.Until(() => s.Shows(panel + "CurAttr/Attr/0/Lock"));
				s.Click(panel + "CurAttr/Attr/0/Lock");
				s.Click(panel + "Polish");
				s.Until(() => s.Sent<EquipWashPropsProtoBufRequest>().lockSeqs.Count > 0);
				Assert.Equal(4, s.Sent<EquipWashPropsProtoBufRequest>().slotId);
				Assert.Equal(new[] { 1, 0 }, s.Sent<EquipWashPropsProtoBufRequest>().lockSeqs);
				ReachFightTests.NoException(s, logStart);
			}
		}

		[Fact]
		public void TheHelmetsSlotIsStarredUpWithAStarStone()
		{
			using (PlayerSession s = WearAHelmet())
			{
				s.Click(Tab + "BtnPanel/StarLvUp");
				string panel = Tab + "StarLvUpPanel/EquipStarLvUpPanel/";
				Assert.Equal("100", s.Text(panel + "Price/Count"));
				Assert.Equal("500", s.Text(panel + "PriceFive/Count"));
				Assert.Equal("10", s.Text(panel + "Mats/Root/102101/IconBg/Count"));
				s.Click(panel + "Mats/Root/102101");
				s.Click(panel + "LvUp");
				EquipSlotStarLevelUpProtoBufRequest starUp = s.Sent<EquipSlotStarLevelUpProtoBufRequest>();
				Assert.Equal(new[] { 2, 102101, 1 }, new[] { starUp.slotlSeq, starUp.itemId, starUp.itemCount });
				s.Until(() => s.Text(panel + "Mats/Root/102101/IconBg/Count") == "9");
			}
		}
	}
}
