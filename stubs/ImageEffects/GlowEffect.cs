// Stand-in for the GlowEffect camera image effect (namespace GlowEffect): it keeps its settings and draws nothing.
using UnityEngine;

namespace GlowEffect
{
	public class GlowEffect : MonoBehaviour
	{
		public enum GlowMode { }
		public enum BlendMode { }

		public GlowMode glowMode;
		public BlendMode blendMode;
		public int downsampleSize;
		public int blurIterations;
		public float blurSpread;
		public float glowStrength;
		public Color glowColorMultiplier = Color.white;
		public LayerMask ignoreLayers;
	}
}
