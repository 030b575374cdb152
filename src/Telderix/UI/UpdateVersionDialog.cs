/*
 * Asks the player to confirm downloading an asset update. SetInnerContent takes the pending
 * versions, sums their zip sizes into megabytes for the info text, and picks the button set. If
 * any version is marked isMust, only the forced confirm button shows; otherwise confirm and cancel
 * show. Confirming either sets AssetVersionManager.isConfirmUpdate on a local area network or
 * opens ConfirmVersionDialog. Cancelling empties the manager's task list.
 */
using System.Collections.Generic;
using AssetFrameWork;
using Telderix.Common;
using net.telderix.common;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class UpdateVersionDialog : Dialog
    {
        #region define gameobject 
        //UI Button
        private Button sureBtn, cancelBtn,forceSureBtn;
        private CaltariaTextExt infoText, tipText;
        //version
        private bool isBigVersionExist;
        /// <summary>
        /// Total update size in megabytes, computed as bytes divided by 1,048,576 in CountVersion.
        /// </summary>
        private float updateFileLength;
        #endregion
        
        public UpdateVersionDialog() { }

        #region unity methods

        protected override void InitUI()
        {
            //btn sure
            sureBtn = tran.GetChildComponent<Button>("BoxContent/Btns/SureBtn");
            sureBtn.AppendClick<Button>(OnUpdate);

            //btn cancel
            cancelBtn = tran.GetChildComponent<Button>("BoxContent/Btns/CancelBtn");
            cancelBtn.AppendClick<Button>(OnCancel);

            //infoText
            infoText = tran.GetChildComponent<CaltariaTextExt>("BoxContent/infoText");
            tipText= tran.GetChildComponent<CaltariaTextExt>("BoxContent/tipText");

            //btn force sure
            forceSureBtn = tran.GetChildComponent<Button>("BoxContent/ForceSureBtn");
            // The forced button shares OnUpdate with the normal confirm button.
            forceSureBtn.AppendClick<Button>(OnUpdate);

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
            //文件长度
            List<VersionInfo> versions = (List<VersionInfo>)data;
            // Must run before SetLocalization, because it sets updateFileLength.
            CountVersion(versions);

            SetLocalization(updateFileLength);

            // For a required update, only the forced confirm button stays visible and cancel is
            // hidden. The activeInHierarchy checks skip SetActive when a button already matches.
            if (isBigVersionExist)
            {
                if (!forceSureBtn.gameObject.activeInHierarchy)
                {
                    forceSureBtn.gameObject.SetActive(true);
                }

                if (sureBtn.gameObject.activeInHierarchy)
                {
                    sureBtn.gameObject.SetActive(false);
                }

                if (cancelBtn.gameObject.activeInHierarchy)
                {
                    cancelBtn.gameObject.SetActive(false);
                }
            }
            else
            {
                if (forceSureBtn.gameObject.activeInHierarchy)
                {
                    forceSureBtn.gameObject.SetActive(false);
                }

                if (!sureBtn.gameObject.activeInHierarchy)
                {
                    sureBtn.gameObject.SetActive(true);
                }

                if (!cancelBtn.gameObject.activeInHierarchy)
                {
                    cancelBtn.gameObject.SetActive(true);
                }
            }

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
            // Two decimals: for example, 1.5 becomes "1.50", which is formatted into the text
            // named by infoText.localeKey.
            string formatStr = updateSize.ToString("f2");
            infoText.FormatText(infoText.localeKey, formatStr);
        }
        #endregion

        #region private methods
        private void OnUpdate(UnityEngine.UI.Button btn)
        {
            // Any reachability other than local area network, including none, opens
            // ConfirmVersionDialog instead of confirming. The dialog closes in both cases.
            if (Application.internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                CaltariaWinManager.Show<ConfirmVersionDialog>(null);
            }
            else
            {
                AssetVersionManager.Instance.isConfirmUpdate = true;
            }
            Close();
        }

        private void OnCancel(UnityEngine.UI.Button btn)
        {
            // Replaces the manager's task list with an empty one, dropping the pending download
            // tasks.
            AssetVersionManager.Instance.tasks = new List<DownloadTask>();
            Close();
        }

        /// <summary>
        /// isBigVersionExist is reset on each call and set to true when any version in the
        /// given list is required.
        /// </summary>
        private void CountVersion(List<VersionInfo> versions)
        {
            // A long sum keeps large combined sizes from overflowing an int.
            long fileLength = 0;
            isBigVersionExist = false;
            for (int i = 0; i < versions.Count; i++)
            {
                VersionInfo version = versions[i];
                if (version.isMust)
                {
                    isBigVersionExist = true;
                }
                fileLength += version.zipFileLen;
            }
            // Example: versions of 3,145,728 and 1,048,576 bytes sum to 4,194,304, and dividing by
            // 1,048,576 gives 4.0, shown as "4.00". An empty list gives 0.
            updateFileLength = (float)fileLength / (1024 * 1024);
        }

        #endregion

    }
}
