/*
 * Per-frame AI that drives the current player role by sending move, stop and skill commands
 * through SyncEventSender. OnUpdate first rebinds thisRole to the view manager's current role.
 * OnUpdateInternal then checks the AI conditions, picks a target with SelectTarget and a skill
 * with SelectSkill, and either plays the skill or moves toward or away from the target.
 * SelectSkill dispatches to a boss path, a ranking-season path with combo tracking, or a default
 * path. realSelectSkill, comboCount, crtComboCount and the four detect-type lists persist across
 * frames.
 */
using System.Collections.Generic;
using Telderix.NewPk.Core;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;
using UnityEngine.Assertions;

namespace Telderix.NewPk.View {
	public class AIBrain4Player : AIBrain {
		/// <summary>
		/// Skill picked by the ranking path and returned again on later frames until the skill
		/// manager reports it as the current skill.
		/// </summary>
		private Skill realSelectSkill = null;
		/// <summary>
		/// Buckets filled by SelectSkill4Boss from each playable skill's Detect result;
		/// OnUpdateInternal reads the too-near and too-far counts afterwards to decide whether a
		/// boss advances or backs off.
		/// </summary>
		private List<Skill> detectTypeInsideSkills = new List<Skill>();
		private List<Skill> detectTypeInrangeSkills = new List<Skill>();
		private List<Skill> detectTypeToofarSkills = new List<Skill>();
		private List<Skill> detectTypeToonearSkills = new List<Skill>();
		/// <summary>
		/// Planned number of basic attacks (Pugong) in the ranking path; -1 means no combo is
		/// planned, so crtComboCount &lt; comboCount is false for any non-negative count.
		/// </summary>
		private int comboCount = -1;
		/// <summary>
		/// groupOrder of the last expected basic attack actually played, reset to 0 when the
		/// current skill is not a basic attack or there is none.
		/// </summary>
		private int crtComboCount;
		private Skill expectedPugong;
		/// <summary>
		/// Cumulative thresholds on a 0..100 roll: the first threshold above the roll sets
		/// comboCount to its index plus one. For example, a roll of 50 passes 10 and 40 and stops
		/// at 75, giving a combo of 3; 101 exceeds any roll, so a count from 1 to 5 is always set.
		/// </summary>
		private float[] comboRandoms = new float[]{10, 40, 75, 90, 101};
		public AIBrain4Player(Role role) : base(role) {
		}

		/// <summary>
		/// Reused candidate list for the non-boss paths, cleared before each fill.
		/// </summary>
		private List<Skill> selectedSkills = new List<Skill>();

		public override void OnUpdate(float deltaTime) {
			// Every return below is preceded by EndSample, so the sample begun here is always
			// closed.
			ProfileSample.BeginSample("AIBrain4Player.OnUpdate");
			if (!enableFlag) {
				ProfileSample.EndSample();
				return;
			}
			UpdateRoleRef();
			// Death turns the AI off by clearing enableFlag; it stays off until enableFlag is set
			// again elsewhere.
			if (thisRole.roleCollection.stateMachine.IsDead()) {
				enableFlag = false;
				ProfileSample.EndSample();
				return;
			}
			if (BLDebug.isLogEnabled) {
				BLDebug.Log(GetHashCode() + "启用了AI所以每帧运行|" + enableFlag + "|" + thisRole.getRoleIdStr());
			}
			OnUpdateInternal(deltaTime);
			ProfileSample.EndSample();
		}

		public void UpdateRoleRef() {
			Role tmpRole = PkViewManager.GetInstance().GetCrtRole();
			// When the controlled role changes, the previous role is sent a stop-move so it does
			// not keep running on its last AI command.
			if (tmpRole != thisRole && thisRole != null) {
				SyncEventSender.SendStopMoveCmd(thisRole);
			}
			thisRole = tmpRole;
		}

