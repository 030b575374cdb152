/*
 * Dialog listing recommended mecha combinations grouped by type. SetInnerContent rebuilds the menu
 * from RecommendedMechasUtil, which receives OnClickMenuItem as the menu cells' click callback,
 * and selects the first entry. OnClickMenuItem moves the selection highlight, and SetRightContent
 * reloads the recycled item list with that type's combinations.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    public class RecommendedMechasDialog : Dialog
    {
        private UIListVerticalByAutoLayout menuList;
        private UIRecycleList itemList;
        /// <summary>
        /// Currently selected menu cell; it is null until the first selection.
        /// </summary>
        private RecommendedMechasMenuCell lastMenu;
        
        protected override void InitUI()
        {
            Button closeBtn = tran.GetChildComponent<Button>("Header/CloseBtn");
            closeBtn.onClick.AddListener(OnClickCloseBtn);

            menuList = tran.GetChildComponent<UIListVerticalByAutoLayout>("Content/MenuList");
            itemList = tran.GetChildComponent<UIRecycleList>("Content/ItemList");
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        public override void ClearContent()
        {
        }

        public override void RefreshContent()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            List<RecommendedMechasMenuCell.Data> typeList = RecommendedMechasUtil.GetMenuItemList(OnClickMenuItem);

            // Reset before the menu is rebuilt. If the list reuses cell objects, a leftover
            // reference equal to menuList[0] would make OnClickMenuItem return early and leave the
            // items unloaded.
            lastMenu = null;
            menuList.Clear();
            menuList.AppendRange(typeList.ToArray());

            // With an empty menu nothing is selected, and the item list keeps whatever it held
            // before.
            if (menuList.Cells.Count > 0)
            {
                OnClickMenuItem((RecommendedMechasMenuCell)menuList[0]);
            }
            return this;
        }

        private void OnClickCloseBtn()
        {
            Close();
        }

        private void OnClickMenuItem(RecommendedMechasMenuCell menu)
        {
            // Clicking the already selected entry is ignored, so the items are not reloaded.
            if(lastMenu == menu)
            {
                return;
            }
           
            if (lastMenu != null)
            {
                lastMenu.SetSelectedStatus(false);
                
            }
            lastMenu = menu;
            lastMenu.SetSelectedStatus(true);

            SetRightContent(menu.data.combinationType);
        }

        private void SetRightContent(int combinationType)
        {
            List<TrecommendcombinationRecommendcombination4Proto> list = RecommendedMechasUtil.GetCombinationListByType(combinationType);
            // The list is cleared before the combinations for the new type are set.
            itemList.Clear();
            itemList.SetContent(list.ToArray());
        }
    }
}
