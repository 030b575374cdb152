/*
 * Loads and instantiates the WorldSpaceCanvas resource in Init and reparents UI elements under
 * that canvas.
 */
using Telderix.Common;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class WorldSpaceCanvasManager : GecaoMonoBehaviourSingleton4UnityScene<WorldSpaceCanvasManager>
    {
        private Transform worldSpaceCanvas;

        protected override void Init()
        {
            base.Init();
            var canvas = GecaoMonoBehaviourSingleton4UnityGolbal<ResourceManager>.Instance.LoadAndInstantiate<Canvas>("WorldSpaceCanvas");
            worldSpaceCanvas = canvas.transform;
        }
        
        public void AddElement(RectTransform element)
        {
            // The one-argument SetParent keeps the element's world position.
            element.SetParent(worldSpaceCanvas);
        }
    }
}
