/*
 * Loads monster models by numeric ID and displays the parent of the loaded object, so docking,
 * shaders and the image step all act on that parent. Flags come from the table row matching the
 * child's name, the outline intensity is fixed at 8 and the image alpha is set to 0.01; the custom
 * hook does nothing.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using UnityEngine;

namespace Telderix.UI
{

	public class GuildBossRenderTextureLoader : AbstractRenderTextureLoader
	{
		protected override GameObject OnInstantiate3DModel(string resourceName)
		{
			var oModelId = StringUtil.ToInteger(resourceName);
			var mAni = UIMappings.LoadMonsterModel(oModelId);
			if (mAni)
			{
				var tmodelActionreqinfo4Proto =
					TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s => s.modelName == mAni.transform.name);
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
				// Returns the parent rather than the loaded object. The name later stripped of
				// "(Clone)" and used by docking lookups is therefore the parent's name, not the
				// one matched for flags here.
				return mAni.transform.parent.gameObject;
			}

			lightMode.Add(0);
			useCullOffs.Add(0);
			return null;
		}

		/// <summary>
		/// Skips the outline table that the base class reads and applies intensity 8 with the
		/// per-model flags.
		/// </summary>
		protected override void OnHandleShader(List<Transform> modelTransforms)
		{
			for (var i = 0; i < modelTransforms.Count; i++)
			{
				modelTransforms[i].gameObject.ReplaceShaderOutlineNoAlpha(8, lightMode.Count > i ? lightMode[i] : 0, useCullOffs.Count > i ? useCullOffs[i] : 0);
			}
			_cutValue = 0.01f;
		}

		protected override void OnCustomOperationForModel(List<Transform> modelTransforms)
		{
		}
	}
}
