/*
 * Lets the player pick a quantity and then either use an owned reform resource item from the
 * backpack or buy BlackCrystal currency. InitUI binds the widgets and reads propId and
 * singleBuyNum from MechaReformUtil. SetInnerContent chooses the mode from the backpack count of
 * propId and sets the minValue/maxValue bounds. The Min, Max, Add and Reduce buttons and the input
 * field all route through the clamping SelectNum setter, which updates the quantity text and the
 * price. Confirm sends a use-item or buy-currency request with SelectNum. propInfo.itemCount is
 * re-read by most handlers to tell the two modes apart.
 */
using Telderix.Common;
using Gen4;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.common;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 购买洗练玛瑙的对话框
    /// </summary>
    public class MechaGrowthReformBuyResDialog : Dialog
    {
        Image propQualityImg;
        Image propIconImg;
        Text propNumText;
        Text propNameText;
        Text propOwnNumText;
        Text propTipsText;
        Image resIconImg;
        Text resCountText;
        Text selectNumText;
        InputField resInput;
        Text restBuyTimesText;
        GameObject totalCostObj;//表示使用玛瑙时隐藏
        Image totalCostIconImg;
        Text totalCostText;//玛瑙的价格

        Text confirmText;

        /// <summary>
        /// Starts as an empty instance so handlers have a non-null value until SetInnerContent
        /// replaces it with the backpack lookup.
        /// </summary>
        BackPackItemInfo propInfo = new BackPackItemInfo();
        /// <summary>
        /// Lower clamp for live typing in InputNum; nothing in this class assigns it, so it stays 0
        /// while minValue can be 1.
        /// </summary>
        int inputMinValue;
        /// <summary>
        /// Inclusive bounds for SelectNum; SetInnerContent overwrites these defaults on every show.
        /// </summary>
        int minValue = 1;
        int maxValue = 10;
        int restBuyTimes;//剩余的购买玛瑙次数

        int propId;//背包中直接使用洗练玛瑙的id
        /// <summary>
        /// Per-item amount used as a multiplier in use mode; the default is replaced by the config
        /// read at the end of InitUI.
        /// </summary>
        int singleBuyNum = 10000;

        /// <summary>
        /// inputNum follows the text while it is being typed; selectNum is the committed quantity
        /// that Confirm sends.
        /// </summary>
        int inputNum = 0;
        int selectNum = 0;

        protected override void InitUI()
        {
            Transform panelTrans = tran.Find(@"Root/Panel");
            panelTrans.GetChildComponent<Button>(@"Bg/Close").onClick.AddListener(Close);
            panelTrans.GetChildComponent<Button>(@"Number/Min").onClick.AddListener(OnClickMin);
            panelTrans.GetChildComponent<Button>(@"Number/Max").onClick.AddListener(OnClickMax);
            panelTrans.GetChildComponent<ButtonRepeat>(@"Number/Reduce").onClick.AddListener(OnClickReduce);
            panelTrans.GetChildComponent<ButtonRepeat>(@"Number/Add").onClick.AddListener(OnClickAdd);
            panelTrans.GetChildComponent<Button>(@"Confirm").onClick.AddListener(OnClickConfirm);

            propQualityImg = panelTrans.GetChildComponent<Image>(@"Prop/Quality");
            propIconImg = panelTrans.GetChildComponent<Image>(@"Prop/Icon");
            propNumText = panelTrans.GetChildComponent<Text>(@"Prop/Num");
            propNameText = panelTrans.GetChildComponent<Text>(@"Text/Name");
            propOwnNumText = panelTrans.GetChildComponent<Text>(@"Text/Num");
            propTipsText = panelTrans.GetChildComponent<Text>(@"Text/Tips");

            resIconImg = panelTrans.GetChildComponent<Image>(@"ResNum/Icon");
            resCountText = panelTrans.GetChildComponent<Text>(@"ResNum/Count");
            resInput = panelTrans.GetChildComponent<InputField>(@"Number");
            resInput.onValueChanged.AddListener(OnValueChanged);
            resInput.onEndEdit.AddListener(OnSubmit);
            selectNumText = panelTrans.GetChildComponent<Text>(@"Number/Text");

            restBuyTimesText = panelTrans.GetChildComponent<Text>(@"RestBuyTimes");
            totalCostObj = panelTrans.Find(@"TotalCost").gameObject;
            totalCostIconImg = panelTrans.GetChildComponent<Image>(@"TotalCost/Icon");
            totalCostText = panelTrans.GetChildComponent<Text>(@"TotalCost/Count");

            confirmText = panelTrans.GetChildComponent<Text>(@"Confirm/Text");

            // propId must be set here before SetInnerContent looks the item up in the backpack.
            MechaReformUtil.GetBuyResConfig(out singleBuyNum, out propId);
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        public override void ClearContent()
        {
        }

        public override void RefreshContent()
        {
        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            base.SetJumpContent(jumpDict);
            // The jump path passes null data, which SetInnerContent ignores because it rebuilds
            // everything from the managers.
            SetContent(null);
        }

        protected override void RegisterEvent()
        {
            // Any consumption-goods change re-runs SetContent; UnregisterEvent removes the same
            // handler.
            CaltariaUnityEventManager.AddListener<DataNotifyConsumptionGoodsInfoChanged>("OnDataNotifyConsumptionGoodsInfoChanged", OnDataNotifyConsumptionGoodsInfoChanged);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyConsumptionGoodsInfoChanged>("OnDataNotifyConsumptionGoodsInfoChanged", OnDataNotifyConsumptionGoodsInfoChanged);
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // An itemCount above zero selects use mode; otherwise the dialog is in buy mode.
            propInfo = PackageManager.Instance.GetProp(propId);
            SetOwnNum();

            // The total-cost row only appears in buy mode, because using owned items costs
            // nothing.
            totalCostObj.SetActive(propInfo.itemCount <= 0);
            if (propInfo.itemCount > 0)//有资源可以使用时
            {
                minValue = 1;
                maxValue = propInfo.itemCount;
                propTipsText.text = "reform_use_tip".GetTextByKey();
                confirmText.text = "reform_use".GetTextByKey();
                restBuyTimesText.text = string.Empty;
            }
            else
            {
                int boughtCount = CurrencyBuyManager.Instance.GetBoughtCount(CurrencyType.BlackCrystal);
                int buyTotalCount = VipManager.Instance.GetBlackCrystalBuyTimes();

                // Example: 5 allowed purchases and 2 already bought give min 1, restBuyTimes 3,
                // and with a cap of 10 max 3; with 5 bought, min, rest and max are all 0.
                minValue = buyTotalCount > boughtCount ? 1 : 0;//剩余购买次数大于0时，最小值为1
                restBuyTimes = buyTotalCount - boughtCount;//剩余的购买次数

                int singleMaxCount = MechaReformUtil.GetSingleBuyBlackCrystalMaxCount();//每次购买的上限个数
                maxValue = Mathf.Min(restBuyTimes, singleMaxCount);//最大值

                // Covers a cap below 1 while purchases remain, so the range collapses to 0..0
                // instead of being inverted.
                if (maxValue < minValue)
                {
                    minValue = maxValue = 0;
                }

                propTipsText.text = "reform_buy_tip".GetTextByKey();
                confirmText.text = "reform_buy".GetTextByKey();
                restBuyTimesText.text = "jin_ri_sheng_yu_ci_shu_mao_hao_template".GetTextFormatEx(restBuyTimes);
            }
            resCountText.text = singleBuyNum.ToString();

            // Going through the setter clamps the value and fills in the quantity or price text
            // for the chosen mode.
            SelectNum = minValue;
            resInput.text = minValue.ToString();

            // Quality, icon and name come from this reward lookup rather than from propInfo; on
            // null the images keep their previous sprites.
            var rewardEntity = PackageManager.Instance.GetRewardById(216, 0L);
            if (rewardEntity != null)
            {
                propQualityImg.sprite = rewardEntity.Quality;
                propIconImg.sprite = rewardEntity.Icon;
                propNameText.text = rewardEntity.ItemNameWithQualityColor;
            }

            return this;
        }

        void SetOwnNum()
        {
            // Shows the BlackCrystal currency balance, not the backpack count of propId.
            propOwnNumText.text = "reform_buy_own".GetTextFormatEx(CurrencyManager.Instance.GetCurrencyValue(CurrencyType.BlackCrystal));
        }

        void OnClickMin()
        {
            SelectNum = minValue;
        }

        void OnClickMax()
        {
            // Only blocks buy mode once no purchases remain; in use mode the clamp alone is
            // enough.
            if (propInfo.itemCount <= 0 && restBuyTimes <= 0)
            {
                Toast.ShowTip("yi_da_gou_mai_ci_shu_shang_xian".GetTextByKey());
                return;
            }
            SelectNum = maxValue;
        }

        void OnClickReduce()
        {
            // No guard is needed because the setter clamps, so pressing at minValue leaves the
            // value unchanged.
            SelectNum--;
        }

        void OnClickAdd()
        {
            if (propInfo.itemCount <= 0 && restBuyTimes <= 0)
            {
                Toast.ShowTip("yi_da_gou_mai_ci_shu_shang_xian".GetTextByKey());
                return;
            }
            SelectNum++;
        }

        void OnValueChanged(string str)
        {
            int num = 0;
            // Unparsable text such as "" or "-" leaves num at 0, which the InputNum clamp then
            // raises to inputMinValue.
            int.TryParse(str, out num);

            if(InputNum != num)
            {
                InputNum = num;
            }
        }

        /// <summary>
        /// Clamps a typed value to inputMinValue..maxValue and refreshes the amount or price
        /// without rewriting the field, so typing is not overwritten; selectNum changes only when
        /// editing ends.
        /// </summary>
        int InputNum
        {
            get { return inputNum; }
            set
            {
                inputNum = value;
                if (inputNum < inputMinValue)
                {
                    inputNum = inputMinValue;
                }
                if (inputNum > maxValue)
                {
                    inputNum = maxValue;
                }

                // Example in use mode: singleBuyNum 10000 and 3 typed show 30000.
                if(propInfo.itemCount > 0)
                {
                    resCountText.text = (singleBuyNum * inputNum).ToString();
                }
                else
                {
                    SetBuyCost(inputNum);
                }

            }
        }

        /// <summary>
        /// Commits the edited text through SelectNum, which clamps it and writes the clamped number
        /// back into the field.
        /// </summary>
        void OnSubmit(string str)
        {
            int num = 0;
            int.TryParse(str, out num);

            if(SelectNum != num)
            {
                SelectNum = num;
            }
        }

        int SelectNum
        {
            get { return selectNum; }
            set
            {
                selectNum = value;
                // The minimum is checked first and the maximum second; SetInnerContent keeps
                // minValue <= maxValue, so the result always lies in range.
                if (selectNum < minValue)
                {
                    selectNum = minValue;
                }
                if (selectNum > maxValue)
                {
                    selectNum = maxValue;
                }

                // Setting the InputField text raises onValueChanged, so OnValueChanged and
                // InputNum also run and repeat the display update.
                resInput.text = selectNum.ToString();

                if (propInfo.itemCount > 0)
                {
                    resCountText.text = (singleBuyNum * selectNum).ToString();
                }
                else
                {
                    SetBuyCost(selectNum);
                }

            }
        }

        /// <summary>
        /// 设定购买的花费
        /// </summary>
        void SetBuyCost(int times)
        {

            // The price depends on how many purchases have already been made, so it is queried
            // from CurrencyBuyManager with the current bought count and the requested number of
            // times.
            var boughtCount = CurrencyBuyManager.Instance.GetBoughtCount(CurrencyType.BlackCrystal);
            int singleCrystal;
            int totalCrystal;
            CurrencyBuyManager.Instance.GetBlackCrystalBuyInfo(boughtCount, times, out singleCrystal, out totalCrystal);

            // In buy mode resCountText shows the amount for a single purchase, while totalCostText
            // shows the combined cost of all requested times.
            resCountText.text = singleCrystal.ToString();
            totalCostText.text = totalCrystal.ToString();

        }

        void OnClickConfirm()
        {
            //使用道具
            if (propInfo.itemCount > 0)
            {   
                // Sends the request and leaves the dialog open; the view is refreshed only by the
                // event handler below.
                PackageManager.Instance.ReqUseItem(propInfo.itemId, propInfo.itemSeq, SelectNum);
            }
            else
            {
                CurrencyBuyManager.Instance.net.ReqBuyCurrency(CurrencyType.BlackCrystal, SelectNum);
            }
        }

        /// <summary>
        /// 询价结果返回
        /// </summary>
        void OnDataNotifyConsumptionGoodsInfoChanged(DataNotifyConsumptionGoodsInfoChanged notify)
        {
            // Re-runs SetContent so mode, bounds and prices are recomputed from the updated
            // counts.
            SetContent(null);
        }
    }
}
