/*
 * Notice window that shows a single image loaded by name through ResTextureManager into
 * Content/Bg. A jump entry fills the content the normal way with null data. The GoTo button closes
 * this notice and opens TimeLimitDiscountWindow.
 */
using Telderix.Common;
using DG.Tweening;
using net.telderix.common;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class TimeLimitDiscountNoticeWindow : FullScreenWindow
    {
        private Image contentImage;

        protected override void InitUI()
        {
            MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(tran, "Header/CloseBtn"), Close);
            contentImage = MonoExt.GetChildComponent<Image>(tran, "Content/Bg");
            Button gotoBtn = MonoExt.GetChildComponent<Button>(tran, "GoTo");
            MonoExt.AppendClick(gotoBtn, OnGotoButtonClicked);
        }
        protected override void OnOpened()
        {

        }

        protected override void OnClosed()
        {

        }
        protected override UIWindow SetInnerContent(object data)
        {
            // Turns the image back on before the texture manager loads the picture into it.
            contentImage.enabled = true;
            GecaoMonoBehaviourSingleton4UnityGolbal<ResTextureManager>.Instance.ShowImage("ui_denglu_touzifuli", contentImage);

            return this;
        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            SetContent(null);
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {

        }

        private void OnGotoButtonClicked()
        {
            Close();
            CaltariaWinManager.Show<TimeLimitDiscountWindow>(null);
        }
    }
}
