/*
 * Reads per-item purchase settings from the TpayIosiapitem4Proto table, looked up by item id
 * through TpayIosiapitem4ProtoArrayCsvHelper.GetById. Each getter has the same shape: it returns
 * one field of the matching row. When the row is missing, it logs an error (if error logging is
 * on) and falls back to a default: string.Empty for text, null for the icon, int.MaxValue for the
 * sort weight and 0 for the mark. The store-id getters also branch on the release region from
 * WorldConfigUtil. The index scan branches on both region and Application.platform, so the same
 * row can give an id on one build and nothing on another.
 */
using System;
using System.Collections.Generic;

using Telderix.Common;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

using UnityEngine;

namespace Telderix.UI
{
    public static class IAPUtil {

        /// <summary>
        /// Returns the row's productId. A missing row also gives string.Empty, so an empty result
        /// alone does not tell the caller whether the row exists.
        /// </summary>
        public static string GetIapProductId(int itemId)
        {
            TpayIosiapitem4Proto dbSrc = TpayIosiapitem4ProtoArrayCsvHelper.GetById(itemId);

            if (dbSrc != null)
            {
                return dbSrc.productId;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetIapProductId|找不到配置|itemId=" + itemId);
            }

            return string.Empty;
        }

        public static string GetIapProductName(int itemId)
        {
            TpayIosiapitem4Proto dbSrc = TpayIosiapitem4ProtoArrayCsvHelper.GetById(itemId);

            if (dbSrc != null)
            {
                return dbSrc.productName;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetIapProductName|找不到配置|itemId=" + itemId);
            }

            return string.Empty;
        }

        public static string GetIapProductPriceDescription(int itemId)
        {
            TpayIosiapitem4Proto dbSrc = TpayIosiapitem4ProtoArrayCsvHelper.GetById(itemId);

            if (dbSrc != null)
            {
                return dbSrc.productPriceDesc;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetIapProductPriceDescription|找不到配置|itemId=" + itemId);
            }

            return string.Empty;
        }

        public static string GetIapProductDescription(int itemId)
        {
            TpayIosiapitem4Proto dbSrc = TpayIosiapitem4ProtoArrayCsvHelper.GetById(itemId);

            if (dbSrc != null)
            {
                return dbSrc.productDesc;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetIapProductDescription|找不到配置|itemId=" + itemId);
            }

            return string.Empty;
        }

        public static string GetIapProductItemSendKey(int itemId)
        {
            TpayIosiapitem4Proto dbSrc = TpayIosiapitem4ProtoArrayCsvHelper.GetById(itemId);

            if (dbSrc != null)
            {
                return dbSrc.itemSendKey;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetIapProductSendCountTips|找不到配置|itemId=" + itemId);
            }

            return string.Empty;
        }

        public static string GetIapProductSendCountTips(int itemId)
        {
            TpayIosiapitem4Proto dbSrc = TpayIosiapitem4ProtoArrayCsvHelper.GetById(itemId);

            if (dbSrc != null)
            {
                return dbSrc.itemSendCountTips;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetIapProductSendCountTips|找不到配置|itemId=" + itemId);
            }

            return string.Empty;
        }

        /// <summary>
        /// Loads the sprite named by the row's iconUrl from the Vip sprite module. A missing row
        /// returns null, so callers must handle a null Sprite.
        /// </summary>
        public static Sprite GetIapProductIcon(int itemId)
        {
            TpayIosiapitem4Proto dbSrc = TpayIosiapitem4ProtoArrayCsvHelper.GetById(itemId);

            if (dbSrc != null)
            {
                return SpriteManager.GetSprite(dbSrc.iconUrl, SpriteModule.Vip);
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetIapProductIcon|找不到配置|itemId=" + itemId);
            }

            return null;
        }

        /// <summary>
        /// Comparison for sorting IAPUICell.Data in ascending order of the table's sort column. For
        /// example, weights 3 and 10 give -1, which places the first item ahead. Items with no row
        /// get int.MaxValue and end up last.
        /// </summary>
        public static int SortIapItemAlgorithm(IAPUICell.Data obj1, IAPUICell.Data obj2)
        {
            int a = GetIapProductSortWeight(obj1.iapItemId);
            int b = GetIapProductSortWeight(obj2.iapItemId);

            return a.CompareTo(b);
        }

        public static int GetIapProductSortWeight(int itemId)
        {
            TpayIosiapitem4Proto dbSrc = TpayIosiapitem4ProtoArrayCsvHelper.GetById(itemId);

            if (dbSrc != null)
            {
                return dbSrc.sort;
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetIapProductIcon|找不到配置|itemId=" + itemId);
            }

            // int.MaxValue places unknown ids after every configured row, and two unknown ids
            // compare as equal.
            return int.MaxValue;
        }

        public static int GetIapMark(int itemId)
        {
            TpayIosiapitem4Proto dbSrc = TpayIosiapitem4ProtoArrayCsvHelper.GetById(itemId);

            if (dbSrc != null)
            {
                return dbSrc.mark;
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetIapProductIcon|找不到配置|itemId=" + itemId);
            }

            // A missing row yields mark 0.
            return 0;
        }
        
