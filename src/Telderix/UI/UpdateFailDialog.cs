/*
 * Message box for a failed version check, with a single confirm button. Clicking it sets
 * isConfirmUpdate on AssetVersionManager, resets that manager and closes the dialog. The other
 * window hooks do nothing here.
 */
using AssetFrameWork;
using Telderix.Common;
using net.telderix.common;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// 
/// 消息框：版本检查失败
/// 
/// </summary>
namespace Telderix.UI
{
    public class UpdateFailDialog : Dialog
    {
        #region define gameobject
        //UI Button
        private Button sureBtn, cancelBtn;
        private CaltariaTextExt infoText, tipText;
        #endregion

        public UpdateFailDialog() { }

        #region unity methods

        protected override void InitUI()
        {
            sureBtn = tran.GetChildComponent<Button>("BoxContent/SureBtn");
            // OnUpdate receives the clicked Button as its argument but does not use it.
            sureBtn.AppendClick<Button>(OnUpdate);

            infoText = tran.GetChildComponent<CaltariaTextExt>("BoxContent/infoText");
        }

        protected override void OnOpened()
        {
           
        }

        protected override void OnSubEnable() { }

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
        #endregion

        #region public methods
        private void SetLocalization(float updateSize)
        {
        }
        #endregion

        #region private methods
        /// <summary>
        /// The steps run in this order: the confirm flag is set, then the manager is reset, then
        /// the dialog closes.
        /// </summary>
        private void OnUpdate(UnityEngine.UI.Button btn)
        {
            AssetVersionManager.Instance.isConfirmUpdate = true;
            AssetVersionManager.Instance.Reset();
            Close();
        }
        #endregion
    }
}
