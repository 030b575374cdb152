using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI {

	/// <summary>
	/// 空白图碰撞射线
	/// </summary>
	public class Empty4Raycast : MaskableGraphic
	{

		protected Empty4Raycast() {
			useLegacyMeshGeneration = false;
		}

		/// <summary>
		/// 填充网格
		/// </summary>
		/// <param name="toFill"></param>
		protected override void OnPopulateMesh(VertexHelper toFill)
		{
			// Emits no vertices, so nothing is drawn but its rect still catches raycasts.
			toFill.Clear();
		}
	}
}
