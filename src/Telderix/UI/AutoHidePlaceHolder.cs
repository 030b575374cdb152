using UnityEngine;

namespace Telderix.UI
{
	using UnityEngine.UI;
	using UnityEngine.EventSystems;

	/// <summary>
	/// This guarantees that the InputField fetched in Awake exists.
	/// </summary>
	[RequireComponent(typeof(InputField))]
	public class AutoHidePlaceHolder: 
		MonoBehaviour, ISelectHandler, IDeselectHandler 
		// these are the interfaces that this script will implement. (https://docs.unity3d.com/ScriptReference/EventSystems.IEventSystemHandler.html)
	{
		private InputField inputField;

		private void Awake()
		{
			// get a reference to the InputField on this GameObject
			inputField = GetComponent<InputField>();
		}

		public void OnSelect(BaseEventData eventData)
		{
			// The placeholder must be assigned, and it stays hidden only while the field has
			// focus.
			inputField.placeholder.gameObject.SetActive(false);
		}

		public void OnDeselect(BaseEventData eventData)
		{
			inputField.placeholder.gameObject.SetActive(true);
		}
	}
}
