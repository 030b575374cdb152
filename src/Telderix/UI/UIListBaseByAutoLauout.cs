using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// List whose Root carries a layout group: the cells are only cloned, filled and kept in
    /// order, and the layout group places them.
    /// </summary>
    public class UIListBaseByAutoLauout : UIListBase
    {
        public enum Direction
        {
            Left,
            Right,
            Up,
            Down,
        }

        /// <summary>
        /// When set, Clear hides the cells and the next fills reuse them instead of cloning.
        /// </summary>
        public bool cache;

        protected override bool KeepClearedCells
        {
            get { return cache; }
        }

        /// <summary>
        /// Shows exactly the given items: cells already there are filled again in place, missing
        /// ones are added and cells beyond the items are removed.
        /// </summary>
        public void SetContent<T>(T[] datas)
        {
            for (int i = 0; i < datas.Length; i++)
            {
                if (i < cells.Count)
                {
                    cells[i].gameObject.SetActive(true);
                    cells[i].SetContent(datas[i]);
                }
                else
                {
                    Add(datas[i]);
                }
            }
            for (int i = cells.Count - 1; i >= datas.Length; i--)
            {
                RemoveAt(i);
            }
        }

        /// <summary>
        /// Clears the list and adds one cell for each item at once.
        /// </summary>
        public void Launch<T>(T[] datas)
        {
            Clear();
            AppendRange(datas);
        }

        /// <summary>
        /// Clears the list and adds the items over several frames, countPerFrame cells a frame;
        /// meant to run as a coroutine.
        /// </summary>
        public IEnumerator YieldLaunch<T>(IList<T> datas, int countPerFrame = 1)
        {
            Clear();
            if (countPerFrame < 1)
            {
                countPerFrame = 1;
            }
            for (int i = 0; i < datas.Count; i++)
            {
                Add(datas[i]);
                if ((i + 1) % countPerFrame == 0 && i + 1 < datas.Count)
                {
                    yield return null;
                }
            }
        }

        /// <summary>
        /// Adds one cell for each item after the cells already there.
        /// </summary>
        public void AppendRange<T>(T[] datas)
        {
            for (int i = 0; i < datas.Length; i++)
            {
                Add(datas[i]);
            }
        }

        /// <summary>
        /// Scrolls so the cell at index comes into view from the given side. The horizontal and
        /// vertical lists know how far; the plain list does not move.
        /// </summary>
        public virtual void MoveTo(int index, Direction direction)
        {
        }
    }
}
