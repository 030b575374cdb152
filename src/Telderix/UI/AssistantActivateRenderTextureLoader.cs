/*
 * Positions the first assistant model from its config and binds camera render textures to raw
 * images, by overriding three hooks of AbstractRenderTextureLoader. The model hook finds the
 * assistant config row whose assis3D equals the first model's name, then parses that row's
 * assis3DTransform JSON. It writes the parsed position, rotation and scale onto posNodes[0]. The
 * shader hook does nothing, and the binding hook hides every raw image before showing those whose
 * camera is active.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using SimpleJson;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// 助手选中模型
    /// </summary>
    public class AssistantActivateRenderTextureLoader : AbstractRenderTextureLoader
    {
        /// <summary>
        /// Only index 0 is handled. An empty list changes nothing, and if no row matches,
        /// posNodes[0] keeps whatever transform it had.
        /// </summary>
        protected override void OnCustomOperationForModel(List<Transform> modelTransforms)
        {
            if (modelTransforms.Count > 0)
            {
                int i = 0;
                var npcConf = TassistantAssistant4ProtoArrayCsvHelper.GetBy(
                (c) => c.assis3D == modelTransforms[i].name);

                if (npcConf != null)
                {
                    Transform desTransform = posNodes[i];
                    var TransformString = npcConf.assis3DTransform;
                    //pos
                    //rotation
                    //scale
                    JsonObject jsonObject = SimpleJson.SimpleJson.DeserializeObject(TransformString) as JsonObject;
                    // Each of pos, rotation and scale is turned back into text with ToString and
                    // parsed again as its own JSON object, so each entry must itself be an object.
                    JsonObject posJson = SimpleJson.SimpleJson.DeserializeObject(jsonObject["pos"].ToString()) as JsonObject;
                    JsonObject rotationJson = SimpleJson.SimpleJson.DeserializeObject(jsonObject["rotation"].ToString()) as JsonObject;
                    JsonObject scaleJson = SimpleJson.SimpleJson.DeserializeObject(jsonObject["scale"].ToString()) as JsonObject;


                    // A missing key or a value that does not parse as a float throws, and the
                    // transform writes after that point do not run.
                    float x = float.Parse(posJson["x"].ToString());
                    float y = float.Parse(posJson["y"].ToString());
                    float z = float.Parse(posJson["z"].ToString());
                    desTransform.localPosition = new Vector3(x, y, z);

                    x = float.Parse(rotationJson["x"].ToString());
                    y = float.Parse(rotationJson["y"].ToString());
                    z = float.Parse(rotationJson["z"].ToString());
                    float w = float.Parse(rotationJson["w"].ToString());
                    // Rotation is stored as raw quaternion components x, y, z, w, not Euler
                    // angles.
                    desTransform.localRotation = new Quaternion(x, y, z, w);

                    x = float.Parse(scaleJson["x"].ToString());
                    y = float.Parse(scaleJson["y"].ToString());
                    z = float.Parse(scaleJson["z"].ToString());
                    desTransform.localScale = new Vector3(x, y, z);
                }
            }
        }


        protected override void OnHandleShader(List<Transform> modelTransforms)
        {


        }

        protected override void OnBindingOfRawImages()
        {
            // Hiding every image first keeps images beyond the bound range, or with inactive
            // cameras, hidden.
            for (int i = 0; i < this.rawImages.Length; i++)
            {
                this.rawImages[i].gameObject.SetActiveEfficiently(false);
            }

            // The bound count is the smallest of the three lengths. For example, 3 names, 2 images
            // and 4 cameras bind indices 0 and 1 only.
            for (int i = 0; i < this.resourceNames.Length && (i < this.rawImages.Length) && (i < this.renderCameras.Count); i++)
            {
                // An image is shown only when the camera at the same index is active in the
                // hierarchy, and it then displays that camera's targetTexture.
                if (this.renderCameras[i].gameObject.activeInHierarchy)
                {
                    this.rawImages[i].gameObject.SetActiveEfficiently(true);
                    this.rawImages[i].enabled = true;
                    this.rawImages[i].texture = this.renderCameras[i].targetTexture;
                }
            }
        }



    }
}
