using System;
using System.Collections;
using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// Calls its action once, at the end of the frame it is created in, when the canvases have
    /// rebuilt their graphics (so raw images and layouts set up this frame exist), then removes
    /// itself from the object. Nothing is called if the object is disabled first.
    /// </summary>
    public class GraphicBuildEvent : MonoBehaviour
    {
        private Action mCall;

        public static GraphicBuildEvent Create(GameObject target, Action call)
        {
            GraphicBuildEvent gbe = target.AddComponent<GraphicBuildEvent>();
            gbe.mCall = call;
            gbe.StartCoroutine(gbe.WaitForBuild());
            return gbe;
        }

        private IEnumerator WaitForBuild()
        {
            yield return new WaitForEndOfFrame();
            Destroy(this);
            if (mCall != null)
            {
                mCall();
            }
        }
    }
}
