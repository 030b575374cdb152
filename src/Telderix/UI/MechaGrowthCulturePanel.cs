/*
 * Renders the training screen for one mecha and sends its train, save and give-up requests.
 * SetContent looks up the mecha in HeroGrowManager by id. It then calls UpdateAtributeList to
 * build one cell per attribute limit, and UpdateToggleUI to fill the prices for single, multi and
 * diamond-type training. While temporary training results are pending, the train buttons give way
 * to cancel/save buttons, and the sign of those results decides which of them can be used. The
 * last mecha found is kept in mechaInfo and re-rendered on enable, on changes to that mecha and on
 * consumable changes. Every click handler reads mechaInfo.mechaId.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class MechaGrowthCulturePanel : UIPanel
    {
        /// <summary>
        /// Parent of the single and multi train buttons; it is shown only while no temporary
        /// training results are pending, the opposite of editButtonsRoot.
        /// </summary>
        private Transform trainButtonsRoot;

        private CaltariaTextExt onceMoneyText;
        private Image oncePriceIconImage;

        private CaltariaTextExt tenthMoneyText;
        private Image tenthPriceIconImage;
        /// <summary>
        /// Label formatted with VipManager's train count, the same count the multi button sends and
        /// prices.
        /// </summary>
        private CaltariaTextExt tenthText;


        /// <summary>
        /// Parent of cancel and save; it is shown only while temporary training results are
        /// pending.
        /// </summary>
        private Transform editButtonsRoot;
        private Image diamondTypeCurrencyIconImage;
        private CaltariaTextExt diamondTypeCurrencyValText;

        private CaltariaTextExt guildPointMoneyText;

        private UIListBase attUIList;

        /// <summary>
        /// Chooses the training kind for both train buttons: on sends normal training, off sends
        /// advanced training.
        /// </summary>
        private Toggle normalTypeToggle;

        private Button cancelButton;
        private Button saveButton;

        private Button onceButton;
        private Button tenthButton;


        /// <summary>
        /// Last mecha resolved by SetContent. It is null until a lookup succeeds, and all
        /// re-renders and click handlers read its mechaId.
        /// </summary>
        private MechaInfo mechaInfo;

        public override void InitUI()
        {
            // Paths are relative to the panel root and must match the prefab hierarchy; Btn0 holds
            // the train buttons and Btn1 holds cancel/save.
            trainButtonsRoot = tran.GetChildComponent<Transform>("Btn0");

            onceButton = tran.GetChildComponent<Button>("Btn0/Once");
            onceButton.AppendClick(OnClickedOnceButton);
            onceMoneyText = tran.GetChildComponent<CaltariaTextExt>("Btn0/Once/MoneyLayout/OnceMoney");
            oncePriceIconImage = tran.GetChildComponent<Image>("Btn0/Once/MoneyLayout/OncePriceIcon");

            tenthButton = tran.GetChildComponent<Button>("Btn0/Tenth");
            tenthButton.AppendClick(OnClickedTenthButton);
            tenthMoneyText = tran.GetChildComponent<CaltariaTextExt>("Btn0/Tenth/MoneyLayout/TenthMoney");
            tenthPriceIconImage = tran.GetChildComponent<Image>("Btn0/Tenth/MoneyLayout/TenthPriceIcon");
            tenthText = tran.GetChildComponent<CaltariaTextExt>("Btn0/Tenth/TenthText");

            editButtonsRoot = tran.GetChildComponent<Transform>("Btn1");
            cancelButton = tran.GetChildComponent<Button>("Btn1/Cancel");
            cancelButton.AppendClick(OnClickedCancelButton);
            saveButton = tran.GetChildComponent<Button>("Btn1/Save");
            saveButton.AppendClick(OnClickedSaveButton);
            diamondTypeCurrencyIconImage = tran.GetChildComponent<Image>("DiamondTypeToggle/DiamondTypeCurrencyIcon");
            diamondTypeCurrencyValText = tran.GetChildComponent<CaltariaTextExt>("DiamondTypeToggle/DiamondTypeCurrencyVal");

            var guildPointAddButton = tran.GetChildComponent<Button>("GuildPoint/GuildPointAdd");
            guildPointAddButton.AppendClick(OnClickedGuildPointAddButton);
            guildPointMoneyText = tran.GetChildComponent<CaltariaTextExt>("GuildPoint/GuildPointMoney");

            attUIList = tran.GetChildComponent<UIListBase>("ListVertical");

            normalTypeToggle = tran.GetChildComponent<Toggle>("NormalTypeToggle");
            // The panel starts in normal training mode each time InitUI runs.
            normalTypeToggle.isOn = true;
        }

        private void OnEnable()
        {
            // Listeners exist only while the panel is enabled, so changes sent while it was hidden
            // are missed; the SetContent call below re-renders from current manager data to cover
            // them.
            CaltariaUnityEventManager.AddListener<DataNotifyMechaInfoChanged>("OnDataNotifyMechaInfoChanged", OnDataNotifyMechaInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyConsumptionGoodsInfoChanged>("OnDataNotifyConsumptionGoodsInfoChanged", OnDataNotifyConsumptionGoodsInfoChanged);

            if (mechaInfo != null)
            {
                SetContent(mechaInfo.mechaId);
            }
        }

        private void OnDisable()
        {
            // Removes the same names and handlers added in OnEnable, so a disabled panel stops
            // re-rendering.
            CaltariaUnityEventManager.RemoveListener<DataNotifyMechaInfoChanged>("OnDataNotifyMechaInfoChanged", OnDataNotifyMechaInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyConsumptionGoodsInfoChanged>("OnDataNotifyConsumptionGoodsInfoChanged", OnDataNotifyConsumptionGoodsInfoChanged);
        }

        /// <summary>
        /// Any consumable change re-renders the panel, because SetContent re-reads the guild point
        /// balance and the prices shown here.
        /// </summary>
        private void OnDataNotifyConsumptionGoodsInfoChanged(DataNotifyConsumptionGoodsInfoChanged notify)
        {
            if (mechaInfo != null)
            {
                SetContent(mechaInfo.mechaId);
            }
        }

        private void OnDataNotifyMechaInfoChanged(DataNotifyMechaInfoChanged notify)
        {
            // Changes to other mechas are ignored. The notified object is used only for its id,
            // and SetContent fetches fresh data from HeroGrowManager.
            if (mechaInfo != null && notify.mechaInfo.mechaId == mechaInfo.mechaId)
            {
                SetContent(mechaInfo.mechaId);
            }
        }

        /// <summary>
        /// Accepts anything whose ToString parses as an integer mecha id, such as an int or its
        /// string form; null data leaves the panel unchanged. If the manager has no mecha for the
        /// id, mechaInfo becomes null and no part of the view is updated.
        /// </summary>
        public override void SetContent(object data)
        {
            if (data != null)
            {
                var mechaId = data.ToString().ToInteger();

                mechaInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(mechaId);
                var isActiveMecha = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsActiveMecha(mechaId);
                if (mechaInfo != null)
                {
                    UpdateAtributeList();
                    UpdateToggleUI();

                    var moneyDesc = GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance.GetCurrencyValue(CurrencyType.GuildOfferPoint).ToTenThousandString();
                    guildPointMoneyText.SetText(moneyDesc);

                    // Inactive mechas get greyed train buttons; the click handlers still check
                    // activation themselves before sending anything.
                    if (!isActiveMecha)
                    {
                        onceButton.GetComponent<RectTransform>().GreyOutAllImages();
                        tenthButton.GetComponent<RectTransform>().GreyOutAllImages();
                    }
                }
            }
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        //培养 = 原始值 + 培养的临时值
        private void UpdateAtributeList()
        {
            // Rebuilds the list from scratch with one cell per entry in the level's limits. Each
            // cell pairs the saved value from trainedPropInfos with the pending value from
            // tmpPropInfos4Train, which is zero when nothing is pending.
            if (mechaInfo != null)
            {
                attUIList.Clear();

                var cultureMaxLimits = HeroGrowUtil.GetCultureMaxLimit(mechaInfo.level);
                var result = new List<MechaGrowthCultureCell.Data>();
                var isDirectRollBack = true;
                var isDirectResolve = true;

                // A null or empty pending list both mean no result awaits a decision, so the train
                // buttons show; any pending entries switch the panel to cancel/save.
                if (mechaInfo.tmpPropInfos4Train != null)
                {
                    trainButtonsRoot.gameObject.SetActive(mechaInfo.tmpPropInfos4Train.Count == 0);
                    editButtonsRoot.gameObject.SetActive(!(mechaInfo.tmpPropInfos4Train.Count == 0));
                }
                else
                {
                    trainButtonsRoot.gameObject.SetActive(true);
                    editButtonsRoot.gameObject.SetActive(false);
                }


                if (mechaInfo.tmpPropInfos4Train == null || mechaInfo.tmpPropInfos4Train.Count == 0)
                {
                    for (var i = 0; i < cultureMaxLimits.Count; i++)
                    {
                        var targetLimit = cultureMaxLimits[i];
                        //滚动list的时候，可能会回收
                        var targetCulture = mechaInfo.trainedPropInfos.Find(a => a.attrType == targetLimit.attrType);
                        // A limit type with no saved value logs an error and returns before
                        // AddByObjectPool, which leaves the just-cleared list empty rather than
                        // partly filled.
                        if (targetCulture == null)
                        {
                            if (BLDebug.isLogErrorEnabled) BLDebug.LogErrorFormat("对应的类型没有培养上限|Type={0}", targetLimit.attrType);
                            return;
                        }

                        var data = new MechaGrowthCultureCell.Data();

                        data.originalValue = targetCulture.attrValue;
                        data.tmpTrainedValue = 0;
                        data.maxAttributeInfo = targetLimit;

                        result.Add(data);
                    }
                }
                else
                {
                    for (var i = 0; i < cultureMaxLimits.Count; i++)
                    {
                        var targetLimit = cultureMaxLimits[i];
                        //滚动list的时候，可能会回收
                        var targetCulture = mechaInfo.trainedPropInfos.Find(a => a.attrType == targetLimit.attrType);
                        if (targetCulture == null)
                        {
                            if (BLDebug.isLogErrorEnabled) BLDebug.LogErrorFormat("对应的类型没有培养上限|Type={0}", targetLimit.attrType);
                            return;
                        }

                        // Every limit type also needs a pending entry when training results exist;
                        // if one is absent, the method returns the same way before any cell is
                        // added.
                        var targetTrained = mechaInfo.tmpPropInfos4Train.Find(kv => kv.attrType == targetLimit.attrType);
                        if (targetTrained == null)
                        {
                            if (BLDebug.isLogErrorEnabled) BLDebug.LogErrorFormat("对应的临时类型没有培养原始数据|Type={0}", targetLimit.attrType);
                            return;
                        }

                        // Zero entries leave both flags untouched. isDirectRollBack stays true
                        // only if every nonzero pending value is positive, and isDirectResolve
                        // only if every one is negative. For example, +3, 0, +2 keeps the first;
                        // -1, -4 keeps the second; +2, -1 clears both. With all zeros both flags
                        // stay true, and the first branch below wins.
                        if (targetTrained.attrValue != 0)
                        {
                            isDirectRollBack = targetTrained.attrValue > 0 && isDirectRollBack; //滚回
                            isDirectResolve = targetTrained.attrValue < 0 && isDirectResolve; //分解
                        }

                        var data = new MechaGrowthCultureCell.Data();

                        data.originalValue = targetCulture.attrValue;
                        data.tmpTrainedValue = targetTrained.attrValue;
                        data.maxAttributeInfo = targetLimit;

                        result.Add(data);
                    }

                    // When every change is a gain, only save can be used; when every change is a
                    // loss, only cancel can be used.
                    if (isDirectRollBack)
                    {
                        cancelButton.DisableUISelectable();
                        saveButton.EnableUISelectable();
                    }
                    else if (isDirectResolve)
                    {
                        cancelButton.EnableUISelectable();
                        saveButton.DisableUISelectable();
                    }
                    else //有重复，可能既有增加，也有损耗，二者都可以点击
                    {
                        saveButton.EnableUISelectable();
                        cancelButton.EnableUISelectable();
                    }
                }

                // Cells are taken from the list's object pool and filled from the collected Data,
                // in limit order.
                attUIList.AddByObjectPool(result);
            }
        }

        /// <summary>
        /// Fills price texts, colours and icons. In each cost pair, Key selects the currency icon
        /// and Value gives the amount. The multi price is the normal cost times VipManager's train
        /// count, for example 200 × 10 = 2000, and it uses the normal currency whatever the toggle
        /// state.
        /// </summary>
        private void UpdateToggleUI()
        {
            var advanceTypeCost = HeroGrowUtil.GetAdvanceCultureCost();
            var normalTypeCost = HeroGrowUtil.GetNormalCultureCost();

            onceMoneyText.SetText(normalTypeCost.Value.ToTenThousandString());
            onceMoneyText.txt.color = TextColorUtil.SetExpendLegionContributionColor(normalTypeCost.Value);
            oncePriceIconImage.sprite = UIMappings.GetMoneyIcon(normalTypeCost.Key);

            var tensOfTimesExpend = normalTypeCost.Value * GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetTrainCount();
            tenthMoneyText.SetText(tensOfTimesExpend.ToTenThousandString());
            tenthMoneyText.txt.color = TextColorUtil.SetExpendLegionContributionColor(tensOfTimesExpend);
            tenthPriceIconImage.sprite = UIMappings.GetMoneyIcon(normalTypeCost.Key);

            diamondTypeCurrencyValText.SetText(advanceTypeCost.Value.ToTenThousandString());
            diamondTypeCurrencyValText.txt.color = TextColorUtil.SetExpendDiamondColor(advanceTypeCost.Value);
            diamondTypeCurrencyIconImage.sprite = UIMappings.GetMoneyIcon(advanceTypeCost.Key);

            tenthText.SetText(Localization.GetTextFormatEx("pei_yang_ci", GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetTrainCount()));
        }


        private void OnClickedOnceButton()
        {
            // When the mecha is not activated, the helper shows its warning and the handler sends
            // nothing.
            if (!HeroGrowUtil.CheckIfMechaActivatedThenShowWarningMessage(mechaInfo.mechaId))
            {
                return;
            }

            if (normalTypeToggle.isOn)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowNormalTrain(mechaInfo.mechaId, 1);
            }
            else
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowAdvancedTrain(mechaInfo.mechaId, 1);
            }
        }

        private void OnClickedTenthButton()
        {
            if (!HeroGrowUtil.CheckIfMechaActivatedThenShowWarningMessage(mechaInfo.mechaId))
            {
                return;
            }

            // The count is read on each click, so the request matches the count that
            // UpdateToggleUI priced and labelled.
            var trainCount = GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetTrainCount();
            if (normalTypeToggle.isOn)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowNormalTrain(mechaInfo.mechaId, trainCount);
            }
            else
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowAdvancedTrain(mechaInfo.mechaId, trainCount);
            }
        }

        private void OnClickedCancelButton()
        {
            // Unlike the train handlers, this discards the pending results without an activation
            // check.
            GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowGiveUpTrainProperties(mechaInfo.mechaId);
        }

        private void OnClickedSaveButton()
        {
            // Commits the pending training results of the current mecha, again without an
            // activation check.
            GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.HeroGrowSaveTrainProperties(mechaInfo.mechaId);
        }

        /// <summary>
        /// Does nothing while the army group function is locked. Otherwise it jumps to donation
        /// when the player's army group id is above zero, or to joining a group when the id is zero
        /// or less.
        /// </summary>
        private void OnClickedGuildPointAddButton()
        {
            if (!MainWindow.MoudleIsUnLock((int)Gamefunc.ArmyGroup))
            {
                return;
            }
            var armyGroupId = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetArmyGroupId();
            if (armyGroupId > 0)
            {
                var jumpcode = FixedJumpPointUtil.GetMechaGrowthCultureToDonationOfCorpsJumpCode();
                GecaoshoulieGameManager.JumpTo(jumpcode);
            }
            else
            {
                var jumpcode = FixedJumpPointUtil.GetMechaGrowthCultureToJoinInCorpsJumpCode();
                GecaoshoulieGameManager.JumpTo(jumpcode);
            }
        }
    }
}
