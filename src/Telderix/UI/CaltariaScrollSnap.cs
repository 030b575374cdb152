using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// Turns the pages of the horizontal ScrollRect on the same object: each active child of the
    /// content is one page, and ChangePage scrolls straight to the page asked for (clamped to the
    /// pages there are).
    /// </summary>
    [RequireComponent(typeof(ScrollRect))]
    public class CaltariaScrollSnap : MonoBehaviour
    {
        private ScrollRect scrollRect;

        public void ChangePage(int page)
        {
            if (scrollRect == null)
            {
                scrollRect = GetComponent<ScrollRect>();
            }
            int pages = 0;
            Transform content = scrollRect.content;
            for (int i = 0; content != null && i < content.childCount; i++)
            {
                if (content.GetChild(i).gameObject.activeSelf)
                {
                    pages++;
                }
            }
            if (pages <= 1)
            {
                scrollRect.horizontalNormalizedPosition = 0f;
                return;
            }
            page = Mathf.Clamp(page, 0, pages - 1);
            scrollRect.horizontalNormalizedPosition = (float)page / (pages - 1);
        }
    }
}
