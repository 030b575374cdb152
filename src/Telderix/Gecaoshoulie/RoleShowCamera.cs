/*
 * Shows a character model through a dedicated camera for dialog or task portraits. GetCamera
 * instantiates a prefab and wires its root and child camera. A show method then reads per-model
 * config, moves the model onto a given layer, points the camera at that layer only, places the
 * camera relative to the model, and swaps in outline shaders and lights. Hide reverses these steps
 * on the model and destroys the camera object. Hide depends on fields set by the show step, so an
 * instance serves one model at a time.
 */
using Telderix.Common;
using Telderix.NewPk.View;
using Telderix.UI;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameconsts;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
namespace Telderix.Gecaoshoulie
{
    public class RoleShowCamera : MonoBehaviour
    {
        private Transform root;
        public Camera RoleCamera { get; private set; }
        private GameObject roleGameObject;


        public int lightMode = 0;

        public int useCullOff = 0;

        private int oldLayer;

        /// <summary>
        /// The show methods rely on root and RoleCamera, which are assigned only here, so instances
        /// should come from this method.
        /// </summary>
        public static RoleShowCamera GetCamera(string cameraName)
        {
            RoleShowCamera rsc = ResourceManager.Instance.LoadAndInstantiate<RoleShowCamera>(cameraName);
            rsc.root = rsc.transform;
            rsc.RoleCamera = rsc.GetChildComponent<Camera>("Camera");
            return rsc;
        }

        public const string PVEDialogCameraName = "RoleCameraForShowPVEDialog";

        public const string TaskPlayerCameraName = "RoleCameraForShowTaskPlayer";

        public const string TaskNpcCameraName = "RoleCameraForShowTaskNpc";

        public void SetRoleCameraForBaseTaskShow(Transform roleModel, string roleName, string layerName)
        {
            TlightTmodelintask4Proto lightConfig = TlightTmodelintask4ProtoArrayCsvHelper.GetBy(config => config.modelName == roleName);
            if (lightConfig == null && BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(string.Format("TlightTmodelintask配置表中不存在{0}", roleName));
            }
            // Without a config row, the camera sits at local (0,2,4) with a yaw of 180 degrees and
            // outline intensity 2. Config rows store these vectors as JSON.
            Vector3 localPosition = lightConfig == null ? new Vector3(0, 2, 4) : lightConfig.modelPosition.JsonToVector3();
            Vector3 localEulerAngles = lightConfig == null ? new Vector3(0, 180, 0) : lightConfig.modelRotation.JsonToVector3();
            float outlineIntensity = lightConfig == null ? 2 : lightConfig.outlineIntensity;
            SetRoleCameraForShow(roleModel, roleName, LayerMask.NameToLayer(layerName), localPosition, localEulerAngles, outlineIntensity);
        }

        public void SetRoleCameraForPveDialogShow(Transform roleModel, string roleName, string layerName)
        {
            TlightTmodelinpvedialog4Proto lightConfig = TlightTmodelinpvedialog4ProtoArrayCsvHelper.GetBy(config => config.modelName == roleName);
            TmodelActionreqinfo4Proto actionConfig = TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s => s.modelName == roleName);
            if (lightConfig == null && BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(string.Format("TlightTmodelinpvedialog配置表中不存在{0}", roleName));
            }
            // The model-size factor scales only the camera's height and distance, not x; without
            // an action row it stays 1. For example, the default (0,2,4) with size 1.5 becomes
            // (0,3,6).
            float multiple = 1;
            if (actionConfig != null)
            {
                multiple = actionConfig.modelSize;
            }
            Vector3 localPosition = lightConfig == null ? new Vector3(0, 2, 4) : lightConfig.modelPosition.JsonToVector3();
            localPosition.z *= multiple;
            localPosition.y *= multiple;
            Vector3 localEulerAngles = lightConfig == null ? new Vector3(0, 180, 0) : lightConfig.modelRotation.JsonToVector3();
            float outlineIntensity = lightConfig == null ? 3 : lightConfig.outlineIntensity;
            SetRoleCameraForShow(roleModel, roleName, LayerMask.NameToLayer(layerName), localPosition, localEulerAngles, outlineIntensity);
            // Runs after the shader swap and turns off the model's effect node and flow emission.
            // Hide calls ResetEffectForModel for any shown model, so a task show also ends with
            // EffectNode active and emission at 2.
            HideEffectForModel(roleModel);
        }

