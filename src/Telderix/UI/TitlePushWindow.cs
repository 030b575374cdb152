/*
 * Asks the player to wear a title. SetInnerContent stores the title id and shows its icon, looked
 * up through TitleManager. Ok mounts that title and closes; Cancel and the header close button
 * only close.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.title;
using net.telderix.common;
using net.telderix.utils;

namespace Telderix.UI
{
    /// <summary>
    /// TitlePushWindow
    /// </summary>
    public class TitlePushWindow : Dialog
    {
        private Image icon;
        private int id;

        protected override void InitUI()
        {
            tran.GetChildComponent<Button>("Header/CloseBtn").AppendClick(Close);
            var content = transform.FindChild("Content");
            this.icon = content.GetChildComponent<Image>("Icon");
            content.GetChildComponent<ButtonSimple>("Ok").AppendClick(OnOk);
            content.GetChildComponent<ButtonSimple>("Cancel").AppendClick(Close);
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // Data must be a boxed int or the cast throws; the id is kept for OnOk.
            id = (int)data;
            var mgr = GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance;
            var info = mgr.GetTitleInfoById(id);
            icon.sprite = SpriteManager.GetSprite(TitleUtil.GetResource(info.titleId), SpriteModule.CommanderTitle);
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void OnOk()
        {
            // Mounts the id from the last SetInnerContent before closing the dialog.
            GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance.TitleMountTitle(id);
            Close();
        }
    }
}
