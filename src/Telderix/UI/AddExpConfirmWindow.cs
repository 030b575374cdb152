/*
 * Confirmation dialog that shows a diamond cost and a localized prompt holding a percentage, then
 * passes the caller's callback to the confirm button. SetInnerContent reads a Data object, writes
 * the number and its cost color, formats the prompt with the percentage and stores cb; the header
 * button closes the dialog and the confirm button runs the stored callback.
 */
using System;
using Telderix.Common;
using Telderix.UI;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class AddExpConfirmWindow : Dialog
    {
        public class Data
        {
            public int diamondNum;
            public int percentage;
            public Action cb;
        }

        Action confirmAction;

        Text numTextText;
        Text textText;
        Button closeBtnButton;
        Button confirmBtnButton;

        protected override void InitUI()
        {
            numTextText = tran.GetChildComponent<Text>("Content/ConfirmBtn/UILayout/NumText");
            textText = tran.GetChildComponent<Text>("Content/Text");
            closeBtnButton = tran.GetChildComponent<Button>("Header/CloseBtn");
            closeBtnButton.AppendClick(this.Close);
            confirmBtnButton = tran.GetChildComponent<Button>("Content/ConfirmBtn");
            confirmBtnButton.AppendClick(this.OnConfirm);
        }
        protected override void OnOpened()
        {
            this.ClearContent();
        }
        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // Direct cast: a non-Data argument throws InvalidCastException, and null gives a
            // NullReferenceException on the next line.
            var d = (Data)data;
            var diamondNum = d.diamondNum;
            var percentage = d.percentage;
            var action = d.cb;
            numTextText.text = diamondNum.ToString();
            numTextText.color = TextColorUtil.SetExpendDiamondColor(diamondNum);
            textText.text = Localization.GetTextFormatEx("shi_fou_xiao_hao_zhuan_shi_zeng_jia_bei_shu", percentage);
            confirmAction = action;
            return this;
        }

        public override void RefreshContent()
        {
        }
        public override void ClearContent()
        {
        }

        /// <summary>
        /// Only runs the callback, and does nothing when cb was null; the dialog stays open unless
        /// the callback or the close button closes it.
        /// </summary>
        public void OnConfirm()
        {
            if (confirmAction != null)
            {
                confirmAction();
            }
        }

    }
}
