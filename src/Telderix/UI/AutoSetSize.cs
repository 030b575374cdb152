/*
 * Copies the target's sizeDelta onto this RectTransform each frame, in edit mode too, and caps the
 * height at maxHeight when maxHeight is zero or more.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    [ExecuteInEditMode]
    [RequireComponent(typeof(RectTransform))]
    public class AutoSetSize : MonoBehaviour
    {
        public float maxHeight = -1f;
        public RectTransform target;
        private RectTransform thisRectTransform;

        private void Awake()
        {
            thisRectTransform = GetComponent<RectTransform>();
        }

        void Update()
        {
            if (Mathf.Abs(thisRectTransform.sizeDelta.x - target.sizeDelta.x) > 0.1f || 
                Mathf.Abs(thisRectTransform.sizeDelta.y - target.sizeDelta.y) > 0.1f)
            {
                // Example: a target of 300×800 with maxHeight 600 gives 300×600, while maxHeight
                // -1 gives 300×800.
                thisRectTransform.sizeDelta = new Vector2(target.sizeDelta.x, maxHeight < 0f ? target.sizeDelta.y : Mathf.Min(target.sizeDelta.y, maxHeight));
            }
        }
    }
}
