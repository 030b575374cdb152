using UnityEngine;

namespace net.telderix.gecaoshoulie.effects
{
    /// <summary>
    /// Afterimages of the model it sits on (GhostShadowHelper turns it on and off). While enabled,
    /// every interval seconds it leaves a still copy of each visible skinned mesh; the copy's
    /// GhostItem fades it out and destroys it duration seconds later.
    /// </summary>
    public class GhostShadow : MonoBehaviour
    {
        public float duration;
        public float interval;

        private float lastTime;

        void OnEnable()
        {
            // The first copy is left on the first update after the trail is turned on.
            lastTime = float.MinValue;
        }

        void Update()
        {
            if (Time.time - lastTime < interval)
                return;
            lastTime = Time.time;

            SkinnedMeshRenderer[] skins = GetComponentsInChildren<SkinnedMeshRenderer>();
            for (int i = 0; i < skins.Length; i++)
            {
                SkinnedMeshRenderer skin = skins[i];
                if (!skin.enabled)
                    continue;
                Mesh mesh = new Mesh();
                skin.BakeMesh(mesh);
                GameObject go = new GameObject("GhostShadow");
                go.transform.position = skin.transform.position;
                go.transform.rotation = skin.transform.rotation;
                go.AddComponent<MeshFilter>().mesh = mesh;
                MeshRenderer meshRenderer = go.AddComponent<MeshRenderer>();
                meshRenderer.sharedMaterial = skin.sharedMaterial;
                GhostItem item = go.AddComponent<GhostItem>();
                item.duration = duration;
                item.deleteTime = Time.time + duration;
                item.meshRenderer = meshRenderer;
            }
        }
    }
}
