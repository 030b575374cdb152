/*
 * Shows one in-app-purchase product in a list cell and starts its payment when the cell is
 * clicked. Awake caches the child text and icon components and binds the click handler. SetContent
 * stores the passed Data, then fills title, price, tip and icon from a store product entity on
 * oversea Android builds or on iOS. It falls back to the locally configured values when that
 * entity is missing, and uses them directly on every other platform. OnClickedPayButton reads the
 * same stored cellData to pay, so SetContent must run before the cell can be clicked.
 */
using Functionality.IAP;
using Telderix.Common;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class IAPUICell : UICell
    {
        /// <summary>
        /// Cached transform, used only for the child lookups in Awake.
        /// </summary>
        private Transform tran;
        /// <summary>
        /// Written by SetContent. Every fill and pay method reads iapItemId from it, and the fill
        /// methods also read isCharged.
        /// </summary>
        public IAPUICell.Data cellData;
        private Text productTitleText;
        private Text priceText;
        private Text textTipText;
        private Image iapIconImage;
        
        protected override void Awake()
        {
            base.Awake();
            
            tran = transform;
            
            // Paths are relative to this cell and must match the cell prefab's hierarchy.
            productTitleText = tran.GetChildComponent<Text>("IAPTitle/TextTitle");
            priceText = tran.GetChildComponent<Text>("IAPPrice/TextPrice");
            textTipText = tran.GetChildComponent<Text>("IAPPrice/TextTip");
            iapIconImage = tran.GetChildComponent<Image>("IAPIcon");
            
            ButtonSimple buttonSimple = tran.GetComponent<ButtonSimple>();
            // Clears whatever listeners are already on the button's onClick before the pay handler
            // is appended.
            buttonSimple.onClick.RemoveAllListeners();
            buttonSimple.AppendClick(OnClickedPayButton);
        }
        
        public override void SetContent(params object[] args)
        {
            // args[0] must be an IAPUICell.Data. Another type throws InvalidCastException at this
            // cast, and an empty args array throws IndexOutOfRangeException.
            IAPUICell.Data cellData = (IAPUICell.Data) args[0];
            this.cellData = cellData;

            // Android takes the store-entity path only when the SDK manager reports an oversea
            // build. Other Android builds, editors and any other platform use the configured
            // values.
            if (Application.platform == RuntimePlatform.Android && GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.ElnolinUsdk.ElnolinUsdkManager>.Instance.IsAndroidForOversea()) // Android and Oversea
            {
                SetContentForAndroidOverseaVersion();
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer) // iOS真机或者iOS模拟器
            {
                SetContentForIOS();
            }
            else // 设置从CSV读取的信息
            {
                SetContentFromCSV();
            }
        }

        /// <summary>
        /// Fills everything from IAPUtil lookups keyed by iapItemId. Used directly on non-store
        /// platforms and as the fallback when a store entity is null.
        /// </summary>
        private void SetContentFromCSV()
        {
            // 产品标题
            productTitleText.text = IAPUtil.GetIapProductName(cellData.iapItemId);
            // 产品价格
            priceText.text = IAPUtil.GetIapProductPriceDescription(cellData.iapItemId);
            // 产品提示文字
            if (cellData.isCharged)
            {
                // A charged product shows no tip. An uncharged one shows the send-count tip for
                // the item, the same rule the two store methods keep.
                textTipText.text = string.Empty;
            }
            else
            {
                textTipText.text = IAPUtil.GetIapProductSendCountTips(cellData.iapItemId);
            }
            // 产品图片
            iapIconImage.sprite = IAPUtil.GetIapProductIcon(cellData.iapItemId);
        }
        
        /// <summary>
        /// Title, price and description come from the entity that IAPManager returns for this item
        /// id, but the icon always comes from local config.
        /// </summary>
        private void SetContentForAndroidOverseaVersion()
        {
            // Android Elnolin Google海外支付
            ElnolinGoogleProductEntity elnolinGoogleProductEntity =
                GecaoMonoBehaviourSingleton4UnityGolbal<IAPManager>.Instance.GetElnolinGoogleProductEntity(cellData.iapItemId);
            // A null entity logs the item id as an error when error logging is on, then falls back
            // so the cell still shows the configured values.
            if (elnolinGoogleProductEntity != null)
            {
                // 产品标题
                productTitleText.text = elnolinGoogleProductEntity.title;
                // 产品价格
                priceText.text = elnolinGoogleProductEntity.price;
                // 产品提示文字
                if (cellData.isCharged)
                {
                    textTipText.text = string.Empty;
                }
                else
                {
                    textTipText.text = elnolinGoogleProductEntity.description;
                }
                // 产品图片
                iapIconImage.sprite = IAPUtil.GetIapProductIcon(cellData.iapItemId);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("SetContentForAndroidOverseaVersion|cellData.iapItemId=" + cellData.iapItemId);
                }
                SetContentFromCSV();
            }
        }

        /// <summary>
        /// Same pattern as the Android method, using the iOS entity's ProductName, LocalizedPrice
        /// and Description.
        /// </summary>
        private void SetContentForIOS()
        {
            // 从Taiqi IOS 请求到的数据中更新内容
            TaiqIOSProductEntity taiqIOSProductEntity = GecaoMonoBehaviourSingleton4UnityGolbal<IAPManager>.Instance.GetElnolinIOSIAPProductEntity(cellData.iapItemId);
            if (taiqIOSProductEntity != null)
            {
                // 产品标题
                productTitleText.text = taiqIOSProductEntity.ProductName;
                // 产品价格
                priceText.text = taiqIOSProductEntity.LocalizedPrice;
                // 产品提示文字
                if (cellData.isCharged)
                {
                    textTipText.text = string.Empty;
                }
                else
                {
                    textTipText.text = taiqIOSProductEntity.Description;
                }
                // 产品图片
                iapIconImage.sprite = IAPUtil.GetIapProductIcon(cellData.iapItemId);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("SetContentForIOS|cellData.iapItemId=" + cellData.iapItemId);
                }
                SetContentFromCSV();
            }
        }

        /// <summary>
        /// productId and the description are looked up here only for the warning log. Editors and
        /// any platform other than iOS or Android just show the localized not-open tip instead of
        /// paying.
        /// </summary>
        public void OnClickedPayButton()
        {
            string productId = IAPUtil.GetIapProductId(cellData.iapItemId);
            string iapProductDescription = IAPUtil.GetIapProductDescription(cellData.iapItemId);
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning($"OnClickedPayButton|现在开始执行充值操作|productId={productId}|iapProductDescription={iapProductDescription}");
            }
            if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor) // for editor
            {
                Toast.ShowTip(Localization.GetTextByKey("tips_for_iap_not_open_in_editor"));
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer) // IOS真机或者IOS模拟器
            {
                PayForIOS();
            }
            else if (Application.platform == RuntimePlatform.Android) // Android真机
            {
                PayForAndorid();
            }
            else
            {
                Toast.ShowTip(Localization.GetTextByKey("tips_for_iap_not_open_in_editor"));
            }
        }

        /// <summary>
        /// Calls the iOS pay method on the USDK manager, then callStartPay on the second SDK
        /// manager. Both calls are passed the item id, not the product id computed above.
        /// </summary>
        private void PayForIOS()
        {
            string productId = IAPUtil.GetIapProductId(cellData.iapItemId);
            string iapProductDescription = IAPUtil.GetIapProductDescription(cellData.iapItemId);
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning($"PayForIOS|iOS真机现在开始执行充值操作|productId={productId}|iapProductDescription={iapProductDescription}");
            }
            // Elnolin_IOS支付
            GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.ElnolinUsdk.ElnolinUsdkManager>.Instance.callUsdkIOSPay(cellData.iapItemId);
            GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.QuaveLorSdk.QuaveLorSdkManager>.Instance.callStartPay(cellData.iapItemId);
        }

        /// <summary>
        /// Android counterpart: the Android pay call first, then callStartPay, both with the item
        /// id.
        /// </summary>
        private void PayForAndorid()
        {
            // Elnolin_Android支付
            GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.ElnolinUsdk.ElnolinUsdkManager>.Instance.callUsdkPay(cellData.iapItemId);
            GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.QuaveLorSdk.QuaveLorSdkManager>.Instance.callStartPay(cellData.iapItemId);
        }
        
        /// <summary>
        /// Payload that callers pass as args[0] to SetContent.
        /// </summary>
        public class Data
        {
            public int iapItemId;
            public IAPProductType itemType;
            /// <summary>
            /// When true, every fill method leaves the tip text empty.
            /// </summary>
            public bool isCharged;
        }
    }
}
