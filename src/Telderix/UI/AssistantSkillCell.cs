/*
 * Shows the background and icon for one assistant skill id and, when showTip is set on the
 * instance, attaches a tooltip for that skill at level 1.
 */
namespace Telderix.UI
{
    using Telderix.Common;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using net.telderix.gecaoshoulie.mgameproto.role;
    using net.telderix.transform;
    using UnityEngine;
    using UnityEngine.UI;

    public class AssistantSkillCell : UICell
    {
        /// <summary>
        /// Checked on every SetContent; only cells with it set get a tooltip.
        /// </summary>
        public bool showTip;
        private Image skillBg;
        private Image skillIcon;

        protected override void Init()
        {
            this.skillBg = this.rectTransform.GetChildComponent<Image>("Bg");
            this.skillIcon = this.rectTransform.GetChildComponent<Image>("SkillIcon");
        }

        public override void SetContent(params object[] args)
        {
            // args[0] must be a boxed int skill id.
            int assistantSkillId = (int)args[0];

            this.skillBg.sprite = HeroGrowUtil.GetAssitantSkillBgImage(assistantSkillId);
            this.skillIcon.sprite = HeroGrowUtil.GetSkillIcon(assistantSkillId);

            if (this.showTip)
            {
                ItemCellTip.AttachSkill(this, assistantSkillId, 1);
            }
        }
    }

}
