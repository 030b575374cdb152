/*
 * Raises Clicked with itself when Unity reports a mouse press and release on its collider.
 */
using UnityEngine;

namespace Telderix.UI
{
    public class CrossServerModelController : MonoBehaviour
    {
        public event System.Action<CrossServerModelController> Clicked;

        public float detectDistance = 50f;

        void OnMouseUpAsButton()
        {
            if(Clicked != null)
            {
                Clicked(this);
            }
        }
    }
}
