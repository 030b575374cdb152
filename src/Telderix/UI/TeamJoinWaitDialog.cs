/*
 * Shows a localized message naming the raid and sub-raid, then counts down five seconds before
 * entering the team window for that raid. SetInnerContent takes the raid id, looks up its sub-raid
 * config for the text and starts a coroutine that rewrites the remaining seconds every frame. When
 * the countdown ends, or when the Enter button is clicked, the dialog closes and calls EnterTeam.
 * EnterTeam only opens the team window if the player is still in a team; leaving the team
 * mid-countdown just closes the dialog.
 */
using Telderix.Common;
using net.telderix.common;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class TeamJoinWaitDialog : Dialog
    {
        private Text txt;
        private int raidId;
        private SubRaidConfig info;

        public TeamJoinWaitDialog() { }

        protected override void InitUI()
        {
            txt = tran.GetChildComponent<Text>("Content/Text");
            tran.GetChildComponent<ButtonSimple>("Enter").AppendClick(OnEnterButtonClicked);
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // data must be a boxed int raid id; any other value throws on this cast.
            raidId = (int)data;
            info = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.FindSubRaidConfig(raidId);
            // Countdown length in seconds; the first text shows this whole value.
            var cd = 5;

            txt.text = Localization.GetTextFormatEx("dui_zhang_yi_jing_tong_guo_nin_shen_qing_de_jia_ru_tiao_zhan_miao_hou_jiang_zi_dong_jin_ru_dui_wu_jie_mian", true,
                info.belongRaidConfig.raidName, info.raidName, cd);
            StartCoroutine(CountDownForEnterTeam(cd));
            return this;
        }

        IEnumerator CountDownForEnterTeam(float cd)
        {
            // Skips one frame, so the initial text stays up for that frame before counting starts.
            yield return null;
            while (true)
            {
                if (!GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsTeaming())
                {
                    Close();
                    yield break;
                }
                cd -= Time.deltaTime;
                // Rounding up keeps the display from reaching 0 early: 4.3 seconds left shows 5,
                // and 0.2 shows 1.
                var ceilCd = Mathf.CeilToInt(cd);
                txt.text = Localization.GetTextFormatEx("dui_zhang_yi_jing_tong_guo_nin_shen_qing_de_jia_ru_tiao_zhan_miao_hou_jiang_zi_dong_jin_ru_dui_wu_jie_mian", true,
                    info.belongRaidConfig.raidName, info.raidName, ceilCd);
                yield return null;
                // The check comes after the yield, so the text shown on the final frame reads 0
                // once cd has just gone below zero (for example, -0.3 rounds up to 0).
                if (cd < 0)
                {
                    break;
                }
            }
            Close();
            // Close runs before EnterTeam, here and in OnEnterButtonClicked alike.
            EnterTeam();
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {

        }

        void OnEnterButtonClicked()
        {
            Close();
            EnterTeam();
        }

        void EnterTeam()
        {
            // Entry is skipped if the player is no longer in a team by the time the countdown or
            // button fires.
            if (!GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsTeaming())
            {
                return;
            }
            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.EnterTeamWindowByTargetRaidId(raidId);
            // Listeners are notified only after the team window has been requested.
            CaltariaUnityEventManager.Send("TeamInfoChanged");
        }
    }
}
