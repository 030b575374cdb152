/*
 * Keeps this object's LayoutElement minHeight equal to the target's rect height, in edit mode as
 * well as in play mode.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    [ExecuteInEditMode]
    [RequireComponent(typeof(LayoutElement))]
    public class AutoSetMinHeight : MonoBehaviour
    {
        public RectTransform target;
        private LayoutElement cachedLayoutElement;
        private void Awake()
        {
            cachedLayoutElement = GetComponent<LayoutElement>();
        }

        void Update()
        {
            // The 0.1 tolerance skips writes for tiny differences.
            if (Mathf.Abs(cachedLayoutElement.minHeight - target.rect.height) > 0.1f)
            {
                cachedLayoutElement.minHeight = target.rect.height;
            }

        }
    }
}
