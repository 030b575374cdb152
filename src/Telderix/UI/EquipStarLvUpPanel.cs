/*
 * Drives the panel that raises the star level of a gear slot and reports the result. InitUI caches
 * every widget once and binds the buttons. SetContent fills the slot row and picks the equipment
 * to show. SelectStarSlot redraws the details, progress segments, prices and material rates for
 * one slot, and picks a default count and stone if none is chosen. The two level-up buttons check
 * the level cap, the level gate and the stone choice, then send a request through EquipManager.
 * The replies arrive as events, which are subscribed only while the panel is enabled; the handlers
 * redraw the panel and play the star and progress-bar effects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Telderix.Common;
using static Telderix.Net.EquipmentEvents;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.equip;
using net.telderix.gecaoshoulie.mgameproto.common;
using AssetFrameWork;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.common.util;

namespace Telderix.UI
{
    /// <summary>
    /// Panel state is shared across calls through selSlotType, matCountIndex, selStarStoneId and
    /// originStarLv. matCountIndex must be valid before any rate lookup runs.
    /// </summary>
    public class EquipStarLvUpPanel : UIPanel
    {
        /// <summary>
        /// Optional argument to SetContent. Its equipment is preselected only when equipSeq is
        /// positive and both equipId and equipSeq match an equipped entry.
        /// </summary>
        public class Data
        {
            public int equipId;
            public long equipSeq;
        }

        /// <summary>
        /// Cached widgets for one star-stone entry, built in InitUI. UpdateStarStone renames the
        /// node holding the rate label to the stone's item id, and OnSelMat later parses that name
        /// back.
        /// </summary>
        public class StarMatInfo
        {
            public Image icon;
            public Image quality;
            public CaltariaTextExt name;
            public CaltariaTextExt count;
            public CaltariaTextExt rate;
            public Transform emptyPanel;
            public Transform propTran;
        }

        /// <summary>
        /// Indexed by EquipmentType value. SetContent casts each list index to EquipmentType, so
        /// child order must follow the enum.
        /// </summary>
        private List<EquipmentStarSlotItem> slots = new List<EquipmentStarSlotItem>();
        /// <summary>
        /// Slot type currently shown, stored as an int. RefreshContent and both level-up handlers
        /// read their slot from it.
        /// </summary>
        private int selSlotType = 0;
        /// <summary>
        /// Set by SelectStarSlot. OnSelMatCount reads it to find the equipment whose rates it
        /// shows.
        /// </summary>
        private int curSelectedEquipId = 0;

        private UISpriteAnimationFxLoader selFx = null;
        // on the left
        private Image icon;
        private Image quality;
        private CaltariaTextExt equipLvText;
        private CaltariaTextExt nameText;
        private CaltariaTextExt starCount;
        private Image[] stars;
        private GameObject expTemplate;
        private Layout expLayout;
        private KeyValuePair<CaltariaTextExt, CaltariaTextExt>[] attrs;

        private StarMatInfo[] mats;
        /// <summary>
        /// Index of the chosen count button, parsed from the button's name. The request sends index
        /// + 1 stones, and rate lookups use info.rate[i][matCountIndex]. A value of -1 means unset,
        /// and SelectStarSlot then applies the default count.
        /// </summary>
        private int matCountIndex = -1;
        private RectTransform countSel;
        private RectTransform matSel;
        private Transform defaultCount;
        /// <summary>
        /// Item id of the chosen star stone. A value of 0 means none, so SelectStarSlot auto-picks
        /// one and the level-up handlers refuse to send.
        /// </summary>
        private int selStarStoneId;
        /// <summary>
        /// Star level captured just before a request. The success handler compares the new level
        /// with it to decide whether to play the star effects.
        /// </summary>
        private int originStarLv;

        private Button starLv;
        private CaltariaTextExt price;
        private CaltariaTextExt priceFive;
        private UISpriteAnimationFxLoader starFx;
        private UISpriteAnimationFxLoader starFx2;
        
        public EquipStarLvUpPanel()
        {
        }
    
        public override void InitUI()
        {
            Button closeButton = tran.GetChildComponent<Button>("Close");
            closeButton.AppendClick(OnClickedClostButton);

            this.starFx = tran.GetChildComponent<UISpriteAnimationFxLoader>("StarFx");
            this.starFx2 = tran.GetChildComponent<UISpriteAnimationFxLoader>("StarLevelFx");
            // Both star effects play once, and only when the success handler calls Play.
            this.starFx.loopOption = false;
            this.starFx2.loopOption = false;
            this.starFx.autoPlayOption = false;
            this.starFx2.autoPlayOption = false;
            
            // Children of Slots are looked up by path "Slots/" + index, so they must be named 0,
            // 1, 2 and so on.
            for (int i = 0; i < tran.FindChild("Slots").childCount; i++)
            {
                slots.Add(tran.GetChildComponent<EquipmentStarSlotItem>("Slots/" + i));
            }
            
            Transform iconBase = tran.FindChild("Icon");
            icon = iconBase.GetChildComponent<Image>("Icon");
            quality = iconBase.GetChildComponent<Image>("Quality");
            equipLvText = iconBase.GetChildComponent<CaltariaTextExt>("EquipLvText");

            nameText = tran.GetChildComponent<CaltariaTextExt>("Name");
            starCount = tran.GetChildComponent<CaltariaTextExt>("Star/Text");

            expTemplate = tran.FindChild("ExpTemplate").gameObject;
            expTemplate.SetActive(false);
            expLayout = tran.GetChildComponent<Layout>("ExpRoot");

            Transform starRoot = tran.FindChild("StarRoot");
            stars = new Image[starRoot.childCount];
            for (int i = 0; i < stars.Length; i++)
            {
                Transform starNode = starRoot.GetChild(i);
                // Each star node provides its first child's Image. FillStarImageForEquipment
                // lights these images later.
                stars[i] = starNode.GetChildComponent<Image>(0);
            }

            Transform attrRoot = tran.FindChild("Attibute0/Root");
            // Each attribute row pairs a title label (Key) with a value label (Value).
            attrs = new KeyValuePair<CaltariaTextExt, CaltariaTextExt>[attrRoot.childCount];
            for (int i = 0; i < attrs.Length; i++)
            {
                Transform attrNode = attrRoot.GetChild(i);
                attrs[i] = new KeyValuePair<CaltariaTextExt, CaltariaTextExt>(attrNode.GetChildComponent<CaltariaTextExt>("Head"),attrNode.GetChildComponent<CaltariaTextExt>("Val"));
            }

            // mat
            Transform matRoot = tran.FindChild("Mats/Root");
            price = tran.GetChildComponent<CaltariaTextExt>("Price/Count");
            priceFive = tran.GetChildComponent<CaltariaTextExt>("PriceFive/Count");
            // One entry per child of Mats/Root. UpdateStarStone reads starStones[i] for each
            // entry, so the stone array must be at least this long.
            mats = new StarMatInfo[matRoot.childCount];
            for (int i = 0; i < mats.Length; i++)
            {
                Transform matNode = matRoot.GetChild(i);
                Transform matBase = matNode.FindChild("IconBg");
                mats[i] = new StarMatInfo()
                {
                    name = matNode.GetChildComponent<CaltariaTextExt>("Name"),
                    quality = matBase.GetComponent<Image>(),
                    icon = matBase.GetChildComponent<Image>("Icon"), 
                    count = matBase.GetChildComponent<CaltariaTextExt>("Count"),
                    rate = matNode.GetChildComponent<CaltariaTextExt>("Rate"),
                    emptyPanel = matNode.GetChildComponent<Transform>("EmptyPanel"),
                    propTran=matNode
                };
                // The click passes the entry's Transform, whose name OnSelMat parses as an item
                // id.
                matNode.GetComponent<ButtonSimple>().AppendClick<Transform>(this.OnSelMat);
            }
            Transform buyStone = tran.FindChild("MatCount");
            Transform countRoot = buyStone.FindChild("Root");
            countSel = buyStone.GetChildComponent<RectTransform>("CountSel");
            matSel = buyStone.GetChildComponent<RectTransform>("MatSel");
            // The first count button is the fallback used when matCountIndex is -1.
            defaultCount = countRoot.GetChild(0);
            for (int i = 0; i < countRoot.childCount; i++)
            {
                // Each count button's name must parse as an int, because it becomes matCountIndex.
                countRoot.GetChildComponent<ButtonSimple>(i).AppendClick<Transform>(OnSelMatCount);
            }
            

            starLv = tran.GetChildComponent<Button>("LvUp");
            starLv.AppendClick(OnStarLevelUp);

            selFx = tran.GetChildComponent<UISpriteAnimationFxLoader>("CellFx");
            
            tran.GetChildComponent<Button>("AutoLvUp").AppendClick(OnStarLvUpFive);

            Button ruleBtn = tran.GetChildComponent<Button>("RuleBtn");
            ruleBtn.AppendClick(OnClickedRuleButton);

            Button composeStarCardButton = tran.GetChildComponent<Button>("ComposeStarCardButton");
            composeStarCardButton.AppendClick(OnClickedComposeStarCardButton);
            BackPackItemInfo[] starStones = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetStarStones();
            // The button's visibility is set for each stone in turn, and the loop stops at the
            // first stone that can be mixed. The button is therefore shown if any stone is
            // mixable; otherwise it follows the last stone. With no stones the button is left
            // untouched.
            for (int i = 0; i < starStones.Length; i++)
            {
                bool starStoneIdFlag = PackageUtil.CanMixForBackpackItem(starStones[i].itemId);
                composeStarCardButton.gameObject.SetActiveEfficiently(starStoneIdFlag);
                if (starStoneIdFlag)
                {
                    break;
                }
            }
        }

        private void OnClickedClostButton()
        {
            // After hiding, an EquipmentTab ancestor is required so the tab can react to the panel
            // closing.
            Hide();
            EquipmentTab equipmentTab = tran.GetComponentInParent<EquipmentTab>();
            equipmentTab.OnHideStarPanel();
        }
    
        /// <summary>
        /// Builds one progress-bar particle effect. The asset is registered with Add before
        /// GetAsset fetches it. The instance is parented to this panel and given a high default
        /// sort, which PlayStarSuccessFx then overrides.
        /// </summary>
        private Transform LoadUIfxForProgressBar()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance.Add("effect_ui_dazaohuoxing_15", false);
            GameObject asset = GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance.GetAsset<GameObject>("effect_ui_dazaohuoxing_15");

            GameObject go = UnityEngine.Object.Instantiate(asset);
            PCNut.ModifyShader(go);
            Transform parent = this.tran;
            go.transform.SetParent(parent);
            go.transform.Normalize();

            go.AddComponent<CaltariaSimpleParticleScaler>();
            UIDepth uiDepth = go.AddComponent<UIDepth>();
            uiDepth.order = 10000;
            uiDepth.renderQueue = 10000;
            return go.transform;
        }


        private void OnEnable()
        {
            // Subscribed here and removed in OnDisable, so result events only redraw the panel
            // while it is active.
            CaltariaUnityEventManager.AddListener<OnStarLvUpFailResultData>("OnStarLvUpFailResult", OnStarLevelUpFailResult);
            CaltariaUnityEventManager.AddListener<MechaEquipSlotInfo>("OnStarLvUpSucResult", OnStarLevelUpSucResult);

        }

        private void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener<OnStarLvUpFailResultData>("OnStarLvUpFailResult", OnStarLevelUpFailResult);
            CaltariaUnityEventManager.RemoveListener<MechaEquipSlotInfo>("OnStarLvUpSucResult", OnStarLevelUpSucResult);
        }
    
        public override void ClearContent()
        {
        }

        public override void RefreshContent()
        {
            // Redraws the current slot from fresh manager data. If nothing is equipped in that
            // slot, the display stays as it was.
            EquipmentInfo curEquip = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetEquipedEquipment((EquipmentType)selSlotType);
            if (curEquip == null)
                return;
            MechaEquipSlotInfo slot = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetLocalSlotInfo(EquipmentUtil.GetSlotTypeOfEquipment(curEquip));
            SelectStarSlot(slot, curEquip, selSlotType);
        }

        public override void SetContent(object data)
        {   
            // ClearContent is empty, so nothing is reset here; the state reset happens further
            // down.
            ClearContent();

            Data reqData = null;
            if(data != null && data is Data)
            {
                reqData = (Data)data;
            }

            // 1.fill all equipment slots
            for (int i = 0; i < slots.Count; ++i)
            {
                // The loop index doubles as the slot type.
                EquipmentType cur = (EquipmentType)i;
                MechaEquipSlotInfo slot = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetLocalSlotInfo(cur);
                EquipmentInfo equip = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetEquipedEquipment(cur);
                if(equip == null)
                {
                    // An empty slot gets a blank EquipmentInfo so the slot item still receives
                    // non-null data.
                    equip = new EquipmentInfo();
                }

                slots[i].SetContent(new EquipmentStarSlotItem.Data()
                {
                    slotInfo = slot,
                    equip = equip
                });
            }

            // 2. default show weapon
            MechaEquipSlotInfo slotInfo = new MechaEquipSlotInfo();
            EquipmentInfo equipInfo = new EquipmentInfo();
            List<EquipmentInfo> equipedList = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetLocalEquippedList();
            // With nothing equipped, slotInfo and equipInfo stay as new blank objects and are
            // still passed to SelectStarSlot.
            if (equipedList.Count > 0)
            {
                equipInfo = equipedList[0];
                // 优先选中请求的id
                if (reqData != null && reqData.equipSeq > 0 && reqData.equipSeq > 0)
                {
                    // The search starts at 1 because entry 0 is already the default.
                    for (int i = 1; i < equipedList.Count; i++)
                    {
                        if (equipedList[i].equipId == reqData.equipId && equipedList[i].equipSeq == reqData.equipSeq)
                        {
                            equipInfo = equipedList[i];
                            break;
                        }
                    }
                }
                slotInfo = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetLocalSlotInfo(EquipmentUtil.GetSlotTypeOfEquipment(equipInfo));
            }
            this.selSlotType = (int)EquipmentUtil.GetSlotTypeOfEquipment(slotInfo);
            ///! 回到默认选中
            this.matCountIndex = -1;
            this.selStarStoneId = 0;
            SelectStarSlot(slotInfo, equipInfo, (int)EquipmentUtil.GetSlotTypeOfEquipment(slotInfo));
        }

        void OnSelMat(Transform t)
        {
            // export
            for(int i = 0; i < mats.Length; ++i)
            {
                // An entry whose empty panel is showing has no stock. Clicking it opens the item's
                // source location instead of selecting it.
                if (mats[i].emptyPanel.gameObject.activeInHierarchy && t.name == mats[i].propTran.name)
                {
                    //open export
                    int itemId = int.Parse(t.name);
                    BackPackItemInfo pdata = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(itemId);
                    // An itemId of 0 from GetProp is treated as the item not being found.
                    if (pdata.itemId == 0)
                    {
                        if (BLDebug.isLogErrorEnabled)
                            BLDebug.LogError("升星材料没有找到|itemId="+itemId);
                        return;
                    }
                    int jumpCode = 0;
                    string bottombarHeroCode = FixedJumpPointUtil.GetEquipStarUpPanelMaterialFinderPVEFightReopenBottomWindowJumpCode();
                    PackageUtil.JumpToLocationForOfBackpackItem(pdata, jumpCode, bottombarHeroCode);
                    return;
                }
                
            }
            // The node name is the item id written by UpdateStarStone. The selection marker is
            // reparented under the clicked node and offset by (20, 20).
            selStarStoneId = int.Parse(t.name);
            matSel.gameObject.SetActive(true);
            matSel.SetParent(t);
            matSel.Normalize();
            matSel.anchoredPosition = new Vector2(20, 20);
        }
    
        void OnClickedRuleButton()
        {
            RuleRankEntity data = new RuleRankEntity()
            {
                titleCn = Localization.GetTextByKey("gui_ze"),
                titleEn = "RULE",
                rules = Localization.GetTextByKey("zhuang_bei_sheng_xing_xiao_hao_cai_liao_jie_shao"),
            };
            // 显示在最前面
            CommonRuleTextDialog.Show(data, false);   
        }

        private void OnClickedComposeStarCardButton()
        {
            BackPackItemInfo[] starStones = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetStarStones();
            if (starStones != null && starStones.Length > 0)
            {
                // The compose window preselects the first star stone when one exists; otherwise it
                // opens with no preselection.
                CaltariaWinManager.Show<PackageComposeWindow>(new PackageComposeWindow.Data() { id = starStones[0].itemId, seq = starStones[0].itemSeq });
            }
            else
            {
                CaltariaWinManager.Show<PackageComposeWindow>(null);
            }
        }

        /// <summary>
        /// Pairs mats[i] with starStones[i] and renames the entry node to that stone's id. Rates
        /// are stored in ten-thousandths, so a value of 2500 becomes 0.25 and is shown as a
        /// percentage.
        /// </summary>
        private void UpdateStarStone(EquipStarLvUpInfo info)
        {
            BackPackItemInfo[] starStones = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetStarStones();
            for(int i = 0; i < mats.Length; ++i)
            {
                StarMatInfo mat = mats[i];
                BackPackItemInfo star = starStones[i];
                mat.rate.transform.parent.name = star.itemId.ToString();
                mat.icon.sprite = PackageUtil.GetIconOfBackpackItem(star.itemId);
                mat.quality.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(star.itemId);
                mat.quality.SetNativeSize();
                mat.count.SetText(star.itemCount.ToString());
                mat.name.SetText(PackageUtil.GetItemNameOfBackpackItem(star.itemId));
                mat.rate.SetText((info.rate[i][matCountIndex]/10000f).ToPercent());
                // The empty panel shows when stock is zero or below, and OnSelMat uses it to tell
                // a get-item click from a selection.
                if (star.itemCount > 0)
                {
                    mat.emptyPanel.gameObject.SetActive(false);
                }
                else
                {
                    mat.emptyPanel.gameObject.SetActive(true);
                }
            }
        }

        /// <summary>
        /// Shows one slot. graphicSlotIndex selects both the slot item that gets the selection
        /// effect and the new selSlotType.
        /// </summary>
        public void SelectStarSlot(MechaEquipSlotInfo slot, EquipmentInfo equip, int graphicSlotIndex)
        {
            this.selSlotType = graphicSlotIndex;
            this.curSelectedEquipId = equip.equipId;
            
            // left side
            icon.sprite = equip.equipId.GetIconOfEquipment();
            quality.sprite = equip.equipId.GetBgBoxSpriteOfEquipment();
            equipLvText.SetText("Lv" + equip.level);
            nameText.SetText(equip.equipId.GetEquipNameOfEquipment());
            starCount.SetText(Localization.GetTextFormatEx("xing", slot.starLevel));
            ItemCellTip.Attach(quality, equip.equipId);

            EquipmentUtil.FillStarImageForEquipment(slot, new List<Image>(stars));
            
            // 星级属性
            EquipStarLvUpInfo info = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetStarLevelInfo(equip, slot.starLevel);
            for (int i = 0; i < attrs.Length; i++)
            {
                KeyValuePair<CaltariaTextExt, CaltariaTextExt> attr = attrs[i];
                // Rows past the end of info.attribute get a default pair with value 0. Only values
                // above 0 are shown, so unused rows stay hidden.
                KeyValuePair<MechaAttributeType, long> starAttr = i < info.attribute.Length ? info.attribute[i] : default(KeyValuePair<MechaAttributeType, long>);
                bool hasVal = starAttr.Value > 0;
                attr.Key.gameObject.SetActiveEfficiently(hasVal);
                attr.Value.gameObject.SetActiveEfficiently(hasVal);
                if (hasVal)
                {
                    attr.Key.SetText(HeroGrowUtil.GetAttributeTitle(starAttr.Key));
                    attr.Value.SetText(info.attribute[i].Value.ToString());
                }
            }

            // 计算每一段宽度
            float itemWidth;
            const float fixedTotalWidth = 260;
            // The bar's 260 units are split evenly across the segments; for example, maxProgress 4
            // gives segments 65 wide.
            itemWidth = fixedTotalWidth / info.maxProgress;

            GameObject template = expTemplate;
            Transform ParentNode = expLayout.transform;
            // clear parent
            for (int i = ParentNode.childCount - 1; i >= 0; i--)
            {
                // DestroyImmediate removes the old segments before the new ones are added, so the
                // layout never mixes the two sets.
                UnityEngine.Object.DestroyImmediate(ParentNode.GetChild(i).gameObject);
            }
            
            for (int i = 0; i < info.maxProgress; ++i)
            {
                GameObject item = GameObject.Instantiate(template);
                item.SetActive(true);
                RectTransform rectTransform = item.GetComponent<RectTransform>();
                rectTransform.SetParent(ParentNode);
                rectTransform.Normalize();
                Vector2 size = rectTransform.sizeDelta;
                size.x = itemWidth;
                rectTransform.sizeDelta = size;
                RectTransform processBar = rectTransform.GetChildComponent<RectTransform>(0);
                // Segments below rateProgress show as filled; with rateProgress 2 of 4, segments 0
                // and 1 are lit.
                processBar.gameObject.SetActive(i < slot.rateProgress);
            }
            expLayout.Sort();

            price.SetText(info.price.ToString());
            price.txt.color = TextColorUtil.SetExpendGoldColor(info.price);
            
            // The second price is five times the single cost, matching the batch request of 5 in
            // OnStarLvUpFive.
            priceFive.SetText((info.price * 5).ToString());
            priceFive.txt.color = TextColorUtil.SetExpendGoldColor(info.price * 5);

            // selected fx
            EquipmentStarSlotItem selectedSlot = slots[graphicSlotIndex];
            selectedSlot.SelStarSlotFx(this.selFx);
            if (matCountIndex == -1)
            {
                // This relies on curSelectedEquipId having been set at the top of this method,
                // since OnSelMatCount reads it.
                OnSelMatCount(defaultCount);
            }
            UpdateStarStone(info);
            // With no stone chosen, the first stone whose count is at least the selected count
            // (index + 1) is picked. If no stone qualifies, the marker stays hidden and
            // selStarStoneId stays 0.
            if (selStarStoneId == 0)
            {
                // 默认选中一个有库存的
                matSel.gameObject.SetActive(false);
                int selCount = matCountIndex + 1;
                BackPackItemInfo[] starStones = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetStarStones();
                for (int i = 0; i < mats.Length; i++)
                {
                    BackPackItemInfo cur = starStones[i];
                    if (cur.itemCount >= selCount)
                    {
                        OnSelMat(mats[i].rate.transform.parent);
                        break;
                    }
                }
            }
        }

        // 升星失败
        void OnStarLevelUpFailResult(OnStarLvUpFailResultData data)
        {
            // The slot data in the failure event is used to redraw the panel before the error text
            // is shown as a toast.
            MechaEquipSlotInfo slot = data.slot;
            EquipmentInfo equip = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetEquipedEquipment(EquipmentUtil.GetSlotTypeOfEquipment(slot));
            EquipStarLvUpInfo info = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetStarLevelInfo(equip, slot.starLevel);
            SelectStarSlot(slot, equip, (int)EquipmentUtil.GetSlotTypeOfEquipment(slot));
            UpdateStarStone(info);
            string txt = CommErrorCodeUtil.getCommErrorMsg(data.errorInfo);
            CaltariaWinManager.Show<Toast>(txt);
        }

        // 升星成功接收协议
        void OnStarLevelUpSucResult(MechaEquipSlotInfo slot)
        {
            // The slot item is refreshed only when the star level is above 0. The parent tab is
            // also told to update its star display.
            EquipmentInfo equip = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetEquipedEquipment(EquipmentUtil.GetSlotTypeOfEquipment(slot));
            SelectStarSlot(slot, equip, (int)EquipmentUtil.GetSlotTypeOfEquipment(slot));
            base.StartCoroutine(PlayStarSuccessFx(slot));
            if (slot.starLevel > 0)
            {
                SetStarEquipSlot(slot, equip);
            }
            EquipmentTab equipmentTab = tran.GetComponentInParent<EquipmentTab>();
            equipmentTab.UpdateSlotStarInfo();
            // Effects play only when the level rose past the value captured before the request.
            // They anchor to the last lit star; for example, a star count of 3 uses stars[2].
            if (slot.starLevel > this.originStarLv)
            {
                RectTransform parent = stars[EquipmentUtil.GetStarCountOfEquipment(slot) - 1].rectTransform;

                starFx.SetParent(parent);
                starFx.Play();
                // Image:: bug
                if (starFx2.tImg != null)
                    starFx2.tImg.transform.localPosition = Vector3.zero;
                starFx2.Play();
            }
        }

        /// <summary>
        /// Waits three frames so the segments rebuilt by SelectStarSlot are in place. It then puts
        /// one effect on segment rateProgress - 1, so nothing plays when rateProgress is 0. The
        /// effect sorts just above the CommanderWindow canvas and is destroyed after 2 seconds.
        /// </summary>
        private IEnumerator PlayStarSuccessFx(MechaEquipSlotInfo slot)
        {
            yield return 1;
            yield return 1;
            yield return 1;

            Transform parent = this.expLayout.transform;
            for(int i = 0; i < parent.childCount; ++i)
            {
                //加上Index = 0 是一个特效
                if(i == slot.rateProgress - 1)
                {
                    // star is full!! compact switch to next star still show progress bar!!
                    Transform progressItem = parent.GetChild(i);
                    Transform particleScaleTrans = LoadUIfxForProgressBar();
                    particleScaleTrans.position = progressItem.GetChild(0).position;
                    particleScaleTrans.gameObject.SetActive(true);

                    UIDepth uiDepth = particleScaleTrans.GetComponent<UIDepth>();
                    uiDepth.order = CaltariaWinManager.GetWindow<CommanderWindow>().GetComponent<Canvas>().sortingOrder + 1;
                    uiDepth.SetDepth();

                    CaltariaSimpleParticleScaler particleScale = particleScaleTrans.GetComponentInChildren<CaltariaSimpleParticleScaler>(true);
                    particleScale.SetParticleScale(0.2f);
                    GameObject.Destroy(particleScaleTrans.gameObject, 2.0f);
                    break;
                }
            }
        }

        // 设置当前星级装备 
        void SetStarEquipSlot(MechaEquipSlotInfo slot, EquipmentInfo equip)
        {
            // A null equipment becomes a blank EquipmentInfo, the same as an empty slot in
            // SetContent.
            EquipmentInfo info = equip;
            if(info == null)
            {
                info = new EquipmentInfo();
            }
            EquipmentStarSlotItem slotItem = slots[(int)EquipmentUtil.GetSlotTypeOfEquipment(slot)];
            slotItem.SetContent(new EquipmentStarSlotItem.Data()
            {
                slotInfo = slot,
                equip = info
            });
        }


        void OnSelMatCount(Transform t)
        {
            // The index comes from the button's name. The count marker attaches to the button's
            // "Front" child, or to "ButtonScaleImage/Front" when that is missing.
            this.matCountIndex = int.Parse(t.name);
            Transform tPtr = t.FindChild("Front");
            if(tPtr == null)
            {
                tPtr = t.FindChild("ButtonScaleImage/Front");
            }
            countSel.SetParent(tPtr);
            countSel.Normalize();
            
            EquipManager equipCommon = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance;
            // The equipment is looked up by curSelectedEquipId, and every entry's rate label is
            // refreshed for the new count index.
            EquipmentInfo equip = equipCommon.GetEquipedEquipment(curSelectedEquipId);
            MechaEquipSlotInfo slot = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetLocalSlotInfo(EquipmentUtil.GetSlotTypeOfEquipment(equip));
            EquipStarLvUpInfo starInfo = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetStarLevelInfo(equip, slot.starLevel);
            for (int i = 0; i < mats.Length; i++)
            {
                StarMatInfo star = mats[i];
                star.rate.SetText((starInfo.rate[i][matCountIndex]/10000f).ToPercent());
            }
        }

        void OnStarLvUpFive()
        {
            MechaEquipSlotInfo slotInfo = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetLocalSlotInfo((EquipmentType)selSlotType);
            if(GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.IsMaxStarLevel(slotInfo.starLevel))
            {
                CaltariaWinManager.Show<Toast>(Localization.GetTextFormatEx("yi_jing_da_dao_zui_gao_xing_ji"));
                return;
            }
            int targetLevel;
            // The player's level must allow the next star level. targetLevel receives the required
            // level shown in the toast.
            if(!GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.CanStarUpgrad(GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel(), slotInfo.starLevel + 1, out targetLevel))
            {
                CaltariaWinManager.Show<Toast>(Localization.GetTextFormatEx("pei_dai_de_zhuang_bei_deng_ji_da_dao_ji_hou_cai_neng_sheng_xing", targetLevel));
                return;
            }
            if (this.selStarStoneId <= 0)
            {
                Toast.ShowTip(Localization.GetTextByKey("wei_xuan_zhong_cai_liao"));
                return;
            }
            // The batch request sends the chosen stone, index + 1 stones per attempt, and 5
            // attempts.
            this.originStarLv = slotInfo.starLevel;
            GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.EquipSlotStarLevelUpBatch(slotInfo.slotSeq, selStarStoneId, matCountIndex + 1, 5);
        }

        void OnStarLevelUp()
        {
            MechaEquipSlotInfo slotInfo = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetLocalSlotInfo((EquipmentType)selSlotType);
            if(GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.IsMaxStarLevel(slotInfo.starLevel))
            {
                CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("yi_jing_da_dao_zui_gao_xing_ji"));
                return;
            }
            int targetLevel;
            if(!GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.CanStarUpgrad(GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel(), slotInfo.starLevel + 1, out targetLevel))
            {
                Toast.ShowTip(Localization.GetTextFormatEx("pei_dai_de_zhuang_bei_deng_ji_da_dao_ji_hou_cai_neng_sheng_xing", targetLevel));
                return;
            }
            if (this.selStarStoneId <= 0)
            {
                Toast.ShowTip(Localization.GetTextByKey("wei_xuan_zhong_cai_liao"));
                return;
            }
            // Records the level before the request so the success handler can detect a real
            // increase.
            this.originStarLv = slotInfo.starLevel;
            GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.EquipSlotStarLevelUp(slotInfo.slotSeq, selStarStoneId, matCountIndex + 1);
        }

        public void OnSwitchStarSlot(Transform t)
        {
            // Slot buttons are named by slot type. Choosing the current slot or an empty slot does
            // nothing.
            int newSelectedSlotType = int.Parse(t.name);
            if (newSelectedSlotType == selSlotType)
                return;
            EquipmentInfo curEquip = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetEquipedEquipment((EquipmentType)newSelectedSlotType);
            if (curEquip == null)
                return;
            MechaEquipSlotInfo slot = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetLocalSlotInfo(EquipmentUtil.GetSlotTypeOfEquipment(curEquip));
            SelectStarSlot(slot, curEquip, newSelectedSlotType);
        }
    

    }
}
