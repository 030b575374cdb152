/*
 * Holds references to a price display's icon, title text, sale-off line image and value text,
 * found by child name when the component wakes; it sets no content itself.
 */
using CaltariaUtilityLib.Encrypt;
using net.telderix.common;
using net.telderix.gecaoshoulie.mfest.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Assets;
using Telderix.Common;
using Telderix.Components;
using Telderix.Core;

namespace Telderix.UI
{
    public class VipGiftPackPricePanel:MonoBehaviour
    {
        private Transform tran;
        public Image priceIcon;
        public Text priceTitleText;
        public Image saleOffLine;
        public Text priceValueText;

        /// <summary>
        /// The public fields are overwritten here by the child lookups, so any values assigned in
        /// the inspector are replaced.
        /// </summary>
        private void Awake()
        {
            tran = transform;
            priceIcon = tran.GetChildComponent<Image>("PriceIcon");
            priceTitleText = tran.GetChildComponent<Text>("PriceTitleText");
            saleOffLine = tran.GetChildComponent<Image>("SaleOffLine");
            priceValueText = tran.GetChildComponent<Text>("PriceValueText");
        }

    }
}
