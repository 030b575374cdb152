/*
 * Shows a trial fight's level score and elapsed time after a battle, counting the score up from
 * zero with a DOTween tween. Setting the content also disables the fight camera when a fight scene
 * manager exists. Confirming closes the window and quits the fight.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.trial;
using Telderix.NewPk;
using Telderix.NewPk.View;
using Telderix.Common;
using net.telderix.common;
using net.telderix.utils;
using UnityEngine.UI;
using DG.Tweening;

namespace Telderix.UI
{
    public class TrialFightResultWindow : AbstractFightResultWindow
    {
        private Button confirmBtnButton;
        private Text scoreText;
        private Text timeText;
        /// <summary>
        /// Duration in seconds of the score count-up; it is public so it can be tuned on the
        /// component.
        /// </summary>
        public float changeTime = 23f;

        protected override void InitUI()
        {
            confirmBtnButton = tran.GetChildComponent<Button>("Content/ConfirmBtn");
            confirmBtnButton.AppendClick(OnConfirm);
            scoreText = tran.GetChildComponent<Text>("Content/GetScorePanel/Content/Score");
            timeText = tran.GetChildComponent<Text>("Content/TakeTime");
            tran.GetChildComponent<Text>("Content/ConfirmBtn/Text").SetLocalizationEx("common_anniu_queding");
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            TrialFightResult r = (TrialFightResult)data;
            
            this.scoreText.text = "0";
            // The getter always returns 0, so the tween starts at zero. The setter rewrites the
            // label on each update until it reaches curLevelScore, e.g. 0 up to 1500 over
            // changeTime seconds.
            DOTween.To(() => 0L, (long score) =>
            {
                this.scoreText.text = score + "";
            }, r.curLevelScore, changeTime);

            this.timeText.text = Localization.GetTextFormatEx("ben_ci_hao_shi", UIMappings.ToReadableDhmsTime(r.curLevelFightTime, true));
            if (null != PkSceneManager.InstanceWithNotCreate)
            {
                // Guarded by the scene manager check, so the camera manager is touched only while
                // a fight scene manager instance exists.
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

        private void OnConfirm()
        {
            Close();
            if (null != PkSceneManager.InstanceWithNotCreate)
            {
                PkSceneManager.InstanceWithNotCreate.QuitFight();
            }
        }
    }
}
