/*
 * Fades and then destroys one afterimage object. Each frame it multiplies the material's _Color by
 * remaining life over duration, and it destroys the object once Time.time reaches deleteTime.
 */
using UnityEngine;

namespace net.telderix.gecaoshoulie.effects
{
    public class GhostItem : MonoBehaviour
    {
        public float duration;
        public float deleteTime;
        public MeshRenderer meshRenderer;
        public bool needJianbian = true;

        void Update()
        {
            float life = this.deleteTime - Time.time;
            if (life <= 0)
                Destroy(gameObject);
            else
                if (meshRenderer.material)
                {
                    if (!needJianbian)
                        return;
                    float t = life / this.duration;

                    Color newColor = meshRenderer.material.GetColor("_Color");
                    // The factor is applied to the already faded color each frame, so the fade
                    // compounds rather than following t linearly.
                    newColor *= t;
                    meshRenderer.material.SetColor("_Color", newColor);
                }
        }
    }
}
