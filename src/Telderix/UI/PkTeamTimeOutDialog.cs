/*
 * Team match timeout dialog whose only control is a quit button; quitting leaves the current team
 * fight, if there is one, and then returns to the main scene.
 */
using Telderix.Common;
using Telderix.NewPk.Core;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class PkTeamTimeOutDialog : SystemWindow
    {
        private Button quitBtn;


        public PkTeamTimeOutDialog()
        {

        }

        protected override void InitUI()
        {
            quitBtn = tran.GetChildComponent<Button>("BoxContent/Btns/QuitBtn");
            quitBtn.AppendClick(OnQuit);

            SetLocalization();
        }

        protected override void OnOpened()
        {
        }

        protected override void OnSubEnable()
        {
            
        }

        protected override void OnClosed()
        {

        }

        protected override UIWindow SetInnerContent(object data)
        {
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void SetLocalization()
        {
          
        }

        private void OnQuit(Button btn)
        {
            // The leave request is sent only when the active fight is a team fight; the return to
            // the main scene happens in every case.
            var fightClass = PkLogicManager.GetInstance().fightClass as TeamFightClass;
            if (fightClass != null)
            {
                fightClass.RequestLeaveTeam();
            }
            GecaoshoulieGameManager.Instance.showGecaoShoulieMainLogicScene();//返回大厅
        }
    }
}
