/*
 * One row of the seven-day sign-in: its reward list, a day sprite chosen by number, and a button
 * whose look follows the stored status. Status 2 shows the orange button and claims straight away,
 * and 4 shows the other button and opens a BuyDialog with the make-up cost, claiming after the
 * purchase. Status 3 shows the received icon, and any other value hides both. Every claim goes
 * through OnClickGetReward, which finds the activity by type 15 and sends a serialized
 * SevenDayLoginFetchObject holding the day and an isPickUp flag.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.common;
using net.telderix.common.locator;
using net.telderix.resources.project.telderix.common;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.prop;
using System.IO;
using net.telderix.gecaoshoulie.mgameproto.dbbeans;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.expedition;
using net.telderix.gecaoshoulie.mgameproto.uploadFile;
using System.Linq;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.activity;
using Telderix.Common;

namespace Telderix.UI
{
    public class SevenDayCell : UICell
    {
        /// <summary>
        /// The isReceived value from the last binding; OnSign branches on it.
        /// </summary>
        private int state;
        private int day;
        private GameObject getBtn;
        private GameObject getedIcon;
        private Text btnText;
        private Image btnImage;

        private Image currentDayImage;

        private UIListHorizontal rewardList;

        public SevenDayCell() { }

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
            SevenDaySignWindow.SevenDaySignData data = ( SevenDaySignWindow.SevenDaySignData )args[0];
            // Cleared before filling so a reused cell does not keep the previous day's rewards.
            rewardList.Clear();
            rewardList.AddRange(data.rewardList.ToArray());
            day = data.day;
            // The sprite name is the day number itself, e.g. "3" for day 3.
            currentDayImage.sprite = SpriteManager.GetSprite(day.ToString(), SpriteModule.Common);

            // The status is stored so that OnSign acts on the state shown when the cell was last
            // bound; a day without a status counts as 0 and shows neither button nor mark.
            state = data.rewardStatus == null ? 0 : data.rewardStatus.isReceived;
            
            switch( state )
            { 
                case 2:
                    getBtn.SetActive(true);
                    getedIcon.SetActive(false);
                    btnImage.sprite = SpriteManager.GetSprite("ui_common_anniu_orange", SpriteModule.Common);
                    btnText.text = Localization.GetTextByKey("SevenDayCell.cs.btnText");
                    break;
                case 3:
                    getBtn.SetActive(false);
                    getedIcon.SetActive(true);
                    break;
                case 4:
                    getBtn.SetActive(true);
                    getedIcon.SetActive(false);
                    btnImage.sprite = SpriteManager.GetSprite("ui_common_anniu", SpriteModule.Common);
                    btnText.text = Localization.GetTextByKey("SevenDayCell.cs.btnText1");
                    break;
                default:
                    getBtn.SetActive(false);
                    getedIcon.SetActive(false);
                    break;
            }
        }

        private void OnSign()
        { 
            if( state == 2 )
            { 
                // isPickUp 1 marks the direct claim.
                OnClickGetReward(day, 1);
            }
            else if( state == 4 )
            { 
                // The cost's currency type goes to the purchase, and the dialog text names it next
                // to the amount.
                KeyValue<CurrencyType, int> data = ActivityManager.Instance.GetSevenDayAppendSignCost(day);
                CaltariaWinManager.Show<BuyDialog>(new BuyDialog.Data() {    
                    CloseAfterBuy = true,
                    Content = Localization.GetTextFormatEx("nin_shi_fou_hua_fei_bu_qian", '[' + UIMappings.GetCurrencyHead(data.key) + ']', data.value),
                    BtnContent = Localization.GetTextByKey("bu_qian"),
                    Amount = data.value,
                    CurrencyType = data.key,
                    OnBought = () => OnClickGetReward(day, 0),
                });
            }
        }

        /// <summary>
        /// The day parameter hides the field, and callers pass the field's value.
        /// </summary>
        private void OnClickGetReward( int day, int isPickUp )
        { 
            // Both the sequence and the type sent below come from this looked-up activity.
            ActivitiesInfo4Client activityInfo = ActivityManager.Instance.GetSpecificActivityInfoByType(15);

            SevenDayLoginFetchObject fetchObject = new SevenDayLoginFetchObject();
            fetchObject.targetRewardId = day;
            fetchObject.isPickUp = isPickUp;

            MemoryStream ms = new MemoryStream();
            // The fetch object travels as protobuf bytes inside the generic reward request.
            Serializer.Serialize<SevenDayLoginFetchObject>(ms, fetchObject);
            ActivityManager.Instance.ActivityfetchAvailableActivityReward(activityInfo.activitySeq, activityInfo.type, ms.ToArray());
        }
    }
}
