/*
 * Loads a show model chosen by a numeric id taken from the resource name. It appends the model's
 * alpha and cull-off flags, found by name in the action config, to the inherited lists, using 0
 * when either the row or the model is missing. After the base shader handling it sets the cut
 * value to 0.01. Each model is then lit by its name with an offset of (0, 0, 8.3), and its layer
 * is left unchanged.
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
    public class StarCraftPlunderRenderTextureLoader : AbstractRenderTextureLoader
    {
        public StarCraftPlunderRenderTextureLoader()
        {
        }

        protected override GameObject OnInstantiate3DModel(string resourceName)
        {
            int id = StringUtil.ToInteger(resourceName);
            SimpleCharacter mechaModel = UIMappings.LoadShowModel(id);
            // Unity's implicit bool check is false for a null or destroyed model.
            if (mechaModel)
            {
                TmodelActionreqinfo4Proto tmp =
                    TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s => { return s.modelName == mechaModel.name; });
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

                return mechaModel.gameObject;
            }

            // A failed load still appends one zero to each list.
            lightMode.Add(0);
            useCullOffs.Add(0);
            return null;
        }

        protected override void OnHandleShader(List<Transform> modelTransforms)
        {
            // Base handling runs first, then the cut value is overridden.
            base.OnHandleShader(modelTransforms);
            this._cutValue = 0.01f;
        }

        protected override void OnCustomOperationForModel(List<Transform> modelTransforms)
        {
            for (int i = 0; i < modelTransforms.Count; i++)
            {
                Transform mc = modelTransforms[i];
                LightUtil.SetLight(mc.name, mc, new Vector3(0, 0, 8.3f));
            }
        }
    }
}
