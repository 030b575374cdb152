/*
 * Hosts two tooltip panels, one for skills and one for items, and shows whichever the caller asks
 * for while hiding the other. Each SetContentFor method fills the chosen panel, remembers the
 * anchor RectTransform and the panel's root, and arms a two-frame counter. LateUpdate then places
 * the tip next to the anchor once per frame until the counter runs out. OnClosed clears the
 * anchor, which stops further repositioning.
 */
using UnityEngine;
using Telderix.Common;


namespace Telderix.UI
{
    public class ItemTipsWindow : SystemWindow
    {
        public int id;
        public TipType tipType;

        private ItemTipPanel itemTipPanel;
        private SkillTipPanel skillTipPanel;

        private int updateCount;

        private RectTransform itemTarget;
        private RectTransform tipRoot;

        public ItemTipsWindow()
        {

        }

        protected override void InitUI()
        {
            itemTipPanel = tran.GetChildComponent<ItemTipPanel>("Tips/ItemTip");
            skillTipPanel = tran.GetChildComponent<SkillTipPanel>("Tips/SkillTip");
        }

        protected override void OnOpened()
        {

        }

        protected override void OnClosed()
        {
            // Nulling the anchor is what makes LateUpdate stop; id and tipType return to their
            // idle values.
            itemTarget = null;
            updateCount = 0;
            id = 0;
            tipType = TipType.None;
        }

        protected override UIWindow SetInnerContent(object data)
        {
            return this;
        }

        public void SetContentForSkill(int skillId, int skillLevel, RectTransform itemRectTransform)
        {
            id = skillId;
            tipType = TipType.Skill;
            itemTipPanel.Hide();
            skillTipPanel.Show();

            var panelData = new SkillTipPanel.Data()
            {
                skillId = skillId,
                skillLevel = skillLevel,
            };
            skillTipPanel.SetContent(panelData);
            this.itemTarget = itemRectTransform;
            this.tipRoot = skillTipPanel.GetComponent<RectTransform>();
            // Positioning runs on the next two LateUpdate calls rather than once, with the count
            // decremented after each call.
            updateCount = 2;
        }

        public void SetContentForItem(int itemId, RectTransform itemRectTransform)
        {
            id = itemId;
            tipType = TipType.Item;
            skillTipPanel.Hide();
            itemTipPanel.Show();

            itemTipPanel.SetContent(id);
            this.itemTarget = itemRectTransform;
            this.tipRoot = itemTipPanel.GetComponent<RectTransform>();
            updateCount = 2;
        }


        public override void RefreshContent()
        {
            //nothing to do
        }

        public override void ClearContent()
        {
            //nothing to do
        }

        private void SetTipPosition(RectTransform itemRectTransform, RectTransform tipRectTransform)
        {
            RectTransformUtil.SetTargetAdjacentToSourceDynamically(itemRectTransform, tipRectTransform);
        }

        /// <summary>
        /// Unity calls this every frame after Update; it does nothing when there is no anchor or
        /// once the two placements are done.
        /// </summary>
        private void LateUpdate()
        {
            if (itemTarget == null)
            {
                return;
            }

            if (updateCount > 0)
            {
                SetTipPosition(itemTarget, tipRoot);
                updateCount--;
            }
        }

        public enum TipType
        {
            None,
            Skill,
            Item
        }
    }
}