        public static string GetGooglePlayProductId(int itemId)
        {
            TpayIosiapitem4Proto dbSrc = TpayIosiapitem4ProtoArrayCsvHelper.GetById(itemId);

            if (dbSrc != null)
            {
                return dbSrc.googlePlayProductId;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetGooglePlayProductId|找不到配置|itemId=" + itemId);
            }

            return string.Empty;
        }

        /// <summary>
        /// Chooses the store id by release region: appleStoreProductId for the Taiwan/Hong
        /// Kong/Macao release, appleStoreProductIdCn for the mainland release. Any other region
        /// gets string.Empty even when the row exists.
        /// </summary>
        public static string GetIOSAppleStoreProductId(int itemId)
        {
            TpayIosiapitem4Proto dbSrc = TpayIosiapitem4ProtoArrayCsvHelper.GetById(itemId);

            if (dbSrc != null)
            {
                if (WorldConfigUtil.IsReleaseForElnolin_Taiwan_Hongkong_Macao())
                {
                    return dbSrc.appleStoreProductId;
                }
                else if (WorldConfigUtil.IsReleaseForElnolinChinaMainland())
                {
                    return dbSrc.appleStoreProductIdCn;
                }

                return string.Empty;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetGooglePlayProductId|找不到配置|itemId=" + itemId);
            }

            return string.Empty;
        }

        /// <summary>
        /// Number of rows in the whole table. Valid positions for
        /// GetProductIdBaseOnReleaseZoneAndPlatform run from 0 to this count minus 1.
        /// </summary>
        public static int GetIAPTotalItemCountOfTable()
        {
            List<TpayIosiapitem4Proto> lstDbData = TpayIosiapitem4ProtoArrayCsvHelper.GetList();

            return lstDbData.Count;
        }

        /// <summary>
        /// Takes a list position, not an item id. It returns that row's id only if the row carries
        /// the store id needed for the current platform and release region, and 0 otherwise.
        /// Walking positions 0 to GetIAPTotalItemCountOfTable() - 1 and skipping zeros yields the
        /// ids offered on this build. For example, on iPhone in the mainland release, a row with id
        /// 5 and an empty appleStoreProductIdCn returns 0.
        /// </summary>
        public static int GetProductIdBaseOnReleaseZoneAndPlatform(int index)
        {
            List<TpayIosiapitem4Proto> lstDbData = TpayIosiapitem4ProtoArrayCsvHelper.GetList();

            // Negative positions and positions past the end skip every branch and return 0.
            if (index >= 0 && index < lstDbData.Count)
            {
                TpayIosiapitem4Proto dbData = lstDbData[index];
                int productId = dbData.id;

                // Android outside Taiwan, Hong Kong and Macao takes the elnolinUsdkProductId branch
                // without a mainland check, unlike iPhone and desktop.
                if (Application.platform == RuntimePlatform.Android)
                {
                    if (WorldConfigUtil.IsReleaseForElnolin_Taiwan_Hongkong_Macao())
                    {
                        if (!string.IsNullOrEmpty(dbData.googlePlayProductId))
                        {
                            return productId;
                        }
                    }
                    else
                    {
                        if (dbData.elnolinUsdkProductId > 0)
                        {
                            return productId;
                        }
                    }
                }
                else if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    // On iPhone, a release that is neither of the two regions checked here returns
                    // 0 for every row.
                    if (WorldConfigUtil.IsReleaseForElnolin_Taiwan_Hongkong_Macao())
                    {
                        if (!string.IsNullOrEmpty(dbData.appleStoreProductId))
                        {
                            return productId;
                        }
                    }
                    else if (WorldConfigUtil.IsReleaseForElnolinChinaMainland())
                    {
                        if (!string.IsNullOrEmpty(dbData.appleStoreProductIdCn))
                        {
                            return productId;
                        }
                    }

                }
                else if (Application.platform == RuntimePlatform.WindowsPlayer
                    || Application.platform == RuntimePlatform.OSXEditor)
                {
                    // The Windows player and the macOS editor check the same fields as Android.
                    // The difference is that the elnolinUsdkProductId branch requires the mainland
                    // release, so any other region gets 0.
                    if (WorldConfigUtil.IsReleaseForElnolin_Taiwan_Hongkong_Macao())
                    {
                        if (!string.IsNullOrEmpty(dbData.googlePlayProductId))
                        {
                            return productId;
                        }
                    }
                    else if (WorldConfigUtil.IsReleaseForElnolinChinaMainland())
                    {
                        if (dbData.elnolinUsdkProductId > 0)
                        {
                            return productId;
                        }
                    }
                }
            }

            // Reached when the position is out of range, the platform is not one of the four
            // checked (for example the Windows editor), or the row lacks the store id that
            // applies.
            return 0;
        }
        
    }
}
