using System;
using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// One badge of the notification panel. An item is on while it has something to tell; every
    /// ChangeState raises StateChanged, and the panel decides from its own record whether the item
    /// was switched on or off. The panel adds and removes the items' listeners as it is enabled
    /// and disabled.
    /// </summary>
    public abstract class NotificationItem : UIPanel
    {
        public event Action StateChanged;

        private bool isOn;

        public bool IsOn
        {
            get { return isOn; }
        }

        public RectTransform rectTransform
        {
            get { return GetComponent<RectTransform>(); }
        }

        protected void ChangeState(bool on)
        {
            isOn = on;
            if (StateChanged != null)
            {
                StateChanged();
            }
        }

        public void AddListeners()
        {
            OnAddListeners();
        }

        public void RemoveListeners()
        {
            OnRemoveListeners();
        }

        protected virtual void OnAddListeners()
        {
        }

        protected virtual void OnRemoveListeners()
        {
        }
    }
}
