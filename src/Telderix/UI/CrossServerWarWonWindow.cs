/*
 * Shows the result after a won cross-server war fight. The Data payload says whether the opponent
 * was a foe and how much credit was gained, and the title and reward line are chosen from it. The
 * PK camera is turned off while a PK scene is present, and the OK button quits the fight through
 * PkSceneManager.
 */
using net.telderix.common;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;
using Telderix.NewPk;
using Telderix.NewPk.View;

namespace Telderix.UI
{
    using Common;
    public class CrossServerWarWonWindow : AbstractFightResultWindow
    {
        /// <summary>
        /// Payload passed as the SetContent data; SetInnerContent casts it directly, so any other
        /// type throws InvalidCastException.
        /// </summary>
        public class Data
        {
            /// <summary>
            /// Credit amount put into the reward line; it is used only when isFoe is true.
            /// </summary>
            public int creditValue;
            public bool isFoe;
        }

        private CaltariaTextExt rewardTextExt;
        private CaltariaTextExt titleTextExt;

        private Data winData;

        protected override void InitUI()
        {
            rewardTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "Content/RewardText");

            titleTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "Content/Title");

            Button okBtn = MonoExt.GetChildComponent<Button>(tran, "OkBtn");
            MonoExt.AppendClick(okBtn, OnClickedOkBtnButton);
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            winData = (Data)data;
            // A foe win shows the reward line with the credit value under one title; any other win
            // hides the reward line and uses another title.
            if (winData.isFoe)
            {
                rewardTextExt.gameObject.SetActiveEfficiently(true);
                string str = Localization.GetTextFormatEx("cross_war_qiang_duo_shou_yi_format", winData.creditValue);
                rewardTextExt.SetText(str);
                titleTextExt.SetLocaleKey("fu_chou_cheng_gong");
            }
            else
            {
                rewardTextExt.gameObject.SetActiveEfficiently(false);

                titleTextExt.SetLocaleKey("cheng_gong_zhan_ling_dui_fang_zi_yuan_dian");
            }

            // The PK camera is turned off only while a PK scene manager instance exists.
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

        private void OnClickedOkBtnButton()
        {
            // OK does nothing without a PK scene, and it doesn't close this window itself.
            if (PkSceneManager.InstanceWithNotCreate != null)
            {
                PkSceneManager.InstanceWithNotCreate.QuitFight();
            }
        }
    }
}
