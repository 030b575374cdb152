using System.Collections.Generic;
using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// Sizes the particle systems of an effect placed in the interface. Particles do not follow
    /// the scale of the transforms above them, so each system's start size, start speed and
    /// gravity are set to the values it had when first scaled, times the given scale and the
    /// object's world scale. Repeated calls do not compound. An effect that was only given the
    /// component is scaled by 1 when it starts.
    /// </summary>
    public class CaltariaSimpleParticleScaler : MonoBehaviour
    {
        private struct Original
        {
            public float startSize;
            public float startSpeed;
            public float gravityModifier;
        }

        private readonly Dictionary<ParticleSystem, Original> originals = new Dictionary<ParticleSystem, Original>();

        private bool scaled;

        private void Start()
        {
            if (!scaled)
            {
                SetParticleScale();
            }
        }

        public void SetParticleScale(float scale = 1f)
        {
            scaled = true;
            float factor = scale * transform.lossyScale.x;
            // Inactive children are included so effects shown later are already sized.
            ParticleSystem[] systems = GetComponentsInChildren<ParticleSystem>(true);
            for (int i = 0; i < systems.Length; i++)
            {
                ParticleSystem ps = systems[i];
                Original original;
                if (!originals.TryGetValue(ps, out original))
                {
                    original = new Original
                    {
                        startSize = ps.startSize,
                        startSpeed = ps.startSpeed,
                        gravityModifier = ps.gravityModifier,
                    };
                    originals[ps] = original;
                }
                ps.startSize = original.startSize * factor;
                ps.startSpeed = original.startSpeed * factor;
                ps.gravityModifier = original.gravityModifier * factor;
            }
        }
    }
}
