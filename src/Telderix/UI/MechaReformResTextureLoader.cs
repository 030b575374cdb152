/*
 * Keeps the base loading and shader steps and moves each model onto the "Water" layer through
 * SetModelLayer.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;

namespace Telderix.UI
{
	public class MechaReformResTextureLoader : AbstractRenderTextureLoader
	{

		protected override void OnCustomOperationForModel(List<UnityEngine.Transform> modelTransforms)
		{
			for (var i = 0; i < modelTransforms.Count; i++)
			{
				var obj = modelTransforms[i];
				obj.SetModelLayer(UnityEngine.LayerMask.NameToLayer("Water"));
			}
		}
	}
}
