/*
 * Scrolls a ScrollRect horizontally so that the list item holding this trigger sits at the start
 * of the content before a guide step runs, by setting the content's anchored x from the item's
 * position among its siblings.
 */
using UnityEngine;
using UnityEngine.UI;
namespace Telderix.GameGuide
{
    public class GuideListPutInFirstTrigger : GuideCommonTrigger
    {

        public GuideListPutInFirstTrigger() { }

        [ContextMenu("UpdateBeforGuideRunning")]
        public override void UpdateBeforGuideRunning()
        {
            ScrollRect scrollRect = GetComponentInParent<ScrollRect>();
            if (scrollRect != null && scrollRect.content != null)
            {
                Transform currentItem = transform.parent;

                // Spacing stays 0 when the item's parent has no horizontal or vertical layout
                // group.
                HorizontalOrVerticalLayoutGroup layoutGroup = currentItem.parent.GetComponent<HorizontalOrVerticalLayoutGroup>();
                float spacing = 0;
                if (layoutGroup)
                {
                    spacing = layoutGroup.spacing;
                }
                RectTransform contentRectTransform = scrollRect.content.transform.GetComponent<RectTransform>();
                Vector2 anchoredPosition = contentRectTransform.anchoredPosition;
                RectTransform currentItemRectTransform = currentItem.GetComponent<RectTransform>();
                int currentItemIndex = currentItemRectTransform.GetSiblingIndex();
                int offset = 0;
                // Earlier siblings that are inactive in the hierarchy are counted so they can be
                // left out of the item's index.
                for (int loop = 0; loop < currentItemIndex; loop++)
                {
                    if (currentItemRectTransform.parent != null && !currentItemRectTransform.parent.GetChild(loop).gameObject.activeInHierarchy)
                    {
                        offset++;
                    }
                }

                // For example, index 4 with one inactive earlier sibling, width 100 and spacing 10
                // gives x = -330.
                anchoredPosition.x = -(currentItemRectTransform.rect.width + spacing) * (currentItemIndex - offset);
                contentRectTransform.anchoredPosition = anchoredPosition;
            }
        }
    }
}
