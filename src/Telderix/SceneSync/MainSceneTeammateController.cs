/*
 * Unity sends OnMouseUpAsButton when the mouse is released over the same collider it was pressed
 * on. The component then raises Clicked with its zoneId and playerId.
 */
using UnityEngine;

namespace Telderix.SceneSync
{
    public class MainSceneTeammateController : MonoBehaviour
    {
        public event System.Action<int, int> Clicked;
        public int zoneId;
        public int playerId;

        private void OnMouseUpAsButton()
        {
            if (Clicked != null)
            {
                Clicked(zoneId, playerId);
            }
        }
    }
}
