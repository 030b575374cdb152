/*
 * Panel with one code input and an exchange button; a non-empty code is handed to ActivityManager,
 * which requests the gift pack for it. Its content methods are empty, so the typed code stays
 * until the user edits it.
 */
using Telderix.Common;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class GiftBagExchangeView : UIPanel
    {
        private InputField giftBagCodeInputField;

        public GiftBagExchangeView()
        {

        }

        public override void InitUI()
        {
            giftBagCodeInputField = this.tran.GetChildComponent<InputField>("Panel/GiftBagCodeBox/InputField");

            Button exchangeButton = this.tran.GetChildComponent<Button>("Panel/ExchangeButton");
            exchangeButton.AppendClick(OnExchangeButtonClicked);
        }

        public override void SetContent(object data)
        {

        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {

        }

        private void OnExchangeButtonClicked()
        {
            string giftBagCode = giftBagCodeInputField.text;
            // An empty field shows a localized tip and sends nothing. A code of only spaces is not
            // empty and is sent unchanged.
            if (string.IsNullOrEmpty(giftBagCode))
            {
                Toast.ShowTip(Localization.GetTextByKey("dui_huan_ma_null"));

                return;
            }
            ActivityManager.Instance.ActivityFetchGiftPackWithCode(giftBagCode);
        }
    }
}
