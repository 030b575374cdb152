/*
 * A button that opens the free reward window when clicked. On the iPhone player, Awake destroys
 * the button's GameObject and returns before wiring the click, so the button does not appear
 * there.
 */
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;

namespace Telderix.UI
{
    [RequireComponent(typeof(Button))]
	public class QuaveLorFreeRewardButton : MonoBehaviour
	{
        private void Awake()
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                Object.Destroy(this.gameObject);
                return;
            }

            Button selfButton = this.GetComponent<Button>();
            selfButton.onClick.AddListener(OnButtonClicked);
        }

        private void OnButtonClicked()
        {
            CaltariaWinManager.Show<QuaveLorFreeRewardWindow>(null);
        }
    }
}
