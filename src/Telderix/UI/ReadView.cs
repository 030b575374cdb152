/*
 * Timed progress bar view. Begin sets a duration, a text and an optional callback. Each update
 * then widens the bar's head image from zero to its sprite's width, and once the duration has
 * passed it invokes the callback instead of updating the bar.
 */
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;
namespace Telderix.UI
{ 
    public class ReadView : HeadView
    {
        System.Action onCompleted;
        Text contentText;
        Image progressImage;
        float maxValue;
        float elapseTime;
        float maxTime;
        float height;

        protected override void Init()
        {
            base.Init();
            contentText = transform.GetChildComponent<Text>("Bar/Text");
            progressImage = transform.GetChildComponent<Image>("Bar/Head");
            // The full bar width and the bar height come from the head sprite's rect, and the bar
            // starts at zero width.
            maxValue = progressImage.sprite.rect.width;
            height = progressImage.sprite.rect.height;
            progressImage.rectTransform.sizeDelta = new Vector2(0, height);
        }
        public void Begin(float maxTime,string content, System.Action onCompleted = null)
        {
            SetProgress(0);
            this.maxTime = maxTime;
            this.onCompleted = onCompleted;
            contentText.text = content;
            elapseTime = 0;
        }
        private void SetProgress(float value)
        {
            // For a sprite 200 wide, a 4 second duration and 1 second elapsed, value is 0.25 and
            // the width is 50.
            float width = value * maxValue;
            progressImage.rectTransform.sizeDelta = new Vector2(width, height);
        }

        protected override void DoUpdateInternal(float deltaTime)
        {
            elapseTime += deltaTime;
            if(elapseTime>maxTime)
            {
                if (onCompleted != null)
                    onCompleted();
            }
            else
            {
                SetProgress(elapseTime / maxTime);
            }

        }
    }

}
