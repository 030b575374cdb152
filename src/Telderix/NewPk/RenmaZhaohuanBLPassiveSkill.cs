/*
 * Summons clones and, for a timed window, relocates the fight to a fixed point. On activation it
 * creates the configured number of clones. Each clone shares the holder's damage properties and
 * skills and gets a fraction of max HP and half speed. Once the holder's skill passes
 * normalizedTime, OnSubUpdate enables the effect: the holder moves to offset and fightable enemies
 * follow, keeping their spacing, and then the clones are shown. After duration, OnDisable brings
 * the enemies and the holder back to enterPoint. The fields enable, timer and enterPoint carry
 * state between these calls.
 */
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System.Collections.Generic;
using UnityEngine;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
	public class RenmaZhaohuanBLPassiveSkill : BLPassiveSkill
	{
		/// <summary>
		/// The 0.3 default is overwritten from parameter 5 on activation.
		/// </summary>
		private float normalizedTime = 0.3f;
		private float duration;
		/// <summary>
		/// Fixed position the holder is moved to while the effect is enabled, and the anchor that
		/// enemies are placed around.
		/// </summary>
		private Vector3 offset = new Vector3(200, 200, 200);
		private bool enable;
		private float timer;
		/// <summary>
		/// The holder's position when the effect is enabled. OnDisable uses it to restore the
		/// holder and the enemies.
		/// </summary>
		private Vector3 enterPoint;

		public RenmaZhaohuanBLPassiveSkill()
		{

		}

		public override void OnSubOnActived()
		{
			// Ten-thousandths to float, so 50000 becomes 5.0. This value both limits the enabled
			// window and sets each clone's aliveTime.
			duration = ((long)skillTrigger.GetParameters(1)[0]) * 0.0001f;
			normalizedTime = (long)skillTrigger.GetParameters(5)[0] * 0.0001f;
			long fenshenNum = (long)skillTrigger.GetParameters(0)[0];
			float fenshenNuhaiDmgWanfenbi = (long)skillTrigger.GetParameters(2)[0] * 0.0001f;
			float fenshenHpWanfenbi = (long)skillTrigger.GetParameters(3)[0] * 0.0001f;
			int modelId = (int)(long)skillTrigger.GetParameters(4)[0];
			TblfightRoleinfo4Proto fightRoleInfo = TblfightRoleinfo4ProtoArrayCsvHelper.GetById(modelId);
			// If the model row is not found, no clones are created, but the timed relocation still
			// runs later.
			if (fightRoleInfo != null)
			{
				for (int feshenIdx = 0; feshenIdx < fenshenNum; feshenIdx++)
				{
					// Each clone takes a fresh id from GetValidateEmptyId and inherits the
					// holder's element and energy types.
					RenmaFenshen role = new RenmaFenshen(holder.roleCollection, holder, holder.roleCollection.GetValidateEmptyId(),
						modelId, fightRoleInfo.assetName, holder.GetElementType(),
						holder.GetEnergyType());
					role.SetFenshenShanghaixishu(fenshenNuhaiDmgWanfenbi);
					role.aliveTime = duration;
					role.GetDamageProperty().OnInitSharedDamagePerproty(holder.GetDamageProperty());
					role.GetSkillManager().OnInitSkillManager(role, holder.GetDataFromServer());

					// Example: 10000 max HP with a parameter of 3000 (0.3) gives each clone 3000
					// HP, as both current and max.
					long hpValue = (long)(holder.hpValue.maxValue * fenshenHpWanfenbi);
					long maxHpValue = hpValue;
					role.InitHpValue(hpValue, maxHpValue);
					role.InitMPValue();
					role.InitSpeed(holder.speed.stdValue * 0.5f, holder.speed.sprintValue * 0.5f);
					role.SetIndex(feshenIdx);

					holder.AddFenshen(role);
					holder.roleCollection.AddRole(role);
				}
			}
		}

		public Vector3 GetOffset()
		{
			return offset;
		}

		protected override void OnSubUpdate(float deltaTime)
		{
			// Starts once the holder's skill is playing and its progress passes normalizedTime.
			// After the window ends, a later cast can start it again.
			if (!enable && skill.isPlaying && normalizedTime < skill.normalizeTime)
			{
				enable = true;
				timer = 0;
				OnEnble();
			}

			if (enable)
			{
				// The duration is checked before the timer advances, so the window closes on the
				// first update after timer exceeds duration.
				if (duration < timer)
				{
					enable = false;
					OnDisable();
				}
				// Advances by LogicTime.GetCurrent().deltaTime rather than by the deltaTime
				// argument.
				timer += LogicTime.GetCurrent().deltaTime;
			}
		}

		private void OnEnble()
		{
			// Saved before the holder moves, because enemy placement here and all of OnDisable are
			// computed from it.
			enterPoint = holder.GetPosition();
			holder.SetPosition(offset);
			//目标方使用位移
			int countCollection = PkLogicManager.GetInstance().GetRoleCollectionCount();
			for (int iCollection = 0; iCollection < countCollection; iCollection++)
			{
				RoleCollection roleCollection = PkLogicManager.GetInstance().GetRoleCollectionByIndex(iCollection);
				if (roleCollection.stateMachine.IsActived() && holder.roleCollection.IsMyThreateningEnemy(roleCollection))
				{
					int countRole = roleCollection.GetRoleCount();
					for (int iRole = 0; iRole < countRole; iRole++)
					{
						Role role = roleCollection.GetRoleByIndex(iRole);
						if (role.stateMachine.IsFightable())
						{
							// Keeps each enemy's spacing from the holder's old spot. An enemy at
							// enterPoint + (10,0,0) ends up at offset + (10,0,0).
							role.SetPosition(offset + (role.GetPosition() - enterPoint));
						}
					}
				}
			}
			//分身的位置修改
			ShowArmy();
		}

		private void OnDisable()
		{
			int countCollection = PkLogicManager.GetInstance().GetRoleCollectionCount();
			for (int iCollection = 0; iCollection < countCollection; iCollection++)
			{
				RoleCollection roleCollection = PkLogicManager.GetInstance().GetRoleCollectionByIndex(iCollection);
				if (roleCollection.stateMachine.IsActived() && holder.roleCollection.IsMyThreateningEnemy(roleCollection))
				{
					int countRole = roleCollection.GetRoleCount();
					for (int iRole = 0; iRole < countRole; iRole++)
					{
						Role role = roleCollection.GetRoleByIndex(iRole);
						if (role.stateMachine.IsFightable())
						{
							// The holder is still at the offset point here, so this local gives
							// the enemy's spacing from the holder.
							Vector3 offset = role.GetPosition() - holder.GetPosition();
							role.SetPosition(enterPoint);
							// The enemy starts at enterPoint, and Mover.Move's returned stop point
							// becomes its final position, which may differ from enterPoint +
							// offset.
							Vector3 stopPoint = Mover.Move(role, enterPoint + offset, false);
							role.SetPosition(stopPoint);
						}
					}
				}
			}
			// Done after the enemy loop, because the loop measures each enemy's spacing from the
			// holder's position at offset.
			holder.SetPosition(enterPoint);
		}

		/// <summary>
		/// 显示分身
		/// </summary>
		private void ShowArmy()
		{
			// Shows every clone registered on the holder, including those created by
			// OnSubOnActived.
			List<Fenshen> frozens = holder.GetFenshen();
			if (frozens != null)
			{
				for (int i = 0; i < frozens.Count; i++)
				{
					frozens[i].ShowFenShen();
				}
			}
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_RENMA_ZHAOHUAN;
		}

		/// <summary>
		/// Reports whether the relocation window is currently active.
		/// </summary>
		public bool IsEnable()
		{
			return enable;
		}
	}
}
