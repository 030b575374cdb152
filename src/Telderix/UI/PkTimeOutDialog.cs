/*
 * Offers two ways out after a combat timeout: going back to the login scene, or retrying the
 * combat settlement. The content, open and close hooks do nothing, so the dialog's behavior lies
 * only in the two button handlers.
 */
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Instantiate;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.art.mblueprint4cs;
using net.telderix.gecaoshoulie.mgameproto.pvp;
using net.telderix.protocols.mgameProto.lua;
using net.telderix.utils;
using Telderix.NewPk;
using Telderix.NewPk.Core;

namespace Telderix.UI
{
    public class PkTimeOutDialog : SystemWindow
    {
        private Button reLoginBtn;
        private Button retryBtn;
        private CaltariaRichText infoText;

        public PkTimeOutDialog() : base() {

        }

        /// <summary>
        /// Each button passes itself to its handler through the generic AppendClick overload, and
        /// the handlers ignore that argument.
        /// </summary>
        protected override void InitUI() {
            reLoginBtn = tran.GetChildComponent<Button>("BoxContent/Btns/ReLoginBtn");
            reLoginBtn.AppendClick<Button>(OnReLogin);
            retryBtn = tran.GetChildComponent<Button>("BoxContent/Btns/RetryBtn");
            retryBtn.AppendClick<Button>(OnRetry);
            infoText = tran.GetChildComponent<CaltariaRichText>("BoxContent/Text");
            SetLocalization();
        }

        protected override void OnOpened() {
        }

        protected override void OnSubEnable() {
        }

        protected override void OnClosed() {
        }

        protected override UIWindow SetInnerContent(object data) {
            return this;
        }

        public override void RefreshContent() {
        }

        public override void ClearContent() {
        }

        private void SetLocalization() {
        }

        /// <summary>
        /// Hands control to the global game manager to show the login scene. The dialog itself is
        /// not closed here.
        /// </summary>
        private void OnReLogin(Button btn) {
            GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.showLoginLogicScene();
        }
        
        /// <summary>
        /// Retries only when PkSceneManager.InstanceWithNotCreate is non-null; otherwise the press
        /// does nothing.
        /// </summary>
        private void OnRetry(Button btn) {
            if (PkSceneManager.InstanceWithNotCreate != null) {
                PkLogicManager.GetInstance().fightClass.ReTryCombatSettle();
            }
        }
    }
}
