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

        public abstract void SetContent(object data);

        public abstract void RefreshContent();

        public abstract void ClearContent();

        public virtual void Show()
        {
            gameObject.SetActive(true);
        }

        public virtual void Hide()
        {
            gameObject.SetActive(false);
        }
    }
}
