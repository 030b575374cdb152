/*
 * Asks the player to confirm a version update. Confirming sets isConfirmUpdate and clears
 * isWindowShow on the global AssetVersionManager singleton, then closes the dialog; cancelling
 * quits the application. SetInnerContent ignores its data and returns the dialog itself.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.common;

namespace Telderix.UI
{
    public class ConfirmVersionDialog : Dialog
    {
        private Button sureBtn;
        private Button cancelBtn;
        private CaltariaTextExt infoText;
		private CaltariaTextExt tipText;
        public ConfirmVersionDialog() { }

        protected override void InitUI()
        {
            sureBtn = tran.GetChildComponent<Button>("BoxContent/Btns/SureBtn");
			sureBtn.AppendClick<Button>(OnUpdate);
			cancelBtn = tran.GetChildComponent<Button>("BoxContent/Btns/CancelBtn");
			cancelBtn.AppendClick<Button>(OnCancel);
			infoText = tran.GetChildComponent<CaltariaTextExt>("BoxContent/infoText");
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
            SetLocalization();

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

		//更新 
		void OnUpdate(Button btn)
		{
            // The update flag is raised and the window flag lowered before the dialog closes.
            GecaoMonoBehaviourSingleton4UnityGolbal<AssetFrameWork.AssetVersionManager>.Instance.isConfirmUpdate = true;
            GecaoMonoBehaviourSingleton4UnityGolbal<AssetFrameWork.AssetVersionManager>.Instance.isWindowShow = false;
            Close();
		}

		//取消
		void OnCancel(Button btn)
		{
			// Application.Quit has no effect inside the Unity editor; in a built player it ends
			// the app with no further prompt.
			Application.Quit();
		}
	}
}
