using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// One entry of a list, grid or fixed row of the interface. Awake looks up the children once
    /// through Init, and SetContent fills them from the arguments the list hands over.
    /// </summary>
    public abstract class UICell : MonoBehaviour
    {
        private RectTransform _rectTransform;

        public RectTransform rectTransform
        {
            get
            {
                if (_rectTransform == null)
                {
                    _rectTransform = GetComponent<RectTransform>();
                }
                return _rectTransform;
            }
        }

        /// <summary>
        /// The size a cell sets for itself when it grows or shrinks without resizing its own
        /// rectangle (an expanded row). Left at zero, the rectangle's size is used.
        /// </summary>
        protected Vector2 size;

        /// <summary>
        /// Width and height the lists use to place cells one after another.
        /// </summary>
        public Vector2 Size
        {
            get
            {
                return size != Vector2.zero ? size : rectTransform.rect.size;
            }
        }

        protected virtual void Awake()
        {
            Init();
        }

        /// <summary>
        /// Empty by default. Cells that do not override Awake look their children up here.
        /// </summary>
        protected virtual void Init()
        {
        }

        public abstract void SetContent(params object[] args);
    }
}
