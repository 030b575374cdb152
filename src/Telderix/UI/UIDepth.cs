using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// Puts the renderers under this object (particle effects shown over the interface) at a
    /// sorting order and their materials at a render queue, so they draw between the right
    /// windows.
    /// </summary>
    public class UIDepth : MonoBehaviour
    {
        public int order;
        public int renderQueue = 3000;

        public void SetDepth(int order, int renderQueue)
        {
            this.order = order;
            this.renderQueue = renderQueue;
            SetDepth();
        }

        public void SetDepth()
        {
            Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
            for (int i = 0; i < renderers.Length; i++)
            {
                renderers[i].sortingOrder = order;
                Material[] materials = renderers[i].materials;
                for (int j = 0; j < materials.Length; j++)
                {
                    if (materials[j] != null)
                    {
                        materials[j].renderQueue = renderQueue;
                    }
                }
            }
        }
    }
}
