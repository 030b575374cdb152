using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// Part of a window with its own content. Awake caches the transform and builds the panel
    /// through InitUI, so a panel is ready as soon as it is instantiated or first activated.
    /// </summary>
    public abstract class UIPanel : MonoBehaviour
    {
        protected Transform tran;

        private void Awake()
        {
            tran = transform;
            InitUI();
        }

        public abstract void InitUI();

        public abstract void SetContent(object data = null);

        public abstract void RefreshContent();

        public abstract void ClearContent();

        /// <summary>
        /// True while the panel's own object is active.
        /// </summary>
        public bool IsShow
        {
            get { return gameObject.activeSelf; }
        }

        public virtual UIPanel Show()
        {
            gameObject.SetActive(true);
            return this;
        }

        public virtual void Hide()
        {
            gameObject.SetActive(false);
        }
    }
}
