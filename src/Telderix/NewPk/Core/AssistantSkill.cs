/*
 * Holds an assistant role's active skills as an ordered chain and plays them one at a time for the
 * main role. The constructor builds each Skill from the skill table through InitSkill, adds
 * passive skills to the assistant and points crtSkill at the first entry. IsPlayable and Play both
 * act on crtSkill. Play moves the assistant onto the main role, runs and charges the skill, sends
 * the effect and audio view events, then moves crtSkill to the next entry. OnUpdate ticks the
 * skills that are playing and every skill's bullet launcher.
 */
using System.Collections.Generic;

using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    public class AssistantSkill
    {
        #region 变量
        Role _assistant;
        /// <summary>
        /// Fixed at construction in the order of the given ids; Play walks this order to choose the
        /// next crtSkill.
        /// </summary>
        Skill[] _assistantSkills;
        public Skill crtSkill;//当前伙伴技是哪个技能
        #endregion
        
        #region 方法
        /// <summary>
        /// Passive skills are always added at level 1. With an empty skillIds list crtSkill stays
        /// null, so IsPlayable returns false and Play does nothing.
        /// </summary>
        public AssistantSkill(Role assistant, List<int> skillIds, List<int> passiveSkillIds)
        {
            _assistant = assistant;
            _assistantSkills = new Skill[skillIds.Count];
            for (int i = 0; i < skillIds.Count; i++)
            {
                _assistantSkills[i] = InitSkill(skillIds[i]);
            }
            for (int i = 0; i < passiveSkillIds.Count; i++)
            {
                _assistant.AddPassiveSkill(passiveSkillIds[i], 1);
            }
            if (0 < _assistantSkills.Length)
                crtSkill = _assistantSkills[0];
        }

        public string GetEffectName(Skill skill)
        {
            return skill.effectName;
        }

        public int GetAssistantSkillCount()
        {
            return _assistantSkills.Length;
        }

        public Skill GetAssistantSkillByIndex(int index)
        {
            if (0 <= index && index < _assistantSkills.Length)
                return _assistantSkills[index];
            else return null;
        }

        /// <summary>
        /// A skill in cooldown fails before any role is touched. Otherwise crtSkill is bound to the
        /// main role, or to the role at index 0 when there is no main role, and that role's
        /// SkillManager decides; the binding stays in place after the call returns.
        /// </summary>
        public bool IsPlayable(int skillId)
        {
            if (null != crtSkill)
            {
                if (crtSkill.IsCding())
                    return false;

                Role player = _assistant.roleCollection.GetMainRole();
                if (player == null)
                    player = _assistant.roleCollection.GetRoleByIndex(0);

                crtSkill.SetRole(player);
                SkillManager skillManager = player.GetSkillManager();
                if (!skillManager.IsPlayable(crtSkill))
                    return false;
                return true;
            }
            else
            {
                return false;
            }
        }

        public void OnUpdate(float deltaTime)
        {
            if (null != _assistantSkills)
            {
                for (int i = 0; i < _assistantSkills.Length; i++)
                {
                    Skill skill = _assistantSkills[i];
                    if (skill.isPlaying)
                    {
                        skill.OnUpdate(deltaTime);
                    }
                    // The launcher is ticked even when the skill is no longer playing, so bullets
                    // already in flight keep moving and hitting after the skill ends.
                    if (null != skill.skillBulleter)
                    {
                        skill.skillBulleter.OnUpdate(deltaTime);
                    }
                }
            }
        }

        public void Play(int skillId)
        {
            //PlayAssistantSkill
            if (null != crtSkill && crtSkill.Id == skillId)
            {
                Role player = _assistant.roleCollection.GetMainRole();
                if (player == null)
                    player = _assistant.roleCollection.GetRoleByIndex(0);
                // The assistant is snapped to the main role's position and facing, so the skill
                // starts from where the player stands.
                _assistant.SetPosition(player.GetPosition());
                _assistant.SetForward(player.GetForward(), true);
                crtSkill.SetRole(player);

                crtSkill.OnEnter();

                crtSkill.CostMp();

                AssistantSkillViewEvent e = AssistantSkillViewEvent.NewEvent();
                e.type = AssistantSkillViewEventType.PlayEffect;
                e.assistant = _assistant;
                e.effectName = GetEffectName(crtSkill);
                PKViewEventManager.Send(e);

                PlayAudioViewEvent a = PlayAudioViewEvent.NewEvent(player, skillId.ToString(), true);
                PKViewEventManager.Send(a);

                // With skills A, B and C, playing A makes B current and starts B's cooldown
                // without cost. Playing C leaves crtSkill null because there is no next entry, so
                // the chain ends.
                Skill skill = crtSkill;
                crtSkill = null;
                for (int i = 0; i < _assistantSkills.Length; i++)
                {
                    if (_assistantSkills[i] == skill && i + 1 < _assistantSkills.Length)
                    {
                        crtSkill = _assistantSkills[i + 1];
                        break;
                    }
                }
                if (null != crtSkill)
                {
                    crtSkill.OnCDStartWithoutcost();
                }
            }
        }

        /// <summary>
        /// animationId is stored as a string and parsed with int.Parse, so a non-numeric value
        /// throws here. A missing animation row only skips the timing setup inside the null check.
        /// </summary>
        Skill InitSkill(int skillId)
        {
            TblskillSkillinfo4Proto skillInfo = TblskillSkillinfo4ProtoArrayCsvHelper.GetById(skillId);
            int animationId = int.Parse(skillInfo.animationId);
            TblskillAnimationinfo4Proto animationInfo = TblskillAnimationinfo4ProtoArrayCsvHelper.GetById(animationId);
            Skill _skill = new Skill(_assistant, skillId, 1, skillInfo.animationId);
            _skill.SetType((SkillType)skillInfo.jinengleixing);
            if (null != animationInfo)
            {
                _skill.SetHuiguiNormalizedTime(animationInfo.huiguiBeginNormalizedTime);
                _skill.SetHouyaoNormalizeTime(animationInfo.houyaoBeginNormalizedTime);
                _skill.SetEventFrames(GetEventFrameData(animationInfo));
                _skill.SetTuiqiucanshu(animationInfo.tuiqiuxiaoguoStarttime, animationInfo.tuiqiuxiaoguoEndtime);


                // Only teshudunzhenzu entries strictly between 0 and 1 are passed to
                // AddDingpingFrame.
                for (int i = 0; i < animationInfo.teshudunzhenzu.Count; i++)
                {
                    float normalTime = animationInfo.teshudunzhenzu[i];
                    if (0f < normalTime && normalTime < 1.0f)
                    {
                        _skill.AddDingpingFrame(normalTime);
                    }
                }
            }

            _skill.SetCost((SkillCostType)skillInfo.jinengxiaohaoleixing, skillInfo.xiaohaocanshu);
            _skill.effectName = skillInfo.effectName;
            _skill.SetTotalCd(skillInfo.cd);
            _skill.SetEarn(skillInfo.huinengzhi);
            _skill.SetPoBatizhi(skillInfo.powatizhi);
            _skill.SetSkillLength(true, skillInfo.jianceshijian);
            //设置收集
            SkillShouji shoujiSkill = new SkillShouji(skillInfo);
            _skill.SetSkillShouji(shoujiSkill);


            List<int> ids = skillInfo.jinengxiaoguozu;
            for (int i = 0; i < ids.Count; i++)
            {
                _skill.AddSkillTrigger(new SkillTrigger(_assistant, ids[i], 1));
            }


            bool isbullet = false;
            //设置子弹
            for (int j = 0; j < skillInfo.bulletIds.Count; j++)
            {
                if (0 < skillInfo.bulletIds[j])
                {
                    isbullet = true;
                    break;
                }
            }

            // A BLSkillBulleter is created only when at least one bullet id is positive; otherwise
            // skillBulleter stays null and OnUpdate skips it.
            if (isbullet)
            {
                _skill.skillBulleter = new BLSkillBulleter(_assistant, _skill, skillInfo.bulletIds, skillInfo.launchTime);
            }

            return _skill;
        }

        //出手判定  // 动画中，判断子弹，和造成伤害的时间点
        Dictionary<int, float> GetEventFrameData(TblskillAnimationinfo4Proto tap)
        {
            // Each of the ten lists owns a block of five keys: list i maps to keys i*5+1 through
            // i*5+5, and entries past the fifth are ignored. The key advances even for entries
            // that are not positive, so a skipped entry keeps its slot: shanghaizhenzu2 = [0.3, 0,
            // 0.6] gives key 6 → 0.3 and key 8 → 0.6. The blocks never overlap, so Add never meets
            // a duplicate key.
            Dictionary<int, float> eventFrames = new Dictionary<int, float>();
            List<float>[] zhenzus = new List<float>[]
            {
            tap.shanghaizhenzu1, tap.shanghaizhenzu2, tap.shanghaizhenzu3, tap.shanghaizhenzu4,
            tap.shanghaizhen5, tap.shanghaizhen6, tap.shanghaizhen7, tap.shanghaizhen8, tap.shanghaizhen9, tap.shanghaizhen10,
            };

            for (int i = 0; i < zhenzus.Length; i++)
            {
                List<float> zhenzu = zhenzus[i];
                for (int j = 0, k = i * 5 + 1; j < zhenzu.Count && k <= (i + 1) * 5; j++, k++)
                {
                    if (0 < zhenzu[j])
                        eventFrames.Add(k, zhenzu[j]);
                }
            }
            return eventFrames;
        }
        #endregion
    }
}