		private void OnUpdateInternal(float deltaTime) {
			SkillManager skillManager = thisRole.GetSkillManager();
			// Once the stored pick has actually started, it is cleared so the ranking path stops
			// returning it.
			if (skillManager.crtSkill != null && skillManager.crtSkill == realSelectSkill) {
				realSelectSkill = null;
			}
			if (!CheckAICondition()) {
				return;
			}
			if (thisRole.stateMachine.IsSkilling()) {//放技能过程中随时调整朝向

				Skill skill = thisRole.GetSkillManager().crtSkill;
				// During a skill the AI never starts a new one; it only re-aims toward a freshly
				// selected target while normalizeTime lies within [tuiquiStartTime,
				// tuiquiEndTime], e.g. with a window of 0.2 to 0.6, a skill at 0.7 is not
				// re-aimed.
				if (skill != null && skill.isPlaying && skill.tuiquiStartTime <= skill.normalizeTime && skill.normalizeTime <= skill.tuiquiEndTime) {
					this.targetRole = SelectTarget();
					if (targetRole != null) {
						SyncEventSender.SendMoveCmd(thisRole, (targetRole.GetPosition() - thisRole.GetPosition()).ToVector2XZ());
					}
				}
				return;
			}
			targetRole = SelectTarget();
			if (targetRole == null) {
				// With no target, GuardPower fights hold position and stop a running role; every
				// other config moves toward the next role collection's center from AIHelper.
				if (PkLogicManager.GetInstance().fightClass.GetConfigType() == TeamFightClass.ConfigType.GuardPower) {
					if (!BLJoystickController.GetInstance().activated) {
						if (thisRole.stateMachine.IsRunning()) {
							SyncEventSender.SendStopMoveCmd(thisRole);
						}
					}
					return;
				}
				Vector3 point = AIHelper.GetNextRoleCollecionCenter(thisRole);
				MoveTo(point, deltaTime);
			}
			else {
				Skill skill = SelectSkill();
				if (skill == null) {
					// A boss without a skill compares the buckets from the last SelectSkill4Boss
					// fill: if no more skills are too near than too far it closes in, otherwise it
					// retreats 10 units straight away from the target.
					if (thisRole.GetRoleType() == RoleType.BOSS) {
						if (detectTypeToonearSkills.Count <= detectTypeToofarSkills.Count) {
							Follow(targetRole, deltaTime);
						}
						else {
							Vector3 diff = ((thisRole.GetPosition() - targetRole.GetPosition()).ZeroYNormal()) * 10f;
							// When the flattened offset is zero-length, e.g. boss and target at
							// the same XZ point, the boss backs off along its own forward instead.
							if (diff.magnitude <= float.Epsilon) {
								diff = thisRole.GetForward() * 10f;
							}
							Vector3 point = thisRole.GetPosition() + diff;
							MoveTo(point, deltaTime);
						}
					}
					else {
						Follow(targetRole, deltaTime);
					}
				}
				else {
					PlaySkill(skill);
				}
			}
		}

		protected bool CheckAICondition4Boss() {
			// Bosses run AI only while idling or running, so unlike other roles they never choose
			// a skill while attacking.
			return thisRole.stateMachine.IsIdling() || thisRole.stateMachine.IsRunning();
		}

		//检查AI的必要条件
		protected override bool CheckAICondition() {
			// Porting, freezing, fearing or an active joystick each suspend the AI, so no AI
			// command is sent while the joystick is in use.
			if (thisRole.roleCollection.isPorting) {
				return false;
			}
			if (thisRole.IsFreezing() || thisRole.IsFearing()) {
				return false;
			}
			if (BLJoystickController.GetInstance().activated) {
				return false;
			}
			if (thisRole.GetRoleType() == RoleType.BOSS) {
				return CheckAICondition4Boss();
			}

			// Other roles need a fightable state plus idling, running, attacking or skilling; the
			// skilling case is what lets OnUpdateInternal re-aim during skills.
			return thisRole.stateMachine.IsFightable() && (thisRole.stateMachine.IsIdling() || thisRole.stateMachine.IsRunning() || thisRole.stateMachine.IsAttacking() || thisRole.stateMachine.IsSkilling());
		}

