/*
 * Swaps an assistant model's body texture between open-eye and closed-eye images to make it blink
 * at random. Awake picks the body material, either the only material or one named in a JSON config
 * row matched to the object's name, and loads both textures. Update then rolls a chance once per
 * duration period, and on a hit it shows the closed-eye texture for keepCloseTime seconds.
 * ShowCloseEyeImage and HideCloseEyeImage are the only writers of _MainTex and of
 * isShowingClosingEye.
 */
using UnityEngine;
using Telderix.Common;
using SimpleJson;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace CaltaRia
{
    public class AssistantEyeTwinkleCompoment : MonoBehaviour
    {
        public SkinnedMeshRenderer meshRenderer;
        public float triggerP = 6f;
        public float duration = 2f;
        private float remainigTime;
        private bool isShowingClosingEye;
        public string closeEyeTextureName;
        public string openEyeTextureName;
        public float keepCloseTime = 0.5f;
        private float remainingForClose = 0.5f;

        private Material bodyMaterial;
        private Texture closeEyeTextrue;
        private Texture openEyeTextrue;

        void Awake()
        {
            // Instantiated copies carry a "(Clone)" suffix. Stripping it gives the name used both
            // for the config lookup and as the prefix of the two texture names.
            var assitant3DName = base.name.Replace("(Clone)", string.Empty).Trim();
            meshRenderer = transform.GetComponentInChildren<SkinnedMeshRenderer>();
            if (meshRenderer)
            {
                if (meshRenderer.materials.Length == 1)
                {
                    bodyMaterial = meshRenderer.material;
                }
                else
                {
                    // With several materials, the body material must be named in the config row
                    // whose assis3D equals the stripped object name.
                    var assitant3D = TassistantAssistant4ProtoArrayCsvHelper.GetBy(c => c.assis3D == assitant3DName);
                    var jo = (JsonObject)SimpleJson.SimpleJson.DeserializeObject(assitant3D.assis3DTransform);
                    // A missing enabledEyeTwinkle key leaves blinking on. Only an explicit false
                    // disables the component, and the early return also skips loading the
                    // textures.
                    if (jo.ContainsKey("enabledEyeTwinkle"))
                    {
                        var value = (bool)(jo["enabledEyeTwinkle"]);
                        if (!value)
                        {
                            this.enabled = false;
                            return;
                        }
                    }
                    if (jo.ContainsKey("bodyMaterial"))
                    {
                        var bodyMatName = jo["bodyMaterial"].ToString();
                        var mats = meshRenderer.materials;
                        for (int i = 0; i < mats.Length; ++i)
                        {
                            var item = mats[i];
                            // Materials read through the materials property come back as instances
                            // with an "(Instance)" suffix, so the suffix is removed before
                            // comparing. If several materials match, the last one wins.
                            var itemName = item.name.Replace("(Instance)", string.Empty).Trim();
                            if (itemName == bodyMatName)
                            {
                                bodyMaterial = mats[i];
                            }
                        }
                    }
                }
            }

            //预加载眼睛贴图
            closeEyeTextureName = assitant3DName + "_biyan";
            openEyeTextureName = assitant3DName + "_zhengyan";
            closeEyeTextrue = (Texture)GecaoMonoBehaviourSingleton4UnityGolbal<ResTextureManager>.Instance.Instiantiate(closeEyeTextureName);
            openEyeTextrue = (Texture)GecaoMonoBehaviourSingleton4UnityGolbal<ResTextureManager>.Instance.Instiantiate(openEyeTextureName);
        }

        void Update()
        {
            // A missing texture or material turns the component off, and Update does not turn it
            // back on.
            if (closeEyeTextrue == null || openEyeTextrue == null || bodyMaterial == null)
            {
                this.enabled = false;
                return;
            }
            // remainigTime starts at 0, so the first frame already rolls. After that, a roll
            // happens once every duration seconds.
            remainigTime -= Time.deltaTime;
            if (remainigTime < 0)
            {
                remainigTime = this.duration;
                // Random.Range with int arguments returns 0 to 9, so with triggerP 6 the values 0
                // to 6 hit, a 70% chance per period. A hit while the eye is already closed is
                // dropped.
                if (Random.Range(0, 10) <= this.triggerP)
                {
                    if (!isShowingClosingEye)
                    {
                        ShowCloseEyeImage();
                    }
                }
            }

            if (isShowingClosingEye)
            {
                // Example: a keepCloseTime of 0.5 keeps the eye closed for about half a second
                // before the open texture returns.
                remainingForClose -= Time.deltaTime;
                if (remainingForClose <= 0)
                {
                    HideCloseEyeImage();
                }
            }
        }

        public void ShowCloseEyeImage()
        {
            if (bodyMaterial == null)
            {
                return;
            }

            isShowingClosingEye = true;
            remainingForClose = this.keepCloseTime;
            bodyMaterial.SetTexture("_MainTex", closeEyeTextrue);
        }

        public void HideCloseEyeImage()
        {
            if (bodyMaterial == null)
            {
                return;
            }

            isShowingClosingEye = false;
            bodyMaterial.SetTexture("_MainTex", openEyeTextrue);
        }
    }
}
