/*
 * Shows characters built from the NPC table for display. It records per-model alpha and cull flags
 * from the model-action table and lowers the image alpha value to 0.01 after the shader pass.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using UnityEngine;

namespace Telderix.UI
{
	public class BossTrialBossSmallBodyRenderTextureLoader : AbstractRenderTextureLoader
	{
		/// <summary>
		/// Appends exactly one lightMode and one useCullOffs entry per call, zeros included when no
		/// character comes back, so list index i keeps matching resource i.
		/// </summary>
		protected override GameObject OnInstantiate3DModel(string resourceName)
		{
			var obj = SimpleCharacter.GetCharacterFromNPCTable(resourceName, SimpleCharacter.Identity.ForShow);
			if (obj)
			{
				var tmodelActionreqinfo4Proto =
					TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s => s.modelName == obj.name);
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

				return obj.gameObject;
			}

			lightMode.Add(0);
			useCullOffs.Add(0);
			return null;
		}

		protected override void OnHandleShader(List<Transform> modelTransforms)
		{
			base.OnHandleShader(modelTransforms);
			// Set after the base shader pass; later loads keep it because nothing resets it.
			_cutValue = 0.01f;
		}

		protected override void OnCustomOperationForModel(List<Transform> modelTransforms)
		{
			for (var i = 0; i < modelTransforms.Count; i++)
			{
				var obj = modelTransforms[i];
			}
		}
	}
}
