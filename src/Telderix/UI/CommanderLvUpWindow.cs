/*
 * Commander level-up popup: SetInnerContent fills three before/after rows and the unlocked-feature
 * list from a Data object and live manager state, then starts a coroutine that waits one frame,
 * reloads the number effect from the pool, applies depth to both effect roots and triggers the
 * wing animator's Show. Clicks on the blur background close the window only after a short delay,
 * which OnOpened sets and Update counts down in unscaled time, so early taps are ignored.
 */
using System.Collections;
using System.Text;
using Telderix.FeatureGate;
using Telderix.ObjPool;
using net.telderix.common;
using UnityEngine.UI;
using UnityEngine;
using Telderix.Common;

namespace Telderix.UI
{
    public class CommanderLvUpWindow : SystemWindow
    {
        /// <summary>
        /// Text pair for one attribute row, taken from the Before and After children of each Attr
        /// child.
        /// </summary>
        private class AttributeModels
        {
            public Text beforeVal;
            public Text afterVal;
        }

        /// <summary>
        /// Seconds after OnOpened before a background click may close the window.
        /// </summary>
        const float closableDuration = 0.4f;

        Text level;
        AttributeModels[] attrs;
        Text unlockedText;

        AbstractRenderTextureLoader renderTextureLoader;
        RectTransform dockUITrans;

        RawImage[] rawImages;

        UiAudioTip bgSfx;
        Animator bgAnimator;
        UIDepth bgFxRoot;
        UIDepth nubmerfxRoot;

        /// <summary>
        /// OnClickedCloseBtn closes only once this drops below zero; with 0.4 the first 0.4 s of
        /// unscaled time after opening ignore clicks.
        /// </summary>
        float closableCountDown = 1f;

        public class Data
        {
            public int beforeAp;
            public int afterAp;
            public int appendAp;
            public int lv;
        }

        protected override void InitUI()
        {
            bgFxRoot = this.tran.GetChildComponent<UIDepth>("Root/BgFxRoot");
            nubmerfxRoot = this.tran.GetChildComponent<UIDepth>("Root/NumberFxRoot");

            var root = tran.FindChild("Root");

            level = root.GetChildComponent<Text>("Level");

            var attrRoot = root.FindChild("Attr");
            // One model per Attr child, in child order; SetInnerContent indexes 0 to 2, so Attr
            // needs at least three children.
            attrs = new AttributeModels[attrRoot.childCount];
            for (int i = 0; i < attrs.Length; ++i)
            {
                var attr = attrRoot.GetChild(i);
                var model = new AttributeModels();
                model.beforeVal = attr.GetChildComponent<Text>("Before");
                model.afterVal = attr.GetChildComponent<Text>("After");
                attrs[i] = model;
            }

            this.transform.GetChildComponent<ButtonSimple>("BlurEffect").AppendClick(this.OnClickedCloseBtn);

            unlockedText = this.tran.GetChildComponent<Text>("BottomUI/UnLock/Text");
            this.dockUITrans = this.tran.GetChildComponent<RectTransform>("BottomUI/DockUI");
            // Stays hidden until SetInnerContent finds at least one unlocked feature.
            this.dockUITrans.gameObject.SetActive(false);

            this.rawImages = this.tran.GetComponentsInChildren<RawImage>();
            this.bgSfx = this.tran.GetChildComponent<UiAudioTip>("BottomUI");
            this.bgAnimator = this.tran.GetChildComponent<Animator>("Root/BgWing");
        }

        void OnClickedCloseBtn()
        {
            if (closableCountDown < 0)
            {
                Close();
            }
        }

        protected override void OnOpened()
        {
            this.closableCountDown = closableDuration;
            bgFxRoot.order = 1000;
            bgFxRoot.renderQueue = 10000;
            nubmerfxRoot.order = 1000;
            nubmerfxRoot.renderQueue = 10000;
        }

