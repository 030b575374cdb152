/*
 * Toast that lists currency rewards with a multiplier message. SetInnerContent resets the window,
 * stores an optional after-close callback and hands the currency list to the cell. Tapping the
 * blurred background closes the toast and then runs that callback.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;

using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class RewardListToastWindow : Dialog
    {
        public class Data
        {
            public int multiple;
            public List<CurrencyRewardCell.Data> cellDatas;
            public Action afterCloseCallback;
        }

        /// <summary>
        /// Set to null and then copied from Data on each fill, so a callback from an earlier
        /// showing never fires again.
        /// </summary>
        Action afterCloseCallback;
        Text countLabelText;
        Text descriptionText;
        CurrencyRewardCell currencyRewardCell;

        protected override void InitUI()
        {
            ButtonSimple bgBtn = tran.GetChildComponent<ButtonSimple>("BlurEffect");
            bgBtn.AppendClick(OnClickedBgAnyClickButton);

            countLabelText = tran.GetChildComponent<Text>("Content/CountUI/Label");
            descriptionText = tran.GetChildComponent<Text>("Content/Description");
            currencyRewardCell = tran.GetChildComponent<CurrencyRewardCell>("Content/CountUI/RewardList/CurrencyRewardCell");

            ClearContent();
        }

        void OnClickedBgAnyClickButton()
        {
            Close();
            if (afterCloseCallback != null)
            {
                afterCloseCallback();
            }
        }

        public override void ClearContent()
        {
            // The label is restored from its localization key and the cell is hidden, so null data
            // leaves an empty toast.
            countLabelText.text = Localization.GetTextByKey("RewardListToastWindow.cs.countLabelText");
            descriptionText.text = string.Empty;
            currencyRewardCell.gameObject.SetActive(false);
        }

        public override void RefreshContent()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            ClearContent();
            afterCloseCallback = null;

            if (data != null)
            {
                Data mData = (Data)data;
                afterCloseCallback = mData.afterCloseCallback;
                // Only the multiple is formatted into the description; the count label keeps its
                // fixed text.
                descriptionText.text = Localization.GetTextFormatEx("gong_xi_ni_huo_de_bei_jiang_li", mData.multiple);
                // The cell hidden by ClearContent is passed the whole Data list through
                // ClearAndFill.
                currencyRewardCell.ClearAndFill(mData.cellDatas);
            }
            return this;
        }

        protected override void OnClosed()
        {
        }


        protected override void OnOpened()
        {
        }
    }

}
