/*
 * Wraps one Skill together with a RoleViewer and resolves the skill's icon name once, at
 * construction, from the skill info table by skill Id.
 */
using UnityEngine;
using Telderix.NewPk.Core;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk.View
{
    public class SkillViewer
    {
        private RoleViewer _roleViewer;

        /// <summary>
        /// 技能对象。
        /// </summary>
        private Skill _skill;

        /// <summary>
        /// 技能icon。
        /// </summary>
        private string _skillIcon = string.Empty;

        public SkillViewer(Skill skill, RoleViewer roleViewer)
        {
            _skill = skill;
            this._roleViewer = roleViewer;
            // A null skill and a skill with no table row both end with the same fixed fallback
            // icon; only the null case is logged, and only when error logging is enabled.
            if (_skill != null)
            {
                TblskillSkillinfo4Proto skillInfo = TblskillSkillinfo4ProtoArrayCsvHelper.GetById(_skill.Id);

                if (skillInfo != null)
                {
                    _skillIcon = skillInfo.jinengtubiao;
                }
                else
                {
                    _skillIcon = "ui_skill_ailisi_jineng1";
                }
            }
            else
            {
                _skillIcon = "ui_skill_ailisi_jineng1";

                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("Skill为null");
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
        /// An overload taking Skill, separate from object.Equals; SkillCollectionViewer uses it to
        /// find the viewer that wraps a given Skill.
        /// </summary>
        public bool Equals(Skill s)
        {
            return _skill == s;
        }

        /// <summary>
        /// 获取技能icon。
        /// </summary>
        public string GetSkillIcon()
        {
            return _skillIcon;
        }

        /// <summary>
        /// 获取技能消耗。
        /// </summary>
        public int GetSkillCost()
        {
            return 0;
        }
    }
}
