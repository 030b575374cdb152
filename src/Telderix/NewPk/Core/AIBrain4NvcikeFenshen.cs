/*
 * Runs the AI for a Nvcike clone. It follows the mecha update flow, except that with no enemy it
 * follows its host from GetHost. Follow only starts a new move from rest when the edge gap exceeds
 * 3 and more than 1 second has passed since the last arrival; HasArrived records that arrival
 * time. For example, with radii 1 and 0.5, a center distance of 4 gives a gap of 2.5, so the clone
 * stays put.
 */
namespace Telderix.NewPk.Core
{
	using UnityEngine;

	public class AIBrain4NvcikeFenshen : AIBrain4Nvcike
	{
		private NvcikeFenshen nvcikeFenshen;
		/** for quit the computining situation when following. */
		private float lastArriveTime;

		public AIBrain4NvcikeFenshen (Role role) : base(role)
		{
			// Kept as NvcikeFenshen so the host can be read in OnUpdate.
			nvcikeFenshen = role as NvcikeFenshen;
		}

		/**
		 * @Override
		 */
		public override void OnUpdate (float deltaTime)
		{
			if (!enableFlag) {
				return;
			}


			ProfileSample.BeginSample ("AIBrain4Mecha.OnUpdate");


			// if previous skill is done, clean it for not blocking next skill.
			SkillManager skillMgr = thisRole.GetSkillManager ();
			if (skillMgr.crtSkill != null && skillMgr.crtSkill == realSelectSkill) {
				realSelectSkill = null;
			}

			if (!CheckAICondition ()) {
				ProfileSample.EndSample ();
				return;
			}


			//检查附近敌人
			targetRole = SelectTarget ();
			if (targetRole == null) { //没有敌人，回归本体
				// With no enemy, the clone returns to its host through the same Follow rules.
				Follow (nvcikeFenshen.GetHost (), deltaTime);
			} else {
				Skill skill = //
					PkLogicManager.GetInstance ().fightClass.GetFightType () == net.telderix.gecaoshoulie.mgameproto.common.FightType.RANKING_SEASON ? //
						SelectSkill4RankingGame () : //
						SelectSkill ();
				if (skill == null) {
					Follow (targetRole, deltaTime);
				} else {
					PlaySkill (skill);
				}
			}

			ProfileSample.EndSample ();
		}

		/**
		 * @Override
		 */
		protected override void Follow (Role role, float deltaTime)
		{
			// While running, the goal is recomputed on every call so the clone keeps pace with a
			// moving role.
			if (!thisRole.stateMachine.IsRunning ()) {

				// (role.GetPosition () - thisRole.GetPosition ()).magnitude - 主体半径，小于3不要跟随，不希望多跑一点。
				if ((3f < (role.GetPosition () - thisRole.GetPosition ()).magnitude - (role.GetRadius () + thisRole.GetRadius ()))
				&& (1f < (LogicTime.GetCurrent ().time - lastArriveTime))
				) { 
					Vector3 thisRolePos = thisRole.GetPosition ();
					Vector3 targetRolePos = role.GetPosition ();
					Vector3 point = targetRolePos + (thisRolePos - targetRolePos).ZeroYNormal () * (thisRole.GetRadius () + role.GetRadius ());

					MoveTo (point, deltaTime);
				}

			} else {
				// Follow host if she is far away from host.
				Vector3 thisRolePos = thisRole.GetPosition ();
				Vector3 targetRolePos = role.GetPosition ();
				Vector3 point = targetRolePos + (thisRolePos - targetRolePos).ZeroYNormal () * (thisRole.GetRadius() + role.GetRadius());
				
				MoveTo (point, deltaTime);
			}
		}

		/**
		 * @Override
		 */
		protected override bool HasArrived (Vector3 point)
		{
			bool arrived = base.HasArrived (point);
			if (arrived) {
				// The arrival time feeds the 1 second wait in Follow.
				lastArriveTime = LogicTime.GetCurrent ().time;
			}
			return arrived;
		}
	}
}