		protected override Role SelectTarget() {
			// An unfightable target is dropped before the timer check, so it is replaced even in
			// the middle of a refresh interval.
			if (targetRole != null && !targetRole.stateMachine.IsFightable()) {
				targetRole = null;
			}
			if (targetRole != null && LogicTime.GetCurrent().time - lastAttackListResfreshTime < attackListRefreshTime) {//刷新的过程中，不在更换目标
				return targetRole;
			}
			lastAttackListResfreshTime = LogicTime.GetCurrent().time;
			// Each re-selection restarts the timer with a new random interval between
			// minAttackListRefreshTime and maxAttackListRefreshTime.
			attackListRefreshTime = RandomUtils.Range(minAttackListRefreshTime, maxAttackListRefreshTime, RandomKey.Sound);

			Role owner = thisRole.GetHatredRole();
			if (owner != null) {
				//仇恨最大者是谁就打谁，哪怕他没有出现在威胁相关的队列里，依然
				if (owner.stateMachine.IsFightable()) {
					return owner;
				}
			}


			//对敌对队列中，最近的如果具有仇恨值则以仇恨值最大者为目标；如果没有明确的仇恨目标则最近者（人质优先）为目标
			float minPosInLocalSqrtMagnitude = float.MaxValue;
			Role selectTargetRole = null;
			PkLogicManager logicManager = PkLogicManager.GetInstance();
			// Scans each active, threatening enemy collection for the fightable role with the
			// smallest flat (XZ) squared distance; because the comparison is strict, ties keep the
			// first role found.
			for (int i = 0, max1 = logicManager.GetRoleCollectionCount(); i < max1; i++) {
				RoleCollection rc = logicManager.GetRoleCollectionByIndex(i);
				if (thisRole.roleCollection.IsMyThreateningEnemy(rc) && rc.stateMachine.IsActived()) {
					for (int j = 0, max = rc.GetRoleCount(); j < max; j++) {
						Role role = rc.GetRoleByIndex(j);
						if (role.stateMachine.IsFightable()) {
							//如果目标粗线在仇恨队列中，则可以作为AI的下一个的目标
							float curDistanceSq;
							if (role.GetRoleType() == RoleType.Hostage) {//目标是人质
								// Hostages get a fixed squared distance of 1000000, i.e. 1000
								// units, so a hostage is chosen only over roles farther than 1000
								// units or when no other candidate exists.
								curDistanceSq = 1000000f;
							}
							else {//目标不是人质的话
								curDistanceSq = Vector3.SqrMagnitude(role.GetPosition().ZeroY() - thisRole.GetPosition().ZeroY());
							}
							//判定当前是不是距离最近的角色
							if (curDistanceSq < minPosInLocalSqrtMagnitude) {
								minPosInLocalSqrtMagnitude = curDistanceSq;
								selectTargetRole = role;
							}
						}
					}
				}
			}
			// Null when no enemy role is fightable; OnUpdateInternal treats that as having no
			// target.
			return selectTargetRole;
		}

		private bool IsTimeToPlaySkill() {//判断，现在是否到了可以放技能的时间了，如果是的话，则发
			// Allows one skill command per 0.5 s of logic time; a true result also restarts the
			// window, so this is called only where a command follows.
			if (LogicTime.GetCurrent().time - lastPlaySkillTime > 0.5f) {
				lastPlaySkillTime = LogicTime.GetCurrent().time;
				return true;
			}
			return false;
		}

