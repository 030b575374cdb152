/*
 * Shows one randomly drawn role of the collection at a time instead of all of them, drawing with
 * the EnergyBottle random key. The first OnActive moves the collection to Actived and shows a
 * role. Later RandomShow calls draw again and avoid picking crtColumn twice in a row.
 */
using System;
using Telderix.NewPk.Events;

namespace Telderix.NewPk.Core
{
    public class RandomRoleCollection : RoleCollection
    {
    	Role crtColumn;
		public RandomRoleCollection(int zoneId, int collectionId, int level, RoleCollectionType roleCollectionType)
			: base(zoneId, collectionId, level, roleCollectionType)
		{
		}
		public override void AddRole(Role role)
		{
			roles.Add(role);
		}
		public override void OnActive()
		{
			if (!stateMachine.IsInactive())
			{
				return;
			}
			_activator.ActiveCompleted();
			stateMachine.ChangeState(RoleCollectionState.Actived);
			RandomShow();
		}
		
		public void RandomShow(){
			var newIndex = RandomUtils.Range(0,roles.Count,RandomKey.EnergyBottle);
			var newC = roles[newIndex];
			// On a repeat draw, steps to the next index with wrap-around. With 3 roles and a
			// repeated draw of 2, index 0 is shown. With a single role, that role is shown again.
			if(newC == crtColumn){
				newC = roles[(newIndex + 1)%roles.Count];
			}
			crtColumn = newC;
			crtColumn.OnActive();
		}

        public override void OnSubDead()
        {
            if (PkLogicManager.GetInstance().fightClass is TeamFightClass) {
                PkLogicManager.GetInstance().warningTipManager.ShowTip4RescueHostage();
            }
        }
        public override RCType GetRCType()
        {
        	return RCType.Random;
        }
        public override float GetRoleSwitchCdLeftTime()
        {
            return 0f;
        }
        public override float GetRoleSwitchCdTimeTotal()
        {
            return 1.0f;
        }
    }
}
