using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Telderix.MainScene
{
    /// <summary>
    /// Sits on a hub NPC's model and reports clicks on it, with the NPC, to whoever listens.
    /// </summary>
    public class MainSceneNpcController : MonoBehaviour, IPointerClickHandler
    {
        public MainSceneNpc npc;

        public event Action<MainSceneNpc> Clicked;

        public void OnPointerClick(PointerEventData eventData)
        {
            if (Clicked != null)
            {
                Clicked(npc);
            }
        }
    }
}
