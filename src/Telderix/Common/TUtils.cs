using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.Common
{
    /// <summary>
    /// Small helpers of the interface: a button's click handler, layers of a model, a scene model
    /// shown in the interface, and countdowns as text.
    /// </summary>
    public static class TUtils
    {
        /// <summary>
        /// The Button on go calls onClick (with the button) when clicked, in place of the handlers
        /// it had.
        /// </summary>
        public static void SetButtonClickEvent(GameObject go, UnityAction<Button> onClick)
        {
            Button button = go.GetComponent<Button>();
            if (button == null)
            {
                return;
            }
            button.onClick.RemoveAllListeners();
            button.onClick.AddListener(() => onClick(button));
        }

        /// <summary>
        /// Puts trans on the layer named layerName, and with recursive everything under it too.
        /// </summary>
        public static void SetLayer(Transform trans, string layerName, bool recursive)
        {
            if (trans == null)
            {
                return;
            }
            int layer = LayerMask.NameToLayer(layerName);
            if (!recursive)
            {
                trans.gameObject.layer = layer;
                return;
            }
            Transform[] all = trans.GetComponentsInChildren<Transform>(true);
            for (int i = 0; i < all.Length; i++)
            {
                all[i].gameObject.layer = layer;
            }
        }

        /// <summary>
        /// Moves the scene model model under the interface node uiNode, at its origin with no
        /// rotation and unit scale, on the layer layerName (the camera of that layer draws it in
        /// the interface). Gives the model back.
        /// </summary>
        public static Transform Load3DToUI(Transform model, Transform uiNode, string layerName)
        {
            if (model == null)
            {
                return null;
            }
            model.SetParent(uiNode, false);
            model.localPosition = Vector3.zero;
            model.localRotation = Quaternion.identity;
            model.localScale = Vector3.one;
            SetLayer(model, layerName, true);
            return model;
        }

        /// <summary>
        /// Seconds with two digits: 5 gives "05".
        /// </summary>
        public static string FormatSSText(int seconds)
        {
            return seconds.ToString("00");
        }

        /// <summary>
        /// Seconds as minutes and seconds: 125 gives "02:05"; minutes go past 59 (3725 gives
        /// "62:05").
        /// </summary>
        public static string FormatMMSSText(this int seconds)
        {
            return string.Format("{0:00}:{1:00}", seconds / 60, seconds % 60);
        }
    }
}
