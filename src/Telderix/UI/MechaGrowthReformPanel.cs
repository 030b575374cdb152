/*
 * Runs the reform tab for one mecha. It shows the stage name and progress bar, the next attribute
 * bonus with its gem cost, the accumulated attributes, the reform skills and the black crystal
 * balance, and it wires the reform, one-key reform, reset, preview, resource and buy buttons.
 * SetContent stores the mecha id, and UpdateUI reads everything else from HeroGrowManager,
 * MechaReformUtil and CurrencyManager. The buttons only send requests or open windows. The panel
 * redraws when the reform-level notification arrives, and that handler also spots stage changes to
 * refresh effects and chooses between a success window, a feedback effect and a reset toast.
 * Currency notifications only refresh the balance text.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 机甲界面-机甲改造界面
    /// </summary>
    public class MechaGrowthReformPanel : UIPanel
    {
        /// <summary>
        /// 当前机甲
        /// </summary>
        private int curMechaId;

        /// <summary>
        /// 当前机甲改造阶段
        /// </summary>
        private int curMechaReformStage;
        /// <summary>
        /// 当前机甲改造等级
        /// </summary>
        private int curMechaReformLv;

        /// <summary>
        /// 机甲界面
        /// </summary>
        private MechaGrowthWindow mechaWindow;

        /// <summary>
        /// 显示加成技能面板
        /// </summary>
        private MechaGrowthReformSkillPanel skillPanel;

        /// <summary>
        /// 技能列表
        /// </summary>
        private List<MechaGrowthReformSkillCell> skillList;

        /// <summary>
        /// 属性列表
        /// </summary>
        private List<Text> attributeTextList;

        /// <summary>
        /// 进度
        /// </summary>
        private Image progressImg;
        /// <summary>
        /// 进度值
        /// </summary>
        private Text progressValueText;

        /// <summary>
        /// 属性加成提示
        /// </summary>
        private Text nextAttrTipsText;
        /// <summary>
        /// 当前改造阶段
        /// </summary>
        private Text reformStageText;

        /// <summary>
        /// 改造提示
        /// </summary>
        private GameObject reformTipsText;

        /// <summary>
        /// 改造显示隐藏标记
        /// </summary>
        private GameObject reformBtnObj;
        /// <summary>
        /// 一键改造显示隐藏标记
        /// </summary>
        private GameObject oneKeyReformObj;
        /// <summary>
        /// 改造消耗显示隐藏标记
        /// </summary>
        private GameObject reformCostObj;
        /// <summary>
        /// 改造消耗
        /// </summary>
        private Text reformCostText;

        /// <summary>
        /// 资源数量
        /// </summary>
        private Text resNumText;

        /// <summary>
        /// 重置按钮
        /// </summary>
        private ButtonSimple resetBtn;
        /// <summary>
        /// 改造按钮
        /// </summary>
        private ButtonSimple reformBtn;
        /// <summary>
        /// 一键改造按钮
        /// </summary>
        private ButtonSimple oneKeyReformBtn;

        /// <summary>
        /// Listeners are attached here, so InitUI must run only once per panel or every click would
        /// fire more than once.
        /// </summary>
        public override void InitUI()
        {
            //黑晶购买
            MonoExt.GetChildComponent<Button>(tran, "Res/ResAdd/AddButton").onClick.AddListener(this.OnClickBuy);
            this.resNumText = MonoExt.GetChildComponent<Text>(tran, "Res/ResNum");
            // Btns is the parent used for the button lookups below.
            var layout = tran.Find("Btns");
            //重置
            this.resetBtn = MonoExt.GetChildComponent<ButtonSimple>(layout, "Reset");
            this.resetBtn.onClick.AddListener(this.OnClickReset);
            //改造
            this.reformBtn = MonoExt.GetChildComponent<ButtonSimple>(layout, "Reform");
            this.reformBtn.onClick.AddListener(this.OnClickReform);
            //一键改造
            this.oneKeyReformBtn = MonoExt.GetChildComponent<ButtonSimple>(layout, "OneKeyReform");
            this.oneKeyReformBtn.onClick.AddListener(this.OnClickOneKeyReform);
            //前往
            MonoExt.GetChildComponent<ButtonSimple>(layout, "Jump").onClick.AddListener(OnClickOpenRes);
            //预览
            MonoExt.GetChildComponent<ButtonSimple>(layout, "PreView").onClick.AddListener(this.OnClickPreview);
            //属性显示
            this.attributeTextList = MonoExt.GetChildComponents<Text>(tran, "Attributes");
            //显示技能
            this.skillList = MonoExt.GetChildComponents<MechaGrowthReformSkillCell>(tran, "Skills");
            // Every skill cell reports press and release to this panel, which shows or hides the
            // single shared skillPanel tip for them.
            for (int i = 0; i < this.skillList.Count; i++)
            {
                this.skillList[i].SetDelegate(this.OnPressSkill, this.OnCancelPress);
            }
            //进度条
            this.progressImg = MonoExt.GetChildComponent<Image>(tran, "Progress/Progress/Bar");
            //进度条值
            this.progressValueText = MonoExt.GetChildComponent<Text>(tran, "Progress/Value");
            //改造提示
            this.nextAttrTipsText = MonoExt.GetChildComponent<Text>(tran, "Progress/AttrTips");
            //当前改造阶段
            this.reformStageText = MonoExt.GetChildComponent<Text>(tran, "Progress/Type");
            //改造提示
            this.reformTipsText = tran.Find("Progress/Tips").gameObject;
            //改造按钮
            this.reformBtnObj = tran.Find("Btns/Reform").gameObject;
            //一键改造按钮
            this.oneKeyReformObj = tran.Find("Btns/OneKeyReform").gameObject;
            //改造花费
            this.reformCostObj = tran.Find("Btns/Reform/Money").gameObject;
            this.reformCostText = MonoExt.GetChildComponent<Text>(tran, "Btns/Reform/Money/Num");
            //加成技能
            this.skillPanel = MonoExt.GetChildComponent<MechaGrowthReformSkillPanel>(tran, "SkillTips");
            //机甲界面
            mechaWindow = CaltariaWinManager.GetWindow<MechaGrowthWindow>();
        }

        private void OnEnable()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyMechaReformLevelChanged>("OnDataNotifyMechaReformLevelChanged", OnDataNotifyMechaReformLevelChanged);
            // Both listeners exist only while the panel is enabled. Each enable also asks
            // HeroGrowManager for black crystal info after registering them.
            CaltariaUnityEventManager.AddListener<DataNotifyConsumptionGoodsInfoChanged>("OnDataNotifyConsumptionGoodsInfoChanged", OnDataNotifyConsumptionGoodsInfoChanged);
            //拉取黑晶界面
            GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowGetBlackCrystalInfo();
        }

        private void OnDisable()
        {
            // Removes the same two listeners that OnEnable added, keyed by the same event names.
            CaltariaUnityEventManager.RemoveListener<DataNotifyMechaReformLevelChanged>("OnDataNotifyMechaReformLevelChanged", OnDataNotifyMechaReformLevelChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyConsumptionGoodsInfoChanged>("OnDataNotifyConsumptionGoodsInfoChanged", OnDataNotifyConsumptionGoodsInfoChanged);
        }

        public override void ClearContent()
        {
        }

        public override void RefreshContent()
        {
        }

        public override void SetContent(object data)
        {
            // Null data is ignored and the previous mecha stays. Otherwise data must be a boxed
            // int, because the unboxing cast throws for any other type, such as a string.
            if (data != null)
            {
                curMechaId = (int)data;
                UpdateUI();
            }
        }

        private void UpdateUI()
        {
            //是否开启机甲
            bool active = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsActiveMecha(curMechaId);
            //是否对重置和改造按钮可点击
            resetBtn.SetEnableEx(active);
            // Reset, reform and one-key reform are all enabled only for an active mecha. An
            // inactive mecha still gets its stage, attributes and skills drawn.
            reformBtn.SetEnableEx(active);
            oneKeyReformBtn.SetEnableEx(active);
            // The result is used without a null check, so curMechaId must name a mecha that
            // HeroGrowManager knows.
            MechaInfo mecha = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(curMechaId);
            // The cached level feeds the refund lookup in OnClickReset. The cached stage lets the
            // notification handler tell whether a stage boundary was crossed.
            curMechaReformLv = mecha.reformLevel;
            curMechaReformStage = MechaReformUtil.GetReformStage(mecha.reformLevel);
            this.reformStageText.text = Localization.GetTextByKey("reform_mecha_type") + MechaReformUtil.GetStageName(mecha.reformLevel, false);
            int curProgress, maxProgress;
            MechaReformUtil.GetStageProgress(mecha.reformLevel, out curProgress, out maxProgress);
            this.progressValueText.text = "(" + curProgress + "/" + maxProgress + ")";
            // The bar width scales linearly up to 88 at a full stage, and the height stays 28. For
            // example, progress 3 of 10 gives a width of 26.4.
            this.progressImg.rectTransform.sizeDelta = new Vector2(curProgress / (float)maxProgress * 88, 28);

            List<int> attrList, addonPropIdList, addonValues;
            int gemCost;
            // A positive gem cost marks that another reform step exists. Otherwise the reform
            // buttons and the cost are hidden and the Tips object is shown instead.
            MechaReformUtil.GetNextReformInfo(mecha.reformLevel, out attrList, out addonPropIdList, out addonValues, out gemCost);
            if (gemCost > 0)
            {
                // The cost and the next-attribute tip follow the active flag, but both reform
                // buttons stay visible, disabled when the mecha is inactive.
                this.reformCostObj.SetActive(active);
                this.nextAttrTipsText.gameObject.SetActive(active);
                this.oneKeyReformObj.SetActive(true);
                this.reformBtnObj.SetActive(true);
                this.reformCostText.text = gemCost.ToString();
                this.reformTipsText.gameObject.SetActive(false);
                string addonValue;
                // When a prop id list is present, the tip shows its first id as a number.
                // Otherwise addonValues[0] is read as hundredths of a percent, so 250 becomes
                // "2.50%".
                if (addonPropIdList != null && addonPropIdList.Count > 0)
                {
                    addonValue = "" + addonPropIdList[0];
                }
                else
                {
                    addonValue = (addonValues[0] / 100f).ToString("f2") + "%";
                }
                // Only the first attribute and the first addon value are put into the tip.
                this.nextAttrTipsText.text = Localization.GetTextFormatEx("reform_attr_add", HeroGrowUtil.GetAttributeTitleEx(attrList[0], curMechaId), addonValue);
            }
            else
            {
                this.oneKeyReformObj.SetActive(false);
                this.reformBtnObj.SetActive(false);
                this.reformCostObj.SetActive(false);
                this.reformTipsText.gameObject.SetActive(true);
                this.nextAttrTipsText.text = String.Empty;
            }

            //属性面板数值显示
            Dictionary<int, int> attitytableAttrs;
            Dictionary<int, int> timesAttrs;
            // 恒定属性、随机百分比属性
            MechaReformUtil.GetAttributesByLevel(mecha.reformLevel, out attitytableAttrs, out timesAttrs);
            // Every row is blanked first, so rows left over from a previous mecha or a higher
            // level show nothing.
            for (int i = 0; i < attributeTextList.Count; i++)
            {
                attributeTextList[i].text = String.Empty;
            }
            int idx = 0;
            // Flat bonuses fill the rows first, then percentage bonuses continue from the next
            // free row. Entries beyond the last row are dropped. The order within each group is
            // the dictionary's enumeration order.
            foreach (KeyValuePair<int, int> kvp in attitytableAttrs)
            {
                string attrName = HeroGrowUtil.GetAttributeTitleEx(kvp.Key, curMechaId);
                this.attributeTextList[idx].text = $"{attrName} +{kvp.Value}";
                idx++;
                if (idx >= this.attributeTextList.Count)
                {
                    break;
                }
            }
            if (idx < this.attributeTextList.Count)
            {
                foreach (KeyValuePair<int, int> kvp in timesAttrs)
                {
                    var attrName = HeroGrowUtil.GetAttributeTitleEx(kvp.Key, curMechaId);
                    // The value is in hundredths of a percent, so 1250 becomes "+12.50%". That
                    // part is left-padded to 10 characters so it lines up after the name.
                    this.attributeTextList[idx].text = $"{attrName}" + $"+{(kvp.Value / 100f):f2}%".PadLeft(10, ' ');
                    idx++;
                    if (idx >= this.attributeTextList.Count)
                    {
                        break;
                    }
                }
            }

            //技能显示
            List<MechaReformSkill> skill = MechaReformUtil.GetReformSkills(curMechaId, mecha.reformLevel);
            // Cells beyond the number of skills get null, which the cell uses to hide itself.
            // MechaReformUtil decides what the list contains.
            for (int i = 0; i < this.skillList.Count; i++)
            {
                if (i < skill.Count)
                {
                    this.skillList[i].SetContent(skill[i]);
                }
                else
                {
                    //隐藏多余的技能面板，填充的功能也不单独实现，在MechaReformUtil里面填充好了
                    this.skillList[i].SetContent(null);
                }
            }
            // The balance is redrawn together with everything else on each UpdateUI.
            SetResNum();
        }

        private void SetResNum()
        {
            // The balance is read as a long from CurrencyManager and shown without formatting.
            long blackCrystalNum = GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance.GetCurrencyValue(CurrencyType.BlackCrystal);
            this.resNumText.text = blackCrystalNum.ToString();
        }

        #region 按钮点击
        /// <summary>
        /// 点击改造
        /// </summary>
        private void OnClickReform()
        {
            // curMechaId is 0 until SetContent receives data, and every button handler here
            // ignores clicks in that state.
            if (curMechaId != 0)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowReform(curMechaId, 0);
            }
        }

        /// <summary>
        /// 点击一键改造
        /// </summary>
        private void OnClickOneKeyReform()
        {
            if (curMechaId != 0)
            {
                // The one-key dialog receives the mecha id and handles the flow itself.
                CaltariaWinManager.Show<MechaGrowthOneKeyReformDialog>(curMechaId);
            }
        }

        /// <summary>
        /// 点击重置
        /// </summary>
        private void OnClickReset()
        {
            if (curMechaId != 0)
            {
                Dictionary<int, int> retResCostMap;
                // The refund map comes from the cached reform level. The reset cost is one
                // currency type and amount, separate from the refund.
                MechaReformUtil.GetResetRes(curMechaReformLv, out retResCostMap);
                int resCostType, resCostNum;
                MechaReformUtil.GetResetCost(out resCostType, out resCostNum);
                //如果没有回退消耗，直接就发消息了
                if (retResCostMap.Count == 0)
                {
                    // With nothing to refund, the reset request is sent at once with no
                    // confirmation.
                    GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowReformReset(curMechaId);
                }
                else
                {
                    //检查回退消耗是否都是0
                    bool needShow = false;
                    string resCostRetString = string.Empty;
                    // Every refund entry is listed, zeros included, but the dialog opens only if
                    // at least one entry is positive. For example, refunds of 0 and 5 open the
                    // dialog and list both amounts.
                    foreach (var item in retResCostMap)
                    {
                        if (item.Value > 0)
                        {
                            needShow = true;
                        }
                        resCostRetString += $"[{UIMappings.GetCurrencyHead((CurrencyType)item.Key)}] {item.Value} ";
                    }
                    // If every refund amount is 0 or less, the reset is sent directly, the same as
                    // for an empty map.
                    if (needShow)
                    {
                        // The cost sentence is appended only when the reset has a positive cost.
                        string costString = resCostNum > 0 ? Localization.GetTextFormatEx("reform_cost ", UIMappings.GetCurrencyHead((CurrencyType)resCostType), resCostNum) : string.Empty;
                        ConfirmDialog dialog = CaltariaWinManager.Show<ConfirmDialog>(new ConfirmDialog.Data()
                        {
                            text = Localization.GetTextFormatEx("reform_tip", HeroGrowUtil.GetMechaName(curMechaId), resCostRetString) + costString,
                            confirmStr = Localization.GetTextByKey("reform_reset")
                        });
                        // Confirm closes the dialog and then sends the reset. Cancel only closes
                        // it, so the request is sent only on confirm.
                        dialog.confirmAction = (button) =>
                        {
                            dialog.Close();
                            //发送重置协议
                            GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowReformReset(curMechaId);
                        };
                        dialog.cancelAction = (button) =>
                        {
                            dialog.Close();
                        };
                    }
                    else
                    {
                        //发送重置协议
                        GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowReformReset(curMechaId);
                    }
                }
            }
        }

        /// <summary>
        /// 点击预览
        /// </summary>
        private void OnClickPreview()
        {
            // The preview window is opened for the current mecha id.
            if (curMechaId != 0)
            {
                //显示机甲预览界面
                CaltariaWinManager.Show<MechaGrowthReformPreviewWindow>(curMechaId);
            }
        }

        /// <summary>
        /// Buying is handed to HeroGrowManager. The balance text updates later through the currency
        /// notification.
        /// </summary>
        private void OnClickBuy()
        {
            //黑晶购买
            GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.ConfirmBuyBlackCrystal();
        }

        private void OnClickOpenRes()
        {
            // The resource dialog opens only after a mecha has been set, even though it takes no
            // id.
            if (curMechaId != 0)
            {
                CaltariaWinManager.Show<MechaGrowthReformResDialog>();
            }
        }
        #endregion

        /// <summary>
        /// 改造等级变化通知
        /// </summary>
        private void OnDataNotifyMechaReformLevelChanged(DataNotifyMechaReformLevelChanged notify)
        {
            // The cached level is updated before the stage comparison and before UpdateUI, so a
            // later reset click uses the new level.
            curMechaReformLv = notify.newMechaReformLevel;
            int newStage = MechaReformUtil.GetReformStage(notify.newMechaReformLevel);
            // Effects are refreshed only when the new level falls in a different stage. A level-up
            // inside the same stage only redraws the panel.
            if (newStage != curMechaReformStage)
            {
                curMechaReformStage = newStage;
                // 刷新机甲界面特效
                if (mechaWindow != null)
                {
                    mechaWindow.UpdateMechaReformEffect();
                }
                // 如果是进入场景的机甲，则更新场景里面的特效
                if (notify.mechaId == GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetMainMechaId())
                {
                    // The scene effect is updated only when the notified mecha is the player's
                    // main mecha.
                    CaltariaCamera.Instance.player.UpdateMainSceneEffect(notify.mechaId, notify.newMechaReformLevel);
                }
            }
            // UpdateUI reads the mecha again from HeroGrowManager for the current mecha id.
            UpdateUI();
            // A level above 0 means a reform succeeded, and level 0 is treated as a finished
            // reset, which shows a toast. Level 1 always gets the feedback effect. Higher levels
            // open the success window when WhetherShowPop allows it, and get the feedback effect
            // otherwise.
            if (notify.newMechaReformLevel > 0)
            {
                if (notify.newMechaReformLevel > 1 && MechaReformUtil.WhetherShowPop(notify.newMechaReformLevel))
                {// 有改造成功的界面弹出
                    CaltariaWinManager.Show<MechaGrowthReformSuccessWindow>(curMechaId);
                }
                else
                {// 没有改造界面弹出
                    mechaWindow.ShowMechaReformFeedbackEffect();
                }
            }
            else
            {
                Toast.ShowTip(Localization.GetTextByKey("reform_reset_success"));
            }
        }

        /// <summary>
        /// Goods changes only affect the black crystal count, so just that text is redrawn.
        /// </summary>
        private void OnDataNotifyConsumptionGoodsInfoChanged(DataNotifyConsumptionGoodsInfoChanged notify)
        {
            SetResNum();
        }

        /// <summary>
        /// Press and release from any skill cell share the one tip panel: press fills it with that
        /// skill and release hides it.
        /// </summary>
        private void OnPressSkill(MechaReformSkill skill)
        {
            skillPanel.ShowSkill(skill);
        }

        private void OnCancelPress()
        {
            skillPanel.Hide();
        }
    }
}
