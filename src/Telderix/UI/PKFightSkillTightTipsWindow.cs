/*
 * Shows a skill-effect description tip and keeps it placed next to an anchor transform.
 * SetInnerContent with SkillData fills the text, remembers the anchor and arms count for two
 * LateUpdate placement passes. Null data instead puts the tip back at the local position cached in
 * InitUI.
 */
using UnityEngine.UI;
using UnityEngine;

namespace Telderix.UI
{
    public class PKFightSkillTightTipsWindow : SystemWindow
    {
        private Transform root;
        private Transform longPressButton;
        private Text skillEffectDesc;
        private Vector3 initPos;
        int count;

        public override void ClearContent()
        {
            skillEffectDesc.text = string.Empty;
        }

        public override void RefreshContent()
        {
        }

        protected override void InitUI()
        {
            root = tran.Find("Tips");
            skillEffectDesc = root.Find("EffectDesc").GetComponent<Text>();
            initPos = root.localPosition;
        }

        protected override void OnClosed()
        {
        }

        protected override void OnOpened()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            ClearContent();
            if (data != null)
            {
                SkillData sd = (SkillData)data;
                skillEffectDesc.text = sd.desc;
                longPressButton = sd.anchor;
                // With a count of 2, the placement is redone on two consecutive LateUpdates, so
                // the final position uses sizes as they stand on the later frame.
                count = 2;
            }
            else
            {
                // Null data leaves count and the previous anchor as they are, so any pending
                // placement passes still run against that anchor.
                root.localPosition = initPos;
            }
            return this;
        }

        public class SkillData
        {
            public string desc;
            public Transform anchor;
        }


        void LateUpdate()
        {
            if (count > 0)
            {
                count--;
                var rt = root.GetComponent<RectTransform>();
                var ft = longPressButton.GetComponent<RectTransform>();
                // Passes the anchor's rect and the tip's rect to RectTransformUtil, which does the
                // placement.
                RectTransformUtil.SetTargetAdjacentToSourceDynamically(ft, rt);
            }
        }
    }
}
