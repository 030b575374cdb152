/*
 * Hands out Canvas sortingOrder values by window kind: full screen stays at 0, floating windows
 * draw from 1 to 100 and dialogs from 101 to 200. Each kind keeps a running counter. When the
 * counter runs past its range, the given windows are renumbered from the bottom of the range and
 * keep their relative order.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace Telderix.UI
{
    public class WinCanvasSortLayerIndicator
    {
        public struct WinSortingInterval
        {
            public readonly int min;
            public readonly int max;

            public WinSortingInterval(int min, int max)
            {
                this.min = min;
                this.max = max;
            }
        }

        public const int FullScreenSortingOrder = 0;
        public WinSortingInterval floatSortInterval = new WinSortingInterval(1, 100);
        public WinSortingInterval dialogSortInterval = new WinSortingInterval(101, 200);

        private int floatSortingOrder = 1;
        private int dialogSortingOrder = 101;

        public WinCanvasSortLayerIndicator()
        {
            floatSortingOrder = floatSortInterval.min;
            dialogSortingOrder = dialogSortInterval.min;
        }

        public void UpdateDialogCavansSortingValue(UIWindow newWin, List<UIWindow> targets)
        {
            // The counter is raised before use, so the first dialog gets 102, not 101.
            dialogSortingOrder++;
            newWin.GetComponent<Canvas>().sortingOrder = dialogSortingOrder;
            // Example: orders 150, 201 and 180 sort to 150, 180, 201 and become 101, 102, 103,
            // with the counter left at 104; only windows in targets are renumbered.
            if(dialogSortingOrder > dialogSortInterval.max)
            {
                targets.Sort((w1, w2) => w1.GetComponent<Canvas>().sortingOrder.CompareTo(w2.GetComponent<Canvas>().sortingOrder));
                dialogSortingOrder = dialogSortInterval.min;
                for (int i = 0; i < targets.Count; i++)
                {
                    targets[i].GetComponent<Canvas>().sortingOrder = dialogSortingOrder;
                    dialogSortingOrder++;
                }
            }
        }

        public void UpdateFloatingCavansSortingValue(UIWindow newWin, List<UIWindow> targets)
        {
            // Same scheme as dialogs within 1 to 100: a floating window that gets 101 triggers
            // renumbering of targets from 1.
            floatSortingOrder++;
            newWin.GetComponent<Canvas>().sortingOrder = floatSortingOrder;
            if (floatSortingOrder > floatSortInterval.max)
            {
                targets.Sort((w1, w2) =>
                {
                    int i = w1.GetComponent<Canvas>().sortingOrder;
                    int j = w2.GetComponent<Canvas>().sortingOrder;
                    return i.CompareTo(j);
                });
                floatSortingOrder = floatSortInterval.min;
                for (int i = 0; i < targets.Count; i++)
                {
                    targets[i].GetComponent<Canvas>().sortingOrder = floatSortingOrder;
                    floatSortingOrder++;
                }
            }
        }
    }
}
