/*
 * One row in the title list. SetContent takes id, sprite resource, mounted flag and activated flag
 * in that order, shows the equipped mark when mounted, and greys the icon and background when not
 * activated. Clicking the row gets the title tab from CommanderWindow and calls SwitchItem with
 * this id and the row's RectTransform, so the tab shows its details and moves the highlight here.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.title;
using net.telderix.common;

namespace Telderix.UI
{
    /// <summary>
    /// UITitleCell称号单元格
    /// </summary>
    public class UITitleCell : UICell
    {
        private Image titleImg;
        private Image equiped;

        private Image bg;
        private int id;

        /// <summary>
        /// 获取id
        /// </summary>
        /// <returns></returns>
        public int GetId()
        {
            return id;
        }

        protected override void Init()
        {
            this.titleImg = transform.GetChildComponent<Image>("Icon");
            this.equiped = transform.GetChildComponent<Image>("Equiped");
            this.GetComponent<ButtonSimple>().AppendClick(OnShowDetail);
            this.bg = GetComponent<Image>();
        }

        public override void SetContent(params object[] args)
        {
            // Each cast throws if the arguments arrive in a different order or type than
            // TitleTab.SetList passes them.
            this.id = (int)args[0];
            var resource = (string)args[1];
            var isUsed = (bool)args[2];
            var isActive = (bool)args[3];
            this.equiped.gameObject.SetActiveEfficiently(isUsed);
            this.titleImg.sprite = SpriteManager.GetSprite(resource,SpriteModule.CommanderTitle);
            this.titleImg.SetNativeSize();
            // A null material restores the default look; non-activated titles use the shared grey
            // material.
            this.titleImg.material = isActive ? null : UIMappings.GreyMaterial;
            this.bg.material = isActive ? null : UIMappings.GreyMaterial;
        }

        private void OnShowDetail()
        {
            var win = CaltariaWinManager.GetWindow<CommanderWindow>();
            // The lookup goes through the open CommanderWindow, so this click only works when that
            // window and its title tab exist.
            win.GetTitleTab().SwitchItem(this.id, this.GetComponent<RectTransform>());
        }
    }
}
