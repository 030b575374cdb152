/*
 * Lists the worship records for one ranked player. The header names the rank, the nickname and the
 * number of worshippers, and each record becomes one formatted line with its time, the worshipper
 * and the gains. Callers pass a Data object, as LegionHallOfFameWindow does when the record reply
 * arrives. SetInnerContent formats every line and then replaces the whole list contents.
 */
using System.Collections.Generic;

using net.telderix.gecaoshoulie.mgameproto.armygroup;
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class LegionWorshipRecordWindow : Dialog
    {
        Text firstName;
        Text topCount;
        UIListVerticalByAutoLayout recordUIVerticalList;

        public LegionWorshipRecordWindow()
        {
        }

        #region Implement Methods


        protected override void InitUI()
        {
            MonoExt.AppendClick((tran.GetChildComponent<Button>("Header/CloseBtn")), Close);
            Transform contentContainer = tran.FindChild("Content");

            firstName = contentContainer.GetChildComponent<Text>("FirstName");
            topCount = contentContainer.GetChildComponent<Text>("TopCount");
            recordUIVerticalList = contentContainer.GetComponentInChildren<UIListVerticalByAutoLayout>();
        }

        protected override void OnOpened()
        {
            ClearContent();
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            Data overallData = (Data)data;

            List<PlayerArmyGroupWorshipRecordInfo> records = overallData.records;
            string nickName = overallData.nickName;
            int rank = overallData.rank;
            int topedCount = overallData.topedCount;

            // The rank number picks a localization key, so rank 1 appears as that key's localized
            // word rather than the digit.
            string rankLocalKey = UIMappings.GetLocalKeyByNum(rank);
            string rankName = Localization.GetTextByKey(rankLocalKey);

            firstName.text = Localization.GetTextFormatEx("mo_bai_di_ji_ming", rankName, nickName);
            topCount.text = Localization.GetTextFormatEx("mo_bai_ren_shu", topedCount);

            string descLightColor = ColorSet.ToHtmlString(CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN);

            List<string> displayList = new List<string>();
            for (int i = 0; i < records.Count; i++)
            {
                PlayerArmyGroupWorshipRecordInfo record = records[i];
                // Times arrive as Java millisecond timestamps, are converted to local time, and
                // are shown only as hours, minutes and seconds.
                string timeString =  UIMappings.ConvertJavaMillisecondsToLocal(record.worshipTime).ToString("HH:mm:ss");

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(Localization.GetTextFormatEx("jun_tuan_mo_bai_ji_lu", i + 1, timeString, descLightColor, record.playerNickName));

                // Gains come as two parallel lists, amounts and currency types, and only indexes
                // present in both are shown. For example, three amounts with two types give two
                // gain segments.
                for (int j = 0; j < record.worshipProfit.Count && j < record.profitType.Count; j++)
                {
                    string profitName = UIMappings.GetCurrencyHead((CurrencyType)record.profitType[j]);
                    sb.Append(Localization.GetTextFormatEx("jun_tuan_mo_bai_ji_lu_shou_yi", descLightColor, profitName, record.worshipProfit[j]));
                }

                displayList.Add(sb.ToString());
            }

            // Clearing before AppendRange stops lines from an earlier opening from staying in the
            // list.
            recordUIVerticalList.Clear();
            recordUIVerticalList.AppendRange(displayList.ToArray());

            return this;
        }

        public override void RefreshContent()
        {
            //nothing to do for this
        }

        public override void ClearContent()
        {
            //nothing to do for this
        }
        #endregion


        public class Data
        {
            public List<PlayerArmyGroupWorshipRecordInfo> records;
            public string nickName;
            public int rank;
            public int topedCount;
        }
    }
}
