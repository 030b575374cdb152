/*
 * Hides the slider's handle image whenever the value is at or below threhold, checking on enable
 * and on each value change, so the handle shows only for values strictly above it.
 */
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	[RequireComponent (typeof(Slider))]
	public class AssistantAutoHideShowSliderGrowImage : MonoBehaviour
	{
		Slider slider;
		Image handleImage;
		public float threhold;

		void Awake()
		{
			slider = GetComponent<Slider>();
			slider.onValueChanged.AddListener(OnValueChanged);
			handleImage = transform.GetChildComponent<Image>("HandleSlideArea/Handle");
		}

		void OnEnable()
		{
			handleImage.enabled = slider.value > threhold;
		}
		
		void OnValueChanged (float value) {
			handleImage.enabled = value > threhold;
		}
	}
}
