/*
 * Shows models loaded by numeric ID. Resource names are parsed as integers, the model's flags are
 * recorded for the base shader and image steps, the image alpha becomes 0.01, and each model is
 * passed to LightUtil.SetLight with the offset (0, 0, 8.3).
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using Telderix.Common;

namespace Telderix.UI
{
	public class BossTrialMechaRenderTextureLoader : AbstractRenderTextureLoader
	{
		/// <summary>
		/// Appends one flag pair per call whether or not a model loads, keeping lightMode[i] and
		/// useCullOffs[i] aligned with resourceNames[i].
		/// </summary>
		protected override UnityEngine.GameObject OnInstantiate3DModel(string resourceName)
		{
			var oModelId = StringUtil.ToInteger(resourceName);
			// The transform is read only when LoadShowModel returned an object.
			var loadedModel = UIMappings.LoadShowModel(oModelId);
			var model = loadedModel ? loadedModel.transform : null;
			if (model)
			{
				var tmodelActionreqinfo4Proto =
					TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s => s.modelName == model.name);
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

				return model.gameObject;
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
		/// Lighting is keyed by the model name, from which the base class has already stripped
		/// "(Clone)".
		/// </summary>
		protected override void OnCustomOperationForModel(List<UnityEngine.Transform> modelTransforms)
		{
			for (var i = 0; i < modelTransforms.Count; i++)
			{
				var obj = modelTransforms[i];
				LightUtil.SetLight(obj.name, obj, new UnityEngine.Vector3(0, 0, 8.3f));
			}
		}
	}
}
