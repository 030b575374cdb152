/*
 * Runs the AI for a monster role. OnUpdate acts only on frames where roleId mod 5 equals
 * frameCount mod 5, and only while the monster is idle or running and not frozen or fearing. With
 * a target, it points the auto-forwarder at that target. It then attacks with the expected pugong
 * when in reach, and otherwise follows; when SeeSimilarRole reports a blocker it always follows.
 * With no target, it clears the forwarder and may patrol. Patrols are coordinated through the
 * shared PkAIManager patrollingRoles array: AskForPatrol claims a slot, PatrolUpdate re-picks the
 * point when blocked, and CompletedPatrol frees the slot. Follow can insert random rests while
 * blocked.
 */
namespace Telderix.NewPk.Core
{
	using net.telderix.gecaoshoulie.mgameproto.common;
	using UnityEngine;

	public class AIBrain4Monster : AIBrain
	{
		/// <summary>
		/// Start time and length of the current rest; IsTakingARest compares the elapsed time
		/// against the length.
		/// </summary>
		private float lastTakingRestTime;
		private float takingRestDuration;

		/// <summary>
		/// Set each update that has a target. Follow reads it to decide whether a rest may start.
		/// </summary>
		private bool obstacled;

		public AIBrain4Monster (Role role) : base(role)
		{
		}

		/**
		 * @Override, for Monster
		 */
		public override void OnUpdate (float deltaTime)
		{
			if (!enableFlag) {
				return;
			}

			ProfileSample.BeginSample ("AIBrain4Monster.OnUpdate");

			if (!CheckAICondition ()) {
				ProfileSample.EndSample ();
				return;
			}

			//检查附近敌人
			targetRole = SelectTarget ();
			if (targetRole == null) {
				//Monster always uses HatredRole (maybe not null) for its own target.
				// so if targetRole == null, it should clean up its HatredRole
				if (thisRole.GetAutoFwder () != null) {
					// The forwarder is cleared only when one is set, so no redundant command is
					// sent.
					SyncEventSender.SendSetFwderCmd (thisRole, null);
				}

				if (AskForPatrol ()) {
					PatrolUpdate ();
					// When MoveTo returns true, the patrol point is treated as reached and the
					// slot is released.
					if (MoveTo (cachedPoint, deltaTime)) {
						CompletedPatrol ();
					}
				}

			} else {
				//处理自动转向，主要用于技能转向
				if (thisRole.GetAutoFwder () == null) {
					// The auto-forwarder is pointed at the target once; it is not refreshed while
					// one is set.
					SyncEventSender.SendSetFwderCmd (thisRole, targetRole);
				}

				//Navigation System obstacle mask is not working well, this will be checked first. 
				obstacled = AIHelper.SeeSimilarRole (thisRole);
				if (obstacled) {
					Follow (targetRole, deltaTime);
				} else {
					Skill skill = SelectSkill ();
					if (skill == null) {
						Follow (targetRole, deltaTime);
					} else {
						PlaySkill (skill);
					}
				}
			}

			ProfileSample.EndSample ();
		}

		/**
		 * @Override
		 */
		protected override bool CheckAICondition ()
		{
			if (thisRole.IsFreezing () || thisRole.IsFearing ()) {
				return false;
			}

			// Staggering spreads monsters across frames. For example, roleId 12 runs only on
			// frames where frameCount mod 5 is 2.
			if (thisRole.roleId % 5 != LogicTime.GetCurrent ().frameCount % 5) {
				return false;
			}

			if (!thisRole.stateMachine.IsIdling () && ! thisRole.stateMachine.IsRunning ()) {
				return false;
			}

			return true;
		}


