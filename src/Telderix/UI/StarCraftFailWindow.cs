/*
 * Result window for a lost StarCraft fight, with two layouts chosen in SetInnerContent. For a PVE
 * beginner fight it hides the reward content and the OK button and offers a retry. Otherwise it
 * shows the content with data's text as the medal value, and only the OK button. The layout choice
 * and both buttons act only while a fight scene instance exists, and opening the window clears the
 * medal text first.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.NewPk;
using Telderix.NewPk.View;
using Telderix.NewPk.Core;

namespace Telderix.UI
{
    public class StarCraftFailWindow : AbstractFightResultWindow
    {
        private Button okBtnButton;
        private Button reChallangeBtn;
        private Text medalText;
        private Text tipText;

        public StarCraftFailWindow()
        {
                
        }

        protected override void InitUI()
        {
            medalText = tran.GetChildComponent<Text>("Content/Medal");
            tipText = tran.GetChildComponent<Text>("Tips");
            okBtnButton = tran.GetChildComponent<Button>("OkBtn");
            okBtnButton.AppendClick(OnClickedOkBtnButton);

            reChallangeBtn = tran.GetChildComponent<Button>("ReChallangeBtn");
            reChallangeBtn.AppendClick<Button>(OnReChallange);

            SetLocalization();
        }

        protected override void OnOpened()
        {
            ClearContent();
        }

        protected override void OnClosed()
        {

        }

        protected override UIWindow SetInnerContent(object data)
        {
            // With null data or no fight scene, the layout is left as it was; only the camera step
            // below can still run.
            if (data != null && PkSceneManager.InstanceWithNotCreate != null)
            {
                // The beginner layout needs both a PVE fight class and its IsBeginnerFight result
                // to be true.
                if (PkLogicManager.GetInstance().fightClass is PveFightClass && (PkLogicManager.GetInstance().fightClass as PveFightClass).IsBeginnerFight())
                {

                    Transform content = tran.FindChild("Content");
                    if (content != null)
                    {
                        content.gameObject.SetActive(false);
                    }
                    tipText.gameObject.SetActive(true);
                    tipText.SetLocalizationEx("hen_yi_han_nin_tiao_zhan_shi_bai_le");
                    okBtnButton.gameObject.SetActive(false);
                    reChallangeBtn.gameObject.SetActive(true);
                }
                else
                {
                    Transform content = tran.FindChild("Content");
                    if (content != null)
                    {
                        content.gameObject.SetActive(true);
                    }
                    okBtnButton.gameObject.SetActive(true);
                    tipText.gameObject.SetActive(false);
                    // data can be any object; its ToString result is shown unchanged.
                    medalText.text = data.ToString();
                    reChallangeBtn.gameObject.SetActive(false);
                }
            }

            if (PkSceneManager.InstanceWithNotCreate != null)
            {
                // The fight camera is switched off whenever a scene exists, whatever data holds.
                PkCameraManager.GetInstance().mainCamera.enabled = false;
            }

            return this;
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {
            medalText.text = string.Empty;
        }

        private void SetLocalization()
        {
            tran.GetChildComponent<Text>("Content/Label").SetLocalizationEx("zhan_dou_shou_yi");
            tran.GetChildComponent<Text>("OkBtn/Text").SetLocalizationEx("common_anniu_queding");
        }

        private void OnClickedOkBtnButton()
        {
            if ( PkSceneManager.InstanceWithNotCreate != null)
            {
                // Leaving the fight is handed to the scene manager; this handler does not close
                // the window itself.
                PkSceneManager.InstanceWithNotCreate.QuitFight();
            }
        }

        private void OnReChallange(Button btn)
        {
            if (PkSceneManager.InstanceWithNotCreate != null)
            {
                // Restarts through the current fight class, and only while a fight scene exists.
                PkLogicManager.GetInstance().fightClass.OnReFight();
            }
        }
    }
}
