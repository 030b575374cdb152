/*
 * Extension helpers for mecha data and power display: summing a list's power, deriving a
 * correction factor from two power values, mapping that factor to a configured color and
 * description, and updating an arrow and text for a power change. Both color lookups call
 * GetForceCorrectionValue, then scan the color config rows in order and return the first whose
 * range contains the factor, falling back to "#FFFFFFFF". All tuning values come from ConfigUtils
 * global keys, read again on every call.
 */
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.NewPk.Core;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 机甲扩展
    /// </summary>
    public static class MechaExtensions
    {
        /// <summary>
        /// 判断机甲为空
        /// </summary>
        public static bool IsNullOrEmptyMecha(this MechaInfo me)
        {
            // A mecha counts as empty when it is null or its mechaId is zero or negative.
            return null == me || !(me.mechaId > 0);
        }

        /// <summary>
        /// 获取多酱甲列表的总战力
        /// </summary>
        public static long GetTotalForce(this List<MechaInfo> us)
        {
            // Summed as long so large per-mecha values add up without int overflow; an empty list
            // yields 0.
            long forceSum = 0;
            for (int i = 0; i < us.Count; i++)
            {
                forceSum = forceSum + us[i].fightValue + us[i].fightValueBonus;//机甲基础战力与机甲战力加成之和
            }
            return forceSum;
        }

        /// <summary>
        /// 获取战力修正值
        /// </summary>
        /// <param name="myForceA">自己的战力</param>
        /// <param name="enemyForceB">敌人的战力</param>
        public static float GetForceCorrectionValue(float myForceA, float enemyForceB)
        {
            // Starting value only; both branches below overwrite it.
            float calculationValue = 1;//基础值
            // The absolute power gap divided by a global divisor; for example, powers 1200 and
            // 1000 with a divisor of 100 give temp 2.
            float temp = Mathf.Abs(myForceA - enemyForceB) / ConfigUtils.GetGlobalValue("zhanlichaxishixishu");
            // The exponent switches at temp 1: the first key applies when temp is 1 or more, the
            // second when it is below 1.
            float radix = 1 <= temp ? ConfigUtils.GetGlobalValue("zhanlichachengfangxishuxiao") : ConfigUtils.GetGlobalValue("zhanlichachengfangxishuda");
            // Equal powers also take this branch, where the ratio term becomes 0.
            if (myForceA >= enemyForceB)
            {
                // The cap is a global stored scaled by 10000, so a stored 15000 limits the factor
                // to 1.5; below the cap the factor is 1 plus Pow(temp, radix) plus the amount the
                // powered ratio exceeds 1.
                calculationValue = Mathf.Min(
                    ConfigUtils.GetGlobalValue("zhanlixiuzhengshangxian") * 0.0001f,
                    1 + Mathf.Pow(temp, radix) + (Mathf.Pow(myForceA / enemyForceB, ConfigUtils.GetGlobalValue("zhanlibichengfangxishu")) - 1));
            }
            else
            {
                // Mirror of the stronger case: both terms pull the factor below 1, and a floor
                // global, also scaled by 10000, bounds it from below.
                calculationValue = Mathf.Max(
                        ConfigUtils.GetGlobalValue("zhanlixiuzhengxiaxian") * 0.0001f,
                        1 - Mathf.Pow(temp, radix) - (1 - Mathf.Pow(myForceA / enemyForceB, ConfigUtils.GetGlobalValue("zhanlibichengfangxishu"))));
            }
            return calculationValue;
        }

        /// <summary>
        /// 获取战力对比颜色
        /// </summary>
        public static string GetRecommondForceColorString(this long myForce, long enemyForce)
        {
            // The long powers are converted to float here, so very large values lose precision
            // before the comparison.
            float forceCorrection = GetForceCorrectionValue(myForce, enemyForce);
            List<TfccolorFccolor4Proto> configs = TfccolorFccolor4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < configs.Count; i++)
            {
                // Rows are tested in list order with fcMin excluded and fcMax included, so a
                // factor equal to a row's fcMin can only match another row or the default.
                if (forceCorrection > configs[i].fcMin && forceCorrection <= configs[i].fcMax)
                {
                    // The guard skips building the formatted message when logging is disabled.
                    if (BLDebug.isLogEnabled)
                    {
                        BLDebug.LogFormat("<color=green>攻方：{0}\t受方：{1}\t修正：{2}</color>\t颜色：<color={3}>{3}</color>", myForce, enemyForce, forceCorrection, configs[i].color);
                    }
                    return configs[i].color;
                }
            }
            if (BLDebug.isLogEnabled)
            {
                BLDebug.LogFormat("<color=green>攻方：{0}\t受方：{1}\t修正：{2}</color>\t颜色：<color={3}>{3}</color>", myForce, enemyForce, forceCorrection, "#FFFFFFFF(越界默认选配)");
            }
            // Reached when no row matches or the list is empty; this overload only writes a debug
            // log for the miss.
            return "#FFFFFFFF";

        }

        /// <summary>
        /// 获取战力对比颜色和描述
        /// </summary>
        public static string GetRecommondForceColorString(this long myForce, long enemyForce, out string desc)
        {
            // Same lookup as the overload above, but it also returns the matched row's description
            // through desc.
            float forceCorrection = GetForceCorrectionValue(myForce, enemyForce);
            List<TfccolorFccolor4Proto> configs = TfccolorFccolor4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < configs.Count; i++)
            {
                if (forceCorrection > configs[i].fcMin && forceCorrection <= configs[i].fcMax)
                {
                    if (BLDebug.isLogEnabled)
                    {
                        BLDebug.LogFormat("<color=green>攻方：{0}\t受方：{1}\t修正：{2}</color>\t颜色：<color={3}>{3}</color>", myForce, enemyForce, forceCorrection, configs[i].color);
                    }
                    desc = configs[i].contrastExhibitionDescribe;
                    return configs[i].color;
                }
            }

            if (BLDebug.isLogEnabled)
            {
                BLDebug.LogFormat("<color=green>攻方：{0}\t受方：{1}\t修正：{2}</color>\t颜色：<color={3}>{3}</color>", myForce, enemyForce, forceCorrection, "#FFFFFFFF(越界默认选配)");
            }
            // Unlike the other overload, a miss is reported as an error that includes the config
            // row count.
            Debug.LogErrorFormat("GetRecommondForceColorString|没有配置的战力区间|myForce={0}|enemyForce={1}|forceCorrection={2}|configCount={3}", myForce, enemyForce, forceCorrection, configs.Count);
            // desc must be assigned on every path; on a miss it is empty.
            desc = string.Empty;
            return "#FFFFFFFF";
        }

        /// <summary>
        /// 改变战力变化显示状态
        /// </summary>
        /// <param name="oldValue">旧的战力</param>
        /// <param name="newValue">战力新值</param>
        /// <param name="upOrDownImage">涨跌箭头</param>
        /// <param name="changedText">变化的战力值</param>
        public static void SetFightValueChangeState(this long oldValue, long newValue, Image upOrDownImage, Text changedText)
        {
            // Only the absolute difference is shown; the direction comes from the arrow sprite and
            // the text color.
            if (newValue > oldValue)//变强
            {
                upOrDownImage.enabled = true;
                changedText.text = (newValue - oldValue).ToString();
                changedText.color = ColorSet.GetColor(CaltariaTextColor.FU_DONG_SHU_ZI);
                upOrDownImage.sprite = SpriteManager.GetSprite("ui_common_upArrow", SpriteModule.Common);
            }
            else if (newValue < oldValue)//变弱
            {
                upOrDownImage.enabled = true;
                changedText.text = (oldValue - newValue).ToString();
                changedText.color = ColorSet.GetColor(CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU);
                upOrDownImage.sprite = SpriteManager.GetSprite("ui_common_downArrow", SpriteModule.Common);
            }
            else//不变
            {
                // With no change the text is cleared and the arrow hidden, and the arrow keeps
                // whatever sprite it had before.
                changedText.text = string.Empty;
                upOrDownImage.enabled = false;
            }
        }
    }
}
