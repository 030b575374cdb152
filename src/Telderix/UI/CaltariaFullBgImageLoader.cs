using net.telderix.common;
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// Puts the full-screen background picture named bgImageFileName on the Image of this object
    /// each time the component is enabled; callers change the name and re-enable it.
    /// </summary>
    [RequireComponent(typeof(Image))]
    public class CaltariaFullBgImageLoader : MonoBehaviour
    {
        public string bgImageFileName = string.Empty;

        void OnEnable()
        {
            if (string.IsNullOrEmpty(bgImageFileName))
            {
                return;
            }
            GecaoMonoBehaviourSingleton4UnityGolbal<ResTextureManager>.Instance.ShowImage(bgImageFileName, GetComponent<Image>());
        }
    }
}
