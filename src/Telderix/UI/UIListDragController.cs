using System.Collections.Generic;
using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// Drives a message list: of all the items it keeps, the list shows only the newest
    /// showCount, and each time the player drags the list to its top, loadCount older items are
    /// brought in above. New items go in at the bottom and scroll into view. DoUpdate must be
    /// called every frame by the owner.
    /// </summary>
    public class UIListDragController
    {
        private readonly UIListBase list;
        private readonly int showCount;
        private readonly int loadCount;
        private readonly List<object> items = new List<object>();

        /// <summary>
        /// Index in items of the oldest item the list shows.
        /// </summary>
        private int firstShown;

        public UIListDragController(UIListBase list, int showCount, int loadCount)
        {
            this.list = list;
            this.showCount = showCount;
            this.loadCount = loadCount;
        }

        public void SetContent<T>(IList<T> datas)
        {
            items.Clear();
            for (int i = 0; i < datas.Count; i++)
            {
                items.Add(datas[i]);
            }
            firstShown = Mathf.Max(0, items.Count - showCount);
            Fill();
            ScrollToNewest();
        }

        public void Add(object item)
        {
            items.Add(item);
            list.Add(item);
            ScrollToNewest();
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
            if (index >= firstShown)
            {
                list.RemoveAt(index - firstShown);
            }
            else
            {
                firstShown--;
            }
        }

        public void Clear()
        {
            items.Clear();
            firstShown = 0;
            list.Clear();
        }

        public void DoUpdate()
        {
            if (firstShown <= 0 || list.scrollRect == null)
            {
                return;
            }
            // Dragged to the top: older items come in above the ones shown.
            if (list.scrollRect.verticalNormalizedPosition >= 1f)
            {
                firstShown = Mathf.Max(0, firstShown - loadCount);
                Fill();
            }
        }

        private void Fill()
        {
            list.Clear();
            for (int i = firstShown; i < items.Count; i++)
            {
                list.Add(items[i]);
            }
        }

        private void ScrollToNewest()
        {
            if (list.scrollRect != null)
            {
                list.scrollRect.verticalNormalizedPosition = 0f;
            }
        }
    }
}
