using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace net.telderix.common.uihelpers
{
    /// <summary>
    /// Collects click handlers by the name of the button's object and attaches them all in
    /// BindButtonOnClickEvent; each handler receives the button clicked. Buttons are looked up
    /// among the active objects of the scene, and a name with no button is skipped.
    /// </summary>
    public class GecaoButtonOnClickHelper
    {
        private readonly List<KeyValuePair<string, UnityAction<Button>>> clickEvents = new List<KeyValuePair<string, UnityAction<Button>>>();

        public static GecaoButtonOnClickHelper newInstance()
        {
            return new GecaoButtonOnClickHelper();
        }

        public void AddOnClickEvent(string ctrlName, UnityAction<Button> onClick)
        {
            clickEvents.Add(new KeyValuePair<string, UnityAction<Button>>(ctrlName, onClick));
        }

        public void BindButtonOnClickEvent()
        {
            for (int i = 0; i < clickEvents.Count; i++)
            {
                GameObject go = GameObject.Find(clickEvents[i].Key);
                if (go == null)
                {
                    continue;
                }
                Button button = go.GetComponent<Button>();
                if (button == null)
                {
                    continue;
                }
                UnityAction<Button> onClick = clickEvents[i].Value;
                button.onClick.AddListener(() => onClick(button));
            }
        }
    }
}
