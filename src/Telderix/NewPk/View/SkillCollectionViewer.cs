/*
 * Builds SkillViewer wrappers for one role once, at construction. They come from the role's
 * SkillManager (attacks, skills and the Fangun skill) and, for Assistant roles, from the
 * Assistant's assistantSkill. Attacks are returned by array position. Skills are looked up by
 * asking the SkillManager again for the skill at an index and finding the viewer that wraps that
 * same Skill. Icon getters fall back to fixed icon names when no viewer matches. Because the
 * arrays are a snapshot, a Skill not present at construction has no viewer.
 */
using UnityEngine;
using Telderix.NewPk.Core;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk.View
{
    public class SkillCollectionViewer
    {
        /// <summary>
        /// 角色信息。
        /// </summary>
        private RoleViewer _roleViewer;

        /// <summary>
        /// 角色普通攻击。
        /// </summary>
        private SkillViewer[] attackViewers;
        
        /// <summary>
        /// 角色的技能。
        /// </summary>
        private SkillViewer[] skillViewers;

        /// <summary>
        /// 角色闪避技能view。
        /// </summary>
        private SkillViewer shanbiViewer;

        /// <summary>
        /// 助手技能view。
        /// </summary>
        private SkillViewer[] assistantViewers;

        public SkillCollectionViewer(RoleViewer roleViewer)
        {
            _roleViewer = roleViewer;
            SkillManager skillManager = roleViewer.role.GetSkillManager();
            // When the role has no SkillManager, attackViewers, skillViewers and shanbiViewer stay
            // null.
            if (skillManager != null)
            {
                int attackCount = skillManager.GetAttackCount();
                attackViewers = new SkillViewer[attackCount];
                for (int i = 0; i < attackCount; i++)
                {
                    SkillViewer _viewer = new SkillViewer(skillManager.GetAttackSkillByIndex(i),roleViewer);
                    attackViewers[i] = _viewer;
                }

                int skillCount = skillManager.GetSkillCount();
                skillViewers = new SkillViewer[skillCount];
                for (int i = 0; i < skillCount; i++)
                {
                    // Skill viewers are built from the skills returned with false, while
                    // GetSkillViewerByIndex asks with true; a lookup only succeeds when both calls
                    // yield the same Skill object.
                    SkillViewer _viewer = new SkillViewer(skillManager.GetSkillSkillByIndex(i,false),roleViewer);
                    skillViewers[i] = _viewer;
                }
                shanbiViewer = new SkillViewer(skillManager.GetFangunSkill(), roleViewer);
            }

            // Assistant roles get their extra viewers whether or not a SkillManager exists; for
            // other roles assistantViewers stays null.
            if (roleViewer.role.GetRoleType() == RoleType.Assistant)
            {
                Assistant assistant = roleViewer.role as Assistant;
                AssistantSkill assistantSkill = assistant.assistantSkill;
                int skillCount = assistantSkill.GetAssistantSkillCount();
                assistantViewers = new SkillViewer[skillCount];
                for (int i = 0; i < skillCount; i++)
                {
                    assistantViewers[i] = new SkillViewer(assistantSkill.GetAssistantSkillByIndex(i), roleViewer);
                }
            }
        }

        public RoleViewer roleViewer
        {
            get
            {
                return _roleViewer;
            }
        }

        /// <summary>
        /// 获得普通攻击个数。
        /// </summary>
        public int GetAttackCount()
        {
            return attackViewers.Length;
        }

        /// <summary>
        /// 根据当前普通攻击类型获得信息对象。
        /// </summary>
        public SkillViewer GetAttackViewerByIndex(int index)
        {
            // Returns null when no attacks were built or the index is past the end; for example,
            // with three attacks, index 3 gives null.
            if (attackViewers != null && index < attackViewers.Length)
            {
                return attackViewers[index];
            }
            return null;
        }

        /// <summary>
        /// 获得技能个数。
        /// </summary>
        public int GetSkillCount()
        {
            return skillViewers.Length;
        }

        /// <summary>
        /// 获得技能信息。
        /// </summary>
        public SkillViewer GetSkillViewerByIndex(int index)
        {
            // The index selects a skill in the SkillManager's current order, not a position in
            // skillViewers. The viewer is found by scanning for the one wrapping that Skill, and
            // null is returned when none does.
            Skill skill = roleViewer.role.GetSkillManager().GetSkillSkillByIndex(index, true);
            for (int i = 0; i < skillViewers.Length; i++)
            {
                SkillViewer viewer = skillViewers[i];
                if (viewer.Equals(skill))
                {
                    return viewer;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取闪避技能。
        /// </summary>
        public SkillViewer GetShanbiViewer()
        {
            return shanbiViewer;
        }

        /// <summary>
        /// 或者技能图标
        /// </summary>
        public string GetSkill01Icon()
        {
            // Slot 0 maps to the first skill, and a null viewer falls back to a fixed icon name;
            // GetSkill02Icon and GetSkill03Icon do the same for slots 1 and 2 with their own
            // names.
            SkillViewer skillViewer = GetSkillViewerByIndex(0);
            if(skillViewer != null)
            {
                return skillViewer.GetSkillIcon();
            }
            return "ui_skill_ailisi_jineng1";
        }

        /// <summary>
        /// 或者技能图标
        /// </summary>
        public string GetSkill02Icon()
        {
            SkillViewer skillViewer = GetSkillViewerByIndex(1);
            if (skillViewer != null)
            {
                return skillViewer.GetSkillIcon();
            }
            return "ui_skill_ailisi_jineng2";
        }

        /// <summary>
        /// 或者技能图标
        /// </summary>
        public string GetSkill03Icon()
        {
            SkillViewer skillViewer = GetSkillViewerByIndex(2);
            if (skillViewer != null)
            {
                return skillViewer.GetSkillIcon();
            }
            return "ui_skill_ailisi_jineng3";
        }

        /// <summary>
        /// 获取某个小怪攻击技能的图标
        /// </summary>
        public string GetAssistantSkillIcon(Skill assistantSkill)
        {
            // Returns the icon of the first assistant viewer wrapping this Skill, or an empty
            // string for non-Assistant roles or when none matches.
            if (assistantViewers != null)
            {
                for (int i = 0; i < assistantViewers.Length; i++)
                {
                    if (assistantViewers[i].Equals(assistantSkill))
                    {
                        return assistantViewers[i].GetSkillIcon();
                    }
                }
            }
            return string.Empty;
        }
    }
}