        private void HideEffectForModel(Transform roleModel)
        {
            // The model must have a direct child named EffectNode, because the result is
            // dereferenced without a null check.
            Transform effectNode = roleModel.Find("EffectNode");
            effectNode.gameObject.SetActiveEfficiently(false);
            BLCharacter bLCharacter = roleModel.GetComponent<BLCharacter>();
            if (bLCharacter != null)
            {
                for (int i = 0; i < bLCharacter.bodyRenders.Count; i++)
                {
                    Renderer renderer = bLCharacter.bodyRenders[i];
                    // Renderer.materials hands back this renderer's own material instances, so the
                    // emission change stays on this model.
                    foreach (Material material in renderer.materials)
                    {
                        material.SetFloat("_FlowEmission", 0);
                    }
                }
            }
        }

        private void ResetEffectForModel(Transform roleModel)
        {
            Transform effectNode = roleModel.Find("EffectNode");
            effectNode.gameObject.SetActiveEfficiently(true);
            BLCharacter bLCharacter = roleModel.GetComponent<BLCharacter>();
            if (bLCharacter != null)
            {
                for (int i = 0; i < bLCharacter.bodyRenders.Count; i++)
                {
                    Renderer renderer = bLCharacter.bodyRenders[i];
                    foreach (Material material in renderer.materials)
                    {
                        material.SetFloat("_FlowEmission", 2f);
                    }
                }
            }
        }

        private void SetRoleCameraForShow(Transform roleModel, string roleName, int layer, Vector3 localPosition, Vector3 localEulerAngles, float outlineIntensity)
        {
            roleGameObject = roleModel.gameObject;
            // Only the root object's layer is saved, and Hide passes that single value back to
            // ReplaceLayerInChildren.
            oldLayer = roleGameObject.layer;
            roleGameObject.ReplaceLayerInChildren(layer);
            root.gameObject.SetActive(true);
            // The rig root takes the model's world pose, so the camera's local offset is measured
            // in the model's frame.
            root.position = roleModel.position;
            root.rotation = roleModel.rotation;
            SetCamera(localPosition, localEulerAngles, layer);
            PCNut.ReplaceShaderOutlineNoAlpha(roleModel.gameObject, outlineIntensity, lightMode, useCullOff);
            SetLights(roleModel, roleName);
        }

        /// <summary>
        /// Model restoration is skipped when nothing was shown, but the rig is destroyed either
        /// way. Root is this component's own transform, so the RoleShowCamera itself is destroyed
        /// too.
        /// </summary>
        public void Hide()
        {
            if (roleGameObject != null)
            {
                ClearLights(roleGameObject);
                PCNut.ReplaceShaderNoL(roleGameObject, useCullOff);
                ResetEffectForModel(roleGameObject.transform);
                roleGameObject.ReplaceLayerInChildren(oldLayer);
            }
            if (root != null)
            {
                Destroy(root.gameObject);
            }
        }

        private void SetCamera(Vector3 localPosition, Vector3 localEulerAngles, int layer)
        {
            Transform c = RoleCamera.transform;
            c.localPosition = localPosition;
            c.localRotation = Quaternion.Euler(localEulerAngles);
            // The culling mask holds only this layer's bit; for example, layer 8 gives mask 256.
            RoleCamera.cullingMask = 1 << layer;
        }

        private void SetLights(Transform model, string modelName)
        {
            LightUtil.SetLight(modelName, model, new Vector3(0, 0, 8.3f));
        }

        /// <summary>
        /// Lights are deactivated, not removed. Every active light under the model is switched off,
        /// including any the model had before it was shown.
        /// </summary>
        private void ClearLights(GameObject model)
        {
            Light[] lights = model.GetComponentsInChildren<Light>();
            for (int i = 0; i < lights.Length; i++)
            {
                lights[i].gameObject.SetActive(false);
            }
        }
    }
}
