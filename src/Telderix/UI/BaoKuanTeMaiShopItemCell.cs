/*
 * Renders one slot of the promotion shop and sends its purchase requests. SetContent reads the
 * slot config and asks PopularPromotionManager for the purchase record that fits the slot kind:
 * type 3, saleType 1 or saleType 2. From that record it works out the limit text and whether a
 * sold-out marker or the button group is shown. It then loads the first reward of the matched item
 * config and fills the buy and charge buttons. OnClickBuyBtn uses the same kind checks to pick its
 * request, and OnClickChargeBtn pays by payId, sometimes behind a confirm dialog.
 */
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.fieldcommon;
using net.telderix.gecaoshoulie.mgameproto.popularpromotion;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 爆款特卖界面子界面：产品的格子
    /// </summary>
    public class BaoKuanTeMaiShopItemCell : UICell
    {
        #region Public Fields

        /// <summary>
        /// 格子对应的基础配置表数据
        /// </summary>
        public TpopularpromotionShopslot4Proto slotConfig;

        /// <summary>
        /// 商店展示的产品信息
        /// </summary>
        public TpopularpromotionItemodds4Proto shopItemConfig;

        #endregion Public Fields

        #region Private Fields
        
        //产品标题
        private Text titleText;

        //限购文字描述
        private Text limitText;

        //产品图标图片
        private Image propIconImg;

        //产品的品质图片
        private Image propBgImg;

        //已购完对象
        private GameObject getedObj;

        //周卡或重生已购买的序列
        private GameObject getedExObj;

        //按钮组父对象
        private GameObject buttonsGroup;

        //购买按钮
        private GameObject buyBtnObj;

        //购买按钮的货币图标
        private Image moneyIconImg;

        //购买按钮的货币数量
        private Text moneyNumText;

        //购买按钮的折扣对象
        private GameObject buyDiscountObj;

        //购买按钮的折扣文字
        private Text buyDiscountText;

        //充值按钮
        private GameObject chargeBtnObj;

        //充值按钮的价格文字
        private Text chargePriceText;

        //充值按钮的折扣对象
        private GameObject chargeDiscountObj;

        //充值按钮的折扣文字
        private Text chargeDiscountText;

        //按钮组布局组件
        private Layout btnLayout;

        //特效节点
        private Transform effectNode;

        //是否完成UI初始化
        private bool isInited;

        #endregion Private Fields

        #region Public Methods

        /// <summary>
        /// 设置格子的显示信息
        /// </summary>
        /// <param name="args">0 Slot格子配置</param>
        public override void SetContent(params object[] args)
        {
            // Must run first, because every branch below writes through the cached references.
            InitElement();

            // Kept in a field because the click handlers read it later.
            slotConfig = (TpopularpromotionShopslot4Proto)args[0];

            //终身限购格子
            if (slotConfig.type == 3)
            {
                // Branch order matters: type is checked before saleType, so a type-3 slot takes
                // this branch whatever its saleType is. getedExObj is used only by the saleType 2
                // branch, so it is hidden here.
                getedExObj.SetActive(false);

                // record is null-checked below before use. Its value counts against the slot's
                // limit.
                IntLongMapEntry record = GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>.Instance.GetLifeLongLimitRecordBySlot(slotConfig.id);
                shopItemConfig = GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>.Instance.GetLifeLongItemConfig(slotConfig.itemboxId);

                // A limitNum of zero or less shows the no-limit text and keeps the buttons
                // available.
                if (slotConfig.limitNum > 0)
                {
                    // Remaining equals limitNum minus the recorded value. limitNum 5 with value 2
                    // shows 3 of 5, and with no record it shows 5 of 5.
                    int limit = slotConfig.limitNum;
                    if (record != null)
                    {
                        limit -= (int)record.value;
                    }
                    limitText.text = Localization.GetTextFormatEx("zhong_shen_xian_gou_format", new object[] { limit, slotConfig.limitNum });

                    // When the recorded value reaches the limit, the sold-out object replaces the
                    // buttons. The later check on buttonsGroup.activeSelf then skips filling them.
                    if (record != null && record.value >= slotConfig.limitNum)
                    {
                        getedObj.SetActive(true);
                        buttonsGroup.SetActive(false);
                    }
                    else
                    {
                        getedObj.SetActive(false);
                        buttonsGroup.SetActive(true);
                    }
                }
                else
                {
                    limitText.text = Localization.GetTextByKey("bu_xian_gou");
                    getedObj.SetActive(false);
                    buttonsGroup.SetActive(true);
                }
            }
            //每日限购格子
            else if (slotConfig.saleType == 1)
            {
                getedExObj.SetActive(false);

                ProductItem record = GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>.Instance.GetDailyShopRecordBySlot(slotConfig.id);
                // The item shown is looked up in the slot's itembox by the record's itemId, so the
                // displayed item follows the server record.
                shopItemConfig = GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>.Instance.GetItemConfig(slotConfig.itemboxId, record.itemId);

                if (slotConfig.limitNum > 0)
                {
                    int limit = slotConfig.limitNum;
                    if (record != null)
                    {
                        // For example, limitNum 3 with boughtCount 3 gives 0 of 3, and the check
                        // below switches to the sold-out object.
                        limit -= record.boughtCount;
                    }
                    limitText.text = Localization.GetTextFormatEx("jin_ri_xian_gou", new object[] { limit, slotConfig.limitNum });

                    if (record.boughtCount >= slotConfig.limitNum)
                    {
                        getedObj.SetActive(true);
                        buttonsGroup.SetActive(false);
                    }
                    else
                    {
                        getedObj.SetActive(false);
                        buttonsGroup.SetActive(true);
                    }
                }
                else
                {
                    limitText.text = Localization.GetTextByKey("bu_xian_gou");
                    getedObj.SetActive(false);
                    buttonsGroup.SetActive(true);
                }
            }
            //每周重生格子
            else if (slotConfig.saleType == 2)
            {
                // This branch marks an active purchase with getedExObj instead of getedObj.
                getedObj.SetActive(false);

                ProductItem record = GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>.Instance.GetWeeklyRecordBySlot(slotConfig.id);
                shopItemConfig = GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>.Instance.GetItemConfig(slotConfig.itemboxId, record.itemId);

                // The buttons return when there is no record or serverTime has reached its
                // deadline. The text then shows the configured duration.
                if (record == null || TimeUtil.serverTime >= record.deadline)
                {
                    getedExObj.SetActive(false);
                    buttonsGroup.SetActive(true);
                    limitText.text = Localization.GetTextFormatEx("zhou_ka_you_xiao_qi", new object[] { slotConfig.duration });
                }
                else
                {
                    getedExObj.SetActive(true);
                    buttonsGroup.SetActive(false);

                    // The gap is divided by 86400000 and truncated by the int cast. A gap of
                    // 129600000 gives 1.5 and shows 1, and any gap smaller than the divisor shows
                    // 0.
                    int leftDay = (int)((record.deadline - TimeUtil.serverTime) / 86400000f);
                    limitText.text = Localization.GetTextFormatEx("sheng_yu_you_xiao_qi", new object[] { leftDay });
                }
            }

            // Only the first reward of the chosen item config drives the title, sprites and
            // effect. shopItemConfig is whatever the branch above assigned.
            System.Collections.Generic.List<RewardEntity> itemInfos = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(shopItemConfig.itemReward);
            RewardEntity propConfig = itemInfos[0];

            //初始化数据
            titleText.text = propConfig.itemName;

            propBgImg.sprite = propConfig.Quality;
            propIconImg.sprite = propConfig.Icon;

            // Buttons are filled only while the group is visible. A sold-out slot or an active
            // saleType 2 slot leaves them as they were.
            if (buttonsGroup.activeSelf)
            {
                //购买
                if (slotConfig.moneyType != -1)
                {
                    // Reached when moneyType is not -1; a value of -1 hides this button. The value
                    // is cast to CurrencyType to pick the small money icon.
                    buyBtnObj.SetActive(true);

                    CurrencyType type = (CurrencyType)slotConfig.moneyType;
                    moneyIconImg.sprite = UIMappings.GetMoneySmallIcon(type);

                    moneyNumText.text = slotConfig.price.ToString();
                    // The same rebate value drives the discount badge on both buttons, and 0 hides
                    // it.
                    if (slotConfig.rebate != 0)
                    {
                        buyDiscountObj.SetActive(true);
                        buyDiscountText.text = Localization.GetTextFormatEx("te_hui_zhe_kou", new object[] { slotConfig.rebate });
                    }
                    else
                    {
                        buyDiscountObj.SetActive(false);
                    }
                }
                else
                {
                    buyBtnObj.SetActive(false);
                }

                //充值
                if (slotConfig.payId != -1)
                {
                    // Reached when payId is not -1. The price string comes from ActivityManager
                    // for that payId.
                    chargeBtnObj.SetActive(true);

                    chargePriceText.text = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetSpecialChargePrice(slotConfig.payId);

                    if (slotConfig.rebate != 0)
                    {
                        chargeDiscountObj.SetActive(true);
                        chargeDiscountText.text = Localization.GetTextFormatEx("te_hui_zhe_kou", new object[] { slotConfig.rebate });
                    }
                    else
                    {
                        chargeDiscountObj.SetActive(false);
                    }
                }
                else
                {
                    chargeBtnObj.SetActive(false);
                }

                // Called after both buttons are toggled, so the layout works on the final set of
                // active buttons.
                btnLayout.Sort();
            }

            // Runs for every slot state, including sold out, using the first reward's id and
            // count.
            EffectUtils.LoadItemEffect(propConfig.itemId, effectNode, (int)propConfig.itemCount, false);
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// 购买按钮点击回调
        /// </summary>
        private void OnClickBuyBtn()
        {
            //终身限购格子
            if (slotConfig.type == 3)
            {
                // The checks mirror SetContent in the same order, so each slot sends the request
                // that matches what it displayed. A slot that matches none of them sends nothing.
                GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>.Instance.PopularPromotionBuyLifeLongLimitItem(slotConfig.id);
            }
            //每日限购格子
            else if (slotConfig.saleType == 1)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>.Instance.PopularPromotionBuyItem(slotConfig.id);
            }
            //每周重生格子
            else if (slotConfig.saleType == 2)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>.Instance.PopularPromotionActivateWeeklyTimeLimitBufferItem(slotConfig.id);
            }
        }

        /// <summary>
        /// 充值按钮点击回调
        /// </summary>
        private void OnClickChargeBtn()
        {
            //如果配置了不再回调，则不弹出确认提示
            if (GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>.Instance.GetTipsRecord())
            {
                // Once the don't-ask-again record is set, payment starts with no dialog.
                GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.PayImmediately(slotConfig.payId);
            }
            else
            {
                ConfirmDialog confirmDialog = CaltariaWinManager.GetWindow<ConfirmDialog>();
                // On confirm, a ticked option is recorded first so later clicks skip the dialog.
                // Then the dialog closes and payment starts with the same payId.
                confirmDialog.confirmAction = (UnityEngine.UI.Button btn) =>
                {
                    if (confirmDialog.AddtionalOptionValue)
                        GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>.Instance.SetTipsRecord();
                    confirmDialog.Close();
                    //向服务器发送支付请求
                    GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.PayImmediately(slotConfig.payId);
                };
                confirmDialog.cancelAction = (UnityEngine.UI.Button btn) =>
                {
                    confirmDialog.Close();
                };

                // The actions are assigned before SetContent and Open. The option text here is the
                // checkbox whose value confirmAction reads as AddtionalOptionValue.
                confirmDialog.SetContent(new ConfirmDialog.Data()
                {
                    additionalOptionText = Localization.GetTextByKey("bao_kuan_te_mai_bu_zai_ti_shi"),
                    requiredAdditionalOption = true,
                    text = Localization.GetTextByKey("bao_kuan_te_mai_tips")
                });

                confirmDialog.Open();
            }
        }

        /// <summary>
        /// 点击商品图标
        /// </summary>
        private void OnClickShowBtn()
        {
            // Only opens the detail after SetContent has set an item config. The window receives
            // this cell and can read its public slotConfig and shopItemConfig.
            if (shopItemConfig != null)
            {
                BaoKuanTeMaiWindow win = CaltariaWinManager.GetWindow<BaoKuanTeMaiWindow>();
                win.OnClickShopItem(this);
            }
        }

        /// <summary>
        /// 初始化UI元素
        /// </summary>
        private void InitElement()
        {
            // Paths such as Buttons/Buy/Discount/0 and Prop/Quality must match the prefab. The
            // guard stops the three click listeners from being added again on repeated calls.
            if (!isInited)
            {
                titleText = transform.GetChildComponent<Text>("Name");
                limitText = transform.GetChildComponent<Text>("Limit");

                getedObj = transform.Find("Geted").gameObject;
                getedExObj = transform.Find("GetedEx").gameObject;

                buttonsGroup = transform.Find("Buttons").gameObject;

                buyBtnObj = transform.Find("Buttons/Buy").gameObject;
                moneyIconImg = transform.GetChildComponent<Image>("Buttons/Buy/Money/Icon");
                moneyNumText = transform.GetChildComponent<Text>("Buttons/Buy/Money/Num");
                Button buyBtn = buyBtnObj.GetComponent<Button>();
                buyBtn.onClick.AddListener(OnClickBuyBtn);

                buyDiscountObj = transform.Find("Buttons/Buy/Discount").gameObject;
                buyDiscountText = transform.GetChildComponent<Text>("Buttons/Buy/Discount/0");

                chargeBtnObj = transform.Find("Buttons/Charge").gameObject;
                chargePriceText = transform.GetChildComponent<Text>("Buttons/Charge/Text");

                Button chargeBtn = chargeBtnObj.GetComponent<Button>();
                chargeBtn.onClick.AddListener(OnClickChargeBtn);

                chargeDiscountObj = transform.Find("Buttons/Charge/Discount").gameObject;
                chargeDiscountText = transform.GetChildComponent<Text>("Buttons/Charge/Discount/0");

                btnLayout = transform.GetChildComponent<Layout>("Buttons");

                propBgImg = transform.GetChildComponent<Image>("Prop/Quality");
                propIconImg = transform.GetChildComponent<Image>("Prop/Icon");
                Button propButton = transform.GetChildComponent<Button>("Prop");
                propButton.onClick.AddListener(OnClickShowBtn);

                effectNode = transform.Find("EffectNode");

                isInited = true;
            }
        }
        #endregion Private Methods
    }
}
