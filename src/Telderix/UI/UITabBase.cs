using UnityEngine;
using System;

namespace Telderix.UI
{
    public abstract class UITabBase : MonoBehaviour
    {
        /// <summary>
        /// Set parameter to initialize this panel
        /// </summary>
        /// <param name="obj"></param>
        public abstract void SetContent(object obj);

        /// <summary>
        /// Initialize this panel
        /// </summary>
        protected abstract void Awake();
        /// <summary>
        /// Open this panel
        /// </summary>
        public abstract void Open();
        /// <summary>
        /// Close this panel;
        /// </summary>
        public abstract void Close();
        /// <summary>
        /// Release this panel
        /// </summary>
        public abstract void Release();

        /// <summary>
        /// Raised by the subclass after activation (onOpen) and after deactivation (onClose). Null
        /// is allowed.
        /// </summary>
        public Action onClose;
        public Action onOpen;

        /// <summary>
        /// Uses activeSelf, so a tab counts as open even when a parent is inactive.
        /// </summary>
        public bool IsOpen { get { return this.gameObject.activeSelf; }}

        /// <summary>
        /// Empty by default. Callers may invoke it whether or not a subclass overrides it.
        /// </summary>
        public virtual void Init()
        {
        }
    }
}
