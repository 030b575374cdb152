/*
 * Base for red-point panels: a subclass supplies Verify, and the base turns this GameObject's
 * Image on only when three things hold. The object must be active in the hierarchy, Verify must be
 * true, and featureOpenIds must allow it. Enabling subscribes to red-point data changes and
 * feature activations, evaluates at once and again 0.1 s later, then calls OnSunEnable. Disabling
 * unsubscribes and calls OnSubDisable. Every refresh path ends in SetContent, which ignores its
 * argument.
 */
using Telderix.Common;
using Telderix.FeatureGate;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


namespace Telderix.UI.RedPoint
{
    public abstract class UIRedPoint : UIPanel
    {
        private Image redPointImage;

        protected abstract bool Verify();

        /// <summary>
        /// Feature gate ids for ValidateFeatureOpen. An empty list means no gate restriction;
        /// otherwise one ShowFree gate is enough.
        /// </summary>
        public List<int> featureOpenIds = new List<int>();

        protected UIRedPoint() { }

        private void OnEnable()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyRedPointInfoChanged>
                ("OnDataNotifyRedPointInfoChanged", OnDataNotifyRedPointInfoChanged);
            FeatureGateManager.onFeatureActivated.AddListener(OnFeatureActivated);

            SetContent(null);
            // The coroutine runs on the global game manager, so it still completes if this panel
            // is disabled before the delay ends.
            GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.StartCoroutine(DelaySetContent());

            OnSunEnable();
        }

        private void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyRedPointInfoChanged>
                ("OnDataNotifyRedPointInfoChanged", OnDataNotifyRedPointInfoChanged);
            FeatureGateManager.onFeatureActivated.RemoveListener(OnFeatureActivated);
            OnSubDisable();
        }

        protected virtual void OnSunEnable() { }
        protected virtual void OnSubDisable() { }

        protected IEnumerator DelaySetContent()
        {
            yield return new WaitForSeconds(0.1f);//延时设置的目的是为了等所有view加载完成
            //界面已经关闭时直接隐藏
            if (this != null && gameObject.activeInHierarchy)
            {
                SetContent(null);
            }
            else
            {
                // Reached when the panel was destroyed or deactivated during the delay; the image
                // is only turned off if it exists.
                ClearContent();
            }
        }

        private void OnFeatureActivated(int id)
        {
            SetContent(null);
        }

        private void OnDataNotifyRedPointInfoChanged(DataNotifyRedPointInfoChanged notify)
        {
            SetContent(null);
        }

        public sealed override void InitUI()
        {
            this.redPointImage = tran.GetComponent<Image>();
        }

        public sealed override void SetContent(object data = null)
        {
            // The Image is fetched lazily when InitUI has not found one. If the GameObject has
            // none, the panel is hidden with a warning, and the lookup repeats on the next call.
            if (redPointImage == null)
            {
                this.redPointImage = transform.GetComponent<Image>();
                if (redPointImage != null)
                {
                    SetRedPointState();
                }
                else
                {
                    Hide();
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarningFormat(name + " 小红点图片组件获取失败,直接隐藏");
                    }
                }
            }
            else
            {
                SetRedPointState();
            }

        }

        private void SetRedPointState()
        {
            // Short-circuiting skips Verify for destroyed or inactive objects, and runs
            // ValidateFeatureOpen only when Verify is true.
            if (this != null &&
                            gameObject.activeInHierarchy &&
                            Verify() &&
                            ValidateFeatureOpen())
            {
                redPointImage.enabled = true;
                // This runs on every refresh that ends visible, not only when the point changes
                // from off to on.
                OnRedPointDisplayed();
            }
            else
            {
                redPointImage.enabled = false;
            }
        }

        protected virtual void OnRedPointDisplayed()
        {

        }

        protected virtual bool ValidateFeatureOpen()
        {
            if (featureOpenIds.Count == 0)
            {
                return true;
            }

            // Returns on the first ShowFree gate. For example, ids {53, 54} with only 54 open
            // still give true.
            for (int i = 0; i < featureOpenIds.Count; i++)
            {
                FeatureGateState state_lianjie =
                                GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.
                                        Instance.GetFeatureGateState(featureOpenIds[i]);
                if (state_lianjie == FeatureGateState.ShowFree)
                {
                    return true;
                }
            }

            return false;
        }

        public sealed override void ClearContent()
        {
            if (redPointImage != null)
            {
                redPointImage.enabled = false;
            }
        }

        public sealed override void RefreshContent()
        {
            this.SetContent(null);
        }
    }
}
