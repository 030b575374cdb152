/*
 * Holds one level's id, title and maximum goblin batch count as inspector values, with at most one
 * such component per GameObject. Update runs only in the macOS editor, where it copies the main
 * camera's screen depth into the mouse position; its left-click branch is empty.
 */
namespace net.telderix.gecaoshoulie.maplevels
{
    using UnityEngine;

    /// <summary>
    /// UnityEditor中｜关卡信息
    /// </summary>
    [DisallowMultipleComponent]
    public class PkMapLevelInfo : MonoBehaviour
    {
        public int levelId = 1;
        public string levelTitle = string.Empty;
        public int maxGoblinbatchCount = 1;

        private void Start()
        {
        }

        private void Update()
        {
            if (Application.platform == RuntimePlatform.OSXEditor)
            {
                // Camera.main needs a camera tagged MainCamera, or this line throws each frame in
                // the macOS editor.
                Vector3 vector = Camera.main.WorldToScreenPoint(Camera.main.transform.position);
                Vector3 mousePosition = Input.mousePosition;
                mousePosition.z = vector.z;
                if (Input.GetMouseButtonDown(0))
                {

                }
            }
        }
    }
}
