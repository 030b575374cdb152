/*
 * Shows a count dialog for buying, selling or using one backpack item. SetInnerContent takes a
 * CounterWindow.Data and works out the count cap, the per-unit value and the currency, then fills
 * the widgets that InitUI looked up once. The Add, Reduce, Min and Max buttons and typing in the
 * field each clamp the count, write it back to the field and redraw the total, which is count
 * times unit, through SetTotalCost. Confirm raises onConfirm with the count read from the field.
 * The currency and the last total persist between calls until OnClosed resets them.
 */
using Telderix.Common;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.utils;

namespace Telderix.UI
{
    public class CounterWindow : Dialog
    {
        /// <summary>
        /// Picks where the unit value comes from: Buy uses the item's buy price, Sell its sale
        /// price and Use the owned count, and only Use hides the currency icons.
        /// </summary>
        public enum CounterType
        {
            Buy = 0,
            Sell,
            Use,
        }

        /// <summary>
        /// Input for SetInnerContent, passed as the object argument and cast directly to this type.
        /// </summary>
        public class Data
        {
            public BackPackItemInfo prop;
            /// <summary>
            /// Shown on the item icon only when above 1; a value of 1 or less leaves the label
            /// empty.
            /// </summary>
            public int propNum = 1;
            /// <summary>
            /// A value above 0 replaces the looked-up unit value; 0 or less keeps it.
            /// </summary>
            public int propPrice = 0;
            /// <summary>
            /// With -1 the item's stack limit stays the cap; any other value becomes numberMax
            /// directly.
            /// </summary>
            public int maxNumber = -1;
            /// <summary>
            /// Starting count written into the input field.
            /// </summary>
            public int number = 1;
            /// <summary>
            /// With the default Diamond, the icon and the Buy currency come from the item's own
            /// data; any other value sets the icons and, for Buy, also the currency.
            /// </summary>
            public CurrencyType moneyType = CurrencyType.Diamond;  //強制使用指定單位

            /// <summary>
            /// Used as the confirm button label and the header text, and inserted into the title.
            /// </summary>
            public string typeText;
            public CounterType type = CounterType.Buy;
        }

        private Image quality;
        private Image icon;
        private Text propNum;
        private Text nameTxt;
        private Text price;
        private Image priceIcon;
        private Text priceHead;
        private InputField input;
        private Text total;
        private Text title;
        private Text btnTxt;
        private Image totalIcon;

        /// <summary>
        /// Per-unit value set in SetInnerContent; every total is count times this.
        /// </summary>
        private int mUnit;
        /// <summary>
        /// Currency used to color the total; Experiences leaves the total white. Only Buy changes
        /// it, and OnClosed restores it.
        /// </summary>
        private CurrencyType mCurrencyType = CurrencyType.Experiences;
        /// <summary>
        /// Last total given to SetTotalCost; -1 means none is stored, so RefreshContent draws
        /// nothing.
        /// </summary>
        private long totalCostNum = -1;
        /// <summary>
        /// Raised with the confirmed count. SetInnerContent removes all listeners, so handlers must
        /// be added after the content is set.
        /// </summary>
        public readonly Event<int> onConfirm = new Event<int>();

        /// <summary>
        /// Upper limit for the count. InitUI sets it to 1 and SetInnerContent recomputes it; when
        /// neither a stack limit nor maxNumber applies, it keeps its previous value.
        /// </summary>
        [SerializeField]
        private int numberMax = 99;
        private CaltariaTextExt titleCN;
        /// <summary>
        /// Content of the current opening, read by the button handlers for type, cap and owned
        /// count.
        /// </summary>
        private Data counterData;

        /// <summary>
        /// Looks up each widget once by path and wires the handlers; the Add and Reduce
        /// ButtonRepeat controls call the same handler from both onClick and onRepeat.
        /// </summary>
        protected override void InitUI()
        {
            // Replaces the serialized 99, so the cap is 1 until content sets it.
            numberMax = 1;
            titleCN = tran.GetChildComponent<CaltariaTextExt>("Root/Header/Titles/TextCN");

            Transform panel = base.transform.FindChild("Root/Panel");
            {
                Button btnClose = panel.GetChildComponent<Button>("Close");
                btnClose.AppendClick(Close);
            }
            title = panel.GetChildComponent<Text>("BuyTitle");

            Transform prop = panel.FindChild("Prop");
            {
                quality = prop.GetChildComponent<Image>("Quality");
                icon = prop.GetChildComponent<Image>("Icon");
                propNum = prop.GetChildComponent<Text>("Num");
            }
            nameTxt = panel.GetChildComponent<Text>("Name");

            Transform price = panel.FindChild("Price");
            {
                this.price = price.GetChildComponent<Text>("Count");
                priceIcon = price.GetChildComponent<Image>("Icon");
                priceHead = price.GetChildComponent<Text>("Head");
            }

            input = panel.GetComponentInChildren<InputField>();
            // Typing goes through OnValueChanged, which clamps the count and redraws the total.
            input.onValueChanged.AddListener(OnValueChanged);

            Transform view = input.transform;
            {
                ButtonRepeat btn = view.GetChildComponent<ButtonRepeat>("Add");
                btn.onClick.AddListener(Add);
                btn.onRepeat.AddListener(Add);

                btn = view.GetChildComponent<ButtonRepeat>("Reduce");
                btn.onClick.AddListener(Reduce);
                btn.onRepeat.AddListener(Reduce);
                view.GetChildComponent<Button>("Min").onClick.AddListener(Min);
                view.GetChildComponent<Button>("Max").onClick.AddListener(Max);
            }

            Transform total = panel.FindChild("Total");
            {
                this.total = total.GetChildComponent<Text>("Count");
                totalIcon = total.GetChildComponent<Image>("Icon");
            }

            var confirm = panel.GetChildComponent<Button>("Confirm");
            // Sends the field's text as an int, with 0 passed to StringUtil.toInt as its fallback
            // argument.
            confirm.AppendClick(() =>
            {
                onConfirm.Invoke(StringUtil.toInt(input.text, 0));
            });

            btnTxt = confirm.GetChildComponent<Text>("Text");
        }

