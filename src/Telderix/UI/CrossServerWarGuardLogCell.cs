/*
 * Fills one row of the cross-server defence log from the CrossServerWarDefenceLog passed as the
 * first SetContent argument. Init finds each widget by path once. SetContent then shows win or
 * loss, the challenger's avatar, level and name, and the team picked by playerTeamNo, with its
 * area, output, fight value and mechas. Lost points and the time since capture complete the row.
 * Each branch writes every widget, so a reused cell keeps nothing from an earlier log.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class CrossServerWarGuardLogCell : UICell
    {
        private Image winOrLoseImage;
        private Image playerAvatarImage;
        private Text playerLevelText;
        private Text playerNameText;
        private Image specialResourceImage;
        private Text resourceInfoText;
        private Text fightValueText;
        /// <summary>
        /// One cell per child under Content/Mechas; that number of children is how many mechas a
        /// row can show.
        /// </summary>
        private List<BasicMechaCell> mechaCells;
        private Text lostScoreText;
        private Text fightDateTipText;

        protected override void Init()
        {
            //顯示保衛勝負結果
            winOrLoseImage = rectTransform.GetChildComponent<Image>("Content/WinOrLose");
            //對手玩家戰隊大圖示
            playerAvatarImage = rectTransform.GetChildComponent<Image>("Content/Avatar/Icon");
            //對手玩家戰隊等級
            playerLevelText = rectTransform.GetChildComponent<Text>("Content/Avatar/Value");
            //對手玩家名稱
            playerNameText = rectTransform.GetChildComponent<Text>("Content/PlayerInfo/UserName");
            //稀有資源點圖示
            specialResourceImage = rectTransform.GetChildComponent<Image>("Content/PlayerInfo/ResourceInfo/SpecialResourceIcon");
            //顯示對手玩家佔領哪個地區之文字資訊
            resourceInfoText = rectTransform.GetChildComponent<Text>("Content/PlayerInfo/ResourceInfo/AreaInfo");
            //對手玩家佔領隊伍中所有機甲之戰力值加總
            fightValueText = rectTransform.GetChildComponent<Text>("Content/PlayerInfo/FightValueInfo/FightValue");
            //顯示佔領地佔領隊伍
            mechaCells = rectTransform.GetChildComponents<BasicMechaCell>("Content/Mechas");
            //防守減少之積分
            lostScoreText = rectTransform.GetChildComponent<Text>("Content/BottomInfo/LostScore");
            //被佔領時間。
            fightDateTipText = rectTransform.GetChildComponent<Text>("Content/BottomInfo/FightDateTip");
        }

        /// <summary>
        /// args[0] must be a CrossServerWarDefenceLog, since the direct cast throws on any other
        /// type.
        /// </summary>
        public override void SetContent(params object[] args)
        {
            CrossServerWarDefenceLog defenceLog = (CrossServerWarDefenceLog)args[0];
            // A defenceSuccess above 0 counts as a successful defence; 0 or less shows the other
            // icon.
            winOrLoseImage.sprite = UIMappings.GetDefenceLogSuccessIcon(defenceLog.defenceSuccess > 0);

            playerAvatarImage.sprite = HeroGrowUtil.GetMechaHeadIcon(defenceLog.challengePlayerShowInfo.mainMechaId);
            playerLevelText.text = defenceLog.challengePlayerShowInfo.playerLevel.ToString();
            playerNameText.text = defenceLog.challengePlayerShowInfo.playerName;

            // playerTeamNo indexes the challenger's team list, and a null entry there shows the
            // empty-team state in the else branch.
            TeamCaptureInfo teamCaptureInfo = defenceLog.challengePlayerShowInfo.teamCaptureInfo[defenceLog.playerTeamNo];
            if (teamCaptureInfo != null)
            {
                //防守的隊伍有佔領資源點
                if (CrossServerWarUtil.IsTeamCaptureResourcePoint(teamCaptureInfo))
                {
                    // Example: area North with an output of 10 every 60 gives "North 10/60S".
                    string areaName = CrossServerWarUtil.GetAreaNameByReousceId(teamCaptureInfo.resourceId);
                    int changeValue = CrossServerWarUtil.GetResourceOutputCurrencyNum(teamCaptureInfo.resourceId);
                    int spanTime = CrossServerWarUtil.GetResourceOutputTime(teamCaptureInfo.resourceId);
                    resourceInfoText.text = string.Format("{0} {1}/{2}S", areaName, changeValue, spanTime);
                    // The rare-resource icon shows only when the manager has a ResourceInfo for
                    // this id.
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
                    //防守的隊伍無佔領資源點
                    specialResourceImage.gameObject.SetActiveEfficiently(false);
                    resourceInfoText.text = string.Empty;
                }
                // The fight value is summed from the team's mecha info, not looked up from local
                // mechas.
                long totalFightValue = HeroGrowUtil.GetMechaTeamTotalFightValue(teamCaptureInfo.mechaInfo);
                fightValueText.text = MonoExt.ToTenThousandString(totalFightValue);
                // Cells fill in order and the rest are hidden; with 5 cells and 3 mechas, cells 0
                // to 2 show and cells 3 and 4 hide.
                for (int i = 0; i < mechaCells.Count; i++)
                {
                    BasicMechaCell mechaCell = mechaCells[i];
                    if (i < teamCaptureInfo.mechaInfo.Count)
                    {
                        mechaCell.gameObject.SetActiveEfficiently(true);
                        mechaCell.SetContent(teamCaptureInfo.mechaInfo[i]);
                    }
                    else
                    {
                        mechaCell.gameObject.SetActiveEfficiently(false);
                    }
                }
            }
            else
            {
                // With no team, the fight value reads 0 and the area line is blank.
                fightValueText.text = "0";
                specialResourceImage.gameObject.SetActiveEfficiently(false);
                resourceInfoText.text = string.Empty;
                //隊伍不存在，無機甲。不啟動機甲圖示
                for (int i = 0; i < mechaCells.Count; i++)
                {
                    BasicMechaCell mechaCell = mechaCells[i];
                    mechaCell.gameObject.SetActiveEfficiently(false);
                }
            }

            // Any nonzero lostPoint shows the label, including a negative one.
            if (defenceLog.lostPoint != 0)
            {
                //有損失積分
                lostScoreText.gameObject.SetActiveEfficiently(true);
                lostScoreText.text = Localization.GetTextFormatEx("bei_qiang_ji_fen_template", defenceLog.lostPoint);
            }
            else
            {
                //沒有損失積分
                lostScoreText.gameObject.SetActiveEfficiently(false);
            }

            // ToBeforeDateFormat receives the span from captureTime to the current server time.
            fightDateTipText.text = UIMappings.ToBeforeDateFormat(TimeUtil.serverTime - defenceLog.captureTime);
        }
    }
}