		protected Skill SelectSkill4Boss() {
			SkillManager skillManager = thisRole.GetSkillManager();
			// Returning here happens before the buckets are cleared, so OnUpdateInternal's retreat
			// test then sees the previous fill.
			if (skillManager.crtSkill != null && LogicTime.GetCurrent().time - skillManager.crtSkill.exitTime < attackTimeInterval) {//上一个技能释放之后还未过一个CD，就不放技能了
				return null;
			}
			//在不等上次的技能完全发完且持续了attackTimeInterval时间之后，继续发技能
			detectTypeInsideSkills.Clear();
			detectTypeInrangeSkills.Clear();
			detectTypeToofarSkills.Clear();
			detectTypeToonearSkills.Clear();
			// Both loops sort every playable skill, first from the skill list and then from the
			// attack list, into the bucket matching its Detect result against targetRole.
			for (int i = 0, max = skillManager.GetSkillCount(); i < max; i++) {
				Skill skill = skillManager.GetSkillSkillByIndex(i, true);
				if (!skillManager.IsPlayable(skill)) {
					continue;
				}
				AreaDetectType detectType = skill.Detect(targetRole);
				switch (detectType) {
					case AreaDetectType.TooNear:
						detectTypeToonearSkills.Add(skill);
						break;
					case AreaDetectType.InRangeButnotInside:
						detectTypeInrangeSkills.Add(skill);
						break;
					case AreaDetectType.Inside:
						detectTypeInsideSkills.Add(skill);
						break;
					case AreaDetectType.TooFar:
						detectTypeToofarSkills.Add(skill);
						break;
					default:
						if (BLDebug.isLogErrorEnabled) {
							BLDebug.LogError("不应该走到这里，肯定有参数填错了| detectType=" + detectType);
						}
						break;
				}
			}

			for (int i = 0, max = skillManager.GetAttackCount(); i < max; i++) {
				Skill skill = skillManager.GetAttackSkillByIndex(i);
				if (!skillManager.IsPlayable(skill)) {
					continue;
				}
				AreaDetectType detectType = skill.Detect(targetRole);
				switch (detectType) {
					case AreaDetectType.TooNear:
						detectTypeToonearSkills.Add(skill);
						break;
					case AreaDetectType.InRangeButnotInside:
						detectTypeInrangeSkills.Add(skill);
						break;
					case AreaDetectType.Inside:
						detectTypeInsideSkills.Add(skill);
						break;
					case AreaDetectType.TooFar:
						detectTypeToofarSkills.Add(skill);
						break;
					default:
						if (BLDebug.isLogErrorEnabled) {
							BLDebug.LogError("不应该走到这里，肯定有参数填错了| detectType=" + detectType);
						}
						break;
				}
			}
			//检测并加载是否需要使用助手技能
			Skill assitantSkill = SelectAssistantSkill(skillManager);
			if (assitantSkill != null) {
				// An assistant skill is counted as Inside whatever its range.
				detectTypeInsideSkills.Add(assitantSkill);
			}
			// Inside skills win; in-range-but-not-inside ones are used only when none are inside,
			// and too-near or too-far skills are never returned.
			if (0 < detectTypeInsideSkills.Count) {
				return detectTypeInsideSkills[RandomUtils.Range(0, detectTypeInsideSkills.Count, RandomKey.NpcAI)];
			}
			else if (0 < detectTypeInrangeSkills.Count) {
				return detectTypeInrangeSkills[RandomUtils.Range(0, detectTypeInrangeSkills.Count, RandomKey.NpcAI)];
			}
			return null;
		}

