/*
 * Activates a whole batch of roles when the collection leaves the inactive state, marking the
 * activator complete before any role starts. In a GuardPower team fight, a Camp02 batch sends a
 * ShowChuansongmen view event and activates its roles one at a time, half a second apart. Six
 * seconds after the last role it sends HideChuansongmen. Every other batch activates all its roles
 * in the same call. Each Camp02 batch not flagged isZhaohuanguais increments the manager's
 * batchBirthCount, and team fights show that count in the batch warning tip.
 */
using Telderix.NewPk.Events;
using System;
using UnityEngine;

namespace Telderix.NewPk.Core
{
	/**
	 * 一批怪物.
	 */
	public class BatchRoleCollection : RoleCollection
	{
		public BatchRoleCollection(int zoneId,int collectionId,int level, RoleCollectionType roleCollectionType)
			: base(zoneId, collectionId, level, roleCollectionType)
		{
		}
		public override void AddRole(Role role)
		{
			roles.Add(role);
		}
		public override void OnActive()
		{
			// Makes activation one-shot: once the state is Actived, later calls return without
			// re-activating roles or counting the batch again.
			if (!stateMachine.IsInactive())
			{
				return;
			}
			_activator.ActiveCompleted();
			stateMachine.ChangeState(RoleCollectionState.Actived);
			if(PkLogicManager.GetInstance().fightClass.GetConfigType() == TeamFightClass.ConfigType.GuardPower)
			{
				if(collectionType == RoleCollectionType.Camp02)//敌方一队
				{
					SceneViewEvent csmEvent = SceneViewEvent.NewEvent();
					csmEvent.roleCollection = this;
					csmEvent.type = SceneViewEventType.ShowChuansongmen;
					PKViewEventManager.Send(csmEvent);
					ActiveOneByOne();
				}
				else
				{
					for (int i = 0; i < roles.Count; i++)
					{
						roles[i].OnActive();
					}	
				}
			}
			else
			{
				for (int i = 0; i < roles.Count; i++)
				{
					roles[i].OnActive();
				}	
			}
			if (collectionType == RoleCollectionType.Camp02 && !isZhaohuanguais)
			{
                // The incremented total is passed to the warning tip, so the tip gets the running
                // number of enemy batches activated so far.
                PkLogicManager.GetInstance().batchBirthCount++;
                if (PkLogicManager.GetInstance().fightClass is TeamFightClass)
                {
                    PkLogicManager.GetInstance().warningTipManager.ShowMonsterBatchWarningTip(PkLogicManager.GetInstance().batchBirthCount);
                }
			}
		}
		/// <summary>
		/// Steps through the roles by chaining delayed callbacks rather than a loop. With three
		/// roles they start at 0s, 0.5s and 1.0s, and the hide event is sent 6s after the final
		/// 0.5s delay, at 7.5s. With no roles, only the hide event is sent, 6s later.
		/// </summary>
		private void ActiveOneByOne(int index = 0) {
			if(index < roles.Count) {
				roles[index].OnActive();
				LogicTime.GetCurrent().DelayRunByTime(.5f, () => {
					ActiveOneByOne(index + 1);
				});
			} else {
				LogicTime.GetCurrent().DelayRunByTime(6f, () => {
					SceneViewEvent csmEvent = SceneViewEvent.NewEvent();
					csmEvent.roleCollection = this;
					csmEvent.type = SceneViewEventType.HideChuansongmen;
					PKViewEventManager.Send(csmEvent);
				});
			}
		}
        /// <summary>
        /// Called through RoleCollection.OnDead once every role is dead or a Fenshen, and shows the
        /// rescue-hostage tip in team fights only.
        /// </summary>
        public override void OnSubDead()
        {
            if (PkLogicManager.GetInstance().fightClass is TeamFightClass) {
                PkLogicManager.GetInstance().warningTipManager.ShowTip4RescueHostage();
            }
        }
        public override RCType GetRCType()
        {
        	return RCType.Batch;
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
