/*
 * Loads display models by parsing each resource name as an integer ID. It records each model's
 * alpha and cull flags from the model-action table, sets the image alpha to 0.01, and then puts
 * every model on the "Player" layer and calls LightUtil.SetLight with offset (0, 0, 8.3).
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using Telderix.Common;

namespace Telderix.UI
{

	public class HallOfFameRenderTextureLoader : AbstractRenderTextureLoader
	{
		/// <summary>
		/// Exactly one flag pair is appended per call, with zeros when the load fails or no table
		/// row matches, so flag index i stays tied to resource i.
		/// </summary>
		protected override UnityEngine.GameObject OnInstantiate3DModel(string resourceName)
		{
			var oModelId = StringUtil.ToInteger(resourceName);
			var mecha = UIMappings.LoadShowModel(oModelId);
			if (mecha != null)
			{
				var tmodelActionreqinfo4Proto =
					TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s => s.modelName == mecha.name);
				if (tmodelActionreqinfo4Proto != null)
				{
					lightMode.Add(tmodelActionreqinfo4Proto.isAlphaEnable);
					useCullOffs.Add(tmodelActionreqinfo4Proto.isCulloff);
				}
				else
				{
					lightMode.Add(0);
					useCullOffs.Add(0);
				}

				return mecha.gameObject;
			}

			lightMode.Add(0);
			useCullOffs.Add(0);
			return null;
		}

		protected override void OnHandleShader(List<UnityEngine.Transform> modelTransforms)
		{
			base.OnHandleShader(modelTransforms);
			_cutValue = 0.01f;
		}

		/// <summary>
		/// The layer is set before lighting. A "Player" layer missing from the project makes
		/// NameToLayer return -1.
		/// </summary>
		protected override void OnCustomOperationForModel(List<UnityEngine.Transform> modelTransforms)
		{
			for (var i = 0; i < modelTransforms.Count; i++)
			{
				var obj = modelTransforms[i];
				obj.SetModelLayer(UnityEngine.LayerMask.NameToLayer("Player"));
				LightUtil.SetLight(obj.name, obj, new UnityEngine.Vector3(0, 0, 8.3f));
			}
		}
	}
}
