/*
 * Shows a single sub raid row: its name, whether it has been passed and, for
 * RaidType.PurgatotyRaid raids, how many challenges remain. It also toggles a selection outline
 * and a current-team flag. SetContent sets the text and material from TeamRaidManager data and
 * resets both toggles, and clicks are forwarded through onClicked.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.gameplay.raid;
namespace Telderix.UI
{
    public class SubRaidCell : UICell
    {
        public SubRaidConfig subRaidConfig;
        public Action<SubRaidCell> onClicked;

        Image bgImage;
        Image positionFlagImage;

        Text nameText;
        Outline nameOutline;

        /// <summary>
        /// Hooks the button to OnClicked and resolves the row's PositionFlag and "0" children, the
        /// same names RaidCell looks up.
        /// </summary>
        protected override void Init()
        {
            var button = GetComponent<ButtonSimple>();
            button.AppendClick<SubRaidCell>(OnClicked);
            bgImage = GetComponent<Image>();
            positionFlagImage = rectTransform.GetChildComponent<Image>("PositionFlag");
            nameText = rectTransform.GetChildComponent<Text>("0");
            nameOutline = rectTransform.GetChildComponent<Outline>("0");
        }

        public override void SetContent(params object[] args)
        {
            // Expects args[0] to be a SubRaidConfig whose belongRaidConfig is set.
            subRaidConfig = (SubRaidConfig)args[0];
            bool isPass = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsSubRaidPass(subRaidConfig.raidId);
            
            if (isPass)
            {
                if (subRaidConfig.belongRaidConfig.raidType == RaidType.PurgatotyRaid)//是试练关，则需要读取已挑战次数
                {
                    int alreadyChallengeCount = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetSubRaidChallengeCount(subRaidConfig.raidId);
                    // The remaining count is clamped at zero. With a maximum of 5, 7 attempts give
                    // (0/5) in the PIN_ZHI_HONG colour, and 2 attempts give (3/5) in the
                    // PIN_ZHI_LV colour.
                    int remainCount = Mathf.Max(subRaidConfig.maxBestChallengeCount - alreadyChallengeCount, 0);
                    // Placeholder {3} is the colour string; {1} and {2} are the remaining and
                    // maximum counts.
                    nameText.text = String.Format("{0} <color={3}>({1}/{2})</color>",
                        subRaidConfig.raidName,
                        remainCount, subRaidConfig.maxBestChallengeCount,
                        remainCount > 0 ? ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_LV) : ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_HONG));
                }
                else
                {
                    nameText.text = subRaidConfig.raidName;
                }
                bgImage.material = null;
            }
            else
            {
                // Unpassed rows are greyed and get the required player level appended through a
                // localized format.
                nameText.text = subRaidConfig.raidName + Common.Localization.GetTextFormatEx("ji", subRaidConfig.requiredPlayerLevel);
                bgImage.material = UIMappings.GreyMaterial;
            }
            // Both toggles start off on every SetContent, so a reused row shows no stale state.
            positionFlagImage.enabled = false;
            nameOutline.enabled = false;
        }

        void OnClicked(SubRaidCell cell)
        {
            if (onClicked != null)
                onClicked(cell);
        }

        public void SetSelectionStyle()
        {
            nameOutline.enabled = true;
        }

        public void ClearSelectionStyle()
        {
            nameOutline.enabled = false;
        }

        /// <summary>
        /// The flag turns on only while in a team whose raidId equals this row's; it is never
        /// turned off here.
        /// </summary>
        public void SetCurrentTeamFlag()
        {
            if (!GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsTeaming())
                return;
            int teamingRaidId = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetTeamingRaidId();
            if(subRaidConfig.raidId==teamingRaidId)
            {
                positionFlagImage.enabled = true;
            }
        }

        public void ClearCurrentTeamFlag()
        {
            positionFlagImage.enabled = false;
        }
    }
}
