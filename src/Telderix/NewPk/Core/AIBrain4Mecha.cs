/*
 * Runs the AI for a mecha role on each logic update. When the brain is enabled and the role may
 * act, OnUpdate picks a target. It then plays a skill, follows the target, or, with no enemy,
 * walks to a role collection center (in GuardPower fights it stops instead). Moves and skills are
 * sent as commands through SyncEventSender. Ranking-season fights use SelectSkill4RankingGame,
 * which carries combo and pick state across calls in comboCount, crtComboCount, expectedPugong and
 * realSelectSkill; other fights use SelectSkill, which keeps no state between calls. PlaySkill
 * sends at most one skill command per half second.
 */
namespace Telderix.NewPk.Core
{
	using net.telderix.gecaoshoulie.mgameproto.common;
	using UnityEngine;
	using System.Collections.Generic;

	public class AIBrain4Mecha : AIBrain
	{
		/// <summary>
		/// Skill picked from the candidate list by SelectSkill4RankingGame. It is returned again on
		/// later calls until the skill manager reports it as the current skill, or the checks there
		/// clear it.
		/// </summary>
		protected Skill realSelectSkill;

		/// <summary>
		/// Number of pugong steps planned for the current combo. The value -1 means no combo is
		/// planned, so the check crtComboCount &lt; comboCount is never true.
		/// </summary>
		protected int comboCount = -1;
		protected int crtComboCount = 0;
		/// <summary>
		/// Cumulative thresholds for a roll between 0 and 100, giving the combo length. Roll 5
		/// gives 1, 25 gives 2, 60 gives 3, 80 gives 4 and 95 gives 5. Any roll below 101 matches
		/// the last entry, so some length is always set.
		/// </summary>
		protected float[] comboRandoms = new float[]{ 10f, 40f, 75f, 90f, 101f };

		/// <summary>
		/// Pugong most recently returned for a combo. crtComboCount only takes the running skill's
		/// groupOrder while that running skill is this one.
		/// </summary>
		protected Skill expectedPugong;

		/// <summary>
		/// Candidate list reused between calls; it is cleared before each fill.
		/// </summary>
		protected List<Skill> selectedSkills = new List<Skill>();

		public AIBrain4Mecha (Role role) : base(role)
		{
		}

