/*
 * Full-screen preview of a mecha's reform stages, opened with a mecha id as its data.
 * SetInnerContent looks up the MechaInfo, fills the stage menu through a coroutine, draws the
 * progress bar and stage name, and shows the mecha model. Selecting a menu cell highlights it,
 * fills the small-stage list and the next-skill tip through UpdateRightUI, and updates the model's
 * effects for that stage. nextSkill is shared between UpdateRightUI and the long-press handler,
 * and character and modelTrans from ShowModel are used by cell selection and by dragging.
 */
using Telderix.Common;
using Gen4;
using net.telderix.common;
using net.telderix.common.uihelpers;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 机甲洗练成长级数的预览窗口
    /// </summary>
    public class MechaGrowthReformPreviewWindow : FullScreenWindow
    {
        UIListVerticalByAutoLayout menuItemList;

        Image progressImg;
        Text progressValueText;
        Text reformStageText;

        /// <summary>
        /// Fixed pool of labels for the small stages; labels beyond the current stage's name list
        /// are blanked.
        /// </summary>
        List<Text> stageTextList;

        /// <summary>
        /// Set by UpdateRightUI; null means no skill tip, and OnPressDown then shows nothing.
        /// </summary>
        MechaReformSkill nextSkill;

        GameObject tipsObj1;
        Text tipsText;

        GameObject tipsObj2;
        Image skillBgImg;
        Image skillIconImg;
        Text skillTypeText;
        GameObject skillEffectObj;

        MechaGrowthReformSkillPanel skillPanel;

        MechaInfo mechaInfo;

        int mechaId;
        Transform modelTrans;

        /// <summary>
        /// Can stay null when the model has no SimpleCharacter, so OnCellSelected checks it before
        /// updating effects.
        /// </summary>
        SimpleCharacter character;

        protected override void InitUI()
        {
            tran.GetChildComponent<ButtonSimple>(@"TopBar/Back").onClick.AddListener(Close);
            tran.GetChildComponent<Button>(@"Info/RuleBtn").onClick.AddListener(OnClickRule);
            menuItemList = tran.GetChildComponent<UIListVerticalByAutoLayout>(@"Menu/Items");
            progressImg = tran.GetChildComponent<Image>(@"Info/Progress/Bar");
            progressValueText = tran.GetChildComponent<Text>(@"Info/Value");
            reformStageText = tran.GetChildComponent<Text>(@"Info/Type");

            stageTextList = tran.GetChildComponents<Text>(@"Content/Texts");

            tipsObj1 = tran.Find(@"Content/Tips1").gameObject;
            tipsText = tran.GetChildComponent<Text>(@"Content/Tips1/Text");

            tipsObj2 = tran.Find(@"Content/Tips2").gameObject;
            skillBgImg = tipsObj2.transform.GetChildComponent<Image>(@"Skill/IconBg");
            skillIconImg = tipsObj2.transform.GetChildComponent<Image>(@"Skill/Icon");
            skillTypeText = tipsObj2.transform.GetChildComponent<Text>(@"Skill/SkillType");
            skillEffectObj = tipsObj2.transform.FindChild(@"Skill/Effect").gameObject;

            skillPanel = tran.GetChildComponent<MechaGrowthReformSkillPanel>(@"SkillTips");
            // The skill panel stays visible only while the skill frame is held down.
            var btn = skillBgImg.GetComponent<LongPressButton>();
            btn.onClickDown.AddListener(OnPressDown);
            btn.onClickUp.AddListener(OnPressUp);

            tran.GetChildComponent<ButtonDrag>(@"Drag").onDrag.AddListener(OnDragModel);
        }

        public override void ClearContent()
        {
        }

        public override void RefreshContent()
        {
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // data must be a boxed int; any other value makes this unboxing cast throw.
            mechaId = (int)data;

            mechaInfo = HeroGrowManager.Instance.GetMecha(mechaId);

            // The selection callback goes into the config so each cell can report clicks back to
            // OnCellSelected.
            List<MechaReformStage> datas = MechaReformUtil.GetReformStageConfig(OnCellSelected);

            menuItemList.Clear();
            // Stops an unfinished menu build from an earlier show so two coroutines never fill the
            // same list.
            StopAllCoroutines();
            StartCoroutine(YieldSetMenuList(datas));
            int stageProgress;
            int stageProgressUp;
            MechaReformUtil.GetStageProgress(mechaInfo.reformLevel, out stageProgress, out stageProgressUp);

            progressValueText.text = "(" + stageProgress + @"/" + stageProgressUp + ")";
            // Full width is 98 at a fixed height of 28; for example, a progress of 3/6 gives a
            // width of 49.
            progressImg.rectTransform.sizeDelta = new Vector2((float)stageProgress / stageProgressUp * 98, 28);
            reformStageText.text = "reform_mecha_type".GetTextByKey() + MechaReformUtil.GetStageName(mechaInfo.reformLevel, false);

            ShowModel(mechaInfo);

            return this;
        }

        IEnumerator YieldSetMenuList(List<MechaReformStage> datas)
        {
            menuItemList.Clear();
            yield return menuItemList.YieldLaunch(datas, 1);

            if (menuItemList.Cells.Count > 0)
            {
                // Scrolls to and selects the cell whose stage contains the mecha's current reform
                // level, falling back to the first cell.
                int curStageId = MechaReformUtil.GetReformStage(mechaInfo.reformLevel);
                int cellIndex = datas.FindIndex(tmp => tmp.stageId == curStageId);
                if (cellIndex == -1 || cellIndex >= menuItemList.Cells.Count)
                {
                    cellIndex = 0;
                }
                // The offset grows by 66 per index, so index 2 scrolls to 132.
                menuItemList.SetPosition(66 * cellIndex);

                MechaGrowthReformPreviewMenuCell cell = (MechaGrowthReformPreviewMenuCell)menuItemList.Cells[cellIndex];
                OnCellSelected(cell);
            }
        }

        void UpdateRightUI(int stageId)
        {
            int curIndex;
            List<string> nameList;

            // curIndex marks the small stage the mecha is currently at, which gets the highlight
            // colour below.
            MechaReformUtil.GetSmallStageNames(mechaInfo.reformLevel, stageId, out curIndex, out nameList);

            //此大阶段下的小阶段列表
            for (int i = 0; i < stageTextList.Count; i++)
            {
                var text = stageTextList[i];
                if (i < nameList.Count)
                {
                    text.text = nameList[i];
                    if (i == curIndex)
                    {
                        text.color = ColorSet.GetColor(CaltariaTextColor.LOAD_ROLE_DETAIL);
                    }
                    else
                    {
                        text.color = ColorSet.GetColor(CaltariaTextColor.WEN_BEN_TONG_YONG);
                    }
                }
                else
                {
                    text.text = string.Empty;
                }
            }

            string reformInfo = string.Empty;
            MechaReformUtil.GetPreviewInfo(mechaInfo.mechaId, stageId, out reformInfo, out nextSkill);

            // Without a next skill the text tip is shown; an empty reformInfo switches it to the
            // highest-stage message.
            if (nextSkill == null)//最后阶段没有技能
            {
                tipsObj1.SetActive(true);
                tipsObj2.SetActive(false);

                if (reformInfo == string.Empty)
                {
                    tipsText.text = "reform_preview_highest".GetTextByKey();
                }
                else
                {
                    tipsText.text = "reform_preview_text".GetTextFormatEx(reformInfo);
                }
            }
            else
            {
                tipsObj1.SetActive(false);
                tipsObj2.SetActive(true);

                // upgradeSkillId 0 selects the upgrade label, the extra effect and the high-tier
                // frame; any other value selects the normal style.
                skillTypeText.text = nextSkill.upgradeSkillId == 0 ? "reform_skill_upgrade".GetTextFormatEx() : "reform_skill_normal".GetTextFormatEx();
                skillEffectObj.SetActive(nextSkill.upgradeSkillId == 0);
                skillIconImg.sprite = HeroGrowUtil.GetSkillIcon(nextSkill.skillId);
                skillBgImg.sprite = SpriteManager.GetSprite(nextSkill.upgradeSkillId == 0 ? "ui_assistantskill_kuang_gaoji" : "ui_assistantskill_kuang_diji", SpriteModule.SkillIcon);
            }
        }

        void OnClickRule()
        {
            string ruleText = "reform_rull".GetTextByKey();

            RuleRankEntity entity = new RuleRankEntity
            {
                titleCn = "gui_ze".GetTextByKey(),
                titleEn = "RULE",
                rules = ruleText
            };
            CommonRuleTextDialog.Show(entity, false);
        }

        MechaGrowthReformPreviewMenuCell lastCell;
        void OnCellSelected(MechaGrowthReformPreviewMenuCell cell)
        {
            // Deselects the previous cell so only one cell is highlighted at a time.
            if (lastCell != null)
            {
                lastCell.CancelSelection();
            }
            lastCell = cell;
            lastCell.SetSelection();
            UpdateRightUI(cell.stage.stageId);

            if (character != null)
            {
                // Shows the model's effects for the selected stage's reform level, not the mecha's
                // actual level.
                character.UpdateMainSceneEffect(mechaId, cell.stage.reformLv);
            }
        }

        #region 机甲模型

        void ShowModel(MechaInfo mechaInfo)
        {
            // Clears the previous platform model before switching to this mecha's model.
            MechaRunwayUtil.ClearPlatformModel();
            UIMappings.ShowOrGetPlatform();

            modelTrans = MechaRunwayUtil.SwitchMechaPlatformModel(mechaInfo);

            character = modelTrans.GetComponentInChildren<SimpleCharacter>();

            UIMappings.SetPlatformAnimation("ShowReform");
            UIMappings.PlayZhanShi(modelTrans);

            UIMappings.HideFlag();
        }

        void OnPressDown()
        {
            if (nextSkill != null)
            {
                skillPanel.ShowSkill(nextSkill);
            }
        }

        void OnPressUp()
        {
            skillPanel.Hide();
        }

        void OnDragModel(Vector2 delta)
        {
            if (modelTrans != null)
            {
                // Zeroing y and negating x make the rotation axis the cross of (-dx,0,0) with
                // back, which is (0,-dx,0), so the model turns only around its vertical axis by
                // |dx| degrees; for example dx 10 turns it 10 degrees about (0,-1,0), and dx 0
                // does not turn it.
                delta.y = 0;
                delta.x *= -1;
                modelTrans.Rotate(Vector3.Cross(delta, Vector3.back).normalized, delta.magnitude, Space.Self);
            }
        }

        #endregion 机甲模型
    }
}
