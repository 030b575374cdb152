/*
 * Dialog shell for the guild boss rules panel: InitUI finds the panel and wires the header close
 * button, and setting content forwards to the panel.
 */
using Telderix.Common;
using net.telderix.common;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class GuildBossMemberRuleDialog : Dialog
    {
        private GuildBossMemberRulePanel panel;

        protected override void InitUI()
        {
            panel = this.tran.GetComponentInChildren<GuildBossMemberRulePanel>();
            tran.GetChildComponent<Button>("Header/CloseBtn").AppendClick(Close);
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // The panel's SetContent is empty, so its rows come from the panel's own Start, not
            // from this call.
            panel.SetContent(null);
            return this;
        } 

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        { 
        }
        

         
    }

  
}
