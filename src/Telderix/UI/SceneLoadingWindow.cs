using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// Content of the loading screen: a progress bar with its percentage, a tip line, a line for
    /// the download amount and a line for the version notice. Its texts are the children "Tips",
    /// "Progress", "Percent" and "VersionTip", made here when the screen has none.
    /// </summary>
    public class SceneLoadingWindow : MonoBehaviour
    {
        private int progress;

        /// <summary>
        /// Progress in percent, 0 to 100.
        /// </summary>
        public int progressValue
        {
            get { return progress; }
            set
            {
                progress = value;
                GetText("Progress").text = string.Format("{0}%", progress);
                Slider slider = GetComponentInChildren<Slider>(true);
                if (slider != null)
                {
                    slider.value = progress / 100f;
                }
            }
        }

        public string tipsValue
        {
            get { return GetText("Tips").text; }
            set { GetText("Tips").text = value; }
        }

        public string percentValue
        {
            get { return GetText("Percent").text; }
            set { GetText("Percent").text = value; }
        }

        public string versionTipValue
        {
            get { return GetText("VersionTip").text; }
            set { GetText("VersionTip").text = value; }
        }

        /// <summary>
        /// Shows the tip and download lines, which the start-up uses while it prepares the game.
        /// </summary>
        public void ShowInfo()
        {
            gameObject.SetActive(true);
            GetText("Tips").gameObject.SetActive(true);
            GetText("Percent").gameObject.SetActive(true);
            GetText("VersionTip").gameObject.SetActive(true);
        }

        /// <summary>
        /// Opens the screen with the bar at 0 for loading the named scene or start-up phase; the
        /// screen looks the same whatever the name.
        /// </summary>
        public void InitLoading(string sceneName)
        {
            gameObject.SetActive(true);
            progressValue = 0;
        }

        private Text GetText(string childName)
        {
            Transform child = transform.Find(childName);
            if (child == null)
            {
                var go = new GameObject(childName);
                go.transform.SetParent(transform, false);
                child = go.transform;
            }
            Text text = child.GetComponent<Text>();
            if (text == null)
            {
                text = child.gameObject.AddComponent<Text>();
            }
            return text;
        }
    }
}
