/*
 * Shows a single reward item as a grid cell. SetContent caches child references on first use, then
 * writes the item's name with its count and sets the icon and quality sprites. It also attaches
 * the item tooltip to the quality background.
 */
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 爆款特卖界面子界面：格子
    /// </summary>
    public class BaoKuanTeMaiDetailCell : UICell
    {
        #region Private Fields

        private Image propIconImg;

        private Image propBgImg;

        private Text propName;

        private bool isInited;

        #endregion Private Fields

        #region Public Methods

        /// <summary>
        /// Sets the content.
        /// </summary>
        /// <param name="args">Item.</param>
        public override void SetContent(params object[] args)
        {
            InitElement();

            // args[0] must be a RewardEntity. A count of 5 on an item named Gem renders as "Gem
            // x5".
            RewardEntity item = (RewardEntity)args[0];
            propName.text = string.Format("{0} x{1}", item.itemName, item.itemCount);
            propIconImg.sprite = item.Icon;
            propBgImg.sprite  = item.Quality;

            //绑定物品浮窗
            ItemCellTip.Attach(propBgImg, item.itemId);

        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// 初始化UI元素
        /// </summary>
        private void InitElement()
        {
            if (!isInited)
            {
                // Icon is looked up under Quality, so the prefab must nest it there.
                propBgImg = transform.GetChildComponent<Image>("Quality");
                propIconImg = transform.GetChildComponent<Image>("Quality/Icon");
                propName = transform.GetChildComponent<Text>("Name");

                isInited = true;
            }
        }     

        #endregion Private Methods
    }
}
