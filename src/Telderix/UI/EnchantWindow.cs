/*
 * Shows the crystal slots of one active mecha for the crystal class after its current one. The
 * player picks a mounted crystal, adds backpack materials to it, sees a preview of the enchant
 * level and costs those materials would reach, and sends the enchant request. SetInnerContent
 * builds the first six slots from the opening data and may select one. SetSelectedCrystal resets
 * the material list. AppendMaterial and ReduceMat edit that list and end in UpdateUI, which
 * recomputes targetLevel from the total exp and redraws the bar, stars, attributes and prices. The
 * buy buttons send the request through HeroGrowManager, and OnEnchantResult refills the grid and
 * redraws from the updated mecha. Every path that reads selectedIndex expects a mounted crystal to
 * be selected.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;
using UnityEngine.UI;
using Telderix.UI;
using Telderix.Common;
using DG.Tweening;
using net.telderix.common;

namespace Telderix.UI
{
    //fumoqi
    public class EnchantWindow : Dialog
    {
        /// <summary>
        /// Opening data for SetInnerContent. mechaId picks the active mecha through
        /// HeroGrowManager. selectedCrystalId is the crystal material id to select on open, and it
        /// is honoured only if that crystal is mounted on the mecha.
        /// </summary>
        public class Data
        {
            public int selectedCrystalId; //jingtiid
            public int mechaId;
        }

        /// <summary>
        /// References for one crystal slot, filled once by InitUI. starImages, starFrontImages and
        /// alphaTweens are parallel arrays indexed by star, one entry per child of the slot's Stars
        /// object. A star shows as lit when its front image is enabled.
        /// </summary>
        private class EnchantCrystalCell
        {
            public Image qualityImage;
            public Image iconImage;
            public ButtonSimple button;
            public Image[] starImages;
            public Image[] starFrontImages;
            public AlphaTween[] alphaTweens;
            public GameObject starRoot;
            public UISpriteAnimationFxLoader fx;

            /// <summary>
            /// SetSelectedCrystal stops the effect on every slot before calling this, so only the
            /// selected slot plays it.
            /// </summary>
            public void PlaySelecteFx()
            {
                fx.Play();
            }

            public void StopSelectedFx()
            {
                fx.Stop();
            }
        }

        /// <summary>
        /// One picked material stack, identified by propId together with serverId. exp is the value
        /// of one unit, so the stack adds exp times count to the preview.
        /// </summary>
        private class MaterialInfoData
        {
            public int propId;
            public long serverId;
            public int exp;
            public int count;
        }

        private EnchantCrystalCell[] enchantCrystalCellSlots;
        private Text starCountText;
        private Text crystalNameText;
        private UIListVertical attrUIList;
        private UISlicedBar2 progress;
        private Text progressMaxValueText;
        private Text progressValueText;
        private UIGrid materialUIGrid;
        private Text diamondPriceText;
        private Text goldPriceText;
        private GameObject nextHeadText;
        private Text preHeadText;
        private Button clearBtn;
        private Button diamondBtn;
        private Button goldBtn;
        private Button ruleBtn;
        private Text fullTipText;

        /// <summary>
        /// Index into enchantCrystalCellSlots of the selected crystal, or -1 for none. UpdateUI,
        /// AppendMaterial, the buy buttons and OnEnchantResult all index with it directly.
        /// </summary>
        private int selectedIndex = -1;
        /// <summary>
        /// Enchant level the picked materials would reach. Only CalculateCrystalExpValues writes
        /// it, as a side effect of UpdateUI, so after any change it holds the value from the last
        /// redraw.
        /// </summary>
        private int targetLevel;
        private readonly List<MaterialInfoData> selectedMaterialDatas = new List<MaterialInfoData>();
        private Data winData;

        /// <summary>
        /// Returns the data from the last non-null SetInnerContent call, or null before one
        /// arrives.
        /// </summary>
        public EnchantWindow.Data GetWinData()
        {
            EnchantWindow.Data winData = this.winData;

            return winData;
        }

        /// <summary>
        /// Binds the window's fixed child hierarchy once. Slot cells follow the child order of
        /// Content/Slots. Each slot's click callback receives the slot transform and parses its
        /// name as the index, so slot objects must be named after their position.
        /// </summary>
        protected override void InitUI()
        {
            Transform header = transform.FindChild("Header");
            header.GetChildComponent<Button>("CloseBtn").onClick.AddListener(Close);

            Transform content = transform.FindChild("Content");
            Transform slotsTransform = content.FindChild("Slots");
            enchantCrystalCellSlots = new EnchantCrystalCell[slotsTransform.childCount];
            for (var i = 0; i < enchantCrystalCellSlots.Length; i++)
            {
                var slotTransform = slotsTransform.GetChild(i);

                enchantCrystalCellSlots[i] = new EnchantCrystalCell()
                {
                    qualityImage = slotTransform.GetChildComponent<Image>("Quality"),
                    iconImage = slotTransform.GetChildComponent<Image>("Icon"),
                    button = slotTransform.GetComponent<ButtonSimple>(),
                    fx = slotTransform.GetChildComponent<UISpriteAnimationFxLoader>("SelectedFx")
                };

                enchantCrystalCellSlots[i].button.AppendClick<Transform>(OnClickedSelelectedCrystalButton);

                Transform starsTransform = slotTransform.FindChild("Stars");
                enchantCrystalCellSlots[i].starRoot = starsTransform.gameObject;
                enchantCrystalCellSlots[i].starImages = new Image[starsTransform.childCount];
                enchantCrystalCellSlots[i].starFrontImages = new Image[starsTransform.childCount];
                enchantCrystalCellSlots[i].alphaTweens = new AlphaTween[starsTransform.childCount];
                for (var j = 0; j < starsTransform.childCount; j++)
                {
                    // Each star child carries both an Image and an AlphaTween. Its first child
                    // Image is the front image that marks the star as lit.
                    enchantCrystalCellSlots[i].starImages[j] = starsTransform.GetChildComponent<Image>(j);
                    enchantCrystalCellSlots[i].alphaTweens[j] = starsTransform.GetChildComponent<AlphaTween>(j);
                    enchantCrystalCellSlots[i].starFrontImages[j] = enchantCrystalCellSlots[i].starImages[j].GetChildComponent<Image>(0);
                }
            }

            Transform attributes = content.FindChild("Attributes");
            nextHeadText = attributes.FindChild("NextHead").gameObject;
            preHeadText = attributes.GetChildComponent<Text>("CurHead/Text");
            starCountText = attributes.FindChild("Star").GetChildComponent<Text>(0);
            crystalNameText = attributes.GetChildComponent<Text>("Name");
            attrUIList = attributes.GetComponentInChildren<UIListVertical>();
            progress = attributes.GetComponentInChildren<UISlicedBar2>();
            progressValueText = progress.transform.GetChildComponent<Text>("Value");
            progressMaxValueText = progressValueText.transform.GetChildComponent<Text>(0);
            // The clear button is the first Button under the progress bar. It drops all picked
            // materials.
            clearBtn = progress.transform.GetComponentInChildren<Button>();
            fullTipText = progress.transform.GetChildComponent<Text>("FullTip");
            clearBtn.onClick.AddListener(ClearMeterial);
            ruleBtn = attributes.GetChildComponent<Button>("Rule");
            ruleBtn.onClick.AddListener(OnClickedRuleBtn);

            Transform materials = content.FindChild("Mt");
            materialUIGrid = materials.GetComponentInChildren<UIGrid>();
            diamondBtn = materials.GetChildComponent<Button>("DiamondBuy");
            diamondBtn.onClick.AddListener(OnClickedDiamondBuyButton);
            goldBtn = materials.GetChildComponent<Button>("GoldBuy");
            goldBtn.onClick.AddListener(OnClickedGoldBuyButton);
            diamondPriceText = materials.GetChildComponent<Text>("DiamondPrice/Count");
            goldPriceText = materials.GetChildComponent<Text>("GoldPrice/Count");
        }

        private void FillGrid()
        {
            // Only backpack props whose item has a positive enchant value are offered as
            // materials. The grid is relaunched with the full filtered list each time.
            var selectProps = PackageManager.Instance.GetProps(prop =>
            {
                var enchantValue = PackageUtil.GetEnchantValueOfBackpackItem(prop.itemId);
                return enchantValue > 0;
            });
            materialUIGrid.Launch(6, selectProps.Count, selectProps.ToArray());
        }

        protected override void OnOpened()
        {
        }

        /// <summary>
        /// selectedIndex may still be -1 here, in which case no slot is touched. It starts at -1
        /// and is only set when the opening data matched a slot.
        /// </summary>
        protected override void OnClosed()
        {
            // targetLevel is reset even when no crystal was selected.
            targetLevel = 0;

            if (selectedIndex < 0)
            {
                return;
            }
            var cell = enchantCrystalCellSlots[selectedIndex];
            for (var i = 0; i < cell.starImages.Length; i++)
            {
                cell.alphaTweens[i].Stop();
            }
        }

        protected override UIWindow SetInnerContent(object data)
        {
            if (data != null)
            {
                winData = (EnchantWindow.Data)data;
                // Cleared so that a slot matched by a previous opening is not carried over.
                selectedIndex = -1;
                var mecha = HeroGrowManager.Instance.GetActiveMecha(winData.mechaId);

                for (var i = 0; i < 6; i++)
                {
                    // Slot i shows the material id for sequence i at class crystalClass + 1. The
                    // mount count for that class and sequence decides whether the slot is used at
                    // all.
                    var crystalMaterialId = HeroGrowUtil.GetCrystalMaterialIdBySequence(mecha.mechaId, mecha.crystalClass + 1, i);
                    var materialSeqMountCount = HeroGrowUtil.GetCrystalMaterialMountMaxCount(mecha.crystalClass + 1, i);
                    //是否拿过
                    var hasCrystal = mecha.mountedCrystals.FindIndex(c => c.mountedCrystalId == crystalMaterialId) >= 0;

                    var cell = enchantCrystalCellSlots[i];

                    // A slot with mount capacity (inherited) is shown and clickable. If its
                    // crystal is also mounted (active), it stays in full colour. Inherited but
                    // unmounted slots are greyed. Slots without capacity hide their icon, quality
                    // frame and stars, and their button is disabled.
                    var active = materialSeqMountCount > 0 && hasCrystal;
                    var inherited = materialSeqMountCount > 0;

                    // Colours are restored first so greying from an earlier opening does not
                    // persist on a slot that is now active.
                    UIExtensions.ColorInAllImages(cell.button.GetComponent<RectTransform>());
                    cell.button.enabled = inherited;
                    cell.iconImage.enabled = inherited;
                    cell.iconImage.sprite = PackageUtil.GetIconOfBackpackItem(crystalMaterialId);
                    cell.qualityImage.enabled = inherited;
                    cell.qualityImage.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(crystalMaterialId);

                    enchantCrystalCellSlots[i].starRoot.SetActive(inherited);
                    if (inherited)
                    {
                        SetStarIconsState(i);
                    }

                    if (!active)
                    {
                        cell.iconImage.color = Color.white;
                        cell.qualityImage.color = Color.white;
                        UIExtensions.GreyOutAllImages(cell.button.GetComponent<RectTransform>());
                    }

                    // If several slots match, the last matching slot wins.
                    if (hasCrystal && winData.selectedCrystalId == crystalMaterialId)
                    {
                        selectedIndex = i;
                    }
                }

                // When no mounted crystal matched selectedCrystalId, selectedIndex is still -1 and
                // no crystal is selected.
                if (selectedIndex >= 0)
                {
                    SetSelectedCrystal(selectedIndex);
                }
                this.FillGrid();
                // The material grid is scrolled back to the start on each opening.
                materialUIGrid.SetPosition(Vector2.zero);
            }
            return this;
        }

        public override void RefreshContent()
        {
            // Nothing is drawn until opening data has arrived.
            if (winData != null)
            {
                UpdateUI();
            }
        }

        public override void ClearContent()
        {
        }

        /// <summary>
        /// Redraws one slot's stars to the crystal's saved level and stops any preview tween. For
        /// example, with maxLevel 5, eight star objects and enchantLevel 2, stars 0 to 4 are shown,
        /// 5 to 7 are hidden, and 0 to 1 are lit. The slot needs at least maxLevel star objects.
        /// </summary>
        private void SetStarIconsState(int index)
        {
            var mecha = HeroGrowManager.Instance.GetActiveMecha(winData.mechaId);
            var crystalMaterialId = HeroGrowUtil.GetCrystalMaterialIdBySequence(mecha.mechaId, mecha.crystalClass + 1, index);
            var maxLevel = HeroGrowUtil.GetCrystalMaxEnchantLevel(crystalMaterialId);

            var crystalInfo = mecha.mountedCrystals.Find(c => c.mountedCrystalId == crystalMaterialId);
            var cell = enchantCrystalCellSlots[index];
            for (var j = 0; j < enchantCrystalCellSlots[index].alphaTweens.Length; j++)
            {
                cell.alphaTweens[j].Stop();
            }

            for (var i = 0; i < maxLevel; i++)
            {
                enchantCrystalCellSlots[index].starImages[i].gameObject.SetActive(true);
                enchantCrystalCellSlots[index].starImages[i].GetChildComponent<Image>(0).enabled = false;
            }
            for (var i = maxLevel; i < cell.starImages.Length; i++)
            {
                cell.starImages[i].gameObject.SetActive(false);
            }

            // An unmounted crystal has no crystalInfo, so none of its stars are lit.
            for (var i = 0; crystalInfo != null && i < crystalInfo.enchantLevel; i++)
            {
                enchantCrystalCellSlots[index].starImages[i].GetChildComponent<Image>(0).enabled = true;
            }
        }

        private void OnClickedSelelectedCrystalButton(Transform trans)
        {
            // Relies on slot objects being named by their index, as set up in InitUI.
            var index = int.Parse(trans.name);
            var mecha = HeroGrowManager.Instance.GetActiveMecha(winData.mechaId);
            var crystalMaterialId = HeroGrowUtil.GetCrystalMaterialIdBySequence(mecha.mechaId, mecha.crystalClass + 1, index);
            var hasCrystal = mecha.mountedCrystals.FindIndex(c => c.mountedCrystalId == crystalMaterialId) >= 0;
            var maxLevel = HeroGrowUtil.GetCrystalMaxEnchantLevel(crystalMaterialId);

            // Here a slot is active when it has a positive max enchant level and its crystal is
            // mounted.
            var active = maxLevel > 0 && hasCrystal;
            // Every other slot is redrawn to its saved stars, which clears preview tweens left by
            // the previous selection. This runs before the active check, so a refused click still
            // resets them.
            for (var i = 0; i < enchantCrystalCellSlots.Length; i++)
            {
                if (i != index)
                {
                    SetStarIconsState(i);
                }

            }
            if (!active)
            {
                Toast.ShowTip(Telderix.Common.Localization.GetTextByKey("EnchantWindow.cs.toastTip"));
                return;
            }
            this.SetSelectedCrystal(index);
        }

        /// <summary>
        /// Switching crystals discards the picked materials, resets targetLevel and clears each
        /// grid cell before redrawing. crystalInfo is read without a null check, so the crystal at
        /// index must be mounted.
        /// </summary>
        private void SetSelectedCrystal(int index)
        {
            this.targetLevel = 0;
            this.selectedMaterialDatas.Clear();
            this.materialUIGrid.Foreach<EnchantCell>(cell => cell.Clear());
            selectedIndex = index;
            var mecha = HeroGrowManager.Instance.GetActiveMecha(winData.mechaId);
            var crystalMaterialId = HeroGrowUtil.GetCrystalMaterialIdBySequence(mecha.mechaId, mecha.crystalClass + 1, index);
            var crystalInfo = mecha.mountedCrystals.Find(c => c.mountedCrystalId == crystalMaterialId);

            var cell = this.enchantCrystalCellSlots[index];
            cell.iconImage.color = Color.white;
            cell.qualityImage.color = Color.white;
            this.attrUIList.Clear();
            this.starCountText.text = Localization.GetTextFormatEx("xing", crystalInfo.enchantLevel);
            this.crystalNameText.text = PackageUtil.GetItemNameOfBackpackItem(crystalMaterialId);

            for (var i = 0; i < this.enchantCrystalCellSlots.Length; i++)
            {
                this.enchantCrystalCellSlots[i].fx.Stop();
            }
            // All slot effects are stopped above, so only this slot's effect remains playing.
            cell.PlaySelecteFx();
            this.UpdateUI();
        }

        private void ClearMeterial()
        {
            // The list is emptied before UpdateUI, so the preview falls back to the crystal's
            // saved level and leftover exp. The grid cells are cleared afterwards.
            this.selectedMaterialDatas.Clear();
            this.UpdateUI();
            this.materialUIGrid.Foreach<EnchantCell>(cell => cell.Clear());
        }

        /// <summary>
        /// Adds count units of a material to the preview and returns false when the crystal already
        /// previews its maximum level. Each accepted call ends in UpdateUI, which recomputes
        /// targetLevel.
        /// </summary>
        public bool AppendMaterial(int propId, long serverId, int exp, int count = 1)
        {
            var mecha = HeroGrowManager.Instance.GetActiveMecha(winData.mechaId);
            var crystalMaterialId = HeroGrowUtil.GetCrystalMaterialIdBySequence(mecha.mechaId, mecha.crystalClass + 1, selectedIndex);
            var maxLevel = HeroGrowUtil.GetCrystalMaxEnchantLevel(crystalMaterialId);

            // targetLevel comes from the previous UpdateUI. So the material that first reaches the
            // maximum is accepted, and only later ones are refused with a toast. For example, with
            // maxLevel 5, once a material brings the preview to 5, the next call returns false.
            if (targetLevel == maxLevel)
            {
                UpdateUI();
                Toast.ShowTip(Telderix.Common.Localization.GetTextByKey("EnchantWindow.cs.toastTip1"));
                return false;
            }

            // A repeated propId and serverId pair only raises the count. The exp stored with the
            // first entry is kept.
            var index = this.selectedMaterialDatas.FindIndex(item => propId == item.propId && item.serverId == serverId);

            // The clear button is re-enabled right away. UpdateUI then sets its final state from
            // the progress value.
            if (!clearBtn.enabled)
            {
                clearBtn.enabled = true;
                clearBtn.image.material = null;
            }

            if (index == -1)
            {
                selectedMaterialDatas.Add(new MaterialInfoData { propId = propId, serverId = serverId, exp = exp, count = count });
                this.UpdateUI();
                return true;
            }

            var data = this.selectedMaterialDatas[index];
            data.count += count;
            this.selectedMaterialDatas[index] = data;
            this.UpdateUI();

            return true;
        }

        /// <summary>
        /// The pair must have been added earlier, since the index is used without a check. The
        /// entry is removed only when its count reaches exactly zero.
        /// </summary>
        public void ReduceMat(int propId, long serverId, int exp, int count = 1)
        {
            var index = this.selectedMaterialDatas.FindIndex(item => propId == item.propId && item.serverId == serverId);
            var data = this.selectedMaterialDatas[index];
            data.count -= count;

            if (data.count == 0)
            {
                this.selectedMaterialDatas.RemoveAt(index);
            }
            else
            {
                this.selectedMaterialDatas[index] = data;
            }
            this.UpdateUI();
        }

        /// <summary>
        /// Rebuilds the whole preview for the selected crystal from the mecha's saved enchant state
        /// plus the picked materials. It computes targetLevel and the bar values, then the
        /// attribute rows, then the prices, and redraws stars, buttons and headers from those.
        /// crystalInfo must exist, so the selected crystal must be mounted.
        /// </summary>
        private void UpdateUI()
        {
            var mecha = HeroGrowManager.Instance.GetActiveMecha(winData.mechaId);
            var crystalMaterialId = HeroGrowUtil.GetCrystalMaterialIdBySequence(mecha.mechaId, mecha.crystalClass + 1, selectedIndex);
            var crystalInfo = mecha.mountedCrystals.Find(c => c.mountedCrystalId == crystalMaterialId);
            var maxLevel = HeroGrowUtil.GetCrystalMaxEnchantLevel(crystalMaterialId);

            EnchanInfo[] enchanInfos = HeroGrowManager.Instance.GetEnchanInfoList(crystalMaterialId);
            int requireExp;
            // This must run before isUpgrade and the clamp, because it sets targetLevel.
            var progressValue = CalculateCrystalExpValues(crystalInfo, maxLevel, enchanInfos, out requireExp);
            bool isUpgrade = this.targetLevel > crystalInfo.enchantLevel;

            //clamptargetlevel
            var clampTargetLevel = Mathf.Clamp(targetLevel, 0, maxLevel - 1);
            // The clamp keeps the table index valid when the preview reaches the maximum. For
            // example, with maxLevel 5 and targetLevel 5, the clamp gives 4, and nextInfo is the
            // last row.
            var nextInfo = enchanInfos[clampTargetLevel];
            var crystalAttributeCells = CalculateCrystalAttributeValues(
                clampTargetLevel,
                nextInfo,
                crystalMaterialId,
                maxLevel,
                crystalInfo
            );

            int diamond;
            int gold;
            CalculateCrystalUpdateCostValue(crystalInfo, clampTargetLevel, nextInfo, enchanInfos, maxLevel, out diamond, out gold);

            var cell = enchantCrystalCellSlots[this.selectedIndex];
            // Stars above the current level are reset before the new preview is drawn. This keeps
            // stars previewed by a larger material selection from staying lit after materials are
            // removed.
            for (var index = maxLevel - 1; index > crystalInfo.enchantLevel - 1; index--)
            {
                cell.starImages[index].GetChildComponent<Image>(0).enabled = false;
                cell.alphaTweens[index].Stop();
            }

            progress.ValueMax = requireExp;
            progress.Value = progressValue;
            progressValueText.text = progressValue.ToString();
            progressMaxValueText.text = string.Format("/{0}", requireExp);

            //jihuo
            goldBtn.SetEnable(isUpgrade);
            // progressValue includes the crystal's leftover exp, so the clear button can be
            // enabled with no materials picked.
            clearBtn.enabled = progressValue > 0;
            clearBtn.image.material = progressValue > 0 ? null : UIMappings.GreyMaterial;
            starCountText.text = Localization.GetTextFormatEx("xing", targetLevel);

            // Stars between the saved level and the preview level are lit and pulse. For example,
            // with saved level 1 and targetLevel 3, stars 1 and 2 pulse.
            for (var i = crystalInfo.enchantLevel; i < targetLevel; i++)
            {
                cell.starFrontImages[i].enabled = true;
                cell.alphaTweens[i].Play();
            }

            diamondPriceText.text = string.Format("x{0}", diamond);
            diamondPriceText.color = TextColorUtil.SetExpendDiamondColor(diamond);
            goldPriceText.text = string.Format("x{0}", gold);
            goldPriceText.color = TextColorUtil.SetExpendGoldColor(gold);
            attrUIList.AddAfterClearAllCells(crystalAttributeCells);

            nextHeadText.SetActive(!(clampTargetLevel == maxLevel));

            // The header key depends on three cases: the crystal is already at max, the materials
            // reach max, or neither. In the last case, "dang_qian" is used when no level is
            // gained, and "fu_mo_hou" is used otherwise.
            if (maxLevel == crystalInfo.enchantLevel)
            {
                this.preHeadText.text = Telderix.Common.Localization.GetTextByKey("man_ji_shu_xing");
                nextHeadText.gameObject.SetActive(false);
            }
            else if (targetLevel == maxLevel)
            {
                this.preHeadText.text = Telderix.Common.Localization.GetTextByKey("fu_mo_hou");
                nextHeadText.gameObject.SetActive(false);
            }
            else
            {
                var tmpLevel = HeroGrowUtil.GetCrystalMaxEnchantLevel(crystalMaterialId);
                preHeadText.text = clampTargetLevel == crystalInfo.enchantLevel && targetLevel != tmpLevel ? Telderix.Common.Localization.GetTextByKey("dang_qian") : Telderix.Common.Localization.GetTextByKey("fu_mo_hou");
            }

            //fumojie
            fullTipText.enabled = maxLevel == crystalInfo.enchantLevel;
            // At the maximum saved level, the full tip is shown and the clear button's image is
            // hidden.
            clearBtn.image.enabled = crystalInfo.enchantLevel != maxLevel;
        }

        /// <summary>
        /// When no level is gained, the price is one step from nextInfo. Otherwise gold sums the
        /// rows from the saved level up to the clamp, plus the last row when the preview reaches
        /// max. For example, with saved level 1 and max 5: targetLevel 3 sums rows 1 and 2, and
        /// targetLevel 5 (clamped to 4) sums rows 1 to 3 plus row 4.
        /// </summary>
        private void CalculateCrystalUpdateCostValue(MechaCrystalEnchantInfo crystalInfo, int clampTargetLevel, EnchanInfo nextInfo,
            EnchanInfo[] enchanInfos, int crystalMaxEnchantLevel, out int diamond, out int gold)
        {
            diamond = 0;
            gold = 0;
            if (crystalInfo.enchantLevel == clampTargetLevel)
            {
                diamond += nextInfo.diamond;
                gold += nextInfo.gold;
            }
            else
            {
                for (var i = crystalInfo.enchantLevel; i < clampTargetLevel; i++)
                {
                    var tempInfo = enchanInfos[i];
                    gold += tempInfo.gold;
                }
                if (this.targetLevel == crystalMaxEnchantLevel)
                {
                    gold += enchanInfos[crystalMaxEnchantLevel - 1].gold;
                }
            }

            // When a row exists for the saved level plus one, its expendDiamond replaces the
            // diamond value computed above in either branch.
            var diamondInfo = TtransformerEnchantinfo4ProtoArrayCsvHelper.GetById(crystalInfo.enchantLevel + 1);

            if (diamondInfo != null)
            {
                //xuyaoshuliang
                diamond = diamondInfo.expendDiamond;
            }

        }

        /// <summary>
        /// Builds one display row per attribute of nextInfo. Each row holds the crystal's base
        /// bonus for that attribute type, the value at the clamped preview level and the value
        /// after the next step. When the crystal is or would be at max, the current value shows the
        /// final row's value.
        /// </summary>
        private List<EnchantAttributeCell.Data> CalculateCrystalAttributeValues(int clampTargetLevel, EnchanInfo nextInfo, int crystalMaterialId,
            int crystalMaxEnchantLevel, MechaCrystalEnchantInfo crystalInfo)
        {
            EnchanInfo currentInfo;
            if (clampTargetLevel == 0)
            {
                // At level 0 there is no previous row, so a same-length row of zero values stands
                // in for it. Only the values are read, not the keys.
                currentInfo = new EnchanInfo
                {
                    attributes = new KeyValuePair<MechaAttributeType, long>[nextInfo.attributes.Length]
                };
                for (var i = 0; i < currentInfo.attributes.Length; i++)
                {
                    currentInfo.attributes[i] = new KeyValuePair<MechaAttributeType, long>(MechaAttributeType.ATTR_WULIGONGJI, 0L);
                }
            }
            else
            {
                currentInfo = HeroGrowManager.Instance.GetEnchantInfoByLevel(crystalMaterialId, clampTargetLevel - 1);
            }

            var crystalAttributeBonuses = HeroGrowUtil.GetCrystalAttributeBonus(crystalMaterialId);
            var crystalAttributeCells = new List<EnchantAttributeCell.Data>();
            for (var i = 0; i < nextInfo.attributes.Length; i++)
            {
                var next = nextInfo.attributes[i];
                var bonus = crystalAttributeBonuses.Find(a => a.Key == nextInfo.attributes[i].Key);

                // Rows are paired by position, so consecutive level rows must list their
                // attributes in the same order.
                var current = currentInfo.attributes[i];
                var cell = new EnchantAttributeCell.Data();
                cell.attributeType = next.Key;
                cell.baseAttr = bonus.Value;
                cell.currentAttr = current.Value;    //dangqian
                cell.nextAttr = next.Value;

                //shifouman
                if (crystalMaxEnchantLevel == crystalInfo.enchantLevel || this.targetLevel == crystalMaxEnchantLevel)
                {
                    cell.currentAttr = next.Value;
                }
                // Uses the same max condition as above, so the flag and the current value switch
                // together.
                cell.isCrystalEnchantMaxLevel = crystalMaxEnchantLevel == crystalInfo.enchantLevel || this.targetLevel == crystalMaxEnchantLevel;
                crystalAttributeCells.Add(cell);
            }
            return crystalAttributeCells;
        }

        /// <summary>
        /// Adds the picked materials' exp to the crystal's leftover exp and spends it level by
        /// level, setting targetLevel. It returns the exp toward the next level and puts that
        /// level's requirement in maxExp. For example, with saved level 1, leftover 20, two units
        /// of 50 exp and requirements 100, 150, 200, exp is 120. That is below 150, so targetLevel
        /// stays 1 and the bar reads 120/150.
        /// </summary>
        private int CalculateCrystalExpValues(MechaCrystalEnchantInfo crystalInfo, int crystalMaxEnchantLevel, EnchanInfo[] enchanInfos, out int maxExp)
        {
            var exp = 0;
            selectedMaterialDatas.ForEach(mat => exp += mat.exp * mat.count);
            exp += crystalInfo.enchantLeftExp;
            targetLevel = crystalInfo.enchantLevel;

            while (targetLevel < crystalMaxEnchantLevel && exp >= enchanInfos[targetLevel].requireExp)
            {
                exp -= enchanInfos[targetLevel].requireExp;
                ++targetLevel;
            }

            // At max there is no next row, so the last row's requirement is used and the returned
            // exp equals it, showing a full bar.
            maxExp = targetLevel < crystalMaxEnchantLevel ? enchanInfos[targetLevel].requireExp : enchanInfos[targetLevel - 1].requireExp;
            exp = targetLevel == crystalMaxEnchantLevel ? maxExp : exp;
            return exp;
        }

        /// <summary>
        /// Builds the request list as propId to count. Stacks with the same propId but different
        /// serverId become separate entries.
        /// </summary>
        private List<IntIntMapEntry> GetMaterialParams()
        {
            var matParams = new List<IntIntMapEntry>();
            for (var i = 0; i < selectedMaterialDatas.Count; i++)
            {
                var data = selectedMaterialDatas[i];
                var entry = new IntIntMapEntry();
                entry.key = data.propId;
                entry.value = data.count;
                matParams.Add(entry);
            }
            return matParams;
        }

        private void OnClickedDiamondBuyButton()
        {
            var mecha = HeroGrowManager.Instance.GetActiveMecha(winData.mechaId);
            var crystalMaterialId = HeroGrowUtil.GetCrystalMaterialIdBySequence(mecha.mechaId, mecha.crystalClass + 1, selectedIndex);
            // The diamond path sends the request without the picked materials.
            HeroGrowManager.Instance.HeroGrowCrystalEnchant(winData.mechaId, crystalMaterialId, OnEnchantResult);
        }

        private void OnClickedGoldBuyButton()
        {
            var mecha = HeroGrowManager.Instance.GetActiveMecha(winData.mechaId);
            var crystalMaterialId = HeroGrowUtil.GetCrystalMaterialIdBySequence(mecha.mechaId, mecha.crystalClass + 1, selectedIndex);
            // The gold path sends the picked materials with the request. The gold button is
            // enabled only when they reach at least one level.
            HeroGrowManager.Instance.HeroGrowCrystalEnchant(winData.mechaId, crystalMaterialId, GetMaterialParams(), OnEnchantResult);
        }

        /// <summary>
        /// Runs when the enchant request returns. It refills the materials grid, then reads the
        /// mecha again so the slot's stars reflect the new saved level. Picked materials are
        /// dropped before UpdateUI, so the preview restarts from the new state.
        /// </summary>
        private void OnEnchantResult(IExtensible extensible)
        {
            this.FillGrid();

            var cell = enchantCrystalCellSlots[selectedIndex];
            var mecha = HeroGrowManager.Instance.GetActiveMecha(winData.mechaId);
            var crystalMaterialId = HeroGrowUtil.GetCrystalMaterialIdBySequence(mecha.mechaId, mecha.crystalClass + 1, selectedIndex);
            var crystalInfo = mecha.mountedCrystals.Find(c => c.mountedCrystalId == crystalMaterialId);

            for (var i = 0; i < crystalInfo.enchantLevel; i++)
            {
                cell.starImages[i].enabled = true;
                cell.starFrontImages[i].enabled = true;
                cell.alphaTweens[i].Stop();
            }

            selectedMaterialDatas.Clear();
            UpdateUI();
        }

        private void OnClickedRuleBtn()
        {
            // Shows the enchant rules in the shared rule dialog, with a localized title and rules
            // text.
            var rules = Telderix.Common.Localization.GetTextByKey("fumoguize");

            RuleRankEntity entity = new RuleRankEntity()
            {
                titleCn = Telderix.Common.Localization.GetTextByKey("gui_ze"),
                titleEn = "PreView",
                rules = rules
            };

            CommonRuleTextDialog.Show(entity, true);
        }
    }
}
