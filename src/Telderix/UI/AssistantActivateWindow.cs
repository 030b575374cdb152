/*
 * Shows the activation sequence for one assistant: an effect plays first, then the assistant's
 * rendered 3D model and a typed-out dialog line appear. SetInnerContent takes the assistant id,
 * resets the text and the effect timer, spawns the activation effect and loads the model into the
 * RawImage through a lazily created render texture loader. Update then drives the timing from the
 * effect's active state, so the effect must exist before the first frame after opening. Clicking
 * the background first finishes the typing tween, and only a later click closes; OnClosed destroys
 * the loader and any spawned effects.
 */
namespace Telderix.UI
{
    using Telderix.Common;
    using DG.Tweening;
    using net.telderix.common;
    using net.telderix.common.util;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
    using net.telderix.gecaoshoulie.mgameproto.role;
    using net.telderix.op;
    using UnityEngine;
    using UnityEngine.UI;

    public class AssistantActivateWindow : Dialog
    {
        /// <summary>
        /// Seconds per character of the dialog tween; the whole tween lasts this times the text
        /// length, so 20 characters at 0.14 take 2.8 seconds.
        /// </summary>
        public float showSingleCharDuration = 0.14f;

        public Ease ease = Ease.Linear;

        private Text dialogTextExt;

        private string words;
        private int assistantId;
        /// <summary>
        /// Handle of the typing tween; OnClickedCloseButton checks whether it is still playing to
        /// choose between finishing the text and closing.
        /// </summary>
        private Tweener doTween;

        private GameObject roleImageRoot;
        private GameObject dialogTextRoot;

        private RawImage roleImage;

        private GameObject roleEffectObj;
        private GameObject activateEffectObj;

        private AbstractRenderTextureLoader _renderTextureLoader;

        /// <summary>
        /// Seconds the activation effect has been active, reset to 0 in each SetInnerContent and
        /// advanced only in Update.
        /// </summary>
        private float effectShowTime = 0;
        /// <summary>
        /// 渲染纹理
        /// </summary>
        private AbstractRenderTextureLoader renderTextureLoader
        {
            get
            {
                // Created on first use, so a window that never receives content never builds a 3D
                // display.
                if (this._renderTextureLoader == null)
                {
                    this._renderTextureLoader = RenderTextureLoaderFactory.Create3DModelDisplayPlateform<AssistantActivateRenderTextureLoader>();
                }
                return this._renderTextureLoader;
            }
        }

        protected override void InitUI()
        {
            Button bgButton = this.tran.GetChildComponent<Button>("Bg");
            bgButton.AppendClick(OnClickedCloseButton);

            this.dialogTextRoot = tran.Find("Content/Layout").gameObject;
            this.dialogTextExt = this.tran.GetChildComponent<Text>("Content/Layout/Dialog/DialogText");

            this.roleImageRoot = tran.Find("Content/BorderBg").gameObject;
            this.roleImage = this.tran.GetChildComponent<RawImage>("Content/BorderBg/Bg/RoleImage");
        }

        private void OnClickedCloseButton()
        {
            // While text is still being typed, DOComplete jumps the tween on dialogTextExt to its
            // end so the full line shows; the window stays open until the next click.
            if (this.doTween != null && this.doTween.IsPlaying())
            {
                this.dialogTextExt.DOComplete();
            }
            else
            {
                this.Close();
            }
        }

        protected override void OnOpened()
        {

        }
        protected override void OnClosed()
        {
            // Checks the backing field rather than the property, because the getter would create a
            // loader only to destroy it.
            if (this._renderTextureLoader != null)
            {
                this.renderTextureLoader.DestroyMyself();
            }

            if (this.activateEffectObj != null)
            {
                GameObject.Destroy(this.activateEffectObj);
            }

            if (this.roleEffectObj != null)
            {
                GameObject.Destroy(this.roleEffectObj);
            }
        }
        public override void ClearContent()
        {

        }

        public override void RefreshContent()
        {

        }

