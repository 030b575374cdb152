/*
 * Base for the pooled UI windows. Awake looks up the window's configuration row by its concrete
 * type name, then runs the subclass hooks SubAwake and InitUI in that order, and then records when
 * the opening animation should end. If any of these steps throws, the window is deactivated and
 * reported to the window manager, and the exception does not propagate. Shared helpers attach or
 * remove child panels, a configured background effect and blur. They also strip the high-quality
 * blur material from images unless the player has turned it on. The abstract lifecycle (Open,
 * Close, SetContent, RefreshContent) is left to subclasses and to the manager that drives them.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.utils;
using Telderix.Common;

namespace Telderix.UI
{
	public abstract class UIWindow : MonoBehaviour
	{
        /// <summary>
        /// Configuration row found by type name in Awake. Every reader in this class checks it for
        /// null before use.
        /// </summary>
        protected TuiWindowinfo4Proto config;
        protected Transform tran;

        abstract protected void OnEnable();
        abstract protected void OnDisable();

        protected abstract void SubAwake();
        protected abstract void InitUI();

        public abstract UIWindow Open();

        public abstract void Close();

        abstract protected void OnOpened();

        abstract protected void OnClosed();

        protected abstract UIWindow SetInnerContent(object data);

        public abstract UIWindow SetContent(object data = null);

        public abstract void RefreshContent();

        public abstract void ClearContent();

        public TuiWindowinfo4Proto GetWindowConfiguration()
        {
            return this.config;
        }

        /// <summary>
        /// Absolute end time of the opening animation, in milliseconds of unscaled time. It is -1
        /// until Awake computes it and 0 when the window has no animation.
        /// </summary>
        protected long animatorEndTime = -1;

        protected void Awake()
        {
            long before = TimeUtil.currentTimeMillis();

            tran = transform;
            string windowName = GetType().Name;
            // The order matters: SubAwake can read config, and the animation end time is taken
            // only after the UI has been built.
            try
            {
                config = TuiWindowinfo4ProtoArrayCsvHelper.GetById(windowName);
                SubAwake();
                InitUI();
                animatorEndTime = GetAnimationEndTime();
            }
            catch (Exception e)
            {
                if (BLDebug.isLogExceptionEnabled)
                {
                    BLDebug.LogException(e);
                }

                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogErrorFormat("{0} 窗体内部Awake初始化UI失败: {1} \n {2}", windowName, e.Message, e.StackTrace);
                }

                // A window that fails here is hidden and flagged with the manager, so it is not
                // left half-initialised on screen.
                gameObject.SetActive(false);
                GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.MarkExceptionWindow(this);
            }

            // 删除模糊材质
            long after = TimeUtil.currentTimeMillis();    
            if(BLDebug.isLogWarningEnabled)
                BLDebug.LogWarningFormat("[PerformanceCounter] - 窗口初始化 {1} 耗时 {0}", after - before, windowName);

            // Runs even when initialisation failed, over the whole hierarchy under this window.
            RemoveBlurMaterial(tran);
        }

        // 删除没有配置的模糊材质
        public static void RemoveBlurMaterial(Transform target)
        {
            // The option is read with a default of 0, so blur stays off unless the stored value is
            // exactly 1.
            bool needEnableBlur = PlayerPrefs.GetInt("EnableUIBlurOption", 0) == 1;
            if (!needEnableBlur)
            {
                var imageComponents = target.GetComponentsInChildren<Image>();
                for (int i = 0; i < imageComponents.Length; i++)
                {
                    // Images are matched by material name. Only images on active objects are
                    // visited, because the call above excludes inactive children.
                    if (imageComponents[i].material.name == "BlurHQ")
                    {
                        imageComponents[i].material = null;
                        // The replacement is a translucent black with alpha 100/255, about 0.39.
                        imageComponents[i].color = new Color(0, 0, 0, (100.0f / 255));
                    }
                }
            }
        }

        protected void LoadUIFxForBg()
        {
            // Only windows whose config sets bgFx to 1 get the effect. An existing child with the
            // effect's name is reused, so repeated calls never stack copies.
            if (config != null && config.bgFx == 1)
            {
                var uiEffTrans = transform.FindChild("effect_ui_jinjiechenggong_06");
                if (uiEffTrans == null)
                {
                    GecaoMonoBehaviourSingleton4UnityGolbal<AssetFrameWork.AssetManager>.Instance.Add("effect_ui_jinjiechenggong_06", false);
                    GameObject effPrefab = GecaoMonoBehaviourSingleton4UnityGolbal<AssetFrameWork.AssetManager>.Instance.GetAsset<GameObject>("effect_ui_jinjiechenggong_06");
                    if (effPrefab != null)
                    {
                        GameObject go = GameObject.Instantiate(effPrefab);
                        // Removing the clone suffix keeps the instance findable by the asset name,
                        // which both the reuse check above and DestroyUIFxBg depend on.
                        go.name = go.name.Replace("(Clone)", string.Empty);
                        PCNut.ModifyShader(go);
                        go.transform.SetParent(tran);
                        go.transform.Normalize();
                        go.AddComponent<CaltariaSimpleParticleScaler>().SetParticleScale(1.0f);
                        UIDepth uiDepth = go.gameObject.AddComponent<UIDepth>();
										   // The effect draws two sorting steps above this
										   // window's canvas, so the window must have a Canvas.
										   uiDepth.order = GetComponent<Canvas>().sortingOrder + 2;
                        uiDepth.renderQueue = 10000;
                        // Deactivating and then reactivating sends the effect's components through
                        // OnDisable and OnEnable before the depth is applied.
                        go.gameObject.SetActive(false);
                        go.gameObject.SetActive(true);
                        uiDepth.SetDepth();
                        GecaoMonoBehaviourSingleton4UnityGolbal<ResEffectManager>.Instance.Release("effect_ui_jinjiechenggong_06");
                    }
                }
                else
                {
                    // A reused effect only has its depth applied again; nothing is loaded.
                    UIDepth uiDepth = uiEffTrans.gameObject.GetComponent<UIDepth>();
                    if (uiDepth != null)
                    {
                        uiDepth.SetDepth();
                    }
                }
            }
        }

        protected void PlayUiAudio()
        {
            UiAudioTip audioTip = transform.GetComponent<UiAudioTip>();
            if (audioTip != null)
            {
                // Tips with callAuto set are left alone; all other tips play immediately with no
                // delay.
                if (!audioTip.callAuto)
                {
                    audioTip.Play(0f);
                }
            }
        }

        protected void DestroyUIFxBg()
        {
            // Unity's overloaded equality makes this false once the component is destroyed, so a
            // call after destruction does nothing.
            if (this != null)
            {
                Transform trans = transform.FindChild("effect_ui_jinjiechenggong_06");
                if (trans != null)
                {
                    // The child is destroyed immediately, so a FindChild later in the same frame
                    // no longer sees it.
                    DestroyImmediate(trans.gameObject);
                }
            }
        }

        protected void OnDestroy()
        {
        }

        virtual protected void OnSubEnable()
        {

        }

        virtual protected void OnSubDisable()
        {

        }

        virtual protected void RegisterEvent()
        {

        }

        virtual protected void UnregisterEvent()
        {

        }

        virtual public void JumpTo(Dictionary<string, object> jumpDict)
        {
            // Opens the window first, then fills in the jump data through the subclass hook, then
            // closes it again when the dictionary carries a true "close" entry.
            this.Open();
            this.SetJumpContent(jumpDict);

            // The value is turned into a string and parsed, so true or "True" both close the
            // window. A value that does not parse as a bool throws FormatException.
            if (jumpDict.ContainsKey("close") && bool.Parse(jumpDict["close"].ToString()))
            {
                this.Close();
            }
        }

        virtual protected void SetJumpContent(Dictionary<string, object> jumpDict)
        {

        }

        protected bool CheckOpenPermissionIfForbidenThenJumpToAnotherWindow()
        {
            // A non-empty forbiddenJump makes this window close itself and jump to that target.
            // Returning false tells the caller to stop opening.
            if (config != null && !string.IsNullOrEmpty(config.forbiddenJump))
            {
                this.Close();
                GecaoshoulieGameManager.JumpTo(config.forbiddenJump);
                return false;
            }
            return true;
        }

        public static T AddPanel<T>(Transform parentTrans, object data = null) where T : UIPanel
        {
            string panelName = typeof(T).Name;

            // The prefab is loaded by the panel's type name, and the instance is renamed to that
            // name so lookups by name match it.
            T p = GecaoMonoBehaviourSingleton4UnityGolbal<ResourceManager>.Instance.LoadAndInstantiate<T>(panelName);
            p.name = panelName;
            RectTransform rectTran = p.GetComponent<RectTransform>();
            rectTran.SetParent(parentTrans);
            rectTran.Normalize();
            // After Normalize, a zero sizeDelta makes the panel's size come from its anchors
            // inside the parent.
            rectTran.sizeDelta = Vector2.zero;
            // Content is set before the blur material is stripped, so images that SetContent
            // creates are covered as well.
            p.SetContent(data);
            RemoveBlurMaterial(rectTran);
            return p;
        }

        public static void RemovePanel<T>(Transform parentTrans) where T : UIPanel
        {
            // The search includes inactive children. Only the first match is destroyed, and
            // Destroy takes effect at the end of the frame.
            T chatM = parentTrans.GetComponentInChildren<T>(true);
            if (chatM != null)
            {
                GameObject.Destroy(chatM.gameObject);
            }
        }

        protected void AutoEnableTransparentImageBackgroundRaycast()
        {
            // Checks the child named BlurEffect. If its transparent backdrop has raycasting off,
            // raycasting is turned on and the case is recorded as a UI error against this window.
            Empty4Raycast img = tran.GetChildComponent<Empty4Raycast>("BlurEffect");
            if (img != null && !img.raycastTarget)
            {
                img.raycastTarget = true;

                WindowRunningLog.UIErrorLog log = new WindowRunningLog.UIErrorLog()
                {
                    error = "窗口的透明背景没有启用Raycast",
                    windowName = name,
                    path = "BlurEffect"
                };
                CaltariaWinManager.runningLog.RecordUIError(log.windowName, log.path, log);

                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(log.ToString());
                }
            }
        }

        protected void AddBlur()
        {
            GecaoMonoBehaviourSingleton4UnityScene<BlurManager>.Instance.GetBlur(this);
        }

        protected void ReleaseBlur()
        {
            // InstanceWithNotCreate avoids building a manager just to release from it. With no
            // manager, there is nothing to release.
            BlurManager manager = GecaoMonoBehaviourSingleton4UnityScene<BlurManager>.InstanceWithNotCreate;
            if (manager != null)
            {
                GecaoMonoBehaviourSingleton4UnityScene<BlurManager>.InstanceWithNotCreate.ReleaseBlur(this);
            }
        }

        private long GetAnimationEndTime()
        {
            // Computed once, while animatorEndTime is still -1 from Awake, using the first clip of
            // the controller. Example: unscaledTime 10.0 s and a 0.5 s clip give (10.5 × 1000) +
            // 300 = 10800 ms.
            if (animatorEndTime < 0)
            {
                Animator animator = tran.GetComponent<Animator>();
                if (animator != null && animator.runtimeAnimatorController != null)
                {
                    if (animator.runtimeAnimatorController.animationClips.Length > 0)
                    {
                        return (long)((Time.unscaledTime + animator.runtimeAnimatorController.animationClips[0].length) * 1000) + 300;
                    }
                }
            }
            // No animator, no controller or no clips gives 0, which means no animation.
            return 0;
        }

        public virtual long GetRemainingWindowAnimationTime()
        {
            // Example: an end time of 10800 at unscaledTime 10.2 s returns 600. After the end the
            // result is negative. With no animation the method returns 0.
            if (animatorEndTime > 0)
            {
                long now = (long)(Time.unscaledTime * 1000);
                return animatorEndTime - now;
            }
            return 0;
        }
    }
}