        protected override void OnOpened()
        {

        }

        protected override void OnClosed()
        {
            // Clears the per-opening state, so the next opening starts with white totals and
            // RefreshContent draws nothing until a new total is set.
            mCurrencyType = CurrencyType.Experiences;
            totalCostNum = -1;
        }

        public override void RefreshContent()
        {
            // Redraws the stored total so its color is worked out again.
            SetTotalCost(totalCostNum);
        }

        public override void ClearContent()
        {

        }

        /// <summary>
        /// Fills the dialog from a CounterWindow.Data and returns this window.
        /// </summary>
        protected override UIWindow SetInnerContent(object data)
        {
            counterData = (Data)data;
            BackPackItemInfo item = counterData.prop;

            onConfirm.RemoveAllListener();

            // Cap example: a stack limit of 999 with maxNumber -1 gives 999, and maxNumber 5 gives
            // 5 whatever the stack limit is. A negative stack limit with maxNumber -1 leaves
            // numberMax as it was.
            int num = PackageUtil.GetMaxOverCountOfBackpackItem(item.itemId);
            numberMax = num < 0 ? numberMax : num;
            numberMax = counterData.maxNumber == -1 ? numberMax : counterData.maxNumber;
            mUnit = 0;

            switch (counterData.type)
            {
                case CounterType.Buy:
                    mUnit = PackageUtil.GetBuyPriceOfBackpackItem(item.itemId);
                    priceHead.text = Localization.GetTextByKey("dan_jia");
                    break;
                case CounterType.Sell:
                    mUnit = PackageUtil.GetSalePriceOfBackpackItem(item.itemId);
                    priceHead.text = Localization.GetTextByKey("dan_jia");
                    break;
                case CounterType.Use:
                    // Use shows the owned count in the price slot under the yong_you header, and
                    // the total row is hidden for it further down.
                    mUnit = item.itemCount;
                    priceHead.text = Localization.GetTextByKey("yong_you");
                    break;
                default:
                    if (BLDebug.isLogErrorEnabled)
                        BLDebug.LogErrorFormat("type ={0} be not define", counterData.type);
                    break;
            }

            // Example: a buy price of 20 with propPrice 15 makes the unit 15, while propPrice 0
            // keeps 20.
            if (counterData.propPrice > 0)
                mUnit = counterData.propPrice;

            // Setting text fires onValueChanged, so OnValueChanged clamps this value to
            // 1..numberMax; numberMax must already be set by this point.
            input.text = counterData.number.ToString();
            price.text = string.Format("{0}", mUnit);
            quality.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(item.itemId);
            icon.sprite = PackageUtil.GetIconOfBackpackItem(item.itemId);
            nameTxt.text = PackageUtil.GetItemNameOfBackpackItem(item.itemId);
            propNum.text = counterData.propNum > 1 ? counterData.propNum.ToString() : string.Empty;
            ItemCellTip.Attach(quality, item.itemId);

            // With the default Diamond, Sell only takes its icon from the item's sell currency and
            // leaves mCurrencyType unchanged, while Buy sets mCurrencyType from the item's buy
            // currency. A forced moneyType sets the icon and, for Buy only, mCurrencyType.
            if (counterData.type != CounterType.Use)
            {
                Sprite iconSprite = null;
                if (counterData.moneyType == CurrencyType.Diamond)
                {
                    if (counterData.type == CounterType.Sell)
                        iconSprite = UIMappings.GetMoneySmallIcon(PackageUtil.GetSellCurrencyTypeOfBackpackItem(item.itemId));
                    else if (counterData.type == CounterType.Buy)
                    {
                        mCurrencyType = PackageUtil.GetBuyCurrencyTypeOfPackageItem(item.itemId);
                        iconSprite = UIMappings.GetMoneySmallIcon(mCurrencyType);
                    }
                }
                else
                {
                    if (counterData.type == CounterType.Buy)
                        mCurrencyType = counterData.moneyType;

                    iconSprite = UIMappings.GetMoneySmallIcon(counterData.moneyType);
                }

                priceIcon.sprite = iconSprite;
                totalIcon.sprite = iconSprite;
                priceIcon.enabled = true;
                // The total row is shown or hidden through the icon's parent object.
                totalIcon.transform.parent.gameObject.SetActive(true);
            }
            else
            {
                priceIcon.enabled = false;
                totalIcon.transform.parent.gameObject.SetActive(false);
            }

            // Drawn after the currency is known so the color uses it; for example, 3 at a unit of
            // 20 shows 60.
            SetTotalCost(counterData.number * mUnit);

            title.text = Localization.GetTextFormatEx("xuan_ze_xu_yao_de_shu_liang", counterData.typeText);
            btnTxt.text = counterData.typeText;

            titleCN.SetText(counterData.typeText);
            return this;
        }

