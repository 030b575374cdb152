/*
 * Shows one mecha model on the shared display platform and spins it by drag. ShowModel sets the
 * platform camera depth to -1, clears and resets the platform's model point, then loads a lit
 * model for the MechaInfo and parents its container under that point. DragModel turns the point
 * about its y axis, and DestroyModel only hides the platform.
 */
using DG.Tweening;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class MechaModelPreviewView : MonoBehaviour
    {
        Transform modelRoot;


        [SerializeField]
        float modelAngularVelocity = 1;

        public void DestroyModel()
        {
            UIMappings.HidePlatform();
        }
        
        public void ShowModel(MechaInfo mechaInfo)
        {
            //显示或获取展示台
            var platform = UIMappings.ShowOrGetPlatform();
            platform.GetComponentInChildren<Camera>().depth = -1;
            var root = platform.FindChild("zhanshitai_002/point");
            root.localRotation = Quaternion.identity;
            // Children are destroyed immediately so the old model is gone before the new one is
            // attached within the same call.
            root.DestroyAllChildrenImmediate();
            modelRoot = root;
            
            // An empty mecha leaves the point cleared. A failed load returns with modelRoot
            // already set, so dragging still works on the empty point.
            if (!mechaInfo.IsNullOrEmptyMecha())
            {
                var animator = UIMappings.LoadShowModelWithLighting(mechaInfo, true);
                if (animator == null)
                {
                    return;
                }

                var container = animator.transform.parent;
                container.SetParent(root);
                container.Normalize();
            }
        }

        /// <summary>
        /// modelRoot is set only by ShowModel, so this must not run before it. Each unit of delta.x
        /// turns the model by modelAngularVelocity degrees; for example, delta.x 20 at a velocity
        /// of 1 lowers the y angle by 20.
        /// </summary>
        public void DragModel(Vector2 delta)
        {
            var rotation = modelRoot.eulerAngles;
            rotation.y -= delta.x * modelAngularVelocity;
            modelRoot.eulerAngles = rotation;
        }
    }
}
