/*
 * Dialog wrapper for the point-rob list. The data must be an ArmyBossRankRecord array, which is
 * passed straight to the panel. Closing calls the panel's HIde, which removes the rob-failure
 * listener that the panel's SetContent added.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.armyboss;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class GuildBossPointRobDialog : Dialog
    { 
        private GuildBossPointRobPanel panel;

        protected override void InitUI()
        {
            panel = this.tran.GetComponentInChildren<GuildBossPointRobPanel>();
            // The close button is looked up under the panel, not under the dialog root.
            panel.GetChildComponent<Button>("Header/CloseBtn").AppendClick(Close);
        }

        protected override void OnOpened()
        { 
        }

        protected override void OnClosed()
        {
           panel.HIde();
        }

        protected override UIWindow SetInnerContent(object data)
        {
            var pointRanking = (ArmyBossRankRecord[])data;
            panel.SetContent(pointRanking);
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
