/*
 * Uses pool loading, replaces each model's shaders through ModifyShader instead of the outline
 * pass, and toggles each model off and on after docking.
 */
using System.Collections.Generic;
using Telderix.Common;
using UnityEngine;

namespace Telderix.UI
{
	public class LotteryForgeRenderTextureLoader : AbstractRenderTextureLoader
	{
		/// <summary>
		/// No flags are recorded, so OnBindingOfRawImages takes its no-lightMode branch for every
		/// image.
		/// </summary>
		protected override void OnHandleShader(List<Transform> modelTransforms)
		{
			for (var i = 0; i < modelTransforms.Count; i++)
			{
				modelTransforms[i].gameObject.ModifyShader();
			}
		}

		protected override void OnCustomOperationForModel(List<Transform> modelTransforms)
		{
			for (var i = 0; i < modelTransforms.Count; i++)
			{
				// 切换一遍SetActive防止拖尾粗大
				modelTransforms[i].gameObject.SetActive(false);
				modelTransforms[i].gameObject.SetActive(true);
			}
		}
	}
}
