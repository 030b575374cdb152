/*
 * Creates boss models for a render texture from the NPC table and keeps per-model shader flags in
 * step with them. Each call to OnInstantiate3DModel appends exactly one entry to both lightMode
 * and useCullOffs. The values come from the model-action row matching the created character's
 * name, or are 0 when there is none. So both lists hold one entry per requested model, even when
 * creation fails.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.UI
{
    public class BossTrialBossBodyRenderTextureLoader : AbstractRenderTextureLoader
    {
        protected override GameObject OnInstantiate3DModel(string resourceName)
        {
            var createHero = SimpleCharacter.GetCharacterFromNPCTable(resourceName, SimpleCharacter.Identity.ForShow);
            if (createHero)
            {
                var npcConf = TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy((s) => s.modelName == createHero.name);

                if (npcConf != null)
                {
                    this.lightMode.Add(Convert.ToInt32(npcConf.isAlphaEnable));
                    this.useCullOffs.Add(Convert.ToInt32(npcConf.isCulloff));
                }
                else
                {
                    this.lightMode.Add(0);
                    this.useCullOffs.Add(0);
                }

                return createHero.gameObject;
            }
            else
            {
                this.lightMode.Add(0);
                this.useCullOffs.Add(0);

                return null;
            }
        }

        protected override void OnHandleShader(List<Transform> modelTransforms)
        {
            base.OnHandleShader(modelTransforms);

            // After the base shader pass, _cutValue is set to 0.01.
            this._cutValue = 0.01f;
        }

        protected override void OnCustomOperationForModel(List<Transform> modelTransforms)
        {
        }
    }
}
