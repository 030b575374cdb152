using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// Reveals items in the recycling list on the same object one after another, interval seconds
    /// apart, keeping the newest in view; used for sweep results. Each revealed item is reported
    /// with its index among all the items shown since the last Clear.
    /// </summary>
    [RequireComponent(typeof(UIRecycleList))]
    public class UIRecycleListDisplayHelper : MonoBehaviour
    {
        public float interval = 0.3f;

        private UIRecycleList list;
        private readonly List<object> shownItems = new List<object>();
        private readonly List<object> waitingItems = new List<object>();
        private Action<int> onDisplayed;
        private Coroutine displaying;

        public bool IsDisplaying
        {
            get { return displaying != null; }
        }

        private UIRecycleList List
        {
            get
            {
                if (list == null)
                {
                    list = GetComponent<UIRecycleList>();
                }
                return list;
            }
        }

        public int GetCellCount()
        {
            return shownItems.Count + waitingItems.Count;
        }

        /// <summary>
        /// Queues the items after those already shown or waiting and starts revealing them.
        /// </summary>
        public void StartDisplayOneByOne(IList items, Action<int> onDisplayed)
        {
            this.onDisplayed = onDisplayed;
            for (int i = 0; i < items.Count; i++)
            {
                waitingItems.Add(items[i]);
            }
            if (displaying == null && waitingItems.Count > 0)
            {
                displaying = StartCoroutine(DisplayOneByOne());
            }
        }

        /// <summary>
        /// Ends the reveal: every waiting item is shown at once and reported.
        /// </summary>
        public void Stop()
        {
            if (displaying != null)
            {
                StopCoroutine(displaying);
                displaying = null;
            }
            while (waitingItems.Count > 0)
            {
                ShowNext();
            }
        }

        public void Clear()
        {
            if (displaying != null)
            {
                StopCoroutine(displaying);
                displaying = null;
            }
            waitingItems.Clear();
            shownItems.Clear();
            List.Clear();
        }

        private IEnumerator DisplayOneByOne()
        {
            while (waitingItems.Count > 0)
            {
                ShowNext();
                if (waitingItems.Count > 0)
                {
                    yield return new WaitForSeconds(interval);
                }
            }
            displaying = null;
        }

        private void ShowNext()
        {
            object item = waitingItems[0];
            waitingItems.RemoveAt(0);
            shownItems.Add(item);
            List.SetContent(shownItems);
            List.MoveToIndex(shownItems.Count - 1);
            if (onDisplayed != null)
            {
                onDisplayed(shownItems.Count - 1);
            }
        }
    }
}
