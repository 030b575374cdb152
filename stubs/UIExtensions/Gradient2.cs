// Stand-in for Unity UI Extensions' Gradient2 (UnityEngine.UI.Extensions): a mesh effect that keeps its colour gradient and draws nothing.
namespace UnityEngine.UI.Extensions
{
	public class Gradient2 : BaseMeshEffect
	{
		[SerializeField] Gradient _effectGradient = new Gradient();

		public Gradient EffectGradient
		{
			get { return _effectGradient; }
			set { _effectGradient = value; }
		}

		public override void ModifyMesh(VertexHelper vh) { }
	}
}
