/*
 * Runs the equipment polishing panel. The player picks an equipment slot and sees that slot's
 * current wash attributes. When the server holds a pending temporary result, the candidate
 * attributes appear beside the current ones, with fight-value and suit comparisons. Mode toggles
 * choose which material set and lock cost apply, and lock icons build the lockStates list that is
 * sent with every wash request through EquipManager. Results come back through the
 * "OnPolishResult" and "OnUsePolishResult" events while the panel is enabled, or, in auto-wash
 * mode, through callbacks that either stop or schedule another request after a delay. InitUI must
 * run before SetContent, because every widget reference is resolved there by child name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Telderix.Common;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.common;
using net.telderix.gecaoshoulie.common.sdk;
using net.telderix.gecaoshoulie.common.sdk.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.constant;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.equip;
using net.telderix.gecaoshoulie.mgameproto.skill;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.mechacommander;
using Tenmove.Runtime.CSharp;
using net.telderix.gecaoshoulie.mgameproto.commander;
using net.telderix.gecaoshoulie.mgameproto.leagueinterneltest;
using net.telderix.gecaoshoulie.mgameproto.pve;
using PathologicalGames;
using Coffee.UIExtensions;

namespace Telderix.UI
{
    public class PolishPanel : UIPanel
    {
        /// <summary>
        /// Widgets for one attribute column, either the current values or the pending candidate.
        /// heads and attrs are parallel arrays indexed by attribute row. fightValueNum keeps the
        /// last shown fight value so SetTempAttribute can compare the candidate against the current
        /// one.
        /// </summary>
        public class PolishAttr
        {
            public CaltariaTextExt name;
            public CaltariaTextExt fightValue;
            public long fightValueNum;
            public CaltariaTextExt[] heads;
            public CaltariaTextExt[] attrs;
            public GameObject node;
        }

        /// <summary>
        /// Wash mode. The value is passed as an int to EquipManager, so Normal through Myth are
        /// sent as 1 to 4. They match mode toggles 0 to 3 and the mode ids given to
        /// IsActivePolishMode. None is the state before any toggle has been accepted.
        /// </summary>
        public enum WashType
        {
            None = 0,
            Normal = 1,
            Excellent = 2,
            Superior = 3,
            Myth = 4
        }

        /// <summary>
        /// Sprite names swapped onto lock images when an entry is locked or unlocked.
        /// </summary>
        private const string kLock = "ui_equipment_suo";
        private const string kUnlock = "ui_equipment_weisuo";

        /// <summary>
        /// One entry per child of "Slots". It is indexed by (int) EquipmentType, so the child order
        /// must follow the enum values.
        /// </summary>
        private Slot[] slots;
        private PolishAttr curAttr = new PolishAttr();
        private PolishAttr nextAttr = new PolishAttr();

        /// <summary>
        /// Suit widgets for the current equipment and for the pending candidate; SetTempAttribute
        /// compares their fight values.
        /// </summary>
        private EquipmentSuit4PolishPanel curSuit;
        private EquipmentSuit4PolishPanel nextSuit;

        /// <summary>
        /// Arrow and delta text that show how the candidate's fight value differs from the current
        /// one; the suit pair does the same for suit fight values.
        /// </summary>
        private Image fightValueArrowImage;
        private Text fightValueChangedText;
        private Image suitFightValueArrowImage;
        private Text suitFightValueChangedText;

        private StoneInfo[] stones;
        private RectTransform[] modeList;
        /// <summary>
        /// Index 0 is the whole-tile lock in CurAttr; indexes 1 to 3 are the per-row attribute
        /// locks filled in InitUI.
        /// </summary>
        private Image[] locks = new Image[4];
        /// <summary>
        /// One entry per mode toggle, in the same order as WashType Normal through Myth.
        /// </summary>
        private ModeInfo[] modeInfos = new ModeInfo[4];
        /// <summary>
        /// Locked entries sent with each wash request: 0 stands for the tile lock, and n from 1
        /// upward stands for attribute row n-1. Its count also selects the lock cost tier. It is
        /// cleared when the slot changes and in SetContent.
        /// </summary>
        private List<int> lockStates = new List<int>();

        /// <summary>
        /// Selection effect that SelSlot reparents under the chosen slot tile and replays.
        /// </summary>
        private UISpriteAnimationFxLoader slotSel;

        /// <summary>
        /// Price shown for accepting a pending result; polishMoneyIcon and polishPrice show the
        /// extra cost of washing with locks.
        /// </summary>
        private Image moneyIcon;
        private RequireCurrencyLabel price;
        private Image polishMoneyIcon;
        private Text polishPrice;

        /// <summary>
        /// btn0 washes, rerolls, or stops auto-wash depending on state; btn1 accepts the pending
        /// result and is shown only while one exists.
        /// </summary>
        private Button btn0;
        private Button btn1;

        private Toggle batchWashToggle;
        private Button autoWashOptionButton;

        /// <summary>
        /// Currently selected slot. Every server request receives it plus one.
        /// </summary>
        private EquipmentType selectedSlotType;
        private WashType selModeType = WashType.None;

        /// <summary>
        /// True only while SetContent runs.
        /// </summary>
        private bool isSettingContent = false;
        /// <summary>
        /// Index of the last mode toggle that passed its unlock check; a rejected toggle turns this
        /// one back on.
        /// </summary>
        private int lastSeleletedToggleIndex = 0;

        private Text btn0Text;
        private Text btn1Text;


        /// <summary>
        /// Backing field for isStartedForAutoWash.
        /// </summary>
        private bool _isStartedForAutoWash;

        /// <summary>
        /// True while an auto-wash request waits for its response; Update uses it with the
        /// countdown to time the request out.
        /// </summary>
        private bool isAutoWashing;

        /// <summary>
        /// Read and written through GamePlayerInfoManager's login persistence options rather than a
        /// field, so the batch-wash toggle reopens with the stored choice.
        /// </summary>
        private bool isAutoWashMode
        {
            get { return GamePlayerInfoManager.Instance.GetLoginPersistenceOption("Equip.PolishPanel.isAutoWashMode"); }
            set { GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("Equip.PolishPanel.isAutoWashMode", value); }
        }

        /// <summary>
        /// Whether an auto-wash run is in progress. The setter acts only on a real change and then
        /// re-runs SetContent for the selected slot, so btn0 switches between its stop and wash
        /// labels. That re-run also clears lockStates and reselects the slot.
        /// </summary>
        private bool isStartedForAutoWash
        {
            get { return _isStartedForAutoWash; }
            set
            {
                if (value != _isStartedForAutoWash)
                {
                    _isStartedForAutoWash = value;
                    SetContent(selectedSlotType);
                }
            }
        }

        /// <summary>
        /// Seconds to wait for an auto-wash response. The value comes from the
        /// "equip_auto_wash_request_timout" config row and is clamped to at least 3: a stored "1.5"
        /// gives 3, "5" gives 5, and a missing row gives 3. A non-numeric valueStr makes
        /// float.Parse throw.
        /// </summary>
        private float timeoutForAutoWashRequest
        {
            get
            {
                TcommCommconf4Proto dbbeans = TcommCommconf4ProtoArrayCsvHelper.GetBy((TcommCommconf4Proto c) => c.keyName == "equip_auto_wash_request_timout");
                if (dbbeans != null)
                {
                    float value = float.Parse(dbbeans.valueStr);
                    return value > Min_Timeout_For_Auto_Wash_Request ? value : Min_Timeout_For_Auto_Wash_Request;
                }

                return Min_Timeout_For_Auto_Wash_Request;
            }
        }

        private const float Min_Timeout_For_Auto_Wash_Request = 3;

        /// <summary>
        /// Delay before the next auto-wash request, taken from
        /// "equip_auto_wash_request_interval_time" and clamped to at least 0.01 seconds. For
        /// example, "0" gives 0.01 and "0.5" gives 0.5; a missing row gives 0.01.
        /// </summary>
        private float waitTimeForNextAutoWash
        {
            get
            {
                TcommCommconf4Proto dbbeans = TcommCommconf4ProtoArrayCsvHelper.GetBy((TcommCommconf4Proto c) => c.keyName == "equip_auto_wash_request_interval_time");
                if (dbbeans != null)
                {
                    float value = float.Parse(dbbeans.valueStr);
                    return value > Mix_WaitTime_For_Next_Auto_Wash_Request ? value : Mix_WaitTime_For_Next_Auto_Wash_Request;
                }

                return Mix_WaitTime_For_Next_Auto_Wash_Request;
            }
        }

        private const float Mix_WaitTime_For_Next_Auto_Wash_Request = 0.01f;

        /// <summary>
        /// Hides the panel, then tells the EquipmentTab above it in the hierarchy that the enchant
        /// view closed.
        /// </summary>
        private void OnClickedCloseBtn()
        {
            Hide();

            EquipmentTab tab = tran.GetComponentInParent<EquipmentTab>();
            tab.OnHideEnchant();
        }

        /// <summary>
        /// Result events are subscribed only while the panel is enabled, so responses that arrive
        /// while it is hidden do not touch its widgets. Setting the toggle's isOn fires its change
        /// handler only if the value differs, and that handler writes the same value back.
        /// </summary>
        private void OnEnable()
        {
            CaltariaUnityEventManager.AddListener<EquipmentType>("OnPolishResult", OnPolishResult);
            CaltariaUnityEventManager.AddListener("OnUsePolishResult", OnUsePolishAttrResult);

            batchWashToggle.isOn = isAutoWashMode;
        }


        private void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener<EquipmentType>("OnPolishResult", OnPolishResult);
            CaltariaUnityEventManager.RemoveListener("OnUsePolishResult", OnUsePolishAttrResult);
        }

        /// <summary>
        /// Slot tiles are named with the integer value of their EquipmentType. Clicking the
        /// already-selected slot does nothing. A new slot hides the accept price and drops all
        /// locks before the view is rebuilt.
        /// </summary>
        private void SelSlot(RectTransform rect)
        {
            int index = int.Parse(rect.name);
            EquipmentType type = (EquipmentType) index;
            if (selectedSlotType == type)
                return;

            price.transform.parent.gameObject.SetActiveEfficiently(false);
            lockStates.Clear();

            SelSlot(type);
        }


        /// <summary>
        /// Rebuilds the whole view for one slot from UserInfoManager's current and temporary wash
        /// arrays. The current column and suit are filled when the slot has an affix. The candidate
        /// column, accept button and accept price are filled when a temporary result exists. btn0's
        /// label is picked by priority: auto-wash running, then pending result, then plain wash. It
        /// ends by refreshing the lock cost. It does not clear lockStates; the callers do that.
        /// </summary>
        private void SelSlot(EquipmentType type)
        {
            selectedSlotType = type;
            CommanderPolishEntity[] curSlots = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetSlotsCurWashInfo4Client();

            // Both arrays are looked up by slotType, and each is expected to hold an entry for
            // every slot.
            CommanderPolishEntity curEntity = curSlots.Find((obj) =>
                obj.slotType == type);

            Slot slot = slots[(int) curEntity.slotType];
            slotSel.rectTransform.SetParent(slot.name.transform.parent);
            slotSel.rectTransform.Normalize();
            slotSel.Play();

            slot.name.text = curEntity.name ?? string.Empty;

            if (string.IsNullOrEmpty(curEntity.name))
            {
                slot.nameBgImage.enabled = false;
            }
            else
            {
                slot.nameBgImage.enabled = true;
            }

            slot.name.color = UIMappings.QualityToColor(curEntity.quality);
            slot.quality.sprite = UIMappings.QualityToPropCellBg(curEntity.quality);

            // An affixId above zero means the slot carries wash attributes; zero hides the current
            // column.
            bool hasAttr = curEntity.affixId > 0;

            curAttr.node.SetActiveEfficiently(hasAttr);
            if (hasAttr)
            {
                curAttr.name.SetText(curEntity.name ?? string.Empty);
                curAttr.name.txt.color = UIMappings.QualityToColor(curEntity.quality);

                int suitCount = 0;
                List<SuitEntity> suitAttrs =
                    GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetSuitAttributes(curEntity.suitId,
                        curSlots, out suitCount);

                long fight = EquipCalculator.CalcSlotFightVal(curEntity);

                curAttr.fightValue.SetText(fight.ToTenThousandString());
                curAttr.fightValueNum = fight;

                // Every lock image is reset to the unlocked sprite, because a freshly shown
                // current column starts with nothing locked.
                for (int i = 0; i < locks.Length; i++)
                {
                    locks[i].sprite = SpriteManager.GetSprite(kUnlock, SpriteModule.Commander);
                }

                // Allowed min and max per attribute type for this affix. Each row shows its value
                // with the max as its upper limit, and is coloured by where the value falls in
                // that range.
                KeyValuePair<MechaAttributeType, EquipPolishAttr>[] ranges =
                    GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetPolishAttrRange(curEntity
                        .affixId);

                for (int i = 0; i < curEntity.attributes.Length; i++)
                {
                    KeyValuePair<MechaAttributeType, long> attr = curEntity.attributes[i];
                    curAttr.attrs[i].gameObject.SetActiveEfficiently(true);
                    curAttr.heads[i].gameObject.SetActiveEfficiently(true);

                    int index = ranges.FindIndex((obj) =>
                        obj.Key == attr.Key);

                    long minRange = ranges[index].Value.min;
                    long maxRange = ranges[index].Value.max;

                    curAttr.attrs[i].SetText(string.Format("{0} {1}", attr.Value.ToTenThousandString(),
                        Localization.GetTextFormatEx("shang_xian", maxRange.ToTenThousandString())));

                    string title = HeroGrowUtil.GetAttributeTitle(attr.Key);

                    curAttr.heads[i].SetText(title);

                    // GetPolishFactor grades the value inside [min, max]; EquipLocalModel turns
                    // the grade into one colour shared by the row's title and value.
                    int factor = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetPolishFactor(
                        attr.Value, minRange, maxRange);
                    UnityEngine.Color color = EquipLocalModel.GetPolishAttrQualityColor(factor);
                    curAttr.attrs[i].txt.color = color;
                    curAttr.heads[i].txt.color = color;
                }

                // Rows past the entity's attribute count are hidden. For example, two attributes
                // with three rows hides row 2.
                for (var i = curEntity.attributes.Length; i < curAttr.attrs.Length; i++)
                {
                    curAttr.attrs[i].gameObject.SetActiveEfficiently(false);
                    curAttr.heads[i].gameObject.SetActiveEfficiently(false);
                }

                curSuit.Show();
                curSuit.SetContent(new EquipmentSuit4PolishPanel.Data
                {
                    suitId = curEntity.suitId,
                    suitCount = suitCount,
                    suitAttr = suitAttrs
                });
            }
            else
            {
                // With no current affix the stored fight value is zero, so the candidate's fight
                // value is compared against 0.
                curAttr.fightValueNum = 0;
                curSuit.ClearContent();
                curSuit.Hide();
            }


            CommanderPolishEntity[] possibleSlots = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance
                .GetSlotsTmpWasInfo4Client();

            CommanderPolishEntity possibleEntity = possibleSlots.Find((obj) =>
                obj.slotType == type);

            // A temporary entry with an affix is a wash result the player has not yet accepted or
            // discarded.
            var isPossibleEntityHasAttribute = possibleEntity.affixId > 0;

            btn1.gameObject.SetActiveEfficiently(isPossibleEntityHasAttribute);

            if (isStartedForAutoWash)
                btn0Text.text = Localization.GetTextByKey("ting_zhi_zi_dong_xi_lian");
            else if (isPossibleEntityHasAttribute)
                btn0Text.text = Localization.GetTextByKey("zhong_xin_xi_lian");
            else
                btn0Text.text = Localization.GetTextByKey("xi_lian");

            if (isPossibleEntityHasAttribute)
            {
                SetTempAttribute(possibleEntity.slotType);
                // The cost of accepting the pending result depends on its affix and how many
                // attributes it has.
                KeyValuePair<CurrencyType, long> result =
                    GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetUsePolishResultCost(
                        possibleEntity.affixId, possibleEntity.attributes.Length);
                price.transform.parent.gameObject.SetActiveEfficiently(true);
                moneyIcon.sprite = UIMappings.GetMoneySmallIcon(result.Key);
                price.currencyType = result.Key;
                price.SetContent(result.Value);
            }
            else
            {
                nextAttr.node.SetActiveEfficiently(false);
                nextSuit.ClearContent();
                nextSuit.Hide();
            }

            SetRepolishCost();
        }

        /// <summary>
        /// SetMat names each material node after its item id and attaches a RequiredItemCell with
        /// the needed count. This handler reads both and jumps to where that item can be obtained,
        /// passing 0 as the needed count when no cell is present.
        /// </summary>
        private void OnFindMat(Transform t)
        {
            int id = int.Parse(t.name);
            BackPackItemInfo info = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(id);
            RequiredItemCell requiredItemCell = t.GetComponent<RequiredItemCell>();
            int needToBeUsedCount = requiredItemCell == null ? 0 : requiredItemCell.requiredCount;
            string jumpCode = FixedJumpPointUtil.GetPolishPanelMaterialFinderPVEFightReopenBottomWindowJumpCode();
            PackageUtil.JumpToLocationForOfBackpackItem(info, needToBeUsedCount, jumpCode);
        }

        /// <summary>
        /// Same unlock query as UnLockCheck but without a toast; the required level is discarded.
        /// </summary>
        bool UnLockCheckWithoutAlert(int mode)
        {
            int level;
            bool result =
                GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.IsActivePolishMode(mode, out level);

            return result;
        }

        /// <summary>
        /// Asks EquipManager whether the mode is unlocked. If it is not, a toast shows the level
        /// needed to unlock it.
        /// </summary>
        bool UnLockCheck(int mode)
        {
            int level;
            bool result =
                GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.IsActivePolishMode(mode, out level);
            if (!result)
            {
                Toast.ShowTip(Localization.GetTextFormatEx("ji_hou_jie_suo", level));
            }

            return result;
        }

        /// <summary>
        /// Handler for mode toggle 0, which needs mode 1 unlocked. The isOn argument is not read.
        /// If the mode is locked, the last accepted toggle is turned back on and the selection
        /// stays. Otherwise it records the toggle, switches to Normal, and refreshes materials and
        /// lock cost.
        /// </summary>
        private void OnPolish0(bool isOn)
        {
            if (!UnLockCheck(1))
            {
                modeInfos[lastSeleletedToggleIndex].button.isOn = true;
                return;
            }

            lastSeleletedToggleIndex = 0;
            selModeType = WashType.Normal;
            SetMat();
            SetRepolishCost();
        }

        /// <summary>
        /// Same as OnPolish0 for toggle 1, unlock id 2 and Excellent.
        /// </summary>
        private void OnPolish1(bool isOn)
        {
            if (!UnLockCheck(2))
            {
                modeInfos[lastSeleletedToggleIndex].button.isOn = true;
                return;
            }

            lastSeleletedToggleIndex = 1;
            selModeType = WashType.Excellent;
            SetMat();
            SetRepolishCost();
        }

        /// <summary>
        /// Same as OnPolish0 for toggle 2, unlock id 3 and Superior.
        /// </summary>
        private void OnPolish2(bool isOn)
        {
            if (!UnLockCheck(3))
            {
                modeInfos[lastSeleletedToggleIndex].button.isOn = true;
                return;
            }

            lastSeleletedToggleIndex = 2;
            selModeType = WashType.Superior;
            SetMat();
            SetRepolishCost();
        }

        /// <summary>
        /// Same as OnPolish0 for toggle 3, unlock id 4 and Myth.
        /// </summary>
        private void OnPolish3(bool isOn)
        {
            if (!UnLockCheck(4))
            {
                modeInfos[lastSeleletedToggleIndex].button.isOn = true;
                return;
            }

            lastSeleletedToggleIndex = 3;
            selModeType = WashType.Myth;
            SetMat();
            SetRepolishCost();
        }

        /// <summary>
        /// Fills the material cells for the selected mode from (itemId, requiredCount) pairs. The
        /// count of pairs must not exceed the number of Mats children, because each pair indexes
        /// stones directly.
        /// </summary>
        private void SetMat()
        {
            List<KeyValuePair<int, int>> materials = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetPolishMaterialInfos((int)selModeType);

            for (int i = 0; i < materials.Count; i++)
            {

                StoneInfo mat = stones[i];
                KeyValuePair<int, int> m = materials[i];
                mat.node.SetActiveEfficiently(true);
                BackPackItemInfo info = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(m.Key);
                mat.node.name = m.Key.ToString();
                mat.name.text = PackageUtil.GetItemNameOfBackpackItem(info.itemId);
                mat.name.color = UIMappings.QualityToColor(PackageUtil.GetPropertyQualityOfBackpackItem(info.itemId));
                mat.icon.sprite = PackageUtil.GetIconOfBackpackItem(info.itemId);
                mat.quality.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(info.itemId);
                // Shown as owned over needed. For example, 3 owned with 5 needed shows "3/5" in
                // the not-enough colour and reveals the add node; 5/5 uses the satisfied colour
                // and hides it.
                mat.count.text = string.Format("{0}/{1}", info.itemCount, m.Value);
                mat.count.color = info.itemCount >= m.Value ? ColorSet.GetColor(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU) : ColorSet.GetColor(CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU);
                mat.addNode.gameObject.SetActiveEfficiently(info.itemCount < m.Value);
                // The node keeps its required count so that OnFindMat can pass it when jumping to
                // an acquisition point.
                RequiredItemCell requiredItemCell = mat.node.GetOrAddComponent<RequiredItemCell>();
                requiredItemCell.requiredCount = m.Value;
            }

            // Cells past the material count are hidden so a mode with fewer materials leaves no
            // stale cells.
            for (int i = materials.Count; i < stones.Length; i++)
            {
                stones[i].node.SetActiveEfficiently(false);
            }
        }

        /// <summary>
        /// The lock price appears only when something is locked. The cost tier is the lock count
        /// minus one. For example, the tile lock plus one attribute lock gives a count of 2 and
        /// tier 1, and the tile lock alone gives tier 0.
        /// </summary>
        private void SetRepolishCost()
        {
            polishMoneyIcon.transform.parent.gameObject.SetActiveEfficiently(lockStates.Count > 0);
            if (lockStates.Count > 0)
            {
                KeyValuePair<CurrencyType, long> cost =
                    GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetRePolishCost(
                        (int) selModeType, lockStates.Count - 1);
                polishMoneyIcon.sprite = UIMappings.GetMoneySmallIcon(cost.Key);
                polishPrice.text = cost.Value.ToString();
                polishPrice.color = TextColorUtil.SetExpendCurrencyColor(cost.Key,cost.Value);
            }
        }

        /// <summary>
        /// Toggles the tile lock. If the tile is already locked, every lock is dropped, including
        /// attribute locks, and all four images go back to unlocked. Otherwise 0 is added and this
        /// image shows the locked sprite.
        /// </summary>
        private void OnLockTile(Image image)
        {
            int index = lockStates.FindIndex((obj) => obj == 0);
            if (index != -1)
            {
                lockStates.Clear();
                locks.Foreach((obj) => { obj.sprite = SpriteManager.GetSprite(kUnlock, SpriteModule.Common); });

                polishMoneyIcon.transform.parent.gameObject.SetActiveEfficiently(false);
            }
            else
            {
                lockStates.Add(0);
                image.sprite = SpriteManager.GetSprite(kLock, SpriteModule.Common);
            }

            SetRepolishCost();
        }

        /// <summary>
        /// Toggles one attribute row's lock. The row comes from the parent's name, for example "1"
        /// gives entry 2. A new lock is refused once three entries exist, and it brings the tile
        /// lock in with it. The tile plus two attributes is therefore the most that can be locked.
        /// Unlocking removes only that row's entry and keeps the tile lock.
        /// </summary>
        private void OnLockAttribute(Image image)
        {
            int attrSeq = int.Parse(image.transform.parent.name) + 1;
            int index = lockStates.FindIndex((obj) => obj == attrSeq);

            if (index == -1)
            {
                if (lockStates.Count == 3)
                    return;

                lockStates.Add(attrSeq);
                image.sprite = SpriteManager.GetSprite(kLock, SpriteModule.Common);

                int tileIndex = lockStates.FindIndex((obj) => obj == 0);
                if (tileIndex == -1)
                {
                    lockStates.Add(0);
                    locks[0].sprite = SpriteManager.GetSprite(kLock, SpriteModule.Common);
                }
            }
            else
            {
                lockStates.RemoveAt(index);
                image.sprite = SpriteManager.GetSprite(kUnlock, SpriteModule.Common);
            }

            SetRepolishCost();
        }

        /// <summary>
        /// Fills the candidate column from the temporary entry for the slot and compares its fight
        /// value with the current column. The suit count is computed on a copy of the current slots
        /// with this slot replaced by the candidate, so the suit shown is the one the player would
        /// get by accepting.
        /// </summary>
        private void SetTempAttribute(EquipmentType slotType)
        {
            CommanderPolishEntity[] slots = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance
                .GetSlotsTmpWasInfo4Client();

            int index = slots.FindIndex((obj) => obj.slotType == slotType);
            CommanderPolishEntity curEntity = slots[index];

            nextAttr.node.SetActiveEfficiently(true);

            nextAttr.name.SetText(curEntity.name);
            nextAttr.name.txt.color = UIMappings.QualityToColor(curEntity.quality);

            CommanderPolishEntity[] curSlots = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance
                .GetSlotsCurWashInfo4Client();

            List<CommanderPolishEntity> tempSlots = new List<CommanderPolishEntity>();
            // The swap uses the candidate's position in the temporary array as its position in the
            // current array, so both arrays must list slots in the same order. index still holds
            // that position here; it is reused below for range lookups.
            for (int i = 0; i < curSlots.Length; i++)
            {
                if (i == index)
                {
                    tempSlots.Add(curEntity);
                }
                else
                {
                    tempSlots.Add(curSlots[i]);
                }
            }


            int suitCount = 0;
            List<SuitEntity> suitAttrs = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetSuitAttributes(
                curEntity.suitId, tempSlots.ToArray(), out suitCount);

            long fight = EquipCalculator.CalcSlotFightVal(curEntity);

            nextAttr.fightValue.SetText(fight.ToTenThousandString());
            nextAttr.fightValueNum = fight;

            MechaExtensions.SetFightValueChangeState(curAttr.fightValueNum,
                nextAttr.fightValueNum, fightValueArrowImage, fightValueChangedText);



            KeyValuePair<MechaAttributeType, EquipPolishAttr>[] ranges =
                GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetPolishAttrRange(curEntity.affixId);

            for (int i = 0; i < curEntity.attributes.Length; i++)
            {
                KeyValuePair<MechaAttributeType, long> attr = curEntity.attributes[i];
                nextAttr.attrs[i].gameObject.SetActiveEfficiently(true);
                nextAttr.heads[i].gameObject.SetActiveEfficiently(true);

                index = ranges.FindIndex((obj) => obj.Key == attr.Key);
                // An attribute with no range entry is only logged, and its row keeps whatever text
                // it showed before.
                if (index == -1)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogErrorFormat("attr type = {0} be not found", attr.Key);
                    }
                }
                else
                {
                    long minRange = ranges[index].Value.min;
                    long maxRange = ranges[index].Value.max;

                    nextAttr.attrs[i].SetText(string.Format("{0} {1}", attr.Value.ToTenThousandString(),
                        Localization.GetTextFormatEx("shang_xian", maxRange.ToTenThousandString())));

                    string title = HeroGrowUtil.GetAttributeTitle(attr.Key);

                    nextAttr.heads[i].SetText(title);

                    int factor =
                        GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetPolishFactor(attr.Value,
                            minRange, maxRange);
                    UnityEngine.Color color = EquipLocalModel.GetPolishAttrQualityColor(factor);
                    nextAttr.attrs[i].txt.color = color;
                    nextAttr.heads[i].txt.color = color;
                }
            }

            for (var i = curEntity.attributes.Length; i < nextAttr.attrs.Length; i++)
            {
                nextAttr.attrs[i].gameObject.SetActiveEfficiently(false);
                nextAttr.heads[i].gameObject.SetActiveEfficiently(false);
            }

            nextSuit.Show();
            nextSuit.SetContent(new EquipmentSuit4PolishPanel.Data
            {
                suitId = curEntity.suitId,
                suitCount = suitCount,
                suitAttr = suitAttrs
            });

            // Compares the suit fight values held by the two suit widgets after their SetContent
            // calls.
            MechaExtensions.SetFightValueChangeState(curSuit.fightValueNum,
                nextSuit.fightValueNum, suitFightValueArrowImage, suitFightValueChangedText);
        }

        /// <summary>
        /// Wash button. While auto-wash runs in auto mode, it only stops the run. If a pending
        /// result beats the current one and the warning is not suppressed, a confirmation is shown
        /// first: same quality and affix with a higher fightValue, or a higher quality, counts as
        /// better. Otherwise a single wash or an auto-wash run is started.
        /// </summary>
        private void OnClickedPolishButton()
        {
            if (isAutoWashMode && isStartedForAutoWash)
            {
                isStartedForAutoWash = false;
                isAutoWashing = false;
                return;
            }

            CommanderPolishEntity[] slots = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance
                .GetSlotsTmpWasInfo4Client();

            CommanderPolishEntity polishTnpSlot = slots.Find((obj) =>
                obj.slotType == selectedSlotType);

            bool hasAttr = polishTnpSlot.affixId > 0;

            if (hasAttr)
            {
                // True means the player ticked the option to stop seeing this warning during the
                // login.
                bool showNotSaveWarning =
                    GamePlayerInfoManager.Instance.GetLoginPersistenceOption("equip_polish_show_not_savewaring");
                if (!showNotSaveWarning)
                {
                    CommanderPolishEntity[] curSlots =
                        GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetSlotsCurWashInfo4Client();
                    CommanderPolishEntity curSlot = curSlots.Find((obj) =>
                        obj.slotType == selectedSlotType);

                    if (polishTnpSlot.quality == curSlot.quality && polishTnpSlot.affixId == curSlot.affixId)
                    {
                        if (curSlot.fightValue < polishTnpSlot.fightValue)
                        {
                            var dialog = CaltariaWinManager.GetWindow<ConfirmDialog>();
                            // On confirm, the tick-box choice is stored and a single wash is sent
                            // even in auto mode. The lambda reads lockStates and both selections
                            // when it runs, so changes made while the dialog is open are included.
                            dialog.confirmAction = (btn) =>
                            {
                                GamePlayerInfoManager.Instance.SetLoginPersistenceOptions(
                                    "equip_polish_show_not_savewaring",
                                    dialog.AddtionalOptionValue);
                                GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.EquipWashProps(
                                    (int) selModeType, (int) selectedSlotType + 1, lockStates);
                                dialog.Close();
                            };
                            dialog.SetContent(new ConfirmDialog.Data
                            {
                                additionalOptionText = Localization.GetTextByKey("donot_show_again_for_this_login"),
                                requiredAdditionalOption = true,
                                text = Localization.GetTextByKey("equip_more_high_attribute_question")
                            });
                            dialog.Open();
                            return;
                        }
                    }
                    else if (polishTnpSlot.quality > curSlot.quality)
                    {
                        var dialog = CaltariaWinManager.GetWindow<ConfirmDialog>();
                        dialog.confirmAction = (btn) =>
                        {
                            GamePlayerInfoManager.Instance.SetLoginPersistenceOptions(
                                "equip_polish_show_not_savewaring",
                                dialog.AddtionalOptionValue);
                            GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.EquipWashProps(
                                (int) selModeType, (int) selectedSlotType + 1, lockStates);
                            dialog.Close();
                        };
                        dialog.SetContent(new ConfirmDialog.Data
                        {
                            additionalOptionText = Localization.GetTextByKey("donot_show_again_for_this_login"),
                            requiredAdditionalOption = true,
                            text = Localization.GetTextByKey("equip_more_high_quality_question")
                        });
                        dialog.Open();
                        return;
                    }
                }
            }

            // Single washes go straight to the server; the result comes back through the
            // OnPolishResult event.
            if (!isAutoWashMode)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.EquipWashProps((int)selModeType, (int)selectedSlotType + 1, lockStates);
            }
            else
            {
                RequestWashPropsByAutoWash();
            }
        }

        /// <summary>
        /// Asks the server to apply the pending result to the slot; the view is rebuilt when
        /// OnUsePolishResult arrives.
        /// </summary>
        private void OnClickedUsePolishAttrButton()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.EquipEnableWashProps((int) selectedSlotType + 1);
        }

        /// <summary>
        /// Runs on each wash result. It refreshes the candidate column, then either keeps the stop
        /// label with accept controls hidden during an auto-wash run, or shows the reroll label,
        /// accept button and accept price. Material counts are refreshed last.
        /// </summary>
        private void OnPolishResult(EquipmentType data)
        {
            SetTempAttribute(data);

            if (isStartedForAutoWash)
            {
                btn0Text.text = Localization.GetTextByKey("ting_zhi_zi_dong_xi_lian");
                btn1.gameObject.SetActiveEfficiently(false);
                price.transform.parent.gameObject.SetActiveEfficiently(false);
            }
            else
            {
                btn0Text.text = Localization.GetTextByKey("zhong_xin_xi_lian");
                btn1.gameObject.SetActiveEfficiently(true);

                CommanderPolishEntity[] slots = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance
                    .GetSlotsTmpWasInfo4Client();
                CommanderPolishEntity entity = slots.Find((obj) => obj.slotType == data);

                KeyValuePair<CurrencyType, long> result =
                    GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetUsePolishResultCost(
                        entity.affixId, entity.attributes.Length);
                price.transform.parent.gameObject.SetActiveEfficiently(true);
                moneyIcon.sprite = UIMappings.GetMoneySmallIcon(result.Key);
                price.currencyType = result.Key;
                price.SetContent(result.Value);

                SetRepolishCost();
            }

            SetMat();
        }

        /// <summary>
        /// After the pending result is accepted, the slot is rebuilt from current data. The
        /// candidate column, accept button and price are then hidden explicitly and the button
        /// returns to the plain wash label.
        /// </summary>
        private void OnUsePolishAttrResult()
        {
            SelSlot(selectedSlotType);

            nextAttr.node.SetActiveEfficiently(false);
            nextSuit.ClearContent();
            nextSuit.Hide();

            btn1.gameObject.SetActiveEfficiently(false);
            price.transform.parent.gameObject.SetActiveEfficiently(false);

            btn0Text.text = Localization.GetTextByKey("xi_lian");
        }

        /// <summary>
        /// Resolves every widget by child path and wires clicks. Slot tiles, material cells and
        /// attribute rows are created from whatever children exist, but the four mode toggles are
        /// fetched by index 0 to 3.
        /// </summary>
        public override void InitUI()
        {
            slotSel = transform.GetChildComponent<UISpriteAnimationFxLoader>("Sel");

            Transform slots = this.transform.FindChild("Slots");
            this.slots = new Slot[slots.childCount];
            for (var i = 0; i < this.slots.Length; i++)
            {
                Transform slot = slots.GetChild(i);
                this.slots[i] = new Slot
                {
                    name = slot.GetChildComponent<Text>("Name"),
                    nameBgImage = slot.GetChildComponent<Image>("NameBgImage"),
                    quality = slot.GetChildComponent<Image>("Quality"),
                };

                // The tile passes its own RectTransform so SelSlot can read the slot type from its
                // name.
                slot.GetComponent<ButtonSimple>().AppendClick<RectTransform>(SelSlot);
            }

            Transform curAttr = this.transform.FindChild("CurAttr");
            this.curAttr.node = curAttr.gameObject;

            locks[0] = curAttr.GetChildComponent<Image>("Lock");
            locks[0].GetComponent<ButtonSimple>().AppendClick<Image>(OnLockTile);

            this.curAttr.fightValue = curAttr.GetChildComponent<CaltariaTextExt>("FightValueInfo/ValueInfo/Val");
            this.curAttr.name = curAttr.GetChildComponent<CaltariaTextExt>("Head/NameInfo/Name");
            Transform attrs = curAttr.FindChild("Attr");
            this.curAttr.heads = new CaltariaTextExt[attrs.childCount];
            this.curAttr.attrs = new CaltariaTextExt[attrs.childCount];
            for (var i = 0; i < this.curAttr.heads.Length; i++)
            {
                Transform attr = attrs.GetChild(i);
                this.curAttr.heads[i] = attr.GetChildComponent<CaltariaTextExt>("Head");
                this.curAttr.attrs[i] = attr.GetChildComponent<CaltariaTextExt>("Val");

                // locks has four entries, so CurAttr/Attr must have at most three children.
                locks[i + 1] = attr.GetChildComponent<Image>("Lock");
                locks[i + 1].GetComponent<ButtonSimple>().AppendClick<Image>(OnLockAttribute);
            }

            curSuit = transform.GetChildComponent<EquipmentSuit4PolishPanel>("CurSuit");

            Transform nextAttr = this.transform.FindChild("NextAttr");
            this.nextAttr.node = nextAttr.gameObject;

            this.nextAttr.fightValue = nextAttr.GetChildComponent<CaltariaTextExt>("FightValueInfo/ValueInfo/Val");
            this.nextAttr.name = nextAttr.GetChildComponent<CaltariaTextExt>("Head/NameInfo/Name");
            attrs = nextAttr.FindChild("Attr");
            this.nextAttr.heads = new CaltariaTextExt[attrs.childCount];
            this.nextAttr.attrs = new CaltariaTextExt[attrs.childCount];
            for (var i = 0; i < this.nextAttr.heads.Length; i++)
            {
                Transform attr = attrs.GetChild(i);
                this.nextAttr.heads[i] = attr.GetChildComponent<CaltariaTextExt>("Head");
                this.nextAttr.attrs[i] = attr.GetChildComponent<CaltariaTextExt>("Val");
            }

            fightValueArrowImage = nextAttr.GetChildComponent<Image>("FightValueArrowImage");
            fightValueChangedText = nextAttr.GetChildComponent<Text>("FightValueChangedText");

            nextSuit = transform.GetChildComponent<EquipmentSuit4PolishPanel>("NextSuit");
            suitFightValueArrowImage = nextSuit.GetChildComponent<Image>("FightValueArrowImage");
            suitFightValueChangedText = nextSuit.GetChildComponent<Text>("FightValueChangedText");

            Transform mode = this.transform.FindChild("ModeMenu");
            modeList = new RectTransform[mode.childCount];
            for (var i = 0; i < modeList.Length; i++)
            {
                modeList[i] = mode.GetChildComponent<RectTransform>(i);
            }

            Transform mats = this.transform.FindChild("Mats");
            stones = new StoneInfo[mats.childCount];
            for (var i = 0; i < stones.Length; i++)
            {
                Transform t = mats.GetChild(i);
                this.stones[i] = new StoneInfo
                {
                    name = t.GetChildComponent<Text>("Name"),
                    quality = t.GetChildComponent<Image>("Quality"),
                    count = t.GetChildComponent<Text>("Count"),
                    icon = t.GetChildComponent<Image>("Icon"),
                    node = t.gameObject,
                    addNode = t.GetChildComponent<RectTransform>("Add"),
                };
                // The cell passes its Transform so OnFindMat can read the item id from its name,
                // which SetMat sets.
                t.GetComponent<ButtonSimple>().AppendClick<Transform>(OnFindMat);
            }


            this.transform.GetChildComponent<Button>("Close").AppendClick(OnClickedCloseBtn);

            for (int i = 0; i < modeInfos.Length; i++)
            {
                modeInfos[i] = new ModeInfo();
            }

            Transform modemenu = this.transform.FindChild("ModeMenu");
            Toggle t0 = modemenu.GetChildComponent<Toggle>(0);
            t0.onValueChanged.AddListener(OnPolish0);
            modeInfos[0].button = t0;

            Toggle t1 = modemenu.GetChildComponent<Toggle>(1);
            t1.onValueChanged.AddListener(OnPolish1);
            modeInfos[1].button = t1;

            Toggle t2 = modemenu.GetChildComponent<Toggle>(2);
            t2.onValueChanged.AddListener(OnPolish2);
            modeInfos[2].button = t2;

            Toggle t3 = modemenu.GetChildComponent<Toggle>(3);
            t3.onValueChanged.AddListener(OnPolish3);
            modeInfos[3].button = t3;

            // Each mode toggle's own image and its LockImage child are found by the index name;
            // SetContent greys them out for locked modes.
            for (int i = 0; i < 4; i++)
            {
                modeInfos[i].img = modemenu.GetChildComponent<Image>(string.Empty + i);
                modeInfos[i].lockImage = modemenu.GetChildComponent<Image>(i + "/LockImage");
            }

            btn0 = this.transform.GetChildComponent<Button>("Polish");
            btn0.AppendClick(OnClickedPolishButton);
            btn1 = this.transform.GetChildComponent<Button>("EnablePolish");
            btn1.AppendClick(OnClickedUsePolishAttrButton);

            btn0Text = btn0.GetChildComponent<Text>("Text");
            btn1Text = btn1.GetChildComponent<Text>("Text");

            Transform price = this.transform.FindChild("Price");
            moneyIcon = price.GetChildComponent<Image>("Icon");
            this.price = price.GetChildComponent<RequireCurrencyLabel>("Text");

            Transform priceLock = this.transform.FindChild("LockPrice");
            polishMoneyIcon = priceLock.GetChildComponent<Image>("Icon");
            polishPrice = priceLock.GetChildComponent<Text>("Text");

            // All four lock images start with enabled set to false.
            locks.Foreach((img) => img.enabled = false);

            var rule = transform.GetChildComponent<Button>("RuleBtn");
            rule.AppendClick(OnClickedRuleButton);

            autoWashOptionButton = transform.GetChildComponent<Button>("AutoWashOptionButton");
            autoWashOptionButton.onClick.AddListener(OnClickedAutoWashOptionButton);

            batchWashToggle = transform.GetChildComponent<Toggle>("BatchWashToggle");
            batchWashToggle.onValueChanged.AddListener(OnBatchWashToggleValueChanged);
        }

        /// <summary>
        /// Expects the slot type as a boxed value; null leaves the panel unchanged. It redraws
        /// every slot tile, resets both buttons and the accept price, and reapplies the remembered
        /// mode. It then selects the slot and greys out every mode that is not yet unlocked. Locks
        /// are cleared before the slot is selected.
        /// </summary>
        public override void SetContent(object data)
        {
            ClearContent();

            if (data == null)
                return;

            isSettingContent = true;

            EquipmentType type = (EquipmentType) (int)data;
            selectedSlotType = type;
            lockStates.Clear();

            CommanderPolishEntity[] curSlots = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance
                .GetSlotsCurWashInfo4Client();
            for (var i = 0; i < curSlots.Length; i++)
            {
                CommanderPolishEntity curEntity = curSlots[i];
                Slot slot = slots[(int) curEntity.slotType];

                slot.name.text = curEntity.name ?? string.Empty;

                if (string.IsNullOrEmpty(curEntity.name))
                {
                    slot.nameBgImage.enabled = false;
                }
                else
                {
                    slot.nameBgImage.enabled = true;
                }

                slot.name.color = UIMappings.QualityToColor(curEntity.quality);
                slot.quality.sprite = UIMappings.QualityToPropCellBg(curEntity.quality);
            }

            btn0Text.text = Localization.GetTextByKey("xi_lian");
            btn1.gameObject.SetActiveEfficiently(false);
            price.transform.parent.gameObject.SetActiveEfficiently(false);

            bool isNormalModeActived = UnLockCheckWithoutAlert(1);

            // When even mode 1 is locked, Normal is forced and materials are shown without going
            // through a toggle handler, so no unlock toast appears.
            if (!isNormalModeActived)
            {
                selModeType = WashType.Normal;
                SetMat();
                SetRepolishCost();
            }
            else
            {
                switch (selModeType)
                {

                    case WashType.Normal:
                    case WashType.None:
                        // The direct handler call after setting isOn covers the case where toggle
                        // 0 was already on and no change event fires.
                        modeInfos[0].button.isOn = true;
                        OnPolish0(true);
                        break;

                    case WashType.Excellent:
                        OnPolish1(true);
                        break;

                    case WashType.Superior:
                        OnPolish2(true);
                        break;

                    case WashType.Myth:
                        OnPolish3(true);
                        break;
                }
            }


            SelSlot(type);

            for (int i = 0; i < modeInfos.Length; i++)
            {
                int level;
                bool show =
                    GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.IsActivePolishMode(i + 1,
                        out level);
                // Locked modes get the grey material and show their lock image; unlocked ones get
                // the default material.
                modeInfos[i].img.material = show ? null : UIMappings.GreyMaterial;
                modeInfos[i].lockImage.enabled = !show;
            }

            isSettingContent = false;
        }

        /// <summary>
        /// Refreshes the accept price label and the material counts without rebuilding the slot
        /// view.
        /// </summary>
        public override void RefreshContent()
        {
            price.RefreshContent();

            SetMat();
        }

        public override void ClearContent()
        {
        }

        /// <summary>
        /// Widgets for one mode toggle. Index 0 corresponds to unlock id 1.
        /// </summary>
        class ModeInfo
        {
            public UnityEngine.UI.Image img;//button 0 -> id 1
            public UnityEngine.UI.Toggle button;//mode button
            public UnityEngine.UI.Image lockImage;
        }

        /// <summary>
        /// Widgets for one material cell. addNode is shown when the owned count is short.
        /// </summary>
        class StoneInfo
        {
            public Image icon;
            public Image quality;
            public Text count;
            public Text name;
            public GameObject node;
            public RectTransform addNode;
        }

        /// <summary>
        /// Widgets for one slot tile in the slot list.
        /// </summary>
        class Slot
        {
            public Image quality;
            public Text name;
            public Image nameBgImage;
        }


        /// <summary>
        /// Opens the shared rule dialog with a localised title, a fixed English title and the
        /// localised rule text.
        /// </summary>
        private void OnClickedRuleButton()
        {
            RuleRankEntity data;

            RuleRankEntity data1 = new RuleRankEntity();
            {
                RuleRankEntity ruleRankEntity = data1;
                ruleRankEntity.titleCn = Localization.GetTextByKey("gui_ze");
                ruleRankEntity.titleEn = "RULE";
                ruleRankEntity.rules = Localization.GetTextByKey("xi_lian_kai_fang_deng_ji_jie_shao");
                data = ruleRankEntity;
            }

            CommonRuleTextDialog.Show(data, false);
        }

        #region 自动洗练

        /// <summary>
        /// Seconds left before a waiting auto-wash request counts as timed out. Update decrements
        /// it every frame, and each request resets it to timeoutForAutoWashRequest.
        /// </summary>
        private float countDownForTimeoutOfAutoWashRequest;

        /// <summary>
        /// 自动洗练点击事件
        /// </summary>
        private void OnClickedAutoWashOptionButton()
        {
            // Any running auto-wash is stopped before the options window opens with the current
            // mode's name and type.
            isAutoWashing = false;
            isStartedForAutoWash = false;

            var data = new EquipmentAutoWashOptionWindow.Data();
            data.washTypeName = GetWashTypeName();
            data.washType = selModeType;
            CaltariaWinManager.Show<EquipmentAutoWashOptionWindow>(data);
        }

        private void OnBatchWashToggleValueChanged(bool isOn)
        {
            // Turning batch wash off also stops any run in progress and clears the waiting flag.
            isAutoWashMode = isOn;
            if (!isAutoWashMode)
            {
                isStartedForAutoWash = false;
                isAutoWashing = false;
            }
        }

        /// <summary>
        /// 获得当前选中的洗练类型
        /// </summary>
        /// <returns></returns>
        private string GetWashTypeName()
        {
            switch (selModeType)
            {
                case WashType.Normal:
                    return Localization.GetTextByKey("pu_tong_xi_lian");
                case WashType.Excellent:
                    return Localization.GetTextByKey("you_xiu_xi_lian");
                case WashType.Superior:
                    return Localization.GetTextByKey("jing_liang_xi_lian");
                case WashType.Myth:
                    return Localization.GetTextByKey("chuan_shuo_xi_lian");
                // None, or any other value, has no name and gives an empty string.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// 用来处理超时停止自动洗练
        /// 超时后，强制把状态更新为停止,当处于自动洗练模式时，如果处于洗练等待结果时，倒数一直在执行，当倒数内获得协议回调时，自动把等待状态关闭
        /// </summary>
        private void Update()
        {
            // For example, with a 3-second timeout and no response, the flags are cleared after 3
            // seconds. A response that arrives first clears isAutoWashing in its callback, so the
            // expired countdown no longer matters.
            countDownForTimeoutOfAutoWashRequest -= Time.deltaTime;
            if (isAutoWashing && isAutoWashMode && countDownForTimeoutOfAutoWashRequest <= 0)
            {
                isStartedForAutoWash = false;
                isAutoWashing = false;
            }
        }

        /// <summary>
        /// 对方有可能会有神锁选项存在，如果存在神锁，那么就需要选择神锁
        /// </summary>
        private void RequestWashPropsByAutoWash()
        {
            // The god-key state of the mode decides which callback judges the result. The
            // materials check runs first, and a shortage shows a toast and ends the run without a
            // request. After a request, the timeout is armed and both flags are set. On the first
            // request of a run, setting isStartedForAutoWash re-runs SetContent, which turns btn0
            // into the stop button.
            var isEquipGod = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetEquipGodKeyAutoWashState((int)selModeType);
            if (isAutoWashMode)
            {
                var isWashMaterialSatisfied = IsWashMaterialsCountSatisfait();
                if (!isWashMaterialSatisfied)
                {
                    Toast.ShowTip(Localization.GetTextByKey("xu_yao_xiao_hao_de_wu_pi_shu_liang_bu_zhu"));
                    isStartedForAutoWash = false;
                    isAutoWashing = false;
                    return;
                }


                if (isEquipGod)
                {
                    GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.EquipWashProps4CallBack((int)selModeType, (int)selectedSlotType + 1, lockStates, OnHandleWashResultForAutoGodKeyWash);
                }
                else
                {
                    GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.EquipWashProps4CallBack((int)selModeType, (int)selectedSlotType + 1, lockStates, OnHandleWashResultForAutoExpectedSuite);
                }
            }

            countDownForTimeoutOfAutoWashRequest = timeoutForAutoWashRequest;
            isAutoWashing = true;
            isStartedForAutoWash = true;
        }

        /// <summary>
        /// 当这个界面本身为自动洗练模式时的协议回调
        /// 当获得结果以后，结束等待结果的状态
        /// 如果预洗练出来的装备优于当前装备，那么停止，否则就等待一段时间后(waitTimeForNextAutoWash)，在仍处于自动洗练状态并且界面未关闭时继续洗练
        /// </summary>
        /// <param name="obj"></param>
        private void OnHandleWashResultForAutoGodKeyWash(EquipWashPropsProtoBufResponse obj)
        {
            // Clears the waiting flag first. It stops when the pending result beats the current
            // one under the same rules as the manual warning, or when there is no pending result.
            // Otherwise it schedules another request.
            isAutoWashing = false;
            CommanderPolishEntity[] slots = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetSlotsTmpWasInfo4Client();
            CommanderPolishEntity polishTnpSlot = slots.Find((slot) => slot.slotType == selectedSlotType);
            var hasAttr = polishTnpSlot.affixId > 0;
            if (hasAttr)
            {
                CommanderPolishEntity[] curSlots = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetSlotsCurWashInfo4Client();
                CommanderPolishEntity curSlot = curSlots.Find((slot) =>slot.slotType == selectedSlotType);
                if (polishTnpSlot.quality == curSlot.quality && polishTnpSlot.affixId == curSlot.affixId)
                {
                    if (curSlot.fightValue < polishTnpSlot.fightValue)
                    {
                        isStartedForAutoWash = false;
                        return;
                    }
                }
                else if (polishTnpSlot.quality > curSlot.quality)
                {
                    isStartedForAutoWash = false;
                    return;
                }

                StartCoroutine(DealyInvokeAutoWash());
            }
            else
            {
                isStartedForAutoWash = false;
            }
        }

        /// <summary>
        /// After the interval, another request is sent only if the component still exists and is
        /// active and enabled, auto mode is on, the run has not been stopped, and materials
        /// suffice. Any other case ends the run.
        /// </summary>
        private IEnumerator DealyInvokeAutoWash()
        {
            yield return new WaitForSeconds(waitTimeForNextAutoWash);

            if (this != null && this.isActiveAndEnabled && isAutoWashMode && isStartedForAutoWash)
            {
                var isMaterialCountOk = IsWashMaterialsCountSatisfait();
                if (isMaterialCountOk)
                {
                    RequestWashPropsByAutoWash();
                    countDownForTimeoutOfAutoWashRequest = timeoutForAutoWashRequest;
                    isAutoWashing = true;
                }
                else
                {
                    isStartedForAutoWash = false;
                }
            }
            else
            {
                isStartedForAutoWash = false;
            }
        }

        /// <summary>
        /// 处理如果指定了锁定属性时的处理，如果指定了洗练目标装备，那么就要判断如果达到目标就要停止
        /// </summary>
        private void OnHandleWashResultForAutoExpectedSuite(EquipWashPropsProtoBufResponse obj)
        {
            // Clears the waiting flag first. It stops once EquipManager reports that the pending
            // affix meets the target set for this mode, or when there is no pending result.
            // Otherwise it schedules another request.
            isAutoWashing = false;
            CommanderPolishEntity[] slots = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetSlotsTmpWasInfo4Client();
            CommanderPolishEntity polishTnpSlot = slots.Find((slot) => slot.slotType == selectedSlotType);
            var hasAttr = polishTnpSlot.affixId > 0;
            if (hasAttr)
            {
                bool hasResultExpectedSuite = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetEquipAutoWashTargetSuiteState((int)selModeType, polishTnpSlot.affixId);
                if (hasResultExpectedSuite)
                {
                    isStartedForAutoWash = false;
                }
                else
                {
                    StartCoroutine(DealyInvokeAutoWash());
                }
            }
            else
            {
                isStartedForAutoWash = false;
            }
        }


        /// <summary>
        /// True only if every material of the selected mode is owned in at least the required
        /// count. For example, 4 owned against 5 needed gives -1 and false; an empty material list
        /// gives true.
        /// </summary>
        private bool IsWashMaterialsCountSatisfait()
        {
            List<KeyValuePair<int, int>> materials = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetPolishMaterialInfos((int)selModeType);
            for (int i = 0; i < materials.Count; i++)
            {
                KeyValuePair<int, int> m = materials[i];
                BackPackItemInfo info = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(m.Key);
                var result = info.itemCount - m.Value;
                if (result < 0)
                {
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
