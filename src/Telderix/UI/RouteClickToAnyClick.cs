/*
 * Forwards pointer clicks on this object to the BlurEffect button of the enclosing window, so
 * tapping here acts like tapping the background.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Telderix.UI
{
    public class RouteClickToAnyClick : MonoBehaviour, IPointerClickHandler
    {
        ButtonSimple anyClickButton;
        void Awake()
        {
            anyClickButton = GetComponentInParent<UIWindow>().transform.GetChildComponent<ButtonSimple>("BlurEffect");
        }
        public void OnPointerClick(PointerEventData eventData)
        {
            // Skipped when the lookup in Awake found no button.
            if(anyClickButton != null)
            {
                anyClickButton.onClick.Invoke();
            }
        }
    }
}