		/**
		 * @Override, for Monster
		 */
		protected override Role SelectTarget ()
		{
			//有目标且未死亡则不切目标
			if (targetRole != null && !targetRole.stateMachine.IsFightable ()) {
				targetRole = null;
			}

			//索敌CD
			if (targetRole != null && (LogicTime.GetCurrent ().time - lastAttackListResfreshTime) < attackListRefreshTime) {
				return targetRole;
			}

			//开始重新索敌
			lastAttackListResfreshTime = LogicTime.GetCurrent ().time;
			attackListRefreshTime = RandomUtils.Range (minAttackListRefreshTime, maxAttackListRefreshTime, RandomKey.NpcAI);

			//仇恨人最高优先级
			Role hatredRole = thisRole.GetHatredRole ();
			if (hatredRole != null) {

				// The hatred role is kept only if fightable and within the squared discard range.
				// Even then, a 0-100 roll must not exceed the fight class's hatred probability,
				// and that roll repeats at each target refresh. Every failure clears the hatred
				// role.
				if (hatredRole.stateMachine.IsFightable ()) {
					// do not use PkLogicManager.InRange , because only 3D distance is needed. Axis Y is ignored.
					float distance = Vector3.SqrMagnitude (hatredRole.GetPosition ().ZeroY () - thisRole.GetPosition ().ZeroY ());
					if (distance <= sqrDiscardRng) {
						int percentOfHatred = RandomUtils.Range (0, 100, RandomKey.NpcAI);
						if (percentOfHatred <= PkLogicManager.GetInstance ().fightClass.GetMonsterHatredProbability ()) {
							// OK
							return hatredRole;
						} else {
							thisRole.SetHatredRole (null);
						}
					} else {
						thisRole.SetHatredRole (null);
					}
				} else {
					thisRole.SetHatredRole (null);
				}
			}


			float minDistance = float.MaxValue;
			Role minDistanceRole = null;

			for (int i = 0, count = PkLogicManager.GetInstance().GetRoleCollectionCount(); i < count; i++) {
				RoleCollection roleCollecion = PkLogicManager.GetInstance().GetRoleCollectionByIndex (i);
				if (thisRole.roleCollection.IsMyEnemy (roleCollecion)) {
					if (roleCollecion.stateMachine.IsActived ()) {
						for (int j = 0, roleCount = roleCollecion.GetRoleCount (); j < roleCount; j++) {
							Role role = roleCollecion.GetRoleByIndex (j);
							// pet is excluded.
							if (role.GetRoleType () == RoleType.Pet) {
								continue;
							}

							if (role.stateMachine.IsFightable ()) {		

								RoleType roleType = role.GetRoleType ();

								if (roleType == RoleType.Hostage) {
									// A freed hostage or any crystal is returned at once, ignoring
									// distance and search range. A hostage that is not freed falls
									// through to the distance check.
									if (role.IsFreedom ()) {// 帮助解放法师
										return role;
									}
								} else if (roleType == RoleType.Crystal) {
									return role;
								}

								// do not use PkLogicManager.InRange , because only 3D distance is needed. Axis Y is ignored.
								float distance = Vector3.SqrMagnitude (role.GetPosition ().ZeroY () - thisRole.GetPosition ().ZeroY ());
								// Other enemies must lie within the squared search range, and the
								// nearest one wins.
								if (distance <= sqrSearchRng && distance < minDistance) {
									minDistance = distance;
									minDistanceRole = role;
								}
							}							
						}
					}
				}
			}

			return minDistanceRole;
		}

		/**
		 * @Override
		 */
		protected override Skill SelectSkill ()
		{
			// The skill throttle lives here, not in PlaySkill.
			if (!IsTimeToPlaySkill ()) {
				return null;
			}

			SkillManager skillMgr = thisRole.GetSkillManager ();

			Skill expPugong = skillMgr.GetExpectedPugong ();

			if (skillMgr.IsPlayable (expPugong)) {
				Vector2 expRange = expPugong.GetRange ();
				// Full 3D distance, unlike the planar distances used elsewhere.
				float distance = (thisRole.GetPosition () - targetRole.GetPosition ()).magnitude;

				//　here not use ConfigData.GetInstance ().aiSet.monster_attack_range_scale
				// "What preventing monster attack my role is my role's radius."
				if ((distance - targetRole.GetRadius ()) < (expRange.y - thisRole.GetRadius ())) {
					// NOTE: Here should calculate player and mob's radius and regards them as the whole mass.
					return expPugong;
				}
			}
			return null;
		}

