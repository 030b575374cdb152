/*
 * Builds an aura that lowers attributes of enemy roles standing within a radius of any fightable
 * member of the holder's team. On activation the skill registers itself with the monster-type
 * roles of its own team. OnSubUpdate then scans every active role collection that the holder's
 * collection treats as a threatening enemy. For each fightable role it applies or lifts the
 * reduction depending on distance. guanghuanMubiaos remembers whether the reduction is currently
 * on for each role, so each change is made once per crossing of the radius and never stacks.
 */
using net.telderix.utils;
using Telderix.Common.GameClient;
using Telderix.Common.Security;
using Telderix.NewPk.Core;
using System.Collections.Generic;

namespace Telderix.NewPk
{
	///<summary>
	/// 属性修正光环被动技能（场上全数属性光环）
	///</summary>
	public class DuidiGuanghuanBLPassiveSkill : BLPassiveSkill
	{
		/// <summary>
		/// In guanghuanMubiaos, true means the reduction is currently applied to that role, and
		/// false means it was applied and then lifted, or never applied.
		/// </summary>
		private SecurityLong[] _attrIds;	private SecurityLong[] _attrValues;	private SecurityLong[] _attrWfbs;	private float _radius; 		Dictionary<Role, bool> guanghuanMubiaos = new Dictionary<Role, bool>();

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_DUIDI_GUANGHUAN;
		}

		public override void OnSubInit()
		{
			this._attrIds = this._skillTrigger.GetParameters(0);
			this._attrValues = BLArrayUtil.FixArrayLength(this._attrIds, this._skillTrigger.GetParameters(1));
			this._attrWfbs = BLArrayUtil.FixArrayLength(this._attrIds, this._skillTrigger.GetParameters(2));
			// The radius passes through long before becoming float, so a fractional radius cannot
			// be set from the config.
			this._radius = (long)skillTrigger.GetParameters(3)[0];
		}

		public override void OnSubOnActived()
		{
			var teamCollection = this.holder.roleCollection;
			for (int i =0; i < teamCollection.GetRoleCount(); ++i) {
				Role r = teamCollection.GetRoleByIndex(i);
				// Only these five role types get the skill registered; other types on the team are
				// skipped.
				if (r.GetRoleType() == RoleType.BigMonster || r.GetRoleType() == RoleType.Monster || r.GetRoleType() == RoleType.SmallBoss || r.GetRoleType() == RoleType.General || r.GetRoleType() == RoleType.BOSS ) {
					r.AddPassiveSkillList4Guanghuan(this);
				}
			}
		}

		protected override void OnSubUpdate(float deltaTime)
		{
			RoleCollection me = this.holder.roleCollection;
			int len = PkLogicManager.GetInstance().GetRoleCollectionCount();
			for (int i =0; i < len; ++i) {
				RoleCollection rc = PkLogicManager.GetInstance().GetRoleCollectionByIndex(i);
				if (rc.stateMachine.IsActived())
				{
					if (me.IsMyThreateningEnemy(rc))
					{
						for (int j =0; j < rc.GetRoleCount(); ++j) {
							Role r = rc.GetRoleByIndex(j);
							// Roles that are not fightable are skipped entirely, so their entry in
							// guanghuanMubiaos keeps its last state.
							if (r.stateMachine.IsFightable()) {
								if (IsMyTarget(r)) {
									AddAttr(r);
								} else {
									DelAttr(r);
								}
							}
						}
					}	
				}
			}
		}

		/// <summary>
		/// The naming is inverted here: entering the aura calls DelAttr on the receiver's damage
		/// property, which subtracts the configured values and ratios. The first visit adds a false
		/// entry, which is flipped to true so the subtraction runs once.
		/// </summary>
		private void AddAttr(Role recevier){
			if(guanghuanMubiaos.ContainsKey(recevier) == false)
				guanghuanMubiaos.Add(recevier, false);
			if(guanghuanMubiaos[recevier] == false){
				guanghuanMubiaos[recevier] = true;
				for(int i =0; i < _attrIds.Length; ++i){
					recevier.GetDamageProperty().DelAttr((int)(long)_attrIds[i], (long)_attrValues[i], (long)_attrWfbs[i], "对敌光环");
				}
			}	
		}
		/// <summary>
		/// This restores exactly what AddAttr took away, and only for a role whose entry is true. A
		/// role never reduced, or already restored, is left alone.
		/// </summary>
		private void DelAttr(Role recevier){
			if(guanghuanMubiaos.ContainsKey(recevier) && guanghuanMubiaos[recevier] == true){
				guanghuanMubiaos[recevier] = false;
				for(int i =0; i < _attrIds.Length; ++i){
					recevier.GetDamageProperty().AddAttr((int)(long)_attrIds[i], (long)_attrValues[i], (long)_attrWfbs[i], "对敌光环");
				}
			}	
		}

		/// <summary>
		/// The check measures from every fightable teammate, the holder included, and stops at the
		/// first within range. With radius 5, a teammate 4.2 away makes the role a target even if
		/// the holder is 20 away.
		/// </summary>
		private bool IsMyTarget(Role recevier)
		{
			var teamMembers = this.holder.roleCollection;
			for (int i =0; i < teamMembers.GetRoleCount(); ++i) {
				Role r = teamMembers.GetRoleByIndex(i);
				if (r.stateMachine.IsFightable()) {
					var cur = (r.GetPosition() - recevier.GetPosition()).magnitude;
					if (cur <= this._radius) {
						return true;
					}
				}
			}
			return false;
		}
	}
}
