using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Click handler of any interface object, not only a Button: Get puts the listener on the
/// object once; onClick is called with the object when it is clicked, and parameter keeps a
/// value of the caller's (such as the index of a list item) for the handler to read back.
/// </summary>
public class EventTriggerListener : MonoBehaviour, IPointerClickHandler
{
	public delegate void VoidDelegate(GameObject go);

	public VoidDelegate onClick;

	public object parameter;

	public static EventTriggerListener Get(GameObject go)
	{
		EventTriggerListener listener = go.GetComponent<EventTriggerListener>();
		if (listener == null)
		{
			listener = go.AddComponent<EventTriggerListener>();
		}
		return listener;
	}

	public void OnPointerClick(PointerEventData eventData)
	{
		if (onClick != null)
		{
			onClick(gameObject);
		}
	}
}
