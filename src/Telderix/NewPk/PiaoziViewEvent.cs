/*
 * Shows a value of shanghai above a receiver through the PK window's flyBloodSystem. NewEvent
 * fills the manager-held event, and the parameterless overload resets every field for callers that
 * set them afterward. The handler first filters by the current player's role collection and may
 * switch the style to MyPet. It then finds the receiver's viewer by zone and collection id and
 * picks an anchor transform.
 */
using Telderix.Common;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
	public class PiaoziViewEvent : ViewEvent
	{
		public Core.Role sender;
		public Core.Role receiver;
		public int shanghaiLeixing;
		public long shanghai;
		public Core.BloodType bloodType = Core.BloodType.Hero2MonsterCommonInjury;
		public float heightOffset;

		public PiaoziViewEvent ()
		{
		}
		
		public override string ToString ()
		{
			return string.Format ("[PiaoziPKUIEvent: sender={0}, receiver={1}, shanghaiLeixing={2}, shanghai={3}]", sender, receiver, shanghaiLeixing, shanghai);
		}

		public static PiaoziViewEvent NewEvent(Core.Role sender, Core.Role receiver, int shanghaiLeixing, long shanghai, Core.BloodType bloodType, float heightOffset = 0f)
		{
			PiaoziViewEvent evt = PKViewEventManager.Instance.piaoziViewEvent;
			evt.sender = sender;
			evt.receiver = receiver;
			evt.shanghaiLeixing = shanghaiLeixing;
			evt.shanghai = shanghai;
			evt.bloodType = bloodType;
			evt.heightOffset = heightOffset;
			// For a BOSS receiver, the heightOffset argument is replaced by the global config
			// value bossflybloodheightoffset.
			if (receiver.GetRoleType() == RoleType.BOSS) {
				evt.heightOffset = ConfigUtils.GetGlobalValue("bossflybloodheightoffset");
			}
			return evt;
		}
		
		public static PiaoziViewEvent NewEvent()
		{
			PiaoziViewEvent evt = PKViewEventManager.Instance.piaoziViewEvent;
			evt.sender = null;
			evt.receiver = null;
			evt.shanghaiLeixing = 0;
			evt.shanghai = 0;
			evt.bloodType = BloodType.Monster2MechaCriticalDamage;
			evt.heightOffset = 0;
			return evt;
		}

		public void OnPiaoziEvent(PiaoziViewEvent evt)
		{
			View.RoleViewer mine = View.PkViewManager.GetInstance().GetCrtRoleViewer();
			// A pet whose host collection is the current player's collection always uses the MyPet
			// style and skips every filter below.
			if(evt.sender.GetRoleType() == RoleType.Pet && mine.role.roleCollection == evt.sender.GetHostCollection()){
				evt.bloodType = BloodType.MyPet;
			}else{
				// The event is dropped when the sender, or the receiver, is in a different
				// collection that has the same collectionType as the current player's.
				if(mine.role.roleCollection != evt.sender.roleCollection && mine.role.roleCollection.collectionType==evt.sender.roleCollection.collectionType){
					return;
				}
				if(mine.role.roleCollection != evt.receiver.roleCollection && mine.role.roleCollection.collectionType==evt.receiver.roleCollection.collectionType){
					return;
				}
				//增加或者减少自己阵营的血
				if(evt.bloodType == BloodType.RoleBloodAdding || evt.bloodType == BloodType.RoleEnergyAdding){
					if(!evt.receiver.stateMachine.IsFightable() || evt.receiver.roleCollection != mine.role.roleCollection){
						return;
					}
				}
			}
			
			View.BLFlyBloodSystem flyBloodSystem = View.PkUIManager.GetInstance().pkWindow.flyBloodSystem;
			if (flyBloodSystem != null) {
				View.RoleCollectionViewer container = View.PkViewManager.GetInstance().GetRoleCollectionViewerById(evt.receiver.roleCollection.zoneId, evt.receiver.roleCollection.collectionId);
				if (container != null) {
					View.RoleViewer viewer = container.GetRoleViewerByRoleId(evt.receiver.roleId);
					if (viewer != null) {
						if (viewer.character != null) {
							UnityEngine.Transform trans = viewer.character.transform;
							// Non-BOSS viewers anchor at the model's E_top node, falling back to
							// the character root when that node is missing. BOSS viewers always
							// use the root.
							if (viewer.role.GetRoleType() != RoleType.BOSS) {
								trans = viewer.character.modelInfo.GetNode ("E_top");
								if (trans == null) {
									trans = viewer.character.transform;
								}
							}
							flyBloodSystem.FlyBlood (trans, (int)evt.shanghai, evt.bloodType, evt.heightOffset);
						} else {
							if (BLDebug.isLogErrorEnabled) {
								BLDebug.LogError ("roleName ： " + viewer.role.name + "|state" + viewer.role.stateMachine.state);
							}
						}
					}
				}
			}
		}
	}
}
