/*
 * Shows one day of the beginner seven-day sign-in: its reward list, a day-number sprite, and a
 * button or mark chosen by the day's reward status. SetContent stores the day and status. OnSign
 * then uses them either to claim the reward directly or, for a make-up sign, to open a BuyDialog
 * with the cost first and claim only after the purchase.
 */
using net.telderix.common;
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto;

namespace Telderix.UI
{
    public class BeginnerSevenDayCell : UICell
    {
        private int state;
        private int day;

        private GameObject getBtn;
        private GameObject getedIcon;
        private Text btnText;
        
        private Image btnImage;
        private Image currentDayImage;
        private UIListHorizontal rewardList;

        protected override void Awake()
        {
            base.Awake();

            getBtn = transform.FindChild("Get").gameObject;
            getedIcon = transform.FindChild("Geted").gameObject;
            currentDayImage = transform.FindChild("CurrentDay").GetComponent<Image>();
            rewardList = transform.FindChild("RewardList").GetComponent<UIListHorizontal>();
            btnImage = getBtn.GetComponent<Image>();
            btnText = transform.GetChildComponent<Text>("Get/Text");
            getBtn.GetComponent<Button>().AppendClick(OnSign);
        }

        public override void SetContent(params object[] args)
        {
            BeginnerSevenDaySignWindow.SevenDaySignData data = (BeginnerSevenDaySignWindow.SevenDaySignData)args[0];
            rewardList.Clear();
            // The list is cleared first because cells are reused; otherwise the previous day's
            // rewards would remain.
            rewardList.AddRange(data.rewardList.ToArray());
            day = data.day;
            // The sprite name is the day number itself; for example, day 5 loads sprite "5" from
            // the Common module.
            currentDayImage.sprite = SpriteManager.GetSprite(day.ToString(), SpriteModule.Common);
            // Status is cached because OnSign acts on the value from the last SetContent, not a
            // fresh lookup. A day without a status counts as 0 and shows neither button nor mark.
            state = data.rewardStatus == null ? 0 : data.rewardStatus.isReceived;

            switch (state)
            {
                //可领取
                case 2:
                    getBtn.SetActive(true);
                    getedIcon.SetActive(false);
                    btnImage.sprite = SpriteManager.GetSprite("ui_common_anniu_orange", SpriteModule.Common);
                    btnText.text = Localization.GetTextByKey("SevenDayCell.cs.btnText");
                    break;
                //已领取
                case 3:
                    getBtn.SetActive(false);
                    getedIcon.SetActive(true);
                    break;
                //可补签
                case 4:
                    getBtn.SetActive(true);
                    getedIcon.SetActive(false);
                    btnImage.sprite = SpriteManager.GetSprite("ui_common_anniu", SpriteModule.Common);
                    btnText.text = Localization.GetTextByKey("SevenDayCell.cs.btnText1");
                    break;
                // Any unlisted status, including the 0 used for a missing status, hides both the
                // button and the received mark.
                default:
                    getBtn.SetActive(false);
                    getedIcon.SetActive(false);
                    break;
            }
        }

        private void OnSign()
        {
            // States other than 2 and 4 do nothing here, which matches the hidden button in those
            // states.
            if (state == 2)
            {
                BeginnerManager.Instance.BegingerPickUpSevenDayLoginReward(day);
            }
            else if (state == 4)
            {
                // The cost is a currency-and-amount pair. The amount is shown in the prompt text
                // and also passed to the dialog as Amount.
                KeyValue<CurrencyType, int> tcost = BeginnerActivityUtil.GetSevenDayAppendSignCost(day);
                // The make-up claim, BegingerFetchUpSevenDayLoginReward, is only called from
                // OnBought, so it is reached through the dialog's purchase and not directly from
                // this click.
                CaltariaWinManager.Show<BuyDialog>(new BuyDialog.Data()
                {
                    CloseAfterBuy = true,
                    Content = Localization.GetTextFormatEx("nin_shi_fou_hua_fei_bu_qian", '[' + UIMappings.GetCurrencyHead(tcost.key) + ']', tcost.value),
                    BtnContent = Localization.GetTextByKey("bu_qian"),
                    Amount = tcost.value,
                    CurrencyType = tcost.key,
                    OnBought = () => BeginnerManager.Instance.BegingerFetchUpSevenDayLoginReward(day)
                });
            }
        }
    }
}
