/*
 * A guide background that can be dark or clear and relays taps through onClicked.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class FightGuideBgView : MonoBehaviour
	{
		public Action onClicked;

		Transform tran;
		Image bgImage;
		Button button;

		void Awake()
		{
			tran = transform;
			bgImage = GetComponent<Image>();
			button = GetComponent<Button>();
			button.AppendClick(OnClicked);
		}

		public void SetDark(bool isDark)
		{
			if (isDark) {
				// 0xb2/255 is about 0.70 alpha black; the other state is fully transparent.
				bgImage.color = new Color (0, 0, 0, 0xb2 / 255.0f);
			} else {
				bgImage.color = new Color (1, 1, 1, 0);
			}
		}

		public void SetClickable(bool isClickable)
		{
			// Turning raycastTarget off lets taps pass through, so onClicked stops firing.
			bgImage.raycastTarget = isClickable;
		}
		
		void OnClicked()
		{
			if (onClicked != null) {
				onClicked ();
			}
		}

	}
}
