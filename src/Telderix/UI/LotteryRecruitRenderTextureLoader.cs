/*
 * Uses pool loading and ModifyShader in place of the outline pass. After docking, it turns each
 * model by 180 degrees and toggles it off and on.
 */
using System.Collections.Generic;
using Telderix.Common;
using UnityEngine;

namespace Telderix.UI
{
	public class LotteryRecruitRenderTextureLoader : AbstractRenderTextureLoader
	{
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
				// 旋转180°，确保面朝观察者
				modelTransforms[i].localEulerAngles += new Vector3(0, 180, 0);

				// 切换一遍SetActive防止拖尾粗大
				modelTransforms[i].gameObject.SetActive(false);
				modelTransforms[i].gameObject.SetActive(true);
			}
		}
	}
}
