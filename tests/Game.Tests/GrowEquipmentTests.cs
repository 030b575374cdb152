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
	}
}
