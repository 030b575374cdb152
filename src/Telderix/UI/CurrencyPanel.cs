using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// Currency bar of a window: action points out of their maximum, gold, diamonds and, when the
    /// window names one, a special currency. Each entry ("Action", "Gold", "Diamond", "Special")
    /// is a button showing its amount in its child "Text", and opens the matching way to get more
    /// when clicked. The amounts follow the player's currencies every frame.
    /// </summary>
    public class CurrencyPanel : UIPanel
    {
        private CurrencyType specialCurrencyType = CurrencyType.None;

        private Text actionText;
        private Text goldText;
        private Text diamondText;
        private Text specialText;
        private Transform specialNode;

        public override void InitUI()
        {
            actionText = FindText("Action");
            goldText = FindText("Gold");
            diamondText = FindText("Diamond");
            specialText = FindText("Special");
            specialNode = tran.Find("Special");

            AppendClick("Action", () => CaltariaWinManager.Show<ActionPointBuyWindow>(null));
            AppendClick("Gold", () => CaltariaWinManager.Show<GoldBuyWindow>(null));
            AppendClick("Diamond", () => CaltariaWinManager.Show<IOSIAPWindow>(null));
            AppendClick("Special", () =>
            {
                if (specialCurrencyType != CurrencyType.None)
                {
                    CaltariaWinManager.Show<CurrencyApproachWindow>(new CurrencyApproachWindow.Data { currencyId = (int)specialCurrencyType });
                }
            });
        }

        /// <summary>
        /// data is the window's special currency, or CurrencyType.None for none.
        /// </summary>
        public override void SetContent(object data)
        {
            specialCurrencyType = data is CurrencyType ? (CurrencyType)data : CurrencyType.None;
            RefreshContent();
        }

        /// <summary>
        /// A store names its own currency here; it shows in the special entry.
        /// </summary>
        public void SetThreeType(CurrencyType type)
        {
            specialCurrencyType = type;
            RefreshContent();
        }

        public override void RefreshContent()
        {
            var currencyManager = GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance;
            int level = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel();
            SetText(actionText, string.Format("{0}/{1}", currencyManager.GetCurrencyValue(CurrencyType.ActionPoint), UserInfoUtil.GetActionPointMax(level)));
            SetText(goldText, currencyManager.GetCurrencyValue(CurrencyType.Gold).ToString());
            SetText(diamondText, currencyManager.GetCurrencyValue(CurrencyType.Diamond).ToString());

            bool hasSpecial = specialCurrencyType != CurrencyType.None;
            if (specialNode != null)
            {
                specialNode.gameObject.SetActive(hasSpecial);
            }
            if (hasSpecial)
            {
                SetText(specialText, currencyManager.GetCurrencyValue(specialCurrencyType).ToString());
            }
        }

        public override void ClearContent()
        {
        }

        void Update()
        {
            RefreshContent();
        }

        private Text FindText(string entry)
        {
            return tran.GetChildComponent<Text>(entry + "/Text");
        }

        private void AppendClick(string entry, UnityEngine.Events.UnityAction onClick)
        {
            Button button = tran.GetChildComponent<Button>(entry);
            if (button != null)
            {
                button.AppendClick(onClick);
            }
        }

        private static void SetText(Text text, string value)
        {
            if (text != null && text.text != value)
            {
                text.text = value;
            }
        }
    }
}
