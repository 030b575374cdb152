/*
 * Renders a show model picked by a numeric id parsed from the resource name. For each load it
 * records the model's alpha and cull-off flags from its action row in the inherited lists, or 0
 * for both when there is no row or no model. After the base shader handling it sets the cut value.
 * It then puts each model on the Player layer and lights it with an offset of (0, 0, 8.3).
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.NewPk;
using Telderix.NewPk.View;
using UnityEngine;
using net.telderix.utils;


namespace Telderix.UI
{
    public class RankingSeasonRenderTexture : AbstractRenderTextureLoader
    {
        public RankingSeasonRenderTexture()
        {
        }

        protected override GameObject OnInstantiate3DModel(string resourceName)
        {
            int id = StringUtil.ToInteger(resourceName);
            SimpleCharacter mecha = UIMappings.LoadShowModel(id);
            if (mecha != null)
            {
                TmodelActionreqinfo4Proto tmp =
                    TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s => { return s.modelName == mecha.transform.name; });
                if (tmp != null)
                {
                    lightMode.Add(tmp.isAlphaEnable);
                    useCullOffs.Add(tmp.isCulloff);
                }
                else
                {
                    lightMode.Add(0);
                    useCullOffs.Add(0);
                }

                return mecha.gameObject;
            }

            // A failed load still appends zeros, so the lists grow by one entry for every call.
            lightMode.Add(0);
            useCullOffs.Add(0);
            return null;
        }

        protected override void OnHandleShader(List<Transform> modelTransforms)
        {
            // Base handling runs first, and then the cut value is overridden to 0.01.
            base.OnHandleShader(modelTransforms);
            this._cutValue = 0.01f;
        }

        protected override void OnCustomOperationForModel(List<Transform> modelTransforms)
        {
            for (int i = 0; i < modelTransforms.Count; i++)
            {
                Transform mc = modelTransforms[i];
                // Moves the model onto the Player layer before it is lit.
                MonoExt.SetModelLayer(mc, LayerMask.NameToLayer("Player"));
                LightUtil.SetLight(mc.name, mc, new Vector3(0, 0, 8.3f));
            }
        }
    }
}
