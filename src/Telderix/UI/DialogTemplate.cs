using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// Simple dialog that lives inside another window: Open shows it and Close hides it.
    /// </summary>
    public abstract class DialogTemplate : MonoBehaviour
    {
        public virtual void Open()
        {
            gameObject.SetActive(true);
        }

        public virtual void Close()
        {
            gameObject.SetActive(false);
        }
    }
}
