/*
 * Shows one cross-server war team slot and its actions. SetContent reads the team by index from
 * CrossServerWarManager, resolves each mecha id through HeroGrowManager, fills in the fight value,
 * the occupied area, its profit and the special-resource icon, then shows buttons according to the
 * mode. Edit opens the team editor. Occupy first runs a pre-capture check through
 * CrossServerWarManager; its callback closes the lineup window and, when checkResult is above 0,
 * opens the candidate window.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class CrossServerWarLineupSettingCell : UICell
    {
        /// <summary>
        /// Per-row input passed as the first SetContent argument.
        /// </summary>
        public class Data
        {
            /// <summary>
            /// Zero-based team slot; the header adds one, so slot 0 reads as team 1.
            /// </summary>
            public int teamIndex;
            public CrossServerWarLineupSettingMode mode;
            /// <summary>
            /// Resource the Occupy action targets; it is passed to the pre-capture check and to the
            /// candidate window.
            /// </summary>
            public int occupyResourceId;
        }

        Text headText;
        List<BasicMechaCell> mechaCells;
        Text fightValueText;
        Image specialResourceImage;
        Text resourceNameText;
        Text profitText;

        Button editLineupButton;
        Button occupyButton;

        /// <summary>
        /// Kept for the button handlers, which act on the last content set.
        /// </summary>
        Data lineupData;
        protected override void Init()
        {
            //標題
            headText = rectTransform.GetChildComponent<Text>("Head/Label");
            mechaCells = rectTransform.GetChildComponents<BasicMechaCell>("Mechas");
            //戰力
            fightValueText = rectTransform.GetChildComponent<Text>("FightValueInfo/Value");
            //是否有特殊資源點
            specialResourceImage = rectTransform.GetChildComponent<Image>("ResourceInfo/Content/SpecialResourceIcon");
            //資源名稱
            resourceNameText = rectTransform.GetChildComponent<Text>("ResourceInfo/Content/Area");
            //收益
            profitText = rectTransform.GetChildComponent<Text>("ProfitInfo/Profit");

            editLineupButton = rectTransform.GetChildComponent<Button>("Buttons/EditLineupButton");
            editLineupButton.AppendClick(OnEditLineupButtonClicked);
            occupyButton = rectTransform.GetChildComponent<Button>("Buttons/OccupyButton");
            occupyButton.AppendClick(OnOccupyLineupButtonClicked);
        }

        public override void SetContent(params object[] args)
        {
            lineupData = (Data)args[0];
            // A null team means the slot is empty, and each widget below then shows its empty
            // state.
            TeamCaptureInfo teamCaptureInfo = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.GetTeamByIndex(lineupData.teamIndex);
            //標題
            headText.text = string.Format("{0}{1}", Localization.GetTextByKey("zhan_dui"), lineupData.teamIndex + 1);
            for (int i = 0; i < mechaCells.Count; i++)
            {
                BasicMechaCell mechaCell = mechaCells[i];
                // Only the first mechaId.Count cells are shown, and each id is looked up in
                // HeroGrowManager.
                if (teamCaptureInfo != null && i < teamCaptureInfo.mechaId.Count)
                {
                    MechaInfo mechaInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(teamCaptureInfo.mechaId[i]);
                    mechaCell.gameObject.SetActiveEfficiently(true);
                    mechaCell.SetContent(mechaInfo);
                }
                else
                {
                    mechaCell.gameObject.SetActiveEfficiently(false);
                }
            }

            if (teamCaptureInfo != null)
            {
                // The fight value is summed by HeroGrowManager from the team's mecha ids.
                long totalFightValue =  GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetTotalFightValue(teamCaptureInfo.mechaId);
                fightValueText.text = MonoExt.ToTenThousandString(totalFightValue);
                if (CrossServerWarUtil.IsTeamCaptureResourcePoint(teamCaptureInfo))
                {
                    //戰隊站在佔領地
                    resourceNameText.text = CrossServerWarUtil.GetAreaNameByReousceId(teamCaptureInfo.resourceId);
                    int changeValue = CrossServerWarUtil.GetResourceOutputCurrencyNum(teamCaptureInfo.resourceId);
                    int spanTime = CrossServerWarUtil.GetResourceOutputTime(teamCaptureInfo.resourceId);
                    // Example: an output of 10 every 60 gives "10/60S".
                    profitText.text = string.Format("{0}/{1}S", changeValue, spanTime);
                    ResourceInfo resourceInfo = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.GetResourceInfo(teamCaptureInfo.resourceId);
                    if (resourceInfo != null)
                    {
                        specialResourceImage.gameObject.SetActiveEfficiently(true);
                        specialResourceImage.sprite = CrossServerWarUtil.GetLittleCircleImage(resourceInfo);
                    }
                    else
                    {
                        specialResourceImage.gameObject.SetActiveEfficiently(false);
                    }
                }
                else
                {
                    //戰隊沒有佔領地
                    specialResourceImage.gameObject.SetActiveEfficiently(false);
                    // An empty area and a missing team both show the wu_232252 text for both area
                    // and profit.
                    resourceNameText.text = Localization.GetTextByKey("wu_232252");
                    profitText.text = Localization.GetTextByKey("wu_232252");
                }
            }
            else
            {
                fightValueText.text = "0";
                //無此隊伍
                specialResourceImage.gameObject.SetActiveEfficiently(false);
                resourceNameText.text = Localization.GetTextByKey("wu_232252");
                profitText.text = Localization.GetTextByKey("wu_232252");
            }

            // Any mode other than EditAndOccupy shows only the edit button.
            switch (lineupData.mode)
            {
                case CrossServerWarLineupSettingMode.OnlyEdit:
                    editLineupButton.gameObject.SetActiveEfficiently(true);
                    occupyButton.gameObject.SetActiveEfficiently(false);
                    break;
                case CrossServerWarLineupSettingMode.EditAndOccupy:
                    editLineupButton.gameObject.SetActiveEfficiently(true);
                    occupyButton.gameObject.SetActiveEfficiently(true);
                    break;
                default:
                    editLineupButton.gameObject.SetActiveEfficiently(true);
                    occupyButton.gameObject.SetActiveEfficiently(false);
                    break;
            }
        }

        void OnEditLineupButtonClicked()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.EnterEditTeamWindow(lineupData.teamIndex);
        }

        void OnOccupyLineupButtonClicked()
        {
            // Matches the button layout: occupying goes ahead only in EditAndOccupy mode.
            if (lineupData.mode != CrossServerWarLineupSettingMode.EditAndOccupy)
            {
                return;
            }
            // The result arrives in OnPreCaptureCheckCallBack, which reads lineupData again when
            // it runs.
            GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.CrossServerWarPreCaptureCheck4CallBack(lineupData.occupyResourceId, lineupData.teamIndex, OnPreCaptureCheckCallBack);
        }

        /// <summary>
        /// Closes the lineup window whenever it is open, whatever the result, and opens the
        /// candidate window with this row's resource and team only when checkResult is above 0.
        /// </summary>
        void OnPreCaptureCheckCallBack(CrossServerWarPreCaptureCheckProtoBufResponse resp)
        {
            CrossServerWarLineupSettingWindow currentWindow = CaltariaWinManager.GetWindow<CrossServerWarLineupSettingWindow>();
            if(currentWindow.IsOpened())
            {
                currentWindow.Close();
            }
            bool hasNoCheckResult = resp.checkResult <= 0;
            if (!hasNoCheckResult)
            {
                CaltariaWinManager.Show<CrossServerWarFightTeamCandidateWindow>(new CrossServerWarFightTeamCandidateWindow.Data()
                {
                    resourceId = lineupData.occupyResourceId,
                    selectedTeamIndex = lineupData.teamIndex
                });
            }
        }

    }
}
