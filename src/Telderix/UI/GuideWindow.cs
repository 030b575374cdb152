/*
 * Runs one step of the in-game guide on screen: a dialog, a dark background and the finger cursor.
 * Each is set from per-step lists in a RuningGuideEntity, indexed by the current GuideEntity's
 * stepId. SetInnerContent is called first with the target Transform, then SetPlayGuideContent with
 * the step data. That call either shows the UI at once, or hides it, blocks clicks and waits for
 * the target's parent window to finish animating. Done, skip and exit requests are ignored until
 * closableCountDown falls below zero, and outside simulation mode they are reported to
 * GameGuideManager.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.GameGuide;
using System;
using System.Collections.Generic;
using net.telderix.utils;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    [ExecuteInEditMode]
    public class GuideWindow : SystemWindow
    {
        /// <summary>
        /// In simulation mode, results are not sent to GameGuideManager.
        /// </summary>
        [HideInInspector]
        public bool isSimulationMode = false;
        GuideFingerCursor cursor;
        GuideDialogView dialogView;
        GuideBgView bgView;
        GuideEntity crrGuide;
        Vector2 dialogPosition = new Vector2(0f, -200f);
        RuningGuideEntity playGuideEntity = new RuningGuideEntity();
        /// <summary>
        /// closableDuration is the minimum time in seconds before a request may close the window.
        /// OnOpened copies it into closableCountDown, which SetPlayGuideContent may raise and
        /// Update counts down.
        /// </summary>
        const float closableDuration = 0.4f;
        float closableCountDown = 1f;
        Transform triggerTransform;

        protected override void InitUI()
        {
            bgView = tran.GetChildComponent<GuideBgView>("Bg");
            cursor = tran.GetChildComponent<GuideFingerCursor>("Cursor");
            dialogView = tran.GetChildComponent<GuideDialogView>("DialogUI");
        }

        protected override void OnOpened()
        {
            closableCountDown = closableDuration;
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // data must be the target Transform or null; any other type throws here. A null target
            // skips both the crash check and the wait for its window's animation.
            triggerTransform = (Transform)data;
            cursor.SetSourceTrans(triggerTransform);
            // The cursor stays hidden until SetCursor decides from the step's guide type.
            cursor.Hide();

            CheckIfGuideCrash();
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        public void RequestPostGuideDone()
        {
            if (closableCountDown < 0)
            {
                // The window closes before the type is read. A failed read falls back to Force, so
                // the step is still reported done.
                Close();

                if (!isSimulationMode)
                {
                    var type = GameGuideType.Force;
                    try
                    {
                        var sourceList = playGuideEntity.guideTypes;
                        type = (GameGuideType)sourceList[crrGuide.stepId].ToInteger();
                    }
                    catch (Exception e)
                    {
                        UnityEngine.Debug.LogException(new Exception("RequestPostGuideDone|转换引导的类型发生错误|ex=" + e));
                    }
                    GecaoMonoBehaviourSingleton4UnityGolbal<GameGuideManager>.Instance.PostGuideDone(type);
                }
            }
        }

        public void RequestSkipeGuide()
        {
            if (closableCountDown < 0)
            {
                if (!isSimulationMode)
                {
                    // The window stays open if the manager refuses the skip. In simulation mode it
                    // always closes.
                    if (GecaoMonoBehaviourSingleton4UnityGolbal<GameGuideManager>.Instance.SkipGuide(crrGuide.stepId))
                    {
                        Close();
                    }
                }
                else
                {
                    Close();
                }
            }
        }

        public void RequestExitGuide()
        {
            if (closableCountDown < 0)
            {
                Close();
                if (!isSimulationMode)
                {
                    GecaoMonoBehaviourSingleton4UnityGolbal<GameGuideManager>.Instance.ExitGuide();
                }

            }

        }

        public void CheckIfGuideCrash()
        {
            // A target that exists but is inactive in the hierarchy ends the step: the window
            // closes and the manager's GuideCrash is called.
            if (triggerTransform != null && !triggerTransform.gameObject.activeInHierarchy)
            {
                this.Close();
                GecaoMonoBehaviourSingleton4UnityGolbal<GameGuideManager>.Instance.GuideCrash();
            }
        }

        bool ShouldSkipTheWaitingAnimation()
        {
            var config = TcommCommconf4ProtoArrayCsvHelper.GetBy(c => c.keyName == "donot_wait_other_animation_for_guide");
            if (config != null)
            {
                // Only a value of 1 skips the wait. A missing entry or any other value falls
                // through to the log and returns false.
                var value = config.valueStr.ToInteger();
                if (value == 1)
                {
                    //不等待引导
                    return true;
                }
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("ShouldSkipTheWaitingAnimation|找不到配置|donot_wait_other_animation_for_guide");
            }

            return false;
        }

        int GetMaxWaitAnimationTime()
        {
            var config = TcommCommconf4ProtoArrayCsvHelper.GetBy(c => c.keyName == "guide_max_wait_host_win_time");
            if (config != null)
            {
                return config.valueStr.ToInteger();
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetMaxWaitAnimationTime|找不到配置|guide_max_wait_host_win_time");
                }
            }
            // Values are in milliseconds. A missing entry gives a 1000 ms cap, while a configured
            // 0 means no cap in SetPlayGuideContent.
            return 1000; //1 seconds
        }

        public GuideWindow SetPlayGuideContent(RuningGuideEntity config, GuideEntity guideEntity)
        {
            try
            {
                playGuideEntity = config;
                crrGuide = guideEntity;
                var shouldSkip = ShouldSkipTheWaitingAnimation();
                if (!shouldSkip)
                {
                    //需要等引导
                    if (triggerTransform != null)
                    {
                        var parentWin = triggerTransform.GetComponentInParent<UIWindow>();
                        if (parentWin != null)
                        {
                            // The wait happens only when the target sits in a UIWindow with
                            // animation time left and the config does not ask to skip it.
                            if (parentWin.GetRemainingWindowAnimationTime() > 0)
                            {
                                // While waiting, the guide UI is hidden and the background blocks
                                // clicks. The delayed show runs as a coroutine on
                                // GameGuideManager, and the this != null check in DelayShowGuideUI
                                // covers the window being destroyed meanwhile.
                                HideGuideUI();
                                bgView.EnableBlockClickBg();

                                var maxWait = GetMaxWaitAnimationTime();
                                var waitTime = parentWin.GetRemainingWindowAnimationTime();
                                // Example: with 1500 ms left and a 1000 ms cap, the wait is 1000
                                // ms. closableCountDown is raised to at least 1.0 s, so no request
                                // can close the window before the UI appears.
                                if (maxWait != 0)
                                {
                                    waitTime = System.Math.Min(maxWait, waitTime);
                                }
                                var closableWaitTime = waitTime / 1000f;
                                //修改可关闭结束时间
                                closableCountDown = Mathf.Max(closableCountDown, closableWaitTime);

                                //需要等待
                                GecaoMonoBehaviourSingleton4UnityGolbal<GameGuideManager>.Instance.StartCoroutine(DelayShowGuideUI(waitTime));
                                return this;
                            }
                        }
                    }
                }

                ShowGuideUI();
            }
            catch (Exception e)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("引导出错|" + e);
                }
            }
            return this;
        }

        //等候动画结束；冻结界面
        System.Collections.IEnumerator DelayShowGuideUI(long waitTime)
        {
            var duration = waitTime / 1000f;

            yield return new CaltariaWaitForSecondsRealtime(duration);

            if (this != null)
            {
                ShowGuideUI();
            }
        }


        void HideGuideUI()
        {
            bgView.HideDarkBg();
            dialogView.Hide();
            cursor.Hide();
        }

        void ShowGuideUI()
        {
            SetDialogView();
            SetDarkBackground();
            SetCursor();
        }

        void SetCursor()
        {
            var sourceList = playGuideEntity.guideTypes;
            // On a mismatch the cursor is still shown, but its clickability and arrow flag keep
            // whatever the last step set.
            if (sourceList.Count == 0 || crrGuide.stepId >= sourceList.Count)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogErrorFormat("鼠标（引导类型）和当前步骤不匹配，实际步骤：{0}，但实际长度：{1}", crrGuide.stepId, sourceList.Count);
                }
                cursor.Show();
            }
            else
            {
                var realIndex = crrGuide.stepId;
                var curGuideType = (GameGuideType)sourceList[realIndex].ToInteger();
                // Introduce and IndicateIntroduce hide the cursor. The switch still makes
                // Introduce clickable with an arrow, and any type without a case,
                // IndicateIntroduce included, makes the icon unclickable.
                if (curGuideType == GameGuideType.Introduce || curGuideType == GameGuideType.IndicateIntroduce)
                {
                    cursor.Hide();
                }
                else
                {
                    cursor.Show();
                }
                switch (curGuideType)
                {
                    case GameGuideType.Force:
                        cursor.EnableClickable();
                        cursor.ShowArrowIcon();
                        break;
                    case GameGuideType.NoForce:
                        cursor.EnableClickable();
                        cursor.HideArrowIcon();
                        break;
                    case GameGuideType.Introduce:
                        cursor.EnableClickable();
                        cursor.ShowArrowIcon();
                        break;
                    default:
                        cursor.DisableClickable();
                        break;
                }
            }
        }

        void SetDarkBackground()
        {
            var sourceList = playGuideEntity.screenTypes;
            if (sourceList.Count == 0 || crrGuide.stepId >= sourceList.Count)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogErrorFormat("黑屏和当前步骤不匹配，实际步骤：{0}，但实际长度：{1}", crrGuide.stepId, sourceList.Count);
                }

                bgView.HideDarkBg();
                cursor.DisableCopyFakeUI();
            }
            else if (sourceList[crrGuide.stepId].ToInteger() == 1)
            {
                // A screen type of 1 darkens the screen and puts a copy of the target under the
                // cursor. Any other value, or a missing entry, clears both.
                bgView.ShowDarkBg();
                cursor.EnableCopyFakeUI();
            }
            else
            {
                bgView.HideDarkBg();
                cursor.DisableCopyFakeUI();
            }

            var gtSourceList = playGuideEntity.guideTypes;
            if (gtSourceList.Count == 0 || crrGuide.stepId >= gtSourceList.Count)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogErrorFormat("黑屏（引导类型）和当前步骤不匹配，实际步骤：{0}，但实际长度：{1}", crrGuide.stepId, gtSourceList.Count);
                }
                bgView.DisableAnyClickable();
            }
            else
            {
                var realIndex = crrGuide.stepId;
                var curGuideType = (GameGuideType)gtSourceList[realIndex].ToInteger();
                // Force blocks clicks on the background, and the two introduce types let any click
                // through. NoForce or an unknown type uses DisableAnyClickable.
                switch (curGuideType)
                {
                    case GameGuideType.Force:
                        bgView.EnableBlockClickBg();
                        break;
                    case GameGuideType.NoForce:
                        bgView.DisableAnyClickable();
                        break;
                    case GameGuideType.IndicateIntroduce:
                        bgView.EnableAnyClickable();
                        break;
                    case GameGuideType.Introduce:
                        bgView.EnableAnyClickable();
                        break;
                    default:
                        if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError("错误的处理背景控制命令：" + gtSourceList[realIndex].ToInteger());
                        }
                        bgView.DisableAnyClickable();
                        break;
                }
            }
        }

        void SetDialogView()
        {
            var stepTextList = playGuideEntity.stepTexts;
            if (stepTextList.Count == 0 || crrGuide.stepId >= stepTextList.Count)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogErrorFormat("对话步骤和当前的文本数组不匹配，实际步骤：{0}，但文本数量为：{1}", crrGuide.stepId, stepTextList.Count);
                }
                dialogView.Hide();
            }
            else
            {
                // 如果没有配置位置
                if (playGuideEntity.dialogPositions.Count == 0 || crrGuide.stepId >= playGuideEntity.dialogPositions.Count)
                {
                    // 默认用一个位置
                    dialogView.transform.localPosition = new Vector3(dialogPosition.x, dialogPosition.y, 0);
                }
                else
                {
                    // The step's configured position is used when dialogPositions is long enough.
                    // Otherwise the default dialogPosition, (0, -200) in local space, applies.
                    dialogView.transform.localPosition = new Vector3(playGuideEntity.dialogPositions[crrGuide.stepId].x, playGuideEntity.dialogPositions[crrGuide.stepId].y, 0);
                }

                // 如果指定的对话步骤不存在配置文本
                if (string.IsNullOrEmpty(stepTextList[crrGuide.stepId]) && !isSimulationMode)
                {
                    // Empty text hides the dialog only outside simulation mode. In simulation mode
                    // the dialog is shown even when the text is empty.
                    dialogView.Hide();
                }
                else
                {
                    dialogView.Show();
                    dialogView.SetContent(stepTextList[crrGuide.stepId], crrGuide, playGuideEntity);
                }
            }
        }

        void Update()
        {
            // Unscaled time keeps the countdown running while the game's time scale is reduced or
            // zero.
            closableCountDown -= Time.unscaledDeltaTime;
            if (Input.GetMouseButtonUp(0))
            {
                if (playGuideEntity == null)
                {
                    //防止策划操作做出错误行为
                    return;
                }


                var sourceList = playGuideEntity.guideTypes;
                if (sourceList.Count == 0 || crrGuide.stepId >= sourceList.Count)
                {
                    return;
                }
                var realIndex = crrGuide.stepId;
                // A raw guide type of 2 makes any left-button release try to exit the guide, still
                // subject to the closable countdown inside RequestExitGuide.
                if (sourceList[realIndex].ToInteger() == 2)
                {
                    RequestExitGuide();
                }
            }
        }
    }
}
