/*
 * Shows the equipment resonance dialog for either level or star resonance, filling in the current
 * and next tiers, their stat bonuses and the progress toward the next tier. InitUI caches every
 * text and bar component under the Root child, so it must run before Show writes to them.
 * SetInnerContent unboxes the open argument to a ResonanceType and passes it to Show. Show reads
 * the current level from UserInfoManager and the next level from EquipManager. It then calls
 * SetAttributesDescription twice, once per tier, and each call spreads that tier's bonus list over
 * three text columns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Telderix;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI
{
    public class EquipResonanceDialog : Dialog
    {
        /// <summary>
        /// Selects which resonance Show renders and which preview calculator
        /// SetAttributesDescription queries.
        /// </summary>
        public enum ResonanceType
        {
            Level,
            Star
        }

        /// <summary>
        /// Filled by InitUI; the "current" set describes the level read from UserInfoManager, and
        /// the "next" set describes the level reported by EquipManager.
        /// </summary>
        private CaltariaTextExt currentLevelTitle;
        private CaltariaTextExt nextLevelTitle;
        /// <summary>
        /// Each tier has three columns, and SetAttributesDescription deals bonus lines across them
        /// in turn.
        /// </summary>
        private CaltariaTextExt currentDescription1;
        private CaltariaTextExt currentDescription2;
        private CaltariaTextExt currentDescription3;
        private CaltariaTextExt nextDescription1;
        private CaltariaTextExt nextDescription2;
        private CaltariaTextExt nextDescription3;
        private CaltariaTextExt tip;
        private CaltariaTextExt titleEnText;
        private CaltariaTextExt titleCnText;
        private CaltariaTextExt currentLevelValue;
        private CaltariaTextExt nextLevelValue;
        /// <summary>
        /// Shows how many of a fixed eight equipment pieces meet the next-tier requirement; Show
        /// hides it when the current and next levels are equal.
        /// </summary>
        private UISlicedBar2 progress;
        private CaltariaTextExt progressValueText;

        public EquipResonanceDialog() : base()
        {

        }

        /// <summary>
        /// Fills three text columns with the stat bonuses for the given resonance type and level.
        /// Entries are dealt round-robin by a 1-based counter, so with five bonuses column 1 gets
        /// entries 1 and 4, column 2 gets entries 2 and 5, and column 3 gets entry 3. With no
        /// bonuses, the middle column shows a localized message and the outer two are cleared, so
        /// text from an earlier call does not remain.
        /// </summary>
        private void SetAttributesDescription(
            EquipResonanceDialog.ResonanceType type,
            int level,
            CaltariaTextExt description1, 
            CaltariaTextExt description2,
            CaltariaTextExt description3)
        {
            // The empty list is the fallback: a type that matches neither case leaves it empty and
            // drops into the no-bonus branch below.
            List<KeyValuePair<MechaAttributeType, float>> list = new List<KeyValuePair<MechaAttributeType, float>>();
            switch (type)
            {
                case ResonanceType.Level:
                    list = MechaLeaderCalculator.GetPreviewResonanceLevelBonusStats(level);
                    break;
                case ResonanceType.Star:
                    list = MechaLeaderCalculator.GetPreviewResonanceStarBonusStats(level);
                    break;
            }

            if (list.Count == 0)
            {
                description1.SetText(string.Empty);
                description2.SetText(Localization.GetTextByKey("wu_shu_xing_jia_cheng"));
                description3.SetText(string.Empty);
                return;
            }

            StringBuilder current1 = new StringBuilder();
            StringBuilder current2 = new StringBuilder();
            StringBuilder current3 = new StringBuilder();

            int count = 1;
            list.ForEach(attribute =>
            {
                // Each entry is the attribute title followed by its value as a percentage inside a
                // green rich-text color tag; the trailing newline stacks entries within one
                // column.
                string content = HeroGrowUtil.GetAttributeTitle(attribute.Key) + " <color=#00FF36FF>+" + MonoExt.ToPercentWithDecimal(attribute.Value) + "</color>\n";
                // count starts at 1, so remainder 1 means column 1, remainder 2 means column 2,
                // and remainder 0 (every third entry) means column 3.
                int comparable = count % 3;
                if (comparable == 1)
                {
                    current1.Append(content);
                }
                else if (comparable == 2)
                {
                    current2.Append(content);
                }
                else
                {
                    current3.Append(content);
                }

                count++;
            });

            // All three columns are written even when some builders are empty; for example, a
            // single bonus leaves columns 2 and 3 blank.
            description1.SetText(current1.ToString());
            description2.SetText(current2.ToString());
            description3.SetText(current3.ToString());
        }

        /// <summary>
        /// Looks up every component relative to the Root child, so these paths must match the
        /// dialog's hierarchy.
        /// </summary>
        protected override void InitUI()
        {
            UnityEngine.Transform root = this.tran.FindChild("Root");

            titleEnText = root.GetChildComponent<CaltariaTextExt>("Header/Titles/TextEN");
            titleCnText = root.GetChildComponent<CaltariaTextExt>("Header/Titles/TextCN");

            currentLevelTitle = root.GetChildComponent<CaltariaTextExt>("Content/Scroll View/Viewport/Content/Current/LevelTitle");
            currentLevelValue = root.GetChildComponent<CaltariaTextExt>("Content/Scroll View/Viewport/Content/Current/LevelValue");

            nextLevelTitle = root.GetChildComponent<CaltariaTextExt>("Content/Scroll View/Viewport/Content/Next/LevelTitle");
            nextLevelValue = root.GetChildComponent<CaltariaTextExt>("Content/Scroll View/Viewport/Content/Next/LevelValue");

            currentDescription1 = root.GetChildComponent<CaltariaTextExt>("Content/Scroll View/Viewport/Content/CurrenDesrPadding/CurrentDescription1");
            currentDescription2 = root.GetChildComponent<CaltariaTextExt>("Content/Scroll View/Viewport/Content/CurrenDesrPadding/CurrentDescription2");
            currentDescription3 = root.GetChildComponent<CaltariaTextExt>("Content/Scroll View/Viewport/Content/CurrenDesrPadding/CurrentDescription3");

            nextDescription1 = root.GetChildComponent<CaltariaTextExt>("Content/Scroll View/Viewport/Content/NextDesrPadding/NextDescription1");
            nextDescription2 = root.GetChildComponent<CaltariaTextExt>("Content/Scroll View/Viewport/Content/NextDesrPadding/NextDescription2");
            nextDescription3 = root.GetChildComponent<CaltariaTextExt>("Content/Scroll View/Viewport/Content/NextDesrPadding/NextDescription3");

            tip = root.GetChildComponent<CaltariaTextExt>("Content/Scroll View/Viewport/Content/ProgressContainer/Condition");

            progress = root.GetChildComponent<UISlicedBar2>("Content/Scroll View/Viewport/Content/ProgressContainer/Progress");
            progressValueText = root.GetChildComponent<CaltariaTextExt>("Content/Scroll View/Viewport/Content/ProgressContainer/Progress/Value");

            // The header close button is the only input wired here; all other content is set by
            // Show.
            root.GetChildComponent<UnityEngine.UI.Button>("Header/CloseBtn").AppendClick(Close);
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        /// <summary>
        /// data must be a boxed ResonanceType (or its underlying int); null or any other type makes
        /// the unboxing cast throw before anything is shown.
        /// </summary>
        protected override UIWindow SetInnerContent(object data)
        {
            Show((ResonanceType)data);
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        /// <summary>
        /// The Level and Star branches share one layout and differ only in the manager getters, the
        /// English title and the localization keys. Any other value reaches default and leaves the
        /// previous contents in place.
        /// </summary>
        public void Show(ResonanceType type)
        {
            switch (type)
            {
                case ResonanceType.Level:
                    {
                        int currentLevel = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetEquipRosonateLevel();
                        // The current level comes from UserInfoManager but the next level from
                        // EquipManager; the two being equal is how this method decides there is no
                        // further tier to show progress for.
                        int nextLevel = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetNextLevelOfLevelResonance();

                        // The English title is a fixed string, while the other title line is
                        // localized.
                        this.titleEnText.SetText("Grade Resonance");
                        this.titleCnText.SetText(Localization.GetTextByKey("EquipResonanceDialog.cs.titleCnText"));
                        this.currentLevelTitle.SetText(Localization.GetTextByKey("dang_qian_deng_ji_gong_ming"));
                        this.currentLevelValue.SetText(currentLevel.ToString());
                        this.nextLevelTitle.SetText(Localization.GetTextByKey("xia_yi_ge_deng_ji_gong_ming"));
                        this.nextLevelValue.SetText(nextLevel.ToString());

                        // Called once for the current tier and once for the next, and each call
                        // fills its own three columns.
                        SetAttributesDescription(
                            type,
                            currentLevel,
                            this.currentDescription1,
                            this.currentDescription2,
                            this.currentDescription3);

                        SetAttributesDescription(
                            type,
                            nextLevel,
                            this.nextDescription1,
                            this.nextDescription2,
                            this.nextDescription3);

                        // When the levels are equal, the tip switches to a fixed localized message
                        // and the progress bar is hidden rather than left showing old values.
                        if (currentLevel == nextLevel)
                        {
                            tip.SetText(Localization.GetTextByKey("yi_da_dao_man_ji"));
                            progress.gameObject.SetActive(false);
                        }
                        else
                        {
                            // Otherwise the tip is a format string filled with the next-tier
                            // requirement, and the bar is re-enabled because an earlier Show may
                            // have hidden it.
                            tip.SetText(Localization.GetTextFormatEx(
                                "tiao_jian_quan_shen_zhuang_bei_deng_ji_jun_da_dao",
                                GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetNextLevelResonanceCondition()));

                            progress.gameObject.SetActive(true);
                            int satisfiedCount = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetNextLevelResonanceSatisfiedEquipCount();
                            // The maximum is fixed at eight regardless of the manager; for
                            // example, five satisfied pieces put the bar at 5 of 8, and the value
                            // text is formatted with 5 and 8.
                            int slotCount = 8;
                            this.progress.ValueMax = slotCount;
                            this.progress.Value = satisfiedCount;
                            this.progressValueText.SetText(Localization.GetTextFormatEx("jian_jian", satisfiedCount, slotCount));
                        }
                    }
                    break;
                case ResonanceType.Star:
                    {
                        // The Star branch mirrors Level but reads star resonance values and uses
                        // star-specific localization keys.
                        int currentLevel = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetStarRosonateLevel();
                        int nextLevel = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetNextLevelOfStarResonance();

                        this.titleEnText.SetText("Star Resonance");
                        this.titleCnText.SetText(Localization.GetTextByKey("EquipResonanceDialog.cs.titleCnText1"));
                        this.currentLevelTitle.SetText(Localization.GetTextByKey("dang_qian_xing_ji_gong_ming"));
                        this.currentLevelValue.SetText(currentLevel.ToString());
                        this.nextLevelTitle.SetText(Localization.GetTextByKey("xia_yi_ge_xing_ji_gong_ming"));
                        this.nextLevelValue.SetText(nextLevel.ToString());

                        SetAttributesDescription(
                            type,
                            currentLevel,
                            this.currentDescription1,
                            this.currentDescription2,
                            this.currentDescription3);

                        SetAttributesDescription(
                            type,
                            nextLevel,
                            this.nextDescription1,
                            this.nextDescription2,
                            this.nextDescription3);

                        if (currentLevel == nextLevel)
                        {
                            tip.SetText(Localization.GetTextByKey("yi_da_dao_man_ji"));
                            progress.gameObject.SetActive(false);
                        }
                        else
                        {
                            tip.SetText(Localization.GetTextFormatEx(
                                "tiao_jian_quan_shen_zhuang_bei_xing_ji_jun_da_dao",
                                GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetNextStarResonanceCondition()));

                            progress.gameObject.SetActive(true);
                            int satisfiedCount = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetNextStarResonanceSatisfiedEquipCount();
                            // Uses the same fixed denominator of eight as the Level branch.
                            int slotCount = 8;
                            this.progress.ValueMax = slotCount;
                            this.progress.Value = satisfiedCount;
                            this.progressValueText.SetText(Localization.GetTextFormatEx("jian_jian", satisfiedCount, slotCount));
                        }
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
