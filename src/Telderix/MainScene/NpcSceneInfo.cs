using System;
using Telderix.UI;
using UnityEngine;

namespace Telderix.MainScene
{
    /// <summary>
    /// The parts of a hub NPC that exist while its model is in the scene.
    /// </summary>
    public class NpcSceneInfo
    {
        public SimpleCharacter character;
        public GameObject npcGameObject;
        public Transform npcTransform;
        public Animator animator;
        public NpcHeadView headView;

        /// <summary>
        /// What a click on the NPC does; the current task step sets it and clears it on exit.
        /// </summary>
        public Action clicked;
    }
}