		/**
		 * @Override
		 */
		public override void OnAutoRotateUpdate4Skill ()
		{
			// Sending a move command along the planar direction to the target turns the mecha to
			// face it.
			targetRole = SelectTarget ();
			if (targetRole != null) {
				// face to the target
				SyncEventSender.SendMoveCmd (thisRole, VectorExtension.ToVector2XZ (targetRole.GetPosition() - thisRole.GetPosition ()));
			}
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
			// Once the selected skill has actually started, clear it so the ranking selector stops
			// returning it and can choose again.
			if (skillMgr.crtSkill != null && skillMgr.crtSkill == realSelectSkill) {
				realSelectSkill = null;
			}

			// Every early return ends the profile sample opened above, keeping BeginSample and
			// EndSample paired.
			if (!CheckAICondition ()) {
				ProfileSample.EndSample ();
				return;
			}


			//检查附近敌人
			targetRole = SelectTarget ();
			if (targetRole == null) {
				//没有敌人
				if (PkLogicManager.GetInstance ().fightClass.GetConfigType () == TeamFightClass.ConfigType.GuardPower) {// 没有敌人也不要跑到NPC。
					if (thisRole.stateMachine.IsRunning ()) {
						SyncEventSender.SendStopMoveCmd (thisRole);
					}
					ProfileSample.EndSample ();
					return;
				} else {
					// In other fights it heads for the next role collection center while no enemy
					// is found.
					Vector3 point = AIHelper.GetNextRoleCollecionCenter (thisRole);
					MoveTo (point, deltaTime);
				}
			} else {
				Skill skill = //
					PkLogicManager.GetInstance ().fightClass.GetFightType () == FightType.RANKING_SEASON ? //
						SelectSkill4RankingGame () : //
						SelectSkill ();
				// A null skill means nothing is ready or in range yet, or the combo timing says
				// wait, so the mecha closes distance instead.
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
		protected override bool CheckAICondition ()
		{
			// The AI pauses while the role is porting, frozen or fearing. It also pauses unless
			// the role is fightable and idle, running or attacking.
			if (thisRole.roleCollection.isPorting) {
				return false;
			}
			
			if (thisRole.IsFreezing () || thisRole.IsFearing ()) {
				return false;
			}
			
			// AI should wait until mecha finishes its action.
			return thisRole.stateMachine.IsFightable () // 
			&& (thisRole.stateMachine.IsIdling () || thisRole.stateMachine.IsRunning () || thisRole.stateMachine.IsAttacking ());
		}

		/**
		 * @Override
		 */
		protected override Role SelectTarget ()
		{
			//有目标且未死亡则不切目标
			if (targetRole != null && !targetRole.stateMachine.IsFightable ()) {
				// Drop a target that can no longer fight so a new one is searched for.
				targetRole = null;
			}

			//索敌CD
			if (targetRole != null && (LogicTime.GetCurrent ().time - lastAttackListResfreshTime) < attackListRefreshTime) {
				// Keep the current target until the randomized refresh interval has elapsed.
				return targetRole;
			}

			//开始重新索敌
			lastAttackListResfreshTime = LogicTime.GetCurrent ().time;
			// Each rescan draws a new interval between the min and max, so refresh times vary.
			attackListRefreshTime = RandomUtils.Range (minAttackListRefreshTime, maxAttackListRefreshTime, RandomKey.NpcAI);

			//仇恨人最高优先级
			Role hatredRole = thisRole.GetHatredRole ();
			if (hatredRole != null && hatredRole.stateMachine.IsFightable ()) {
				// A fightable hatred role wins at any distance.
				return hatredRole;
			}


			float minDistance = float.MaxValue;
			Role minDistanceRole = null;

			for (int i = 0, count = PkLogicManager.GetInstance().GetRoleCollectionCount(); i < count; i++) {
				RoleCollection roleCollecion = PkLogicManager.GetInstance().GetRoleCollectionByIndex (i);
				// Only active collections that count as threatening enemies are scanned. No search
				// range applies.
				if (thisRole.roleCollection.IsMyThreateningEnemy (roleCollecion)) {
					if (roleCollecion.stateMachine.IsActived ()) {
						for (int j = 0, roleCount = roleCollecion.GetRoleCount (); j < roleCount; j++) {
							Role role = roleCollecion.GetRoleByIndex (j);
							// pet is excluded.
							if (role.GetRoleType () == RoleType.Pet) {
								continue;
							}

							if (role.stateMachine.IsFightable ()) {

								float distance = 0f;
								if (role.GetRoleType () == RoleType.Hostage) {
									// A hostage is scored at 1000000, compared against squared
									// distances. Any other fightable enemy closer than 1000 units
									// (squared 1e6) is therefore preferred, and a hostage is
									// chosen only when no such enemy exists.
									distance += 1000000f; // mecha should always kill enemy, not hostage.
								} else {
									distance = Vector3.SqrMagnitude (role.GetPosition ().ZeroY () - thisRole.GetPosition ().ZeroY ());
								}

								if (distance < minDistance) {
									minDistance = distance;
									minDistanceRole = role;
								}
							}							
						}
					}
				}
			}



			// Null when no fightable enemy was found; OnUpdate then takes its no-enemy branch.
			return minDistanceRole;
		}

		private bool IsTimeToPlaySkill ()
		{
			// Throttle: the call succeeds only when more than 0.5 s have passed since the last
			// success, and it records the new time.
			if (0.5f < (LogicTime.GetCurrent ().time - lastPlaySkillTime)) {
			    lastPlaySkillTime = LogicTime.GetCurrent ().time;
				return true;
			}
			return false;
		}

		/**
		 * 根据技能CD、续招概率、续招上限来选择合适的目标。
		 */
		protected virtual Skill SelectSkill4RankingGame ()
		{
			SkillManager skillMgr = thisRole.GetSkillManager ();

			// While a skill plays: a pugong inside the planned combo is chained once its
			// normalizeTime reaches huiguiNormalizedTime minus 0.3 (for example 0.5 when that is
			// 0.8). Any other playing skill makes this call wait.
			if (skillMgr.crtSkill != null && skillMgr.crtSkill.isPlaying) {
				if (skillMgr.crtSkill.type == SkillType.Pugong && skillMgr.crtSkill.groupOrder < comboCount) {
					if (skillMgr.crtSkill.normalizeTime < skillMgr.crtSkill.huiguiNormalizedTime - 0.3f) { // Follow the combo.
						return null;
					}
				} else {
					return null;
				}
			}

			// Planar distance to the target, stored in the inherited distance field.
			distance = (thisRole.GetPosition () - targetRole.GetPosition ()).ZeroY ().magnitude;

			// crtComboCount follows the groupOrder of the expected pugong. A non-pugong skill, or
			// no current skill, resets it to 0.
			if (skillMgr.crtSkill != null) {
				if (skillMgr.crtSkill.type == SkillType.Pugong) {
					if (skillMgr.crtSkill == expectedPugong) {
						crtComboCount = skillMgr.crtSkill.groupOrder;
					}
				} else {
					crtComboCount = 0;
				}
			} else {
				crtComboCount = 0;
			}

			// quit combo?
			if ((crtComboCount < comboCount)) {
				Skill expPugong = skillMgr.GetExpectedPugong ();
				
				if (distance < expPugong.GetRange (). y * ConfigData.GetInstance ().aiSet.player_attack_range_scale + targetRole.GetRadius ()) {
					expectedPugong = expPugong;
					return expPugong;
				}
			}

			// An assistant skill is kept while it is still the current assistant skill. Any other
			// kind is kept until the manager runs it, and is dropped when no skill is current.
			if (realSelectSkill != null) {

				// check assitant skill
				if (realSelectSkill.type == SkillType.Assistant) {
					if (realSelectSkill == GetCrtAssistantSkill ()) {
						return realSelectSkill;
					} else {
						realSelectSkill = null;
						//　try other skill below, such as normal skill.
					}
				} else {
					if (skillMgr.crtSkill != null) {
						if (skillMgr.crtSkill == realSelectSkill) {
							realSelectSkill = null;
						} else {
							return realSelectSkill;
						}
					} else {
						realSelectSkill = null;
					}
				}
			}

			// check if last skill is done
			if (skillMgr.crtSkill != null) {
				if (skillMgr.crtSkill.type == SkillType.Pugong) {
					if ((LogicTime.GetCurrent ().time - skillMgr.crtSkill.exitTime) < attackTimeInterval) {
						return null;
					}
				} else if (skillMgr.crtSkill.type == SkillType.Jineng) {
					if ((LogicTime.GetCurrent ().time - skillMgr.crtSkill.exitTime) < skillTimeInterval) {
						return null;
					}
				} else if (skillMgr.crtSkill.type == SkillType.Dazhao) {
					if ((LogicTime.GetCurrent ().time - skillMgr.crtSkill.exitTime) < dazhaoTimeInterval) {
						return null;
					}
				}
			}


			float targetPugongRandom;

			// A configured value of exactly 1 always starts a combo; otherwise it is the chance to
			// start one. If the target is out of pugong range, the new comboCount stays set and
			// selection falls through to other skills.
			if ((targetPugongRandom = ConfigData.GetInstance ().aiSet.player_last_attack_random) == 1f || RandomUtils.Range (0f, 1f, RandomKey.NpcAI) < targetPugongRandom) {
				// generate random combo count
				float rndComboCnt = RandomUtils.Range (0, 100, RandomKey.NpcAI); 
				for (int i = 0; i < comboRandoms.Length; i++) {
					if (rndComboCnt < comboRandoms [i]) {
						comboCount = i + 1; // 1, 2, 3, 4, 5
						crtComboCount = 0;
						break;
					}
				}

				Skill expPugong = skillMgr.GetExpectedPugong ();


				if (distance < expPugong.GetRange (). y * ConfigData.GetInstance ().aiSet.player_attack_range_scale + targetRole.GetRadius ()) {
					expectedPugong = expPugong;

					return expPugong;
				}
			} else {
				// No combo this time; reset both counters.
				comboCount = -1;
				crtComboCount = 0;
			}

			selectedSkills.Clear (); 

			int skillCount = skillMgr.GetSkillCount ();
			// A candidate must be playable, reach the target's edge at the scaled range, and be
			// past cooldown plus an offset counted from lastCdStartTime. Unlike SelectSkill, this
			// loop adds no assistant skill.
			for (int i = 0; i < skillCount; i++) {
				Skill skill = skillMgr.GetSkillSkillByIndex (i, true);
				if (!skillMgr.IsPlayable (skill)) {
					continue;
				}

				//远近判据
				if (skill.GetRange ().y * ConfigData.GetInstance ().aiSet.player_skill_range_scale < (distance - targetRole.GetRadius ())) {
					continue;
				}

				//CD检测,以cdStart为准，考虑动作切换的时间差。
				if (LogicTime.GetCurrent ().time < skill.lastCdStartTime + skill.cdTotal + ConfigData.GetInstance ().aiSet.player_skill_cd_offset) {
					continue;
				}


				selectedSkills.Add (skill);
			}

			//选哪一个
			if (selectedSkills.Count == 1) {
				// The pick is remembered so later calls keep returning it until it starts.
				realSelectSkill = selectedSkills [0];
				return realSelectSkill;
			} else if (1 <= selectedSkills.Count) {
				realSelectSkill = selectedSkills [RandomUtils.Range (0, selectedSkills.Count, RandomKey.NpcAI)];
				return realSelectSkill;
			}

			return null;
		}

		/**
		 * 根据技能CD、索敌远近来选择合适的目标。
		 */
		protected override Skill SelectSkill ()
		{
			// This selector does not throttle; PlaySkill limits how often commands go out.
			distance = (thisRole.GetPosition () - targetRole.GetPosition ()).ZeroY ().magnitude;

			SkillManager skillMgr = thisRole.GetSkillManager ();

			float targetPugongRandom = ConfigData.GetInstance ().aiSet.player_first_attack_random;


			// The pugong chance depends on whether the manager is on its last pugong step.
			if (skillMgr.IsInLastPugong ()) {
				targetPugongRandom = ConfigData.GetInstance ().aiSet.player_last_attack_random;
			} else {
				targetPugongRandom = ConfigData.GetInstance ().aiSet.player_attack_random;
			}



			if (targetPugongRandom == 1f || RandomUtils.Range (0f, 1f, RandomKey.NpcAI) < targetPugongRandom) {
				Skill expPugong = skillMgr.GetExpectedPugong ();
				if (distance < expPugong.GetRange (). y * ConfigData.GetInstance ().aiSet.player_attack_range_scale + targetRole.GetRadius ()) {
					return expPugong;
				}
			}
			

			selectedSkills.Clear (); 
			int skillCount = skillMgr.GetSkillCount ();
			for (int i = 0; i < skillCount; i++) {
				Skill skill = skillMgr.GetSkillSkillByIndex (i, true);
				if (!skillMgr.IsPlayable (skill)) {
					continue;
				}
				
				//远近判据
				if (skill.GetRange ().y * ConfigData.GetInstance ().aiSet.player_skill_range_scale < (distance - targetRole.GetRadius ())) {
					continue;
				}
				
				//CD检测,以cdStart为准，考虑动作切换的时间差。
				if (LogicTime.GetCurrent ().time < skill.lastCdStartTime + skill.cdTotal + ConfigData.GetInstance ().aiSet.player_skill_cd_offset) {
					continue;
				}
				
				selectedSkills.Add (skill);
			}
			
			// 突进
			Skill assitantSkill = SelectAssistantSkill (skillMgr);
			// The assistant skill from the base SelectAssistantSkill joins the candidates on equal
			// odds.
			if (assitantSkill != null) {
				selectedSkills.Add (assitantSkill);
			}
			
			//选哪一个
			if (selectedSkills.Count == 1) {
				return selectedSkills [0];
			} else if (1 <= selectedSkills.Count) {
				return selectedSkills [RandomUtils.Range (0, selectedSkills.Count, RandomKey.NpcAI)];
			}
			
			return null;
		}

		/**
		 * @Override
		 */
		protected override void Follow (Role role, float deltaTime)
		{
			Vector3 thisRolePos = thisRole.GetPosition ();
			Vector3 targetRolePos = role.GetPosition ();
			// The goal lies on the line from the target to this role, at the sum of both radii
			// from the target's center, so the two circles just touch.
			Vector3 point = targetRolePos + (thisRolePos - targetRolePos).ZeroYNormal () * (thisRole.GetRadius () + role.GetRadius ());

			MoveTo (point, deltaTime);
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
			// AI should consider the collision radius of mecha when judging arrival of self role
			Vector3 thisRolePos = thisRole.GetPosition (); 

			// Arrival is planar distance below this role's radius times pathing_target_judge.
			return (thisRolePos - point).ZeroY ().magnitude < thisRole.GetRadius () * ConfigData.GetInstance ().aiSet.pathing_target_judge;
		}

		/**
		 * @Override
		 */
		protected override void PlaySkill (Skill skill)
		{
			// Skills go out facing the target along a unit vector in the horizontal plane.
			if (IsTimeToPlaySkill()) {
				SyncEventSender.SendPlaySkillCmd (thisRole, thisRole.GetPosition (), 
				      (targetRole.GetPosition () - thisRole.GetPosition ()).ZeroYNormal (), skill.Id);
			}
		}

		/**
		 * @Override
		 */
		protected override void Move (Vector3 forward)
		{
			SyncEventSender.SendMoveCmd (thisRole, forward.ToXZ ());
		}

		/**
		 * @Override
		 */
		protected override void StopMove ()
		{
			// BugFix: reset path info to default, or skill following will stop at the path corner.
			pathCornorsIndex = -1;
			// A stop is sent only while running, to avoid stop commands when already still.
			if (thisRole.stateMachine.IsRunning ()) {
				SyncEventSender.SendStopMoveCmd (thisRole);
			}
		}
	}
}
