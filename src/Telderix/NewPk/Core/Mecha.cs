/*
 * Drives a mecha role and owns its list of Fenshen, which it creates for the "weijier" name, ticks
 * from its own OnUpdate and shows on entering "skill02". The AI brain is picked by name before
 * InitMecha runs. MP is not kept per role: reads and initialisation go through the
 * RoleCollection's shared value. On death it first zeroes the synced Fenshen's HP, then runs the
 * death effects only if the state machine accepts the HP-to-zero trigger.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Telderix.NewPk.Core
{
	public class Mecha : PlayerRole
	{
		public List<Fenshen> fenshens;

		public Fenshen syncFenshen;

		public int bossId;
		public Mecha(RoleCollection roleCollection, int roleId, int modelId, string name, ElementType elementType, EnergyType energyType) : base(roleCollection, roleId, modelId, name, elementType, energyType)
		{
			if(name == "nvcike")
			{
				_aiBrain = new AIBrain4Nvcike(this);
			}
			else
			{
				_aiBrain = new AIBrain4Mecha(this);

			}
			InitMecha();
		}

		public override float GetDamagePercentage()
		{
			return 1;
		}

		public override int GetBossId()
		{
			return bossId;
		}

		/// <summary>
		/// Only the "weijier" name gets Fenshen here, with role ids 1 and 2, which
		/// WeijierFenshen.ShowFenShen sends to opposite sides. Other names leave the list null
		/// until AddFenshen creates it.
		/// </summary>
		private void InitMecha()
		{
			if (name == "weijier")
			{
				fenshens = new List<Fenshen>();
				WeijierFenshen a1 = new WeijierFenshen(roleCollection, this, 1, _modelId, name, _elementType, _energyType);
				WeijierFenshen a2 = new WeijierFenshen(roleCollection, this, 2, _modelId, name, _elementType, _energyType);
				fenshens.Add(a1);
				fenshens.Add(a2);
			}
		}

		public override void AddFenshen(Fenshen fenshen)
		{
			if (fenshens == null)
			{
				fenshens = new List<Fenshen>();
			}
			fenshens.Add(fenshen);
		}

		/// <summary>
		/// Can return null when no Fenshen were created or added, so callers such as OnSkillEnter
		/// check for it.
		/// </summary>
		public override List<Fenshen> GetFenshen()
		{
			return fenshens;
		}

		public override Fenshen GetSyncFenshen()
		{
			return syncFenshen;
		}

		public override MPValue GetMPValue()
		{
			return roleCollection.GetShareMPValue();
		}

		public override RoleType GetRoleType()
		{
			return RoleType.Mecha;
		}

		public override void OnUpdate(float deltaTime)
		{
			ProfileSample.BeginSample("Mecha.OnUpdate");
			if (aiBrain != null)
			{
				aiBrain.OnUpdate(deltaTime);
			}
			// The shield ticks only while HP is above zero.
			if (shield != null && 0L < hpValue.crtValue)
			{
				shield.OnUpdate(deltaTime);
			}
			speed.OnUpdate(deltaTime);
			skillManager.OnUpdate(deltaTime);
			logicAnimator.OnUpdate(deltaTime);
			fwder.OnUpdate(deltaTime);
			shoujibiaoxian.OnUpdate(deltaTime);
			// Fenshen advance in the same frame, right after the mecha's own components.
			if (fenshens != null)
			{
				for (int a = 0; a < fenshens.Count; a++)
				{
					fenshens[a].OnUpdate(deltaTime);
				}
			}
			ProfileSample.EndSample();
		}

		public override void OnSkillEnter(Skill skill)
		{
			List<Fenshen> fens = GetFenshen();
			if (fens != null)
			{
				if (name == "weijier")
				{
					if (skill.name == "skill02")
					{
						for (int i = 0; i < fens.Count; i++)
						{
							fens[i].ShowFenShen();
						}
					}

				}
			}
		}

		public override void OnSkillUpdate(Skill skill, float deltaTime)
		{
			// Moves only while the skill's normalized time is inside the inclusive tuiqui window.
			// For example, with speed.stdValue 6 and deltaTime 0.05 the requested step is 0.3
			// units along the forward, and it goes through Mover.Move before being applied.
			if (skill.tuiquiStartTime <= skill.normalizeTime && skill.normalizeTime <= skill.tuiquiEndTime)
			{
				Vector3 comingPos = Mover.Move(this, GetPosition() + GetForward() * speed.stdValue * deltaTime, true);
				SetPosition(comingPos);
				if (aiBrain.IsEnabled() || stateMachine.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_CHANGXIADAZHAO)
				{
					aiBrain.OnAutoRotateUpdate4Skill();
				}
			}
		}

		public override void InitMPValue()
		{
			roleCollection.InitShareMPValue();
		}

		public override void OnDead()
		{
			if (syncFenshen != null)
			{
				syncFenshen.hpValue.crtValue = 0;
			}
			if (stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_HP_TO_ZERO))
			{
				logicAnimator.SetTrigger("dead");
				stateMachine.OnDead(RoleDeadState.Dead);
				GetSkillManager().CleanCachedSkill();
			}
		}

		public override void OnActive()
		{
			stateMachine.skillActionStatusMachine.InitActionStatus(BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN, BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN);
			stateMachine.OnActived();
		}

		public override bool IsJipaoable()
		{
			// Returns true only in PVE fights, with no enemy inside the configured detect range
			// and at least the cooldown elapsed since the last recorded damage.
			if (PkLogicManager.GetInstance().fightClass.GetFightType() != net.telderix.gecaoshoulie.mgameproto.common.FightType.PVE)
			{
				return false;
			}
			if (EnemyDetect(ConfigData.GetInstance().mecheSet.jipaoDetectRange))
			{
				return false;
			}
			// For example, with a cooldown of 5, a current time of 12 and the last damage at 8,
			// the gap is 4, which is under 5, so the result is false.
			if (LogicTime.GetCurrent().time - statisticsFightData.hurtedMeters.damageTimeRecord < GetJipaoCdTime())
			{
				return false;
			}
			return true;
		}

		public override float GetJipaoCdTime()
		{
			return ConfigData.GetInstance().mecheSet.jipaoLoadingTime;
		}
	}
}
