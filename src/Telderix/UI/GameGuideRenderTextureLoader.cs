/*
 * Keeps the base pool loading and gives every model an outline of intensity 8, with no table
 * lookup or flags. It then assigns each model an animator controller named after its resource plus
 * "_zhanshi".
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using UnityEngine;

namespace Telderix.UI
{
	public class GameGuideRenderTextureLoader : AbstractRenderTextureLoader
	{
		protected override void OnHandleShader(List<Transform> modelTransforms)
		{
			for (var i = 0; i < modelTransforms.Count; i++)
			{
				modelTransforms[i].gameObject.ReplaceShaderOutlineNoAlpha(8);
			}
		}

		/// <summary>
		/// Model i gets its controller from resourceNames[i], which holds because OnLoad3DModel
		/// builds the models in resource order.
		/// </summary>
		protected override void OnCustomOperationForModel(List<Transform> modelTransforms)
		{
			for (var i = 0; i < modelTransforms.Count; i++)
			{
				var animator = modelTransforms[i].GetComponent<Animator>();
				var runtimeAnimatorController = GecaoMonoBehaviourSingleton4UnityGolbal<ResAnimatorControllerManager>.Instance.Instiantiate(resourceNames[i] + "_zhanshi");
				animator.runtimeAnimatorController = runtimeAnimatorController;
			}
		}
	}
}
