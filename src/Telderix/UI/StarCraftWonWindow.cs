/*
 * Fight result popup showing medal and rutile gains. SetInnerContent reads a Data struct, hides
 * the medal row when asked, and disables the fight camera when a fight scene exists; the OK button
 * asks that scene to quit the fight.
 */
using net.telderix.common;
using net.telderix.common.TextLogic;
using Telderix.NewPk.View;
using Telderix.NewPk;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class StarCraftWonWindow : AbstractFightResultWindow
    {
        Text medalText;
        Text rutileText;

        Image medalIconImage, rutileIconImage;


        /// <summary>
        /// Passed boxed as object to SetContent. An isHideMetal value of 1 hides the medal text and
        /// icon, and any other value leaves them in their current state.
        /// </summary>
        public struct Data
        {
            public int medal;
            public int rutile;
            public int isHideMetal;
        }

        protected override void InitUI()
        {
            // tran is assigned from transform here, before the child lookups that depend on it.
            tran = transform;
            medalText = tran.GetChildComponent<Text>("Content/Medal");
            rutileText = tran.GetChildComponent<Text>("Content/Rutile");

            medalIconImage = tran.GetChildComponent<Image>("Content/MedalIcon");
            rutileIconImage = tran.GetChildComponent<Image>("Content/RutileIcon");

            Button okBtn = tran.GetChildComponent<Button>("OkBtn");
            okBtn.AppendClick(OnClickedOkBtnButton);

            SetLocalization();
        }


        protected override void OnOpened()
        {


        }

        protected override void OnClosed()
        {

        }

        protected override UIWindow SetInnerContent(object data)
        {
            if (data != null)
            {
                Data winnerData = (Data)data;
                // For example, medal 12 and rutile 300 display "+12" and "+300".
                medalText.text = "+" + winnerData.medal;
                rutileText.text = "+" + winnerData.rutile;

                if (winnerData.isHideMetal == 1)
                {
                    medalText.gameObject.SetActive(false);
                    medalIconImage.gameObject.SetActive(false);
                }
            }


            // Checked against null so the camera is touched only when a fight scene exists.
            if (PkSceneManager.InstanceWithNotCreate != null)
            {
                PkCameraManager.GetInstance().mainCamera.enabled = false;
            }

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
            tran.GetChildComponent<Text>("Content/Label").SetLocalizationEx("zhan_dou_shou_yi");
            tran.GetChildComponent<Text>("OkBtn/Text").SetLocalizationEx("common_anniu_queding");

        }

        /// <summary>
        /// Leaves the fight through the scene manager; this handler does not close the window
        /// itself.
        /// </summary>
        private void OnClickedOkBtnButton()
        {
            if (PkSceneManager.InstanceWithNotCreate != null)
            {
                PkSceneManager.InstanceWithNotCreate.QuitFight();
            }
        }
    }



}
