/*
 * Picks colors for cost numbers: one ColorSet color when the amount is enough and another when it
 * is not. The currency variants compare the player's balance from CurrencyManager with the
 * required amount.
 */
using net.telderix.common;
using UnityEngine;

namespace Telderix.UI {
    public class TextColorUtil {
        /// <summary>
        /// 开销数量颜色设置
        /// </summary>
        /// <param name="enought"></param>
        /// <returns></returns>
        public static Color SetExpendNumColor(bool enought) {
            if (enought) {
                return ColorSet.GetColor(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU);
            }
            else {
                return ColorSet.GetColor(CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU);
            }
        }

        public static Color SetExpendCurrencyColor(CurrencyType type, long requireCurrency) {
            long currentCurrency = GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance.GetCurrencyValue(type);
            // An equal balance counts as enough: a balance of 100 against a cost of 100 gives the
            // enough color.
            return SetExpendNumColor(currentCurrency >= requireCurrency);
        }

        public static Color SetExpendGoldColor(long requireGold) {
            return SetExpendCurrencyColor(CurrencyType.Gold, requireGold);
        }

        public static Color SetExpendDiamondColor(long requireDiamond) {
            return SetExpendCurrencyColor(CurrencyType.Diamond, requireDiamond);
        }

        /// <summary>
        /// The contribution cost is checked against the GuildOfferPoint currency.
        /// </summary>
        public static Color SetExpendLegionContributionColor(long requireDiamond) {
            return SetExpendCurrencyColor(CurrencyType.GuildOfferPoint, requireDiamond);
        }
    }
}
