/*
 * Gives tabs a fixed lifecycle on top of UITabBase. Awake runs InitUI, and Open and Close toggle
 * the GameObject and fire the callbacks and hooks. Release unregisters events before calling
 * OnRelease. Subclasses override only the hooks, because the lifecycle methods are sealed.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public abstract class UITab<T> : UITabBase
    {

        #region abstract
        protected abstract void InitUI();
        #endregion
        #region non-abstract
        sealed protected override void Awake()
        {
            InitUI();
        }

        sealed public override void Release()
        {
            UnregisterEvent();
            OnRelease();
        }

        protected virtual void OnRelease() { }

        sealed public override void Open()
        {
            // IsOpen reads activeSelf, so a second Open only logs a warning and registers nothing
            // again.
            if (IsOpen)
            {
                if (BLDebug.isLogWarningEnabled)
                    BLDebug.LogWarningFormat("{0} alreay opened", this.name);
                return;
            }
            this.gameObject.SetActive(true);
            if (onOpen != null) onOpen();
            RegisterEvent();
            OnOpened();
        }

        protected virtual void OnOpened() { }

        sealed public override void Close()
        {
            if (!IsOpen)
            {
                if (BLDebug.isLogWarningEnabled)
                    BLDebug.LogWarningFormat("{0} alreay closed", this.name);
                return;
            }
            // Events are unregistered before deactivation, the reverse of Open, which registers
            // them only after onOpen has run.
            UnregisterEvent();
            this.gameObject.SetActive(false);
            if (onClose != null) onClose();
            OnClosed();
        }

        protected virtual void OnClosed() { }

        protected virtual void RefreshContent(object arg) { }

        protected virtual void RegisterEvent() { }
        protected virtual void UnregisterEvent() { }
        #endregion
    }
}