		private Skill SelectSkill4RankingGame() {
			SkillManager skillManager = thisRole.GetSkillManager();
			if (skillManager.crtSkill != null && skillManager.crtSkill.isPlaying) {
				if (skillManager.crtSkill.type == SkillType.Pugong && skillManager.crtSkill.groupOrder < comboCount) {//如果有普攻技能，且普攻技能的连击次数比期望的连击数小，则可以发技能
					// A running basic attack with groupOrder below comboCount may be chained only
					// once normalizeTime reaches huiguiNormalizedTime - 0.3, e.g. with huigui at
					// 0.8 the next pick is allowed from 0.5 on.
					if (skillManager.crtSkill.normalizeTime < skillManager.crtSkill.huiguiNormalizedTime - 0.3f) {
						return null;
					}
				}
				else {//否则都不应该发技能
					return null;
				}
			}
			//先尝试放第一个必放技能
			Skill firstSkill = skillManager.GetFirstSkill();
			// A zero-cost, playable first skill used from idle or run takes priority over
			// everything below, including combo continuation.
			if (firstSkill.mpCost <= 0 && skillManager.IsPlayable(firstSkill)) {
				if (thisRole.stateMachine.IsIdling() || thisRole.stateMachine.IsRunning()) {
					return firstSkill;
				}
			}

			// distance is the flat distance between centers; the range checks below add or
			// subtract the target's radius, so they measure to the target's edge.
			distance = (thisRole.GetPosition() - targetRole.GetPosition()).ZeroY().magnitude;
			if (skillManager.crtSkill != null) {
				if (skillManager.crtSkill.type == SkillType.Pugong) {
					// crtComboCount only advances when the basic attack being played is the one
					// this AI requested, so other basic attacks do not count toward the combo.
					if (skillManager.crtSkill == expectedPugong) {//如果已经打出期待的那个技能了，这里动态更新连击数
						crtComboCount = skillManager.crtSkill.groupOrder;
					}
				}
				else {
					crtComboCount = 0;
				}
			}
			else {
				crtComboCount = 0;
			}
			//优先使用普攻技能
			if (crtComboCount < comboCount) {
				Skill pugong = skillManager.GetExpectedPugong();
				if (distance < pugong.GetRange().y * ConfigData.GetInstance().aiSet.player_attack_range_scale + targetRole.GetRadius()) {
					expectedPugong = pugong;
					return pugong;
				}
			}
			//检测是否已经有可以放的技能了，可以的话，放真实要放的技能
			if (realSelectSkill != null) {
				if (realSelectSkill.type == SkillType.Assistant) {
					if (GetCrtAssistantSkill() == realSelectSkill) {
						return realSelectSkill;
					}
					else {
						realSelectSkill = null;
					}
				}
				else if (skillManager.crtSkill != null) {
					if (skillManager.crtSkill == realSelectSkill) {
						realSelectSkill = null;
					}
					else {
						return realSelectSkill;
					}
				}
				else {
					realSelectSkill = null;
				}
			}
			// Per-type wait after the last skill's exit: attackTimeInterval after a basic attack,
			// skillTimeInterval after Jineng, dazhaoTimeInterval after Dazhao, and none for other
			// types.
			if (skillManager.crtSkill != null) {
				if (skillManager.crtSkill.type == SkillType.Pugong) {//上一个技能释放之后还未过一个CD，就不放技能了
					if (LogicTime.GetCurrent().time - skillManager.crtSkill.exitTime < attackTimeInterval) {
						return null;
					}
				}
				else if (skillManager.crtSkill.type == SkillType.Jineng) {//上一个技能释放之后还未过一个CD，就不放技能了
					if (LogicTime.GetCurrent().time - skillManager.crtSkill.exitTime < skillTimeInterval) {
						return null;
					}
				}
				else if (skillManager.crtSkill.type == SkillType.Dazhao) {//上一个技能释放之后还未过一个CD，就不放技能了
					if (LogicTime.GetCurrent().time - skillManager.crtSkill.exitTime < dazhaoTimeInterval) {
						return null;
					}
				}
			}//在不等上次的技能完全发完且持续了attackTimeInterval时间之后，继续发技能

			float lastPgRandom = ConfigData.GetInstance().aiSet.player_last_attack_random;
			// Basic attacks are considered when closeZidongShifangJineng is positive, when
			// player_last_attack_random equals 1, or when a 0..1 roll falls below it, e.g. 0.3
			// gives about a 30% chance.
			bool canDangeZidongshifang = 0 < GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerGameSetting.closeZidongShifangJineng || lastPgRandom == 1 || RandomUtils.Range(0f, 1f, RandomKey.NpcAI) < lastPgRandom;
			//检测是否需要攻击
			if (canDangeZidongshifang) {
				//这里决定连击数
				float randomValue = RandomUtils.Range(0, 100, RandomKey.NpcAI);
				for (int i = 0, max = comboRandoms.Length; i < max; i++) {
					if (randomValue < comboRandoms[i]) {
						comboCount = i + 1;
						crtComboCount = 0;
						break;
					}
				}
				Skill pugong = skillManager.GetExpectedPugong();
				if (distance < pugong.GetRange().y * ConfigData.GetInstance().aiSet.player_attack_range_scale + targetRole.GetRadius()) {
					expectedPugong = pugong;
					return pugong;
				}
			}
			else {
				// Skipping basic attacks cancels the combo plan, so the combo check above stays
				// false until the next roll.
				comboCount = -1;
				crtComboCount = 0;
			}
			selectedSkills.Clear();
			// Candidates must be playable, reach the target's edge after range.y is scaled by
			// player_skill_range_scale, and be off cooldown plus player_skill_cd_offset; e.g.
			// started at 10 s with cdTotal 5 and offset 1, eligible from 16 s.
			for (int i = 0, max = skillManager.GetSkillCount(); i < max; i++) {
				Skill skill = skillManager.GetSkillSkillByIndex(i, true);
				if (!skillManager.IsPlayable(skill)) {
					continue;
				}
				if (skill.GetRange().y * ConfigData.GetInstance().aiSet.player_skill_range_scale < distance - targetRole.GetRadius()) {
					continue;
				}
				if (LogicTime.GetCurrent().time < skill.lastCdStartTime + skill.cdTotal + ConfigData.GetInstance().aiSet.player_skill_cd_offset) {
					continue;
				}
				selectedSkills.Add(skill);
			}
			//检测并加载是否需要使用助手技能
			Skill assitantSkill = SelectAssistantSkill(skillManager);
			if (assitantSkill != null) {
				selectedSkills.Add(assitantSkill);
			}


			// One candidate is taken directly and several are picked at random; the pick is stored
			// in realSelectSkill so later frames retry it until it plays.
			if (selectedSkills.Count == 1) {
				realSelectSkill = selectedSkills[0];
				return realSelectSkill;
			}
			else if (1 <= selectedSkills.Count) {
				realSelectSkill = selectedSkills[RandomUtils.Range(0, selectedSkills.Count, RandomKey.NpcAI)];
				return realSelectSkill;
			}
			return null;
		}

