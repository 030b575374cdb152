/*
 * Switches a star's Icon child between the lit and the grey sprite. Only the grey call also
 * activates the object.
 */
using UnityEngine;
using Telderix.UI;

namespace Telderix.UI
{
    public class WinningStarView : MonoBehaviour
    {
        public void SetColorIn()
        {
            // The Icon child is looked up on every call rather than cached.
            transform.GetChildComponent<UnityEngine.UI.Image>("Icon").sprite = SpriteManager.GetSprite("ui_common_xing", SpriteModule.Common);
        }

        public void SetGreyOut()
        {
            transform.GetChildComponent<UnityEngine.UI.Image>("Icon").sprite = SpriteManager.GetSprite("ui_common_xing_hui", SpriteModule.Common);
            gameObject.SetActive(true);
        }
    }
}
