/*
 * Treats roles[0] as the single role the collection controls. OnActive moves the collection to
 * Actived only the first time it is called, but activates roles[0] on every call. OnHide passes
 * hiding to that role's state machine. On death in a team fight, the rescue-hostage tip is shown.
 */
using System;

namespace Telderix.NewPk.Core
{
    public class SingleRoleCollection : RoleCollection
    {
    	public SingleRoleCollection(int zoneId, int collectionId, int level, RoleCollectionType roleCollectionType)
			: base(zoneId, collectionId, level, roleCollectionType)
		{

		}
		public override void AddRole(Role role)
		{
			roles.Add(role);
		}
		public override void OnActive()
		{
			if (stateMachine.IsInactive())
			{
				_activator.ActiveCompleted();
				stateMachine.ChangeState(RoleCollectionState.Actived);
			}
			// Requires at least one role. Roles added after the first are never activated or
			// hidden here.
			var role = roles[0];
			role.OnActive();
        }
        public void OnHide() {
            var role = roles[0];
            role.stateMachine.OnHidden();
        }
        public override void OnSubDead()
        {
            if (PkLogicManager.GetInstance().fightClass is TeamFightClass) {
                PkLogicManager.GetInstance().warningTipManager.ShowTip4RescueHostage();
            }
        }
        public override RCType GetRCType()
        {
        	return RCType.Single;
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
