/*
 * Shows a tips panel for one PK fight skill and places it next to an anchor node. InitUI finds the
 * child widgets under "Tips" and saves the panel's starting position, so it must run before
 * content is set. SetInnerContent clears the widgets and casts the data to SkillData. For a
 * positive skill id it fills the widgets from HeroGrowUtil and HeroGrowManager, then arms count.
 * LateUpdate then moves the panel next to the anchor in the following two frames. Null data only
 * restores the saved position.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI {
    /// <summary>
    /// pk短按技能提示信息窗口
    /// </summary>
    public class PKFightSkillTipsWindow : SystemWindow {

        private Transform root;

        /// <summary>
        /// 指定哪个技能查看提示信息
        /// </summary>
        private Transform longPressButton;

        /// <summary>
        /// 技能图标
        /// </summary>
        private Image skillIcon;

        /// <summary>
        /// 技能名称
        /// </summary>
        private Text skillName;

        /// <summary>
        /// 技能类型
        /// </summary>
        private Text skillType;

        /// <summary>
        /// 技能效果描述
        /// </summary>
        private Text skillEffectDesc;

        /// <summary>
        /// 技能描述
        /// </summary>
        private Text skillDesc;

        /// <summary>
        /// Local position of root captured in InitUI; SetInnerContent puts it back when given null
        /// data.
        /// </summary>
        private Vector3 initPos;
        /// <summary>
        /// Frames left in which LateUpdate repositions the panel; SetInnerContent sets it to 2 and
        /// each LateUpdate with a positive value lowers it by one.
        /// </summary>
        private int count;

        public PKFightSkillTipsWindow() : base() {
        }

        /// <summary>
        /// Payload expected by SetInnerContent; any other non-null type makes the cast there throw
        /// InvalidCastException.
        /// </summary>
        public class SkillData {
            public Transform anchor;//通过这个anchor节点来放置提示框的显示位置
            public int skillId;
            public string desc;
        }
		#region implemented abstract members of UIWindow

        /// <summary>
        /// Resets only sprite and text; widgets hidden by SetInnerContent stay hidden until a later
        /// call shows them.
        /// </summary>
        public override void ClearContent() {
            skillIcon.sprite = null;
            skillName.text = string.Empty;
            skillType.text = string.Empty;
            skillEffectDesc.text = string.Empty;
            skillDesc.text = string.Empty;
        }

        public override void RefreshContent() {
        }

        /// <summary>
        /// Each Find path must exist under the window transform, or the GetComponent call on its
        /// result throws.
        /// </summary>
        protected override void InitUI() {
            root = tran.Find("Tips");
            skillIcon = root.Find("Icon").GetComponent<Image>();
            skillName = root.Find("Name").GetComponent<Text>();
            skillType = root.Find("Type").GetComponent<Text>();
            skillEffectDesc = root.Find("EffectDesc").GetComponent<Text>();
            skillDesc = root.Find("Desc").GetComponent<Text>();
            initPos = root.localPosition;
        }

        protected override void OnClosed() {

        }

        protected override void OnOpened() {

        }

        protected override UIWindow SetInnerContent(object data) {
            ClearContent();
            if (data != null) {
                SkillData skillData = (SkillData)data;
                int level = 0;
                if (skillData.skillId > 0) {
                    skillIcon.gameObject.SetActive(true);
                    skillName.gameObject.SetActive(true);
                    skillType.gameObject.SetActive(true);
                    skillDesc.gameObject.SetActive(true);

                    // Level is looked up only for a positive id; otherwise it stays 0 and is not
                    // used.
                    level = HeroGrowManager.Instance.GetSkillLevel(skillData.skillId);
                    skillIcon.sprite = HeroGrowUtil.GetSkillIcon(skillData.skillId);
                    skillName.text = HeroGrowUtil.GetSkillName(skillData.skillId);
                    skillType.text = HeroGrowUtil.GetSkillTypeOfLocationText(skillData.skillId);
                    skillDesc.text = HeroGrowUtil.GetSkillDescription(skillData.skillId);
                } else {
                    skillIcon.gameObject.SetActive(false);
                    skillName.gameObject.SetActive(false);
                    skillType.gameObject.SetActive(false);
                    skillDesc.gameObject.SetActive(false);
                }

                skillEffectDesc.gameObject.SetActive(true);
                // A non-empty desc always replaces the computed effect text. With no desc and a
                // skill id of 0 or less, every text widget and the icon end up hidden.
                if (string.IsNullOrEmpty(skillData.desc)) {
                    if (skillData.skillId > 0) {
                        skillEffectDesc.text = HeroGrowUtil.GetNumberDescritionOfSkill(skillData.skillId, level);
                    } else {
                        skillEffectDesc.gameObject.SetActive(false);
                    }
                } else {
                    skillEffectDesc.text = skillData.desc;
                }

                longPressButton = skillData.anchor;

                // Anchor must be non-null here, since LateUpdate reads its RectTransform in each
                // of the next two frames.
                count = 2;
            } else {
                // Null data leaves count, the anchor and the widget contents as they were.
                root.localPosition = initPos;
            }

            return this;
        }

        void LateUpdate() {
            if (count > 0) {
                count--;
                // Both RectTransforms are fetched again on each counted frame rather than cached.
                RectTransform rootRectTransform = root.GetComponent<RectTransform>();
                RectTransform longPressButtonRectTransform = longPressButton.GetComponent<RectTransform>();
                RectTransformUtil.SetTargetAdjacentToSourceDynamically(longPressButtonRectTransform, rootRectTransform);
            }
        }

		#endregion
    }
}
