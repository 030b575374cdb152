/*
 * Plays a short drawing effect for one recruit draw, in a dialog owned by LotteryRecruitWindow. On
 * open the dialog creates its render-texture loader. SetInnerContent then looks up the effect
 * resource for the requested recruit type and shows it on the dialog's RawImages. Clicking the
 * black background only asks the owner to skip; the owner's coroutine closes this dialog. Closing
 * destroys the loader, so the next open builds a new one.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class LotteryRecruitDrawingWindow : Dialog
    {
        private AbstractRenderTextureLoader renderTextureLoader;
        private RawImage[] rawImages;
        private Data context;

        /// <summary>
        /// Lookup table searched in order by SetInnerContent; a recruit type with no entry here,
        /// such as TimeLimit, shows no effect.
        /// </summary>
        private readonly List<KeyValuePair<RecruitLotteryType, string>> resourceNames = new List<KeyValuePair<RecruitLotteryType, string>>()
        {
            new KeyValuePair<RecruitLotteryType, string>(RecruitLotteryType.Junior, "effect_ui_zhaomuputong_08_baoxiang"),
            new KeyValuePair<RecruitLotteryType, string>(RecruitLotteryType.Senior, "effect_ui_zhaomugaoji_09_baoxiang"),
            new KeyValuePair<RecruitLotteryType, string>(RecruitLotteryType.VIP, "effect_ui_zhaomuteji_10_baoxiang")
        };

        /// <summary>
        /// Passed in by LotteryRecruitWindow.ShowDrawingAnimation; recruitWindow is the owner that
        /// receives skip requests.
        /// </summary>
        public class Data
        {
            public LotteryRecruitWindow recruitWindow;
            public RecruitLotteryType recruitType;
        }

        protected override void InitUI()
        {
            rawImages = tran.GetComponentsInChildren<RawImage>();

            var btnBg = tran.GetChildComponent<Button>("BgBlack");
            btnBg.AppendClick(OnClickClose);
        }

        protected override void OnOpened()
        {
            LoadResource();
        }

        protected override void OnClosed()
        {
            if (renderTextureLoader != null)
            {
                renderTextureLoader.DestroyMyself();
                renderTextureLoader = null;
            }
        }

        protected override UIWindow SetInnerContent(object data)
        {
            if (data != null)
            {
                context = (Data)data;
                RecruitLotteryType recruitType = context.recruitType;
                for (int i = 0; i < resourceNames.Count; i++)
                {
                    if (resourceNames[i].Key == recruitType)
                    {
                        string[] pResrouceNames = new string[] { resourceNames[i].Value };
                        // Uses the loader that LoadResource creates on open, and loads the single
                        // matching resource into every collected RawImage; the loop stops at the
                        // first matching type.
                        renderTextureLoader.LoadAndShow3DModel(pResrouceNames, rawImages);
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

        // 加载资源
        [ContextMenu("LoadResource")]
        private void LoadResource()
        {
            if (renderTextureLoader == null)
            {
                renderTextureLoader = RenderTextureLoaderFactory.Create3DModelDisplayPlateform<LotteryRecruitRenderTextureLoader>();
            }
        }

        // 关闭UI
        private void OnClickClose()
        {
            // Does not close this dialog itself: it sets the owner's skip flag, and the owner's
            // coroutine closes the dialog on a following frame.
            context.recruitWindow.TryCloseDrawingWindow();
        }
    }
}
