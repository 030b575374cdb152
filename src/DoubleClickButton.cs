/*
 * Raises a serialized double-click event when two pointer clicks land within interval seconds of
 * each other, then ignores all clicks until twiceClickInterval seconds have passed since that
 * double click.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Serialization;
using UnityEngine.EventSystems;


[RequireComponent(typeof(Button)), DisallowMultipleComponent]
public class DoubleClickButton : MonoBehaviour, IPointerClickHandler
{

	[SerializeField, FormerlySerializedAs("onDoubleClick")]
	private Button.ButtonClickedEvent m_OnDoubleClick = new Button.ButtonClickedEvent();

    public float interval = 0.5f;

    public float twiceClickInterval = 0.6f;

    private float lastClickTime = 0f;

    private float lastDoubleClickTime = 0f;

	public Button.ButtonClickedEvent onDoubleClick
	{
		get { return m_OnDoubleClick; }
		set { m_OnDoubleClick = value; }
	}

	void Start()
	{
	}

	void Update()
	{
	}

    public void OnPointerClick(PointerEventData eventData)
    {

        // Example: a double click at 10.0s blocks clicks until 10.6s. Resetting lastClickTime to 0
        // makes the next click start a new pair instead of pairing with the second click.
        if (twiceClickInterval <= Time.realtimeSinceStartup - lastDoubleClickTime)
        {
            if (Time.realtimeSinceStartup - lastClickTime <= interval)
            {
                m_OnDoubleClick.Invoke();
                lastDoubleClickTime = Time.realtimeSinceStartup;
                lastClickTime = 0;
            }
            else
            {
                lastClickTime = Time.realtimeSinceStartup;
            }
        }
    }
}
