/*
 * Extends the mecha AI for the Nvcike role with two changes to skill choice. Both selectors first
 * return the first skill when it costs no mana, is playable, and the role is idle or running.
 * Roles of type Fenshen also never add Dazhao skills to their candidates. Everything else follows
 * AIBrain4Mecha, using the same combo fields, cooldown gaps and random pick.
 */
namespace Telderix.NewPk.Core
{
	using net.telderix.gecaoshoulie.mgameproto.common;
	using UnityEngine;

	public class AIBrain4Nvcike : AIBrain4Mecha
	{
		public AIBrain4Nvcike (Role role) : base(role)
		{
		}

		/**
		 * 根据技能CD、续招概率、续招上限来选择合适的目标。
		 */
		protected override Skill SelectSkill4RankingGame ()
		{
			SkillManager skillMgr = thisRole.GetSkillManager ();
			
			// As in the base version, a playing skill blocks the free first-skill check below,
			// unless it is a combo pugong that has reached its chaining point.
			if (skillMgr.crtSkill != null && skillMgr.crtSkill.isPlaying) {
				if (skillMgr.crtSkill.type == SkillType.Pugong && skillMgr.crtSkill.groupOrder < comboCount) {
					if (skillMgr.crtSkill.normalizeTime < skillMgr.crtSkill.huiguiNormalizedTime - 0.3f) { // Follow the combo.
						return null;
					}
				} else {
					return null;
				}
			}
			
			// 普功是无耗魔主动技能。
			Skill firstSkill = skillMgr.GetFirstSkill ();
			// This check runs before distance is computed, so the free first skill is returned
			// whatever the target's range.
			if (firstSkill.mpCost <= 0 && skillMgr.IsPlayable (firstSkill)) { // 无耗魔，自动放
				if (thisRole.stateMachine.IsIdling () || thisRole.stateMachine.IsRunning ()) {
					return firstSkill;
				}
			}
			
			// Computed only after the free-skill shortcut, since that path does not need it.
			distance = (thisRole.GetPosition () - targetRole.GetPosition ()).ZeroY ().magnitude;


			if (skillMgr.crtSkill != null) {
				if (skillMgr.crtSkill.type == SkillType.Pugong) {
					// The same combo bookkeeping as in AIBrain4Mecha keeps crtComboCount tied to
					// the groupOrder of expectedPugong.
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
			
			// realSelectSkill is kept or cleared by the same rules as in AIBrain4Mecha, so a
			// pending pick survives until the manager runs it.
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
			// Starting a combo rolls a new comboCount from comboRandoms before the range test. An
			// out-of-range target still leaves that count set.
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
				comboCount = -1;
				crtComboCount = 0;
			}
			
			selectedSkills.Clear (); 
			
			int skillCount = skillMgr.GetSkillCount ();
			for (int i = 0; i < skillCount; i++) {
				Skill skill = skillMgr.GetSkillSkillByIndex (i, true);

				// ignore dazhao for them
				if (thisRole.GetRoleType () == RoleType.Fenshen && skill.type == SkillType.Dazhao) {
					continue;
				}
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
				// The chosen skill is remembered in realSelectSkill, so OnUpdate can clear it once
				// it starts.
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
			SkillManager skillMgr = thisRole.GetSkillManager ();
			
			// 普功是无耗魔主动技能。
			Skill firstSkill = skillMgr.GetFirstSkill ();
			// Unlike the ranking version, no playing-skill gate runs first. The free skill is
			// returned whenever it is playable and the role is idle or running.
			if (firstSkill.mpCost <= 0 && skillMgr.IsPlayable (firstSkill)) { // 无耗魔，自动放
				if (thisRole.stateMachine.IsIdling () || thisRole.stateMachine.IsRunning ()) {
					return firstSkill;
				}
			}
			
			distance = (thisRole.GetPosition () - targetRole.GetPosition ()).ZeroY ().magnitude;

			float targetPugongRandom = ConfigData.GetInstance ().aiSet.player_first_attack_random;

			if (skillMgr.IsInLastPugong ()) {
				targetPugongRandom = ConfigData.GetInstance ().aiSet.player_last_attack_random;
			} else {
				targetPugongRandom = ConfigData.GetInstance ().aiSet.player_attack_random;
			}


			
			// Same pugong chance logic as AIBrain4Mecha.SelectSkill, applied only after the
			// free-skill shortcut fails.
			if (targetPugongRandom == 1f || RandomUtils.Range (0f, 1f, RandomKey.NpcAI) < targetPugongRandom) {
				Skill expPugong = skillMgr.GetExpectedPugong ();
				if (distance < expPugong.GetRange ().y * ConfigData.GetInstance ().aiSet.player_attack_range_scale + targetRole.GetRadius ()) {
					return expPugong;
				}
			}
			
			
			selectedSkills.Clear (); 
			int skillCount = skillMgr.GetSkillCount ();
			for (int i = 0; i < skillCount; i++) {
				Skill skill = skillMgr.GetSkillSkillByIndex (i, true);
				// ignore dazhao for them
				if (thisRole.GetRoleType () == RoleType.Fenshen && skill.type == SkillType.Dazhao) {
					continue;
				}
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
	}
}
