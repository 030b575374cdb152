using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// Lines up the active children of its object in child order when Sort is called: left to
    /// right, or top to bottom when vertical, starting at the object's own left or top edge, with
    /// space between two children. Hidden children take no room. Only positions along the line
    /// change; the object's own size is left as it is.
    /// </summary>
    public class Layout : MonoBehaviour
    {
        public bool vertical;

        /// <summary>
        /// Space between two children.
        /// </summary>
        public float space;

        public void Sort()
        {
            RectTransform self = transform as RectTransform;
            float start = 0f;
            if (self != null)
            {
                Rect rect = self.rect;
                start = vertical ? rect.height * (1f - self.pivot.y) : -rect.width * self.pivot.x;
            }
            float offset = 0f;
            for (int i = 0; i < transform.childCount; i++)
            {
                RectTransform child = transform.GetChild(i) as RectTransform;
                if (child == null || !child.gameObject.activeSelf)
                {
                    continue;
                }
                Vector2 size = child.rect.size;
                Vector3 position = child.localPosition;
                if (vertical)
                {
                    position.y = start - offset - size.y * (1f - child.pivot.y);
                    offset += size.y + space;
                }
                else
                {
                    position.x = start + offset + size.x * child.pivot.x;
                    offset += size.x + space;
                }
                child.localPosition = position;
            }
        }
    }
}
