/*
 * Dialog that plays a forge drawing effect, rendered to texture on its RawImage children and
 * chosen by forge type. OnOpened creates the render texture loader. SetInnerContent looks up the
 * effect for the type in Data and shows it. OnClosed destroys the loader. Tapping the blurred
 * background asks the owning LotteryForgeWindow to close the dialog.
 */
using net.telderix.common;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
namespace Telderix.UI
{
    public class LotteryForgeDrawingWindow : Dialog
    {
        private AbstractRenderTextureLoader renderTextureLoader;
        private RawImage[] rawImages;
        private Data context;

        /// <summary>
        /// Maps each forge type to the effect resource it shows. The list is searched in order and
        /// the first match wins.
        /// </summary>
        private readonly List<KeyValuePair<ForgeLotteryType, string>> resourceNames = new List<KeyValuePair<ForgeLotteryType, string>>
            {
                new KeyValuePair<ForgeLotteryType,string>(ForgeLotteryType.Common, "effect_ui_putongdazao_11"),
                new KeyValuePair<ForgeLotteryType,string>(ForgeLotteryType.Elite, "effect_ui_jingliangdazao_12"),
                new KeyValuePair<ForgeLotteryType,string>(ForgeLotteryType.Legend, "effect_ui_chuanshuodazao_13")
            };

        protected override void InitUI()
        {
            // Every RawImage under the dialog receives the rendered output.
            rawImages = tran.GetComponentsInChildren<RawImage>();
            tran.GetChildComponent<Button>("BlurEffect").AppendClick(OnClickClose);
        }

        protected override void OnOpened()
        {
            LoadResource();
        }

        protected override void OnClosed()
        {
            if (renderTextureLoader != null)
            {
                // Destroys the loader and clears the field so the next open creates a fresh one.
                renderTextureLoader.DestroyMyself();
                renderTextureLoader = null;
            }
        }

        protected override UIWindow SetInnerContent(object data)
        {
            if (data != null)
            {
                context = (Data)data;
                // A type missing from the list loads nothing. The loader is only assigned in
                // LoadResource, so it is null here unless OnOpened has already run.
                ForgeLotteryType type = context.forgeType;
                for (int i = 0; i < resourceNames.Count; i++)
                {
                    if (resourceNames[i].Key == type)
                    {
                        string[] resourceName = new string[] { resourceNames[i].Value };
                        renderTextureLoader.LoadAndShow3DModel(resourceName, rawImages);
                        break;
                    }
                }
            }
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        [ContextMenu("LoadResource")]
        void LoadResource()
        {
            if (renderTextureLoader == null)
            {
                renderTextureLoader = RenderTextureLoaderFactory.Create3DModelDisplayPlateform<LotteryForgeRenderTextureLoader>();
            }
        }

        private void OnClickClose()
        {
            // Closing goes through the owning forge window instead of this dialog's Close. context
            // is set only when SetInnerContent received non-null data.
            context.forgeWin.TryCloseDrawingWindow();
        }

        public class Data
        {
            public LotteryForgeWindow forgeWin;
            public ForgeLotteryType forgeType;
        }
    }

}
