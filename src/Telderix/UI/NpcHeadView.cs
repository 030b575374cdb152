/*
 * Shows an NPC name line plus a timed progress bar with a label. SetContent sets or hides the name
 * and cancels any running bar. BeginProgress shows the bar and stores its duration, label and
 * callback. DoUpdateInternal advances the elapsed time each frame; once it passes maxTime, it
 * hides the bar and invokes the callback once. StopProgress hides the bar without invoking the
 * callback.
 */
using System;
using Telderix.NewPk.Core;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI {
	/// <summary>
	/// NPCの称号UI，既有称号字体也有进度条
	/// </summary>
	public class NpcHeadView:HeadView {

		//称号文本
		private Text titleText;

        //进度条完成回调
        private Action onCompleted;
        
        private RectTransform barRect;
        private Text barContentText;
        private RectTransform barProgressRect;

        private float maxValue;
        private float elapseTime;
        private float maxTime;
        private bool isProgressing;

        /// <summary>
        /// True when the last SetContent had a non-empty name.
        /// </summary>
        private bool nameEnabled;
        
        
        protected override void Init()
		{
            base.Init();
            this.titleText = MonoExt.GetChildComponent<Text>(this.transform, "Layout/Name");
            barRect = MonoExt.GetChildComponent<RectTransform>(this.transform, "Layout/Bar");
            barContentText = MonoExt.GetChildComponent<Text>(this.transform, "Layout/Bar/Text");
            barProgressRect = MonoExt.GetChildComponent<RectTransform>(this.transform, "Layout/Bar/ProgressBg/ProgressImage");

            // The progress image's width is captured once here and later used as the x offset at
            // 100%.
            maxValue = barProgressRect.rect.width; 
        }

		public void SetContent(string name)
		{
            // Null and empty names both hide the name text, leaving its old text in place.
            nameEnabled = !string.IsNullOrEmpty(name);
            this.titleText.gameObject.SetActive(nameEnabled);
            if (nameEnabled)
            {
                this.titleText.text = name;
            }
            
            // Setting content also cancels any running progress without firing its callback.
            this.barRect.gameObject.SetActive(false);
            isProgressing = false;
        }

        public void BeginProgress(float maxTime, string content, Action onCompleted = null)
        {
            barRect.gameObject.SetActive(true);
            isProgressing = true;
            // SetProgress does not read maxTime, so drawing the empty bar before storing the new
            // duration is harmless.
            SetProgress(0);
            this.maxTime = maxTime;
            this.onCompleted = onCompleted;
            barContentText.text = content;
            elapseTime = 0;
        }

        public void StopProgress()
        {
            barRect.gameObject.SetActive(false);
            isProgressing = false;
        }

        private void SetProgress(float value)
        {
            value = Mathf.Clamp01(value);
            // Progress is shown by sliding the image sideways: with a width of 200, a value of
            // 0.25 puts it at x = 50. Clamp01 keeps it between 0 and the full width.
            var x = value * maxValue;
            barProgressRect.anchoredPosition = new Vector2(x, barProgressRect.anchoredPosition.y);
        }
        
        protected override void DoUpdateInternal(float deltaTime)
        {
            if (isProgressing)
            {
                elapseTime += deltaTime;
                // Strict comparison, so a frame landing exactly on maxTime still draws the bar
                // full and completion comes on the next frame.
                if (elapseTime > maxTime)
                {
                    isProgressing = false;
                    barRect.gameObject.SetActive(false);
                    // State is cleared before the callback runs, so a callback that calls
                    // BeginProgress starts a fresh bar that nothing here undoes.
                    onCompleted?.Invoke();
                }
                else {
                    SetProgress(elapseTime / maxTime);
                }
            }
        }

    }

}