		protected override Skill SelectSkill() {
			// Bosses and ranking-season fights branch off here, before any of the default logic
			// below runs.
			if (thisRole.GetRoleType() == RoleType.BOSS) {
				return SelectSkill4Boss();
			}
			if (PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.RANKING_SEASON) {
				return SelectSkill4RankingGame();
			}
			SkillManager skillManager = thisRole.GetSkillManager();
			//先尝试放第一个必放技能
			Skill firstSkill = skillManager.GetFirstSkill();
			if (firstSkill.mpCost <= 0 && skillManager.IsPlayable(firstSkill)) {
				if (thisRole.stateMachine.IsIdling() || thisRole.stateMachine.IsRunning()) {
					return firstSkill;
				}
			}
			distance = (thisRole.GetPosition() - targetRole.GetPosition()).ZeroY().magnitude;

			//优先使用普攻技能
			float randomPugong = ConfigData.GetInstance().aiSet.player_first_attack_random;
			// When closeZidongShifangJineng is positive, this default path uses only the basic
			// attack and returns null when out of range, never reaching the skill list.
			if (0 < GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerGameSetting.closeZidongShifangJineng) {
				Skill skill = skillManager.GetExpectedPugong();
				if (distance < skill.GetRange().y * ConfigData.GetInstance().aiSet.player_attack_range_scale + targetRole.GetRadius()) {
					return skill;
				}
				return null;
			}

			// The basic-attack chance is player_last_attack_random at the last combo step and
			// player_attack_random otherwise.
			if (skillManager.IsInLastPugong()) {
				randomPugong = ConfigData.GetInstance().aiSet.player_last_attack_random;
			}
			else {
				randomPugong = ConfigData.GetInstance().aiSet.player_attack_random;
			}
			bool canDangeZidongshifang = randomPugong == 1 || RandomUtils.Range(0f, 1f, RandomKey.Sound) < randomPugong;
			if (canDangeZidongshifang) {
				Skill skill = skillManager.GetExpectedPugong();
				if (distance < skill.GetRange().y * ConfigData.GetInstance().aiSet.player_attack_range_scale + targetRole.GetRadius()) {
					return skill;
				}
			}

			// Uses the same candidate filter as the ranking path, but the pick is not stored, so
			// each frame chooses afresh.
			selectedSkills.Clear();
			for (int i = 0, max = skillManager.GetSkillCount(); i < max; i++) {
				Skill skill = skillManager.GetSkillSkillByIndex(i, true);
				if (!skillManager.IsPlayable(skill)) {
					continue;
				}
				if (skill.GetRange().y * ConfigData.GetInstance().aiSet.player_skill_range_scale < distance - targetRole.GetRadius()) {
					continue;
				}
				if (LogicTime.GetCurrent().time < skill.lastCdStartTime + skill.cdTotal + ConfigData.GetInstance().aiSet.player_skill_cd_offset) {
					continue;
				}
				selectedSkills.Add(skill);
			}
			//检测并加载是否需要使用助手技能
			Skill assitantSkill = SelectAssistantSkill(skillManager);
			if (assitantSkill != null) {
				selectedSkills.Add(assitantSkill);
			}


			if (selectedSkills.Count == 1) {
				return selectedSkills[0];
			}
			else if (1 <= selectedSkills.Count) {
				return selectedSkills[RandomUtils.Range(0, selectedSkills.Count, RandomKey.Sound)];
			}
			return null;
		}

