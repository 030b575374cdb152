using System.Collections.Generic;
using UnityEngine;

namespace Telderix.UI
{
	/// <summary>
	/// Renders interface effects (prefab "UIFxModel") the way the other loaders render models, but
	/// the effects keep their own materials: no outline shader is put on them and nothing else is
	/// changed after loading.
	/// </summary>
	public class UIFxRenderTextureLoader : AbstractRenderTextureLoader
	{
		protected override void OnHandleShader(List<Transform> modelTransforms)
		{
		}

		protected override void OnCustomOperationForModel(List<Transform> modelTransforms)
		{
		}
	}
}