		private bool AskForPatrol ()
		{
			Role[] patrollingRoles = PkAIManager.GetInstance ().patrollingRoles;
			int patrollingRolesCount = patrollingRoles.Length;
			for (int i = 0; i < patrollingRolesCount; i++) {
				if (patrollingRoles [i] == thisRole) {
					// A monster that already holds a slot keeps patrolling.
					return true;
				}
			}

			// A new patrol is considered only once patrol_duration has passed since
			// cachedTimePoint was last set.
			if ((LogicTime.GetCurrent ().time - cachedTimePoint) < ConfigData.GetInstance ().aiSet.patrol_duration) {
				return false;
			}

			int randomNumber = RandomUtils.Range (0, 10000, RandomKey.NpcAI);
			// patrol_random is out of 10000 and is the chance to skip. A value of 3000 skips about
			// 30% of checks.
			if (randomNumber < ConfigData.GetInstance ().aiSet.patrol_random) {
				return false;
			}


			for (int i = 0; i < patrollingRolesCount; i++) {
				Role onePatrol = patrollingRoles [i];

		
				// A slot counts as free when it is empty or its holder has a target; a busy
				// holder's slot gets overwritten. The first free slot whose random point differs
				// from the origin and lies inside some edge area is claimed.
				if (onePatrol == null || onePatrol.aiBrain.targetRole != null) { // 没有队友，或队友正在忙。
					Vector3 origin = thisRole.GetPosition ();
					Vector3 rndPoint = AIHelper.GetRandomPoint (origin, patrolRadiusMin, patrolRadiusMax, RandomKey.NpcAI);
					if (origin != rndPoint && PkEdgeManager.GetInstance().AnyContains(rndPoint.ToXZ(), null)) {
						patrollingRoles [i] = thisRole;
						cachedTimePoint = LogicTime.GetCurrent ().time;
						cachedPoint = rndPoint;
						return true;
					}
				}
			}
			return false;
		}

		private void PatrolUpdate ()
		{
			// The patrol point is re-picked at most every 0.3 s, and only when a similar role
			// blocks the view.
			if ((LogicTime.GetCurrent ().time - cachedTimePoint) < 0.3f) { // recalculate new point per 0.3 second avoid big time jump
				return;
			}

			if (AIHelper.SeeSimilarRole (thisRole)) {
				Vector3 origin = thisRole.GetPosition ();
				Vector3 rndPoint = AIHelper.GetRandomPoint (origin, patrolRadiusMin, patrolRadiusMax, RandomKey.NpcAI);
				if (origin != rndPoint) {
					cachedTimePoint = LogicTime.GetCurrent ().time;
					cachedPoint = rndPoint;
				}
			}
		}

		private void CompletedPatrol ()
		{
			Role[] patrollingRoles = PkAIManager.GetInstance ().patrollingRoles;
			int patrollingRolesCount = patrollingRoles.Length;
			// Every slot holding this role is cleared, not just the first.
			for (int i = 0; i < patrollingRolesCount; i++) {
				if (patrollingRoles [i] == thisRole) {
					patrollingRoles [i] = null;
				}
			}
		}

		/**
		 * @Override
		 */
		protected override void Follow (Role role, float deltaTime)
		{
			// A rest needs all three: running longer than npc_rest_delay, being obstacled, and a
			// roll above npc_rest_random. A value of 0.7 therefore rests about 30% of the time.
			bool needRest = (ConfigData.GetInstance ().aiSet.npc_rest_delay < thisRole.speed.runTimer) //
				&& obstacled //
				&& (ConfigData.GetInstance ().aiSet.npc_rest_random < RandomUtils.Range (0f, 1f, RandomKey.NpcAI));
				
			if (needRest) {
				lastTakingRestTime = LogicTime.GetCurrent ().time;
				takingRestDuration = RandomUtils.Range (ConfigData.GetInstance ().aiSet.npc_rest_duration_min, ConfigData.GetInstance ().aiSet.npc_rest_duration_max, RandomKey.NpcAI);
				StopMove ();
				return;
			}
			
			// During a rest, no movement commands are issued.
			if (IsTakingARest ()) {
				return;
			}

			if (role.GetRoleType () == RoleType.Hostage) {
				//These formula and behavior is very similar with "SeeSimilarRole"
				Vector3 translated = LogicUtils.InverseTransformPoint (role.GetPosition (), role.GetForward (), thisRole.GetPosition ());
				// The role's position is taken in the hostage's local frame. When it is not more
				// than radius + 1 ahead of the hostage, the monster moves to a point beside and
				// ahead of it; the side is chosen by roleId parity, odd going right and even going
				// left.
				if (translated.z < (role.GetRadius () + 1f)) {
					int rightLeft = (thisRole.roleId % 2) == 1 ? 1 : -1;
					Vector3 point = role.GetPosition () + rightLeft * LogicUtils.RotateForward (role.GetForward (), 90) //
							* (role.GetRadius () + thisRole.GetRadius () + ConfigData.GetInstance ().aiSet.npc_obstacle_right)//
							+ role.GetForward () * (role.GetRadius () + thisRole.GetRadius () + ConfigData.GetInstance ().aiSet.npc_obstacle_forward); //
					MoveTo (point, deltaTime);
				} else {
					// Note: Here is a temporary and very simple solution for searching free area around PK hostage
					if (ConfigData.GetInstance ().aiSet.npc_obstacle_refresh_time < (LogicTime.GetCurrent ().time - cachedTimePoint)) {
						Vector3 filterPoint = role.GetPosition ();
						cachedPoint = filterPoint + role.GetForward () * (role.GetRadius () + thisRole.GetRadius () + ConfigData.GetInstance ().aiSet.npc_obstacle_offset); 
						cachedTimePoint = LogicTime.GetCurrent ().time;
					}
					MoveTo (cachedPoint, deltaTime);
				}
			} else {
				Vector3 thisRolePos = thisRole.GetPosition ();
				Vector3 targetRolePos = role.GetPosition ();
				// The goal is the target's radius from its center, without adding this role's
				// radius as AIBrain4Mecha does.
				Vector3 point = targetRolePos + (thisRolePos - targetRolePos).ZeroYNormal () * role.GetRadius ();
				MoveTo (point, deltaTime);
			}
		}

