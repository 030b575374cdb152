/*
 * Window base that attaches a chat panel and a currency bar according to its configuration row. It
 * seals SubAwake, so both are set up during Awake, before InitUI. A panel already in the hierarchy
 * is refreshed rather than duplicated, and a panel that is not required is removed.
 */
using UnityEngine;

namespace Telderix.UI
{
    public abstract class WindowWithSystemPanel : UIWindow
    {
        protected ChatModule chatPanel;
        protected CurrencyPanel currencyPanel;

        sealed protected override void SubAwake()
        {
            LoadChatPanel();
            LoadCurrencyBar();
        }

        private bool requiredChatPanel
        {
            // Only the value 1 turns on chat, whereas any nonzero openCurrencypanel turns on the
            // bar below.
            get { return config != null && (config.openChatpanel == 1); }
        }

        private bool requiredCurrenyBar
        {
            get { return config != null && (config.openCurrencypanel != 0); }
        }

        public CurrencyType specialCurrencyType
        {
            get
            {
                if (config == null)
                {
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarningFormat("窗口{0}没有配置表记录", name);
                    }
                    return CurrencyType.None;
                }
                // The same nonzero value also serves as the currency type, passed to the bar as
                // its content.
                return (CurrencyType)config.openCurrencypanel;
            }
        }

        protected void LoadChatPanel()
        {
            if (requiredChatPanel)
            {
                ChatModule chatM = tran.GetComponentInChildren<ChatModule>();
                if (chatM == null)
                {
                    // The field is assigned only when a new panel is created; a panel found in the
                    // hierarchy is refreshed but not stored in the field.
                    this.chatPanel = UIWindow.AddPanel<ChatModule>(tran, null);
                    this.chatPanel.InitDisplay();
                }
                else
                {
                    chatM.RefreshContent();
                }
            }
            else
            {
                UIWindow.RemovePanel<ChatModule>(tran);
            }
        }

        protected void LoadCurrencyBar()
        {
            if (requiredCurrenyBar)
            {
                CurrencyPanel currencyMout = tran.GetComponentInChildren<CurrencyPanel>();
                if (currencyMout == null)
                {
                    this.currencyPanel = UIWindow.AddPanel<CurrencyPanel>(tran, specialCurrencyType);
                }
                else
                {
                    currencyMout.RefreshContent();
                }
            }
            else
            {
                // Also runs when config is null, so a window with no configuration row loses any
                // currency bar it already contained.
                UIWindow.RemovePanel<CurrencyPanel>(tran);
            }
        }
    }
}