        /// <summary>
        /// Adds one to the field's count and clamps it. Buy caps only by a positive numberMax; Sell
        /// and Use cap by numberMax and then by a positive owned count. Example: field 5, numberMax
        /// 99 and owned 5 for Sell gives 6, then 5.
        /// </summary>
        private void Add()
        {
            int num;

            num = StringUtil.toInt(input.text, 0);
            num++;

            if (counterData.type == CounterType.Buy)
            {
                // A numberMax of 0 or less leaves Buy uncapped here.
                if ((num > numberMax) && (numberMax > 0))
                {
                    num = numberMax;
                }
            }
            else
            {
                // numberMax is maxNumber, or the stack limit when maxNumber is -1, as in Max.
                if (num >= numberMax)
                {
                    num = numberMax;
                }
                if (num >= counterData.prop.itemCount && (counterData.prop.itemCount > 0))
                {
                    num = counterData.prop.itemCount;
                }
            }

            input.text = num.ToString();

            SetTotalCost(num * mUnit);
        }

        /// <summary>
        /// Sets the largest allowed count; Buy uses numberMax when it is positive, otherwise 1.
        /// Example for Sell: maxNumber -1, numberMax 99 and owned 40 gives 40.
        /// </summary>
        private void Max()
        {

            int num = 1;
            if (counterData.type == CounterType.Buy)
            {
                if (numberMax > 0)
                {
                    num = numberMax;
                }
            }
            else
            {
                // Sell and Use start from maxNumber, or numberMax when it is -1, then drop to the
                // owned count when it is positive and lower.
                num = counterData.maxNumber == -1 ? numberMax : counterData.maxNumber;
                if (num >= counterData.prop.itemCount && (counterData.prop.itemCount > 0))
                {
                    num = counterData.prop.itemCount;
                }
            }

            input.text = num.ToString();

            SetTotalCost(num * mUnit);
        }

        /// <summary>
        /// Lowers the field's count by one; for example, 4 becomes 3 and shows 60 at a unit of 20.
        /// </summary>
        private void Reduce()
        {
            int num;

            num = StringUtil.toInt(input.text, 0);

            // Stops at 1; a value of 0 or an empty field is left as it is.
            if (num <= 1)
                return;

            input.text = (--num).ToString();

            SetTotalCost(num * mUnit);
        }

        /// <summary>
        /// Sets the count to 1, so the total is exactly one unit.
        /// </summary>
        private void Min()
        {
            input.text = 1.ToString();

            SetTotalCost(mUnit);
        }

        /// <summary>
        /// Handles every change to the field's text, including the changes the button handlers make
        /// when they set it.
        /// </summary>
        private void OnValueChanged(string value)
        {
            // An empty field shows a total of 0 and is left empty.
            if (string.IsNullOrEmpty(value))
            {
                SetTotalCost(0);
                return;
            }

            int num;
            // Text that is not an int, such as a lone minus sign, stays as typed and the total is
            // left unchanged.
            if (!int.TryParse(value, out num))
                return;

            // Clamps to numberMax, then to at least 1: 150 with numberMax 99 becomes 99, and 0
            // becomes 1. Unlike Add and Max, this does not apply the owned count.
            num = num > numberMax ? numberMax : num;
            num = num < 1 ? 1 : num;
            input.text = num.ToString();

            SetTotalCost(num * mUnit);
        }

        /// <summary>
        /// Draws a total and stores it for RefreshContent; -1 is the no-value marker and changes
        /// nothing.
        /// </summary>
        void SetTotalCost(long cNum)
        {
            if (cNum != -1)
            {
                totalCostNum = cNum;
                var color = "FFFFFFFF";
                // With a currency set, TextColorUtil picks the color from the currency and the
                // amount. The color goes into a rich-text color tag as RGBA hex, and
                // UIMappings.ToTenThousandString formats the amount.
                if (mCurrencyType != CurrencyType.Experiences)
                {
                    var newColor = TextColorUtil.SetExpendCurrencyColor(mCurrencyType, cNum);
                    color = ColorUtility.ToHtmlStringRGBA(newColor);
                }
                total.text = string.Format("<color=#{0}> {1}</color>", color, UIMappings.ToTenThousandString(cNum));
            }
        }
    }
}
