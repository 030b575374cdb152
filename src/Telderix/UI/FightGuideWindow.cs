/*
 * Window shown during a fight guide step, with a background that can be dark, a dialog, an
 * optional property panel, a finger cursor pointing at the guide targets, and a skip button.
 * SetInnerContent takes a Data model and applies it in this order: dialog, background reset,
 * property panel, darkness, cursor targets, skip state. Last, it starts a timer that makes the
 * background unclickable. Skip clicks are reported through onSkip, and joystick animation calls
 * pass straight to the cursor.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Telderix.Common;

namespace Telderix.UI
{
    public class FightGuideWindow : SystemWindow
    {
        public class Data
        {
            public bool isDark;
            public FightGuide.GuideTargetIdentity[] guideImageTargets;
            public string dialogContent;
            public Vector2 dialogPosition;
            public FightGuideType guideType;
            public bool canSkip;
            public FightGuideDialogMode dialogMode;
        }

        public Action onSkip;

        /// <summary>
        /// Time in seconds, as DOTween durations are, that the background stays clickable after new
        /// content is set.
        /// </summary>
        public float delayClickTime = 0.4f;

        private FightGuideFingerCursor cursor;
        private FightGuideDialogView dialogView;
        private FightGuide.GuidePropertyPanel guidePropertyPanel;
        private Text skipText;
        private ButtonSimple skipButton;
        private GameObject skipTipNode;
        private FightGuideBgView bgView;
        private Tweener delayClickTween;

        protected override void InitUI()
        {
            bgView = tran.GetChildComponent<FightGuideBgView>("Bg");
            cursor = tran.GetChildComponent<FightGuideFingerCursor>("Cursor");
            dialogView = tran.GetChildComponent<FightGuideDialogView>("DialogUI");
            skipText = tran.GetChildComponent<Text>("DialogUI/DialogUILayout/Bg/SkipPanel/SkipBtn/SkipBtnText");

            skipButton = tran.GetChildComponent<ButtonSimple>("DialogUI/DialogUILayout/Bg/SkipPanel/SkipBtn");
            skipButton.AppendClick(OnClickedSkipButton);
            skipTipNode = tran.Find("DialogUI/DialogUILayout/Bg/SkipPanel/Tip").gameObject;
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // Null data changes nothing, so whatever the previous content set stays in place.
            if (data == null)
            {
                return this;
            }

            var dataModel = (Data)data;

            dialogView.SetContent(dataModel.dialogContent, dataModel.dialogPosition);

            // Each new step makes the background clickable again and drops any earlier click
            // handler; the timer below turns clicking off later.
            bgView.SetClickable(true);
            bgView.onClicked = null;

            // 显示属性框
            if (dataModel.dialogMode == FightGuideDialogMode.Property)
            {
                // Created once and kept while consecutive steps use Property mode; it is destroyed
                // when a step uses another mode.
                if (guidePropertyPanel == null)
                {
                    guidePropertyPanel = AddPanel<FightGuide.GuidePropertyPanel>(tran, null);
                }
            }
            else
            {
                if (guidePropertyPanel != null)
                {
                    Destroy(guidePropertyPanel.gameObject);
                    guidePropertyPanel = null;
                }
            }

            bgView.SetDark(dataModel.isDark);
            cursor.SetTarget(this, dataModel.guideType, dataModel.guideImageTargets);

            SetSkip(dataModel.guideType, dataModel.canSkip);
            DelaySetBackgroundUnclickable();

            return this;
        }

        public void AnimateJoystickMovement(Vector2 direction)
        {
            cursor.AnimateJoystickMovement(direction);
        }
        
        public void StopJoystickMovement()
        {
            cursor.StopJoystickMovement();
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        /// <summary>
        /// Lets callers attach a panel under any transform, not only under the window itself.
        /// </summary>
        public T AddPanelToTargetTransform<T>(Transform targetTransform, object obj) where T : UIPanel
        {
            return AddPanel<T>(targetTransform, obj);
        }

        private void OnClickedSkipButton()
        {
            if (onSkip != null)
            {
                onSkip();
            }
        }

        private void SetSkip(FightGuideType guideType, bool canSkip)
        {
            // Compulsory and NonCompulsory show the skip button only when canSkip is set, and hide
            // the tip. Introduction always shows both, with a different text key. Any other guide
            // type leaves the skip UI as the previous step set it.
            switch (guideType)
            {
                case FightGuideType.Compulsory:
                case FightGuideType.NonCompulsory:
                    {
                        skipText.text = Localization.GetTextByKey("FightGuideWindow.cs.skipText");
                        skipButton.gameObject.SetActive(canSkip);
                        skipTipNode.SetActiveEfficiently(false);
                    }
                    break;
                case FightGuideType.Introduction:
                    {
                        skipText.text = Localization.GetTextByKey("FightGuideWindow.cs.skipText1");
                        skipButton.gameObject.SetActive(true);
                        skipTipNode.SetActiveEfficiently(true);
                    }
                    break;
            }
        }

        private void DelaySetBackgroundUnclickable()
        {
            if (delayClickTween != null)
            {
                delayClickTween.Kill();
            }
            // The tween from 0 to 1 has an empty setter and serves only as a timer: after
            // delayClickTime (0.4 by default), OnComplete makes the background unclickable.
            // Killing the previous tween first stops an earlier step's timer from cutting the new
            // step's clickable time short.
            delayClickTween = DOTween.To(() => 0f, value => { }, 1f, delayClickTime).OnComplete(() =>
            {
                // Unity's overloaded null check also catches a destroyed bgView, in case the
                // window is destroyed before the timer ends.
                if (bgView != null)
                {
                    bgView.SetClickable(false);
                }
            });
        }
    }
}
