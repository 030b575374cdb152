using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace net.telderix.common.uihelpers
{
    /// <summary>
    /// GecaoButtonOnClickHelper for handlers that take no argument, with chained calls: collects
    /// click handlers by the name of the button's object and attaches them all in
    /// BindButtonOnClickEvent. A name with no active button is skipped.
    /// </summary>
    public class GecaoButtonOnClickSimpleHelper
    {
        private readonly List<KeyValuePair<string, UnityAction>> clickEvents = new List<KeyValuePair<string, UnityAction>>();

        public static GecaoButtonOnClickSimpleHelper newInstance()
        {
            return new GecaoButtonOnClickSimpleHelper();
        }

        public GecaoButtonOnClickSimpleHelper AddOnClickEvent(string ctrlName, UnityAction onClick)
        {
            clickEvents.Add(new KeyValuePair<string, UnityAction>(ctrlName, onClick));
            return this;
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
                button.onClick.AddListener(clickEvents[i].Value);
            }
        }
    }
}
