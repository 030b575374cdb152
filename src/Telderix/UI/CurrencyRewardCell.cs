/*
 * Displays one currency reward as an icon and a count. SetContent expects a Data in args[0], and
 * it hides the icon and blanks the count whenever the count is not positive.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    [DisallowMultipleComponent]
    public class CurrencyRewardCell : UICell
    {
        /// <summary>
        /// Payload that SetContent reads from args[0].
        /// </summary>
        public class Data
        {
            public Sprite currencySprite;
            public int count;
        }

        Text countText;

        Image iconImage;


        protected override void Awake()
        {
            base.Awake();
            iconImage = transform.GetChildComponent<Image>("CurrencyIcon");
            countText = transform.GetChildComponent<Text>("Count");
        }

        public override void SetContent(params object[] args)
        {
            Data data = (Data)args[0];
            iconImage.sprite = data.currencySprite;
            // A count of 0 or below, e.g. 0, still assigns the sprite but disables the icon and
            // empties the text.
            if(data.count > 0)
            {
                iconImage.enabled = true;
                countText.text = UIMappings.ToTenThousandString(data.count);
            }
            else
            {
                iconImage.enabled = false;
                countText.text = string.Empty;
            }
        }

    }
}
