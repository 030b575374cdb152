/*
 * Manages a display platform that lives in the separately loaded zhanshitai scene. It finds and
 * caches the platform's transform and replaces the mecha model shown under a fixed child point. It
 * also applies shaders, lighting and a flag material, plays the show animation, and turns the
 * platform camera on or off. SwitchMechaPlatformModel drives the usual path: it clears the old
 * model, loads a character through LoadShowModelWithLighting, moves the character's wrapper node
 * under the point, then calls ShowFlag. The model, flag and camera methods all share the static
 * platform cache and need the scene loaded and the platform found.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Telderix.ObjPool;
using net.telderix.gecaoshoulie.motionstatemachinebehaviours;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;

namespace Telderix.UI
{
	public static class MechaRunwayUtil
	{
		/// <summary>
		/// 展示台模型根节点
		/// </summary>
        private static Transform platform;
        public static Transform Platform
        {
            get
            {
                // Unity's null check also treats a destroyed object as null, so if the cached
                // transform has been destroyed the next access searches again.
                if (platform == null)
                {
                    UnityEngine.SceneManagement.Scene scene = SceneManager.GetSceneByName("zhanshitai");
                    // The search runs only when the scene with that name is loaded; until then the
                    // property returns null and every access retries. GameObject.Find only returns
                    // active objects, so an inactive platform root is not picked up.
                    if (!string.IsNullOrEmpty(scene.name) && scene.name == "zhanshitai" && scene.isLoaded)
                    {
                        GameObject activatePlatform = GameObject.Find("effect_zhanshitai_ui_01");
                        if (activatePlatform != null)
                        {
                            platform = activatePlatform.transform;
                        }
                    }
                    
                    // Logs the found transform's position and rotation only on the access that
                    // resolved it, since later accesses skip this block.
                    if (platform && BLDebug.isLogErrorEnabled) {
                        BLDebug.LogError($"zhanshitai | pos: {platform.transform.position} | rotation : {platform.transform.rotation.eulerAngles}" +
                                         $"| compare : | pos: (0.0, 1500.0, 0.0) | roation : (40.0, 345.0, 5.57)");
                    }
                }

                return platform;
            }
        }

        /// <summary>
        /// Looked up again on every access rather than cached, and it expects Platform to be found
        /// already; the mecha wrapper is placed under this point.
        /// </summary>
        public static Transform MechaPlatformModelRoot => Platform.FindChild("zhanshitai_002/point");

        public static Animator LoadShowModelWithLighting(MechaInfo mechaInfo, bool hideWeapon = true)
        {
            Animator animator = null;
            SimpleCharacter simpleT = SimpleCharacter.GetCharacterFromRoleTable(mechaInfo.mechaId, SimpleCharacter.Identity.ForShow, false, mechaInfo.reformLevel);

            if (simpleT)
            {
                //目前是镂空地板，机甲模型需要剔除
                var config = TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s => s.modelName == simpleT.gameObject.name);

                // Config rows are matched by the spawned object's name; when no row matches,
                // isCulloff falls back to 0 before it is passed to PCNut.ReplaceShader.
                int isCulloff = config?.isCulloff ?? 0;

                PCNut.ReplaceShader(simpleT, isCulloff);
                // The light is taken from the platform's light child by path, so loading also
                // depends on the display scene being present. An exception raised while loading
                // reaches the caller, and SwitchMechaPlatformModel catches and logs it.
                LightUtil.SetLight(simpleT.name, GameObject.Find("effect_zhanshitai_ui_01/light").transform, Vector3.zero);
                // Stays null when no character was created, and the caller receives that null.
                animator = simpleT.cachedAnimator;
            }

            return animator;
        }

        /// <summary>
        /// Same steps as the MechaInfo overload, with the mecha id and reform level passed
        /// directly.
        /// </summary>
        public static Animator LoadShowModelWithLighting(int mechaId, int reformLevel, bool hideWeapon = true)
        {
            Animator animator = null;
            SimpleCharacter simpleT = SimpleCharacter.GetCharacterFromRoleTable(mechaId, SimpleCharacter.Identity.ForShow, false, reformLevel);
            if (simpleT)
            {
                //目前是镂空地板，机甲模型需要剔除
                var config = TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s => s.modelName == simpleT.gameObject.name);

                int isCulloff = config?.isCulloff ?? 0;

                PCNut.ReplaceShader(simpleT, isCulloff);
                LightUtil.SetLight(simpleT.name, GameObject.Find("effect_zhanshitai_ui_01/light").transform, Vector3.zero);
                animator = simpleT.cachedAnimator;
            }

            return animator;
        }

        /// <summary>
        /// 切换展示台机甲模型
        /// </summary>
        public static Transform SwitchMechaPlatformModel(MechaInfo mechaInfo)
        {
            // The old model is removed before the id is checked, so an id of 0 or below leaves the
            // platform empty and returns null.
            Transform root = MechaPlatformModelRoot;

            //删掉之前的机甲模型
            if (root.childCount > 0)
            {
                root.DestroyAllChildren();
            }

            if (mechaInfo.mechaId <= 0)
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("SwitchMechaPlatformModel|机甲id为0，展示台将显示为空");
                }

                return null;
            }

            try
            {
                // The animator sits on the inner model node, and its parent is the wrapper that
                // takes the platform's layer and is moved under the root. Any exception while
                // loading or placing the model is logged and null is returned, and the platform
                // stays empty because the old model is already gone.
                Animator animator = LoadShowModelWithLighting(mechaInfo);
                animator.SetModelLayer(Platform.gameObject.layer);
                //取外部包装节点
                Transform mechaWrapper = animator.transform.parent;
                mechaWrapper.SetParent(root);
                mechaWrapper.Normalize();
                // By this point Platform has been resolved for the layer lookup, so ShowFlag's
                // check of the cached field passes.
                ShowFlag(mechaInfo.mechaId);
                return mechaWrapper;
            }
            catch (Exception e)
            {
                if (BLDebug.isLogExceptionEnabled)
                {
                    BLDebug.LogException(e);
                }
            }

            return null;
        }

        /// <summary>
        /// 切换展示台机甲模型
        /// </summary>
        public static Transform SwitchMechaPlatformModel(int mechaId, int reformLevel)
        {
            // Same flow as the MechaInfo overload: clear first, reject ids of 0 or below, then
            // load, place and flag the model, logging any exception and returning null.
            Transform root = MechaPlatformModelRoot;

            //删掉之前的机甲模型
            if (root.childCount > 0)
            {
                root.DestroyAllChildren();
            }

            if (mechaId <= 0)
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("SwitchMechaPlatformModel|机甲id为0，展示台将显示为空");
                }

                return null;
            }

            try
            {
                var animator = LoadShowModelWithLighting(mechaId, reformLevel);
                animator.SetModelLayer(Platform.gameObject.layer);
                //取外部包装节点
                Transform mechaWrapper = animator.transform.parent;
                mechaWrapper.SetParent(root);
                mechaWrapper.Normalize();
                ShowFlag(mechaId);

                return mechaWrapper;
            }
            catch (Exception e)
            {
                if (BLDebug.isLogExceptionEnabled)
                {
                    BLDebug.LogException(e);
                }
            }

            return null;
        }


        public static void ShowFlag(int mechaid)
        {
            // Checks the cached field rather than the Platform property, so this does nothing
            // unless an earlier access has already found the platform; it never starts the scene
            // search itself.
            if (platform)
            {

                Transform trans = Platform.Find("zhanshitai_002/ArmyGroupScene_01/Model/qizhi_ani");

                if (trans)
                {
                    SkinnedMeshRenderer sm = trans.GetComponentInChildren<SkinnedMeshRenderer>();

                    // The flag material is chosen by name: the config row's potential value is
                    // appended to the Material/qizi/ pool path. The flag is switched on even when
                    // there is no config row or renderer, and then keeps whatever material it had.
                    TtransformerPropertyinfo4Proto proto = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(mechaid);
                    if (proto != null)
                    {
                        string texture = proto.potential;

                        if (sm != null)
                        {
                            Material mat = GecaoMonoBehaviourSingleton4UnityGolbal<CaltariaPoolManager>.Instance.GetResInPool("Material/qizi/" + texture, true, true) as Material;
                            sm.sharedMaterial = mat;
                        }
                    }

                    trans.gameObject.SetActive(true);
                }
            }
        }


        /// <summary>
        /// 播放战视动画
        /// </summary>
        /// <param name="trans">一定是内层节点</param>
        public static void PlayZhanShiAnimation(Transform trans)
        {
            if (trans == null)
            {
                return;
            }

            try
            {
                // trans must be the inner model node that carries SimpleCharacter. When layer 0 is
                // already in the zhanshi state, the animation is not restarted, so repeated calls
                // do not reset it.
                SimpleCharacter sc = trans.GetComponent<SimpleCharacter>();
                var animatorStateInfo = sc.cachedAnimator.GetCurrentAnimatorStateInfo(0);
                if (!animatorStateInfo.IsName("zhanshi"))
                {
                    Animator[] animators = trans.GetComponentsInChildren<Animator>();
                    // The node is reset to the local origin, and root motion is switched off on
                    // every animator before the trigger is set.
                    trans.localPosition = Vector3.zero;
                    for (int i = 0; i < animators.Length; i++)
                    {
                        Animator animator = animators[i];
                        if (animator != null)
                        {
                            animator.applyRootMotion = false;
                            if (animator.transform.name == trans.name)
                            {
                                TtransformerPropertyinfo4Proto modelConfig = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetBy(s => s.modelName == trans.name);

                                if (modelConfig != null)
                                {
                                    // X and Z come straight from the config, while Y adds the
                                    // config offset to the current height: a current y of 0.2 with
                                    // offsets (0.1, 0.5, -0.3) gives (0.1, 0.7, -0.3). Without a
                                    // config row the node goes back to the local origin.
                                    animator.transform.localPosition = new Vector3(modelConfig.zhanshiXoffset, modelConfig.zhanshiYoffset + animator.transform.localPosition.y, modelConfig.zhanshiZoffset);
                                }
                                else
                                {
                                    animator.transform.localPosition = Vector3.zero;
                                }

                                // Root motion is requested through the state machine behaviour,
                                // not the animator; a model without the behaviour only gets an
                                // error log.
                                ZhanShiMotionStateMachineBehaviour zhanshitrigger = animator.GetBehaviour<ZhanShiMotionStateMachineBehaviour>();
                                if (zhanshitrigger != null)
                                {
                                    zhanshitrigger.needRootMotion = true;
                                }
                                else
                                {
                                    Debug.LogError(trans.name + "模型没有 ZhanShiMotionStateMachineBehaviour 脚本");
                                }
                            }

                            // AlwaysAnimate keeps the animator running when its renderer is not
                            // visible, and every animator found receives the trigger, not only the
                            // one matching the node name.
                            animator.cullingMode = AnimatorCullingMode.AlwaysAnimate;
                            animator.SetTrigger("zhanshiTrigger");
                        }
                    }

                    EffectUtils.LoadZhanshiEffectForModel(trans, trans.name);
                }

                // In the detail state this rotation is applied on every call, including when the
                // animation was already playing.
                if (trans.name.Contains("weiersen") && UIMappings.platformState == PlatformState.ShowDetail)
                {
                    sc.transform.localEulerAngles = new Vector3(0, 10, 0);
                }
            }
            catch (Exception e)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError($"PlayZhanShi|出错{trans}|{e}");
                }

                if (BLDebug.isLogExceptionEnabled)
                {
                    BLDebug.LogException(e);
                }
            }
        }

        public static Transform ShowPlatform()
        {
            if (Platform != null)
            {
                // Enables the first camera found under the platform; the returned Platform is null
                // when the scene or platform has not been found.
                Platform.GetComponentInChildren<Camera>().enabled = true;
            }

            return Platform;
        }

        public static void HidePlatform()
        {
            if (Platform != null)
            {
                // Only a missing camera is logged; when Platform itself is null the method does
                // nothing.
                Camera cam = Platform.GetComponentInChildren<Camera>();
                if (cam != null)
                {
                    cam.enabled = false;
                }
                else
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogErrorFormat("调用HidePlatform没有找到相机，并且当前也没有找到机甲");
                    }
                }
            }
        }

        public static void ClearPlatformModel()
        {
            // Clears the same point that SwitchMechaPlatformModel fills, without loading a
            // replacement model.
            Transform root = MechaPlatformModelRoot;

            //删掉之前的机甲模型
            if (root.childCount > 0)
            {
                root.DestroyAllChildren();
            }
        }
    }
}
