/*
 * Places each assistant model's position node from per-assistant config and binds camera render
 * textures to raw images. For every posNodes index, it finds the config row whose assis3D equals
 * the name of the model at the same index. It then parses that row's assis3DTransform JSON into
 * local position, quaternion rotation and scale. When no row matches, it logs an error and applies
 * fixed fallback values. The shader hook is empty, and image binding hides all raw images before
 * showing those whose cameras are active.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using SimpleJson;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.UI
{
    public class AssistantRenderTextureLoader : AbstractRenderTextureLoader
    {
        protected override void OnCustomOperationForModel(List<Transform> modelTransforms)
        {
            // The loop is driven by posNodes.Count but indexes modelTransforms with the same i, so
            // modelTransforms needs at least as many entries as posNodes.
            for (int i = 0; i < this.posNodes.Count; i++)
            {
                // The predicate compares the model GameObject's name with the assis3D column; a
                // null result selects the fallback branch below.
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
                    // pos, rotation and scale are each reparsed from their ToString text as
                    // separate objects, keyed x, y, z, plus w for rotation.
                    JsonObject posJson = SimpleJson.SimpleJson.DeserializeObject(jsonObject["pos"].ToString()) as JsonObject;
                    JsonObject rotationJson = SimpleJson.SimpleJson.DeserializeObject(jsonObject["rotation"].ToString()) as JsonObject;
                    JsonObject scaleJson = SimpleJson.SimpleJson.DeserializeObject(jsonObject["scale"].ToString()) as JsonObject;


                    // A missing key or an unparsable number throws, leaving this node partly set
                    // and later nodes untouched.
                    float x = float.Parse(posJson["x"].ToString());
                    float y = float.Parse(posJson["y"].ToString());
                    float z = float.Parse(posJson["z"].ToString());
                    desTransform.localPosition = new Vector3(x, y, z);

                    x = float.Parse(rotationJson["x"].ToString());
                    y = float.Parse(rotationJson["y"].ToString());
                    z = float.Parse(rotationJson["z"].ToString());
                    float w = float.Parse(rotationJson["w"].ToString());
                    // Rotation uses raw quaternion components rather than Euler angles.
                    desTransform.localRotation = new Quaternion(x, y, z, w);

                    x = float.Parse(scaleJson["x"].ToString());
                    y = float.Parse(scaleJson["y"].ToString());
                    z = float.Parse(scaleJson["z"].ToString());
                    desTransform.localScale = new Vector3(x, y, z);
                }
                else
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("OnCustomOperationForModel|找不到配置|itemName=" + modelTransforms[i].name);
                    }

                    // Fallback: local position (0, -3, 0), a 180-degree turn about Y, and uniform
                    // scale 0.15.
                    Transform desTransform = this.posNodes[i];
                    desTransform.localPosition = new Vector3(0, -3, 0);
                    desTransform.localRotation = Quaternion.Euler(0, 180, 0);
                    desTransform.localScale = new Vector3(0.15f, 0.15f, 0.15f);
                }
            }
        }


        protected override void OnHandleShader(List<Transform> modelTransforms)
        {



        }


        protected override void OnBindingOfRawImages()
        {
            for (int i = 0; i < this.rawImages.Length; i++)
            {
                this.rawImages[i].gameObject.SetActiveEfficiently(false);
            }

            // Binding stops at the shortest of resourceNames, rawImages and renderCameras, and
            // shows an image only when its camera is active in the hierarchy.
            for (int i = 0; i < this.resourceNames.Length && (i < this.rawImages.Length) && (i < this.renderCameras.Count); i++)
            {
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
