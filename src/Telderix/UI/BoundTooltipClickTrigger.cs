using UnityEngine;
using UnityEngine.EventSystems;

namespace Telderix.UI
{
	/// <summary>
	/// Makes an element explain itself: a tap on it shows dispalyText (set by the window, already
	/// localized) as a tip. An empty text shows nothing.
	/// </summary>
	public class BoundTooltipClickTrigger : MonoBehaviour, IPointerClickHandler
	{
		public string dispalyText;

		public void OnPointerClick(PointerEventData eventData)
		{
			if (!string.IsNullOrEmpty(dispalyText))
			{
				Toast.ShowTip(dispalyText);
			}
		}
	}
}