		private bool IsTimeToPlaySkill ()
		{
			float nowTime = LogicTime.GetCurrent ().time;
			// Three gates apply: 0.3 s since the last success, idle or running, and
			// attackTimeInterval since the last skill exited. The timestamp is updated only on
			// success.
			if ((nowTime - lastPlaySkillTime) < 0.3f) {
				return false;
			}

			if (!thisRole.stateMachine.IsIdling () && !thisRole.stateMachine.IsRunning ()) {
				return false;
			}

			Skill crtSkill = thisRole.GetSkillManager ().crtSkill;
			if (crtSkill != null) {
				if (attackTimeInterval < (LogicTime.GetCurrent ().time - crtSkill.exitTime)) {
					lastPlaySkillTime = nowTime;
					return true;
				}
			} else {
				lastPlaySkillTime = nowTime;
				return true;
			}
			return false;
		}

		private bool IsTakingARest ()
		{
			return (LogicTime.GetCurrent ().time - lastTakingRestTime) < takingRestDuration;
		}

		/**
		 * @Override
		 */
		protected override bool IsMovable ()
		{
			return true;
		}

		/**
		 * @Override
		 */
		protected override bool HasArrived (Vector3 point)
		{
			// On the last path corner with a target, arrival is based on attack reach, with a
			// margin of twice this role's radius. With range.y 3, own radius 1 and target radius
			// 0.5, the monster stops when the centers are closer than 1.5, tighter than the 2.5
			// used by SelectSkill.
			if ((null != targetRole) && pathCornors != null && pathCornorsIndex == (pathCornors.Length - 1)) { //as close as possible when arrive  
				float distance = (thisRole.GetPosition () - targetRole.GetPosition ()).magnitude;
				Skill skill = thisRole.GetSkillManager ().GetExpectedPugong ();
				Vector2 expRange = skill.GetRange ();
				
				if ((distance - targetRole.GetRadius ()) < (expRange.y - thisRole.GetRadius () * 2f)) {
					// NOTE: Here should calculate player and mob's radius and regards them as the whole mass.
					return true;
				}
				
				return false;
			}
			
			// AI should consider the collision radius of mob when judging arrival of self role
			Vector3 thisRolePos = thisRole.GetPosition (); 
			return (thisRolePos - point).ZeroY ().magnitude < thisRole.GetRadius () * ConfigData.GetInstance ().aiSet.pathing_target_judge;
		}

		/**
		 * @Override, for Monster
		 */
		protected override void Move (Vector3 forward)
		{
			SyncEventSender.SendMoveCmd (thisRole, forward.ToXZ ());
		}

		/**
		 * @Override, for Monster
		 */
		protected override void StopMove ()
		{
			// BugFix: reset path info to default, or skill following will stop at the path corner.
			pathCornorsIndex = -1;
			if (thisRole.stateMachine.IsRunning ()) {
				SyncEventSender.SendStopMoveCmd (thisRole);
			}
		}

		/**
		 * @Override, for Monster
		 */
		protected override void PlaySkill (Skill skill)
		{
			// Sent without a throttle of its own, since SelectSkill already limits how often it
			// runs.
			SyncEventSender.SendPlaySkillCmd (thisRole, thisRole.GetPosition (), 
			                                  (targetRole.GetPosition () - thisRole.GetPosition ()).ZeroYNormal (), skill.Id);
		}
	}
}
