/*
 * Drives the shared display platform from UIMappings. ShowModel sets the platform animation, swaps
 * in the model for a mecha id and reform level, and hides the flag, and DragModel rotates that
 * model. Disabling the component or calling DestroyModel hides the platform.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class LeftMechaModelPreviewView : MonoBehaviour
    {
        /// <summary>
        /// Platform is fetched again through UIMappings on each access rather than cached.
        /// </summary>
        public static Transform Platform => UIMappings.ShowOrGetPlatform();
        private void OnEnable()
        {
            var animator = Platform.GetComponent<Animator>();
        }

        private void OnDisable()
        {
            UIMappings.HidePlatform();
        }
        Transform modelRoot;
        public void DestroyModel()
        {
            UIMappings.HidePlatform();
        }

        public void ShowModel(int mechaId, int reformLevel, string clipName)
        {
            UIMappings.SetPlatformAnimation(clipName);
            modelRoot = MechaRunwayUtil.SwitchMechaPlatformModel(mechaId, reformLevel);
            UIMappings.HideFlag();
        }

       

        public void DragModel(Vector2 delta)
        {
            if (modelRoot != null)
            {
                // Only horizontal drag counts. The axis is the cross product of the flipped delta
                // with Vector3.back, and the angle is the drag length in degrees. For example,
                // delta (10, 4) becomes (-10, 0) and turns the model 10 degrees about a vertical
                // axis.
                delta.y = 0;
                delta.x *= -1;
                modelRoot.Rotate(Vector3.Cross(delta, Vector3.back).normalized, delta.magnitude, Space.Self); 
            }
        }

        
    }
}