		protected override void Follow(Role role, float deltaTime) {
			Vector3 selfPos = thisRole.GetPosition();
			Vector3 targetPos = role.GetPosition();
			// Targets the point at the sum of both radii from the target toward self, so the roles
			// end up touching, e.g. radii 0.5 and 1 give a point 1.5 units from the target.
			Vector3 point = targetPos + (selfPos - targetPos).ZeroYNormal() * (thisRole.GetRadius() + role.GetRadius());
			MoveTo(point, deltaTime);
		}

		protected override bool IsMovable() {
			return true;
		}

		protected override bool HasArrived(Vector3 point) {
			Vector3 selfPos = thisRole.GetPosition();
			// Arrival means a flat distance under the role's radius times pathing_target_judge,
			// e.g. radius 0.5 and factor 2 means within 1 unit.
			return (selfPos - point).ZeroY().magnitude < thisRole.GetRadius() * ConfigData.GetInstance().aiSet.pathing_target_judge;
		}

		protected override void PlaySkill(Skill skill) {
			// The 0.5 s gate can make this call send nothing; when it does send, the skill is
			// aimed along the flat direction to the target.
			if (IsTimeToPlaySkill()) {
				SyncEventSender.SendPlaySkillCmd(thisRole, thisRole.GetPosition(), (targetRole.GetPosition() - thisRole.GetPosition()).ZeroYNormal(), skill.Id);
			}
		}

		protected override void StopMove() {
			// pathCornorsIndex is set to -1 even when the role is not running and no stop command
			// is sent.
			pathCornorsIndex = -1;
			if (thisRole.stateMachine.IsRunning()) {
				SyncEventSender.SendStopMoveCmd(thisRole);
			}
		}

		protected override void Move(Vector3 forward) {
			// Only the XZ components of forward are sent; height is dropped.
			SyncEventSender.SendMoveCmd(thisRole, forward.ToVector2XZ());
		}
	}
}
