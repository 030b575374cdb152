/*
 * Fills one row of the boss fight result with a player's name, damage, gold and rank plus medal
 * change. Awake caches the four child texts, so it must have run before SetContent is called.
 * Signs and colors follow the same rules as the window's summary texts, reusing
 * BossFightResultWindow.GetNumSign. The params overload of SetContent does nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.imbigboss;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.game;

namespace Telderix.UI {
    public class BossResultCell : UICell {
        Transform tran;
        Text hurtText;
        Text nameText;

        Text rewardGoldText;
        Text totalMedalText;
        protected override void Awake() {
            base.Awake();
            tran = this.transform;
            nameText = tran.GetChildComponent<Text>("Name");
            hurtText = tran.GetChildComponent<Text>("HurtText");
            rewardGoldText = tran.GetChildComponent<Text>("RewardGoldText");
            totalMedalText = tran.GetChildComponent<Text>("TotalMedalText");
        }

        public void SetContent(PkResult4User pkResult) {
            // The local player is matched on both zone and player id and shown in the manager's
            // highlight color.
            if (pkResult.zoneId == GecaoshoulieGameManager.Instance.playerInfo.zoneId && pkResult.playerId == GecaoshoulieGameManager.Instance.playerInfo.playerId) {
                nameText.color = ColorSet.GetColor(ImBigBossManager.Instance.myNameColor);
            }
            else {
                nameText.color = ColorSet.GetColor(CaltariaTextColor.WEN_BEN_TONG_YONG);
            }
            nameText.text = pkResult.nickName;
            // Concatenation turns the damage value into text.
            hurtText.text = pkResult.damageValue + string.Empty;
            rewardGoldText.text = BossFightResultWindow.GetNumSign(pkResult.imbigbossGoldCount) + pkResult.imbigbossGoldCount;
            string color = pkResult.pkMedalCount >= 0 ? ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU) : ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_HONG);
            // Formats as rank followed by the signed medal change in a color tag, e.g. rank 2 and
            // +4 give "2(<color=...>+4</color>)".
            totalMedalText.text = pkResult.rank + "(<color=" + color + ">" + BossFightResultWindow.GetNumSign(pkResult.pkMedalCount) + pkResult.pkMedalCount + "</color>)";
        }

        #region Cell统一接口
        public override void SetContent(params object[] args) { 

        }
        #endregion
    }
}
