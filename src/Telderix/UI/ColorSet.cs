/*
 * Maps each CaltariaTextColor style to a fixed RGBA color for UI text. The colors are byte-valued
 * Color32 values held in static fields. GetColor, an extension method, picks one through a switch
 * and falls back to plain white for any unlisted value. ToHtmlString turns the same color into a
 * hex string for rich-text color tags.
 */
using UnityEngine;

namespace Telderix.UI {

    public static class ColorSet {

        /// <summary>
        /// Each Color32 byte is converted to a float channel by dividing by 255, so 217 becomes
        /// about 0.851.
        /// </summary>
        static Color PINZHI_BAI = new Color32(217, 236, 255, 255);
        static Color PINZHI_LV = new Color32(63, 255, 135, 255);
        static Color PINZHI_LAN = new Color32(24, 227, 255, 255);
        static Color PINZHI_ZI = new Color32(253, 77, 255, 255);
        static Color PINZHI_CHENG = new Color32(254, 106, 41, 255);
        static Color PINZHI_HONG = new Color32(255, 0, 0, 255);
        static Color CHUANGKAOU_BIAOTI = new Color32(93, 215, 255, 255);
        static Color JIEMIAN_BIAOTI = new Color32(0, 0, 0, 255);
        static Color XIAOHAO_SHULIANG_MANZU = new Color32(109, 255, 52, 255);
        static Color XIAOHAO_SHULIANG_BUMANZU = new Color32(255, 67, 67, 255);
        static Color WENBEN_TONGYONG = new Color32(255, 255, 255, 255);
        static Color WEN_BEN_ZHONG_DIAN = new Color32(252, 255, 27, 255);

        // 数值类文本颜色  
        static Color PUTONG_SHUZI = new Color32(255, 255, 255, 255);
        /// <summary>
        /// Shares its value with the satisfied-consumption color above, just as the plain-number
        /// white matches the general-text white.
        /// </summary>
        static Color FUDONG_SHUZI = new Color32(109, 255, 52, 255);
        /// <summary>
        /// The same blue as the window-title color and the special-text color below, so these three
        /// styles look identical.
        /// </summary>
        static Color SHUXING_WENZI = new Color32(93, 215, 255, 255);

        // 活动类文本
        static Color WEN_BEN_TESHU_LEI = new Color32(93, 215, 255, 255);
        static Color HUODONG_WENBEN_LEI = new Color32(112, 78, 18, 255);
        static Color HUODONG_HUABI_LEI = new Color32(192, 63, 0, 255);
        static Color DENG_LU_HUI = new Color32(206, 206, 206, 255);

        /// <summary>
        /// These two are stored as Color32 and are converted to Color when GetColor returns them.
        /// </summary>
        static Color32 YIN_DAO_MING_PAI = new Color32(255, 229, 127, 255);
        static Color32 LOAD_ROLE_DETAIL = new Color32(243, 180, 70, 255);



        /// <summary>
        /// 获取颜色
        /// </summary>
        /// <param name="tc"></param>
        /// <returns></returns>
        public static Color GetColor(this CaltariaTextColor tc) {
            // Each listed enum value returns its own field.
            switch (tc) {
                case CaltariaTextColor.PIN_ZHI_BAI:
                    return PINZHI_BAI;
                case CaltariaTextColor.PIN_ZHI_LV:
                    return PINZHI_LV;
                case CaltariaTextColor.PIN_ZHI_LAN:
                    return PINZHI_LAN;
                case CaltariaTextColor.PIN_ZHI_ZI:
                    return PINZHI_ZI;
                case CaltariaTextColor.PIN_ZHI_CHENG:
                    return PINZHI_CHENG;
                case CaltariaTextColor.PIN_ZHI_HONG:
                    return PINZHI_HONG;
                case CaltariaTextColor.CHUANG_KOU_BIAO_TI:
                    return CHUANGKAOU_BIAOTI;
                case CaltariaTextColor.JIE_MIAN_BIAO_TI:
                    return JIEMIAN_BIAOTI;
                case CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU:
                    return XIAOHAO_SHULIANG_MANZU;
                case CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU:
                    return XIAOHAO_SHULIANG_BUMANZU;
                case CaltariaTextColor.WEN_BEN_TONG_YONG:
                    return WENBEN_TONGYONG;
                case CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN:
                    return WEN_BEN_ZHONG_DIAN;
                // 数值类文本颜色  
                case CaltariaTextColor.PU_TONG_SHU_ZI:
                    return PUTONG_SHUZI;
                case CaltariaTextColor.FU_DONG_SHU_ZI:
                    return FUDONG_SHUZI;
                case CaltariaTextColor.SHU_XING_WEN_ZI:
                    return SHUXING_WENZI;

                // 活动类文本
                case CaltariaTextColor.WEN_BEN_TESHU_LEI:
                    return WEN_BEN_TESHU_LEI;
                case CaltariaTextColor.HUODONG_WENBEN_LEI:
                    return HUODONG_WENBEN_LEI;
                case CaltariaTextColor.HUODONG_HUABI_LEI:
                    return HUODONG_HUABI_LEI;
                case CaltariaTextColor.DENG_LU_HUI:
                    return DENG_LU_HUI;
                case CaltariaTextColor.YIN_DAO_MING_PAI:
                    return YIN_DAO_MING_PAI;
                case CaltariaTextColor.LOAD_ROLE_DETAIL:
                    return LOAD_ROLE_DETAIL;
                // Values without a case fall back to the general-text white, the same color
                // WEN_BEN_TONG_YONG returns.
                default:
                    return WENBEN_TONGYONG;
            }
        }

        public static string ToHtmlString(this CaltariaTextColor tc) {
            // ToHtmlStringRGBA returns eight hex digits without a '#', so the prefix is added. For
            // example, PIN_ZHI_HONG (255, 0, 0, 255) becomes "#FF0000FF", which fits inside a
            // <color=...> tag that SetText detects.
            return "#" + ColorUtility.ToHtmlStringRGBA(tc.GetColor());
        }
    }
}