        /// <summary>
        /// Destroys any render texture loader still held, then notifies UserInfoManager on every
        /// close.
        /// </summary>
        protected override void OnClosed()
        {
            if (this.renderTextureLoader != null)
            {
                this.renderTextureLoader.DestroyMyself();
                this.renderTextureLoader = null;
            }
            GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.ShowNotDipslayRedirectIAPWindow(true);
        }

        /// <summary>
        /// Unscaled time keeps the close delay running even while Time.timeScale is 0.
        /// </summary>
        void Update()
        {
            closableCountDown -= Time.unscaledDeltaTime;
        }


        protected override UIWindow SetInnerContent(object data)
        {
            var d = (Data)data;
            this.level.text = d.lv.ToString();
            this.attrs[0].beforeVal.text = d.beforeAp.ToString();
            this.attrs[0].afterVal.text = d.afterAp.ToString();
            // Row 1 works back from the current action point: current 30 with appendAp 10 shows 20
            // → 30, while appendAp 40 would give -10, which is shown as 0.
            var afterActionPoint = GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance.GetConsumptionGoodsInfo().actionPoint;
            var beforeAp = afterActionPoint - d.appendAp;
            this.attrs[1].beforeVal.text = (beforeAp > 0 ? beforeAp : 0).ToString();
            this.attrs[1].afterVal.text = afterActionPoint.ToString();
            // Row 2 shows the previous and the new level, e.g. lv 5 shows 4 → 5.
            this.attrs[2].beforeVal.text = (d.lv-1).ToString();
            this.attrs[2].afterVal.text = d.lv.ToString();

            var openedFeatures = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetUnlockFeatureStrings();
            // With no unlocked features the unlock row (the text's parent) and the dock are both
            // hidden.
            if (openedFeatures.Count == 0)
            {
                this.unlockedText.transform.parent.gameObject.SetActive(false);
                this.dockUITrans.gameObject.SetActive(false);
            }
            else
            {
                this.unlockedText.transform.parent.gameObject.SetActive(true);
                this.dockUITrans.gameObject.SetActive(true);
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < openedFeatures.Count; ++i)
                {
                    sb.Append(string.Format("{0}、", openedFeatures[i]));
                }
                // Drops the separator left after the last entry: [A, B] builds "A、B、" and becomes
                // "A、B"; this branch needs Count > 0, so the builder is never empty here.
                sb.Remove(sb.Length - 1, 1);
                this.unlockedText.text = sb.ToString();
            }

            // Effect setup is deferred to the coroutine, one frame after the content is written.
            this.StartCoroutine(this.DelayActiveUIFx());
            return this;
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {

        }

        /// <summary>
        /// ContextMenu lets this run from the Unity inspector too; both effect roots are emptied
        /// first so repeated calls do not stack effect instances.
        /// </summary>
        [ContextMenu("LoadResource")]
        void LoadResource()
        {
            this.bgFxRoot.DestroyAllChildrenImmediate();
            this.nubmerfxRoot.DestroyAllChildrenImmediate();

            GameObject abNubmer = GecaoMonoBehaviourSingleton4UnityGolbal<CaltariaPoolManager>.Instance.GetABInPool("effect_ui_zhihuiguanshengji_07_xinban_2") as GameObject;
            if (abNubmer != null)
            {
                abNubmer.transform.SetParent(nubmerfxRoot.transform);
                abNubmer.transform.Normalize();
                // Turning the object off and on again re-runs its OnEnable logic after it has been
                // reparented and rescaled.
                abNubmer.AddComponent<CaltariaSimpleParticleScaler>().SetParticleScale();
                abNubmer.gameObject.SetActive(false);
                abNubmer.gameObject.SetActive(true);
            }
        }

        private IEnumerator DelayActiveUIFx()
        {
            // Waits one frame before loading the effect and setting depths.
            yield return null;

            this.LoadResource();

            bgFxRoot.SetDepth();
            nubmerfxRoot.SetDepth();

            this.bgAnimator.SetTrigger("Show");
        }

    }
}
