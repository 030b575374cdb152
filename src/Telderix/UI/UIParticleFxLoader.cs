using System.Collections.Generic;
using net.telderix.common;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Telderix.UI
{
    /// <summary>
    /// Loads the particle effect named particleGameObjectName under this object on the first Play,
    /// scaled by particleScale, and restarts its particle systems on every Play. Clean drops the
    /// loaded effect so the next Play loads the name set then.
    /// </summary>
    public class UIParticleFxLoader : MonoBehaviour
    {
        public string particleGameObjectName = string.Empty;
        public float particleScale = 1f;

        private GameObject effect;

        public void Play()
        {
            if (effect == null && !string.IsNullOrEmpty(particleGameObjectName))
            {
                var assetManager = GecaoMonoBehaviourSingleton4UnityGolbal<AssetFrameWork.AssetManager>.Instance;
                assetManager.Add(particleGameObjectName, false);
                GameObject prefab = assetManager.GetAsset<GameObject>(particleGameObjectName);
                if (prefab != null)
                {
                    effect = Object.Instantiate(prefab);
                    effect.name = particleGameObjectName;
                    effect.transform.SetParent(transform, false);
                }
            }
            if (effect == null)
            {
                return;
            }
            effect.transform.localScale = Vector3.one * particleScale;
            effect.SetActive(true);
            ParticleSystem[] systems = effect.GetComponentsInChildren<ParticleSystem>(true);
            for (int i = 0; i < systems.Length; i++)
            {
                systems[i].Play();
            }
        }

        public void Clean()
        {
            if (effect != null)
            {
                Object.Destroy(effect);
                effect = null;
            }
        }

        /// <summary>
        /// Places the direct children of the loaded effect: child i goes to positions[i].
        /// </summary>
        public void MoveSubParticlePosition(List<Vector3> positions)
        {
            if (effect == null)
            {
                return;
            }
            Transform effectTrans = effect.transform;
            for (int i = 0; i < positions.Count && i < effectTrans.childCount; i++)
            {
                effectTrans.GetChild(i).localPosition = positions[i];
            }
        }
    }
}