        protected override UIWindow SetInnerContent(object data)
        {
            // data must be a boxed int assistant id; any other type fails this cast.
            this.assistantId = (int)data;
            // Clearing the old words and text and zeroing the timer lets the window be reused for
            // another assistant without showing the previous line.
            this.words = string.Empty;
            this.dialogTextExt.text = string.Empty;
            this.effectShowTime = 0;
            LoadAcivateEffect();

            var icon = TassistantAssistant4ProtoArrayCsvHelper.GetById(assistantId);
            renderTextureLoader.LoadAndShow3DModel(new string[] { icon.assis3D }, new RawImage[] { this.roleImage });

            return this;
        }
            
        private void Update()
        {
            if(this.activateEffectObj!=null)
            {
                if(this.activateEffectObj.activeSelf)
                {
                    this.effectShowTime += Time.deltaTime;
                    // Once 1.7 seconds have passed the model and dialog roots are shown; the
                    // roleImageRoot.activeSelf check makes the typing tween start once rather than
                    // on every frame.
                    if (this.effectShowTime >= 1.7f)
                    {
                        if (!this.roleImageRoot.activeSelf)
                        {
                            this.roleImageRoot.SetActive(true);
                            this.dialogTextRoot.SetActive(true);

                            words = AssistantUtil.GetActivateDialogWords(assistantId);
                            doTween = this.dialogTextExt.DOText(words, this.showSingleCharDuration * words.Length);
                        }
                    }
                    else
                    {
                        // Before the 1.7 second mark the model and dialog are kept hidden while
                        // the effect plays.
                        if (this.roleImageRoot.activeSelf)
                        {
                            this.roleImageRoot.SetActive(false);
                            this.dialogTextRoot.SetActive(false);
                        }
                    }
                    // At 2.5 seconds the effect is deactivated; from then on the activeSelf check
                    // above fails, the timer stops and the revealed model and text stay as they
                    // are.
                    if(this.effectShowTime>=2.5f)
                    {
                        this.activateEffectObj.SetActive(false);
                    }
                }
            }
        }

        private void LoadEffect(string effectName, float posY)
        {
            this.roleEffectObj = ResEffectManager.Instance.GetEffect(effectName);

            var screen = GetComponentInParent<CanvasScaler>();
            this.roleEffectObj.transform.parent = this.transform;
            this.roleEffectObj.transform.localScale = new Vector3(screen.referenceResolution.x * 100 / 640f, screen.referenceResolution.y * 100 / 512f, 100f);

            this.roleEffectObj.transform.localPosition = new Vector3(0, posY, 0);
            this.roleEffectObj.transform.localEulerAngles = new Vector3(0, 180, 0);
            this.roleEffectObj.name = effectName;

            UIDepth depth = this.roleEffectObj.gameObject.AddComponent<UIDepth>();
            var canvas = GetComponentInParent<Canvas>();
            depth.order = canvas.sortingOrder + 2;
            depth.renderQueue = 5001;

            depth.SetDepth();
            LayerExtension.SetLayerInChildren(this.roleEffectObj, "UI");

            words = AssistantUtil.GetActivateDialogWords(assistantId);
            doTween = this.dialogTextExt.DOText(words, this.showSingleCharDuration * words.Length);
        }

        private void LoadAcivateEffect()
        {
            string effectName = "effect_ui_zhushoukaiqi_24";
            this.activateEffectObj = ResEffectManager.Instance.GetEffect(effectName);

            this.activateEffectObj.transform.parent = this.transform;
            this.activateEffectObj.transform.localScale = Vector3.one;

            this.activateEffectObj.transform.localPosition = Vector3.zero;
            this.activateEffectObj.transform.localEulerAngles = new Vector3(0, 180, 0);
            this.activateEffectObj.name = effectName;

            // UIDepth with sortingOrder + 1 and render queue 5000 orders the effect just above the
            // window's canvas; SetLayerInChildren puts every child on the UI layer like the rest
            // of the window.
            UIDepth depth = this.activateEffectObj.gameObject.AddComponent<UIDepth>();
            var canvas = GetComponentInParent<Canvas>();
            depth.order = canvas.sortingOrder + 1;
            depth.renderQueue = 5000;

            depth.SetDepth();
            LayerExtension.SetLayerInChildren(this.activateEffectObj, "UI");
        }
    }
}
