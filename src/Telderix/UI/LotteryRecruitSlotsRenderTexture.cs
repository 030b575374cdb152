/*
 * Keeps the base loading and shader steps, then moves every transform in each model's hierarchy,
 * root included, to layer 0.
 */
using System.Collections.Generic;
using Telderix.Common;

namespace Telderix.UI
{
    public class LotteryRecruitSlotsRenderTexture : AbstractRenderTextureLoader
    {
        protected override void OnCustomOperationForModel(List<UnityEngine.Transform> modelTransforms)
        {
            for (var i = 0; i < modelTransforms.Count; i++)
            {
                // Called without arguments, GetComponentsInChildren skips inactive children, so
                // those keep their layer.
                foreach (var tf in modelTransforms[i].GetComponentsInChildren <UnityEngine.Transform>())
                {
                    tf.gameObject.layer = 0;
                }
            }
        }
    }
}
