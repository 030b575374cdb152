/*
 * Holds plain data for the UI. SkillEntity describes one skill slot and turns the number template
 * from skill config into display text for its level. EnchanInfo carries the experience, costs,
 * returned item and attribute bonuses of one enchant step. NumberDesc is recomputed on every read,
 * with each pair of integers in the template replaced by a level-scaled value.
 */
using net.telderix.common;
using net.telderix.component;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.outmap;
using net.telderix.utils;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using DG.Tweening;
using Telderix.DataCenter;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.obtain;
using System;
using net.telderix.component.biaozhunjiaohu;
namespace Telderix.UI {
public struct SkillEntity {
    public int skillIndex;

    public int level;

    public string icon;

    public SkillType type;

    public string name;

    public string numberDescFt;

    public string desc;

    public long price;

    public bool isLock;

    public int id;

    public bool canEquipChip;

    public int mechaId;

    public string NumberDesc {
        get {
            // Computed on every read from level and numberDescFt, so changing either field changes
            // the text.
            return ConvertFightExpresionToFinalResult (level, numberDescFt);
        }
    }

    /// <summary>
    /// 技能基础公式的解读
    /// </summary>
    private static float GetSkillBaseParam (float baseValue, float grewValue, float skillLevel) {
        // The base applies at level 1, and each further level adds the growth value once. Base
        // 1000 with growth 50 at level 3 gives 1000 + 50 × 2 = 1100. Levels below 1 are treated as
        // 1.
        return baseValue + grewValue * (Mathf.Max (skillLevel, 1f) - 1f);
    }

    /// <summary>
    /// 输出技能数值结果
    /// </summary>
    /// <returns>描述.</returns>
    /// <param name="skillLevel">技能等级.</param>
    /// <param name="inputTxt">技能配置中的数值字符串.</param>
    private static string ConvertFightExpresionToFinalResult (int skillLevel, string inputTxt) {
        // The pattern is a single character class, so the text is split at every "[", "]", ",",
        // "." or "*" and those characters are dropped. "Deals [1000,50] damage" splits into "Deals
        // ", "1000", "50", " damage".
        Regex rg = new Regex ("[\\[.*,.*\\]]");
        string[] result = rg.Split (inputTxt);
        StringBuilder strBuilder = new StringBuilder ();
        int i = 0;
        // i and j walk adjacent pieces. Two integers in a row become one scaled value divided by
        // 100 and rounded, and both are consumed. Otherwise only piece i is copied. For the split
        // above at level 3: 1100 / 100 = 11, giving "Deals 11 damage".
        for (int j = 1; i < result.Length && j < result.Length; i++, j++) {
            if (StringUtil.IsInteger (result [i]) && StringUtil.IsInteger (result [j])) {
                var value = GetSkillBaseParam (float.Parse (result [i]), float.Parse (result [j]), skillLevel);
                value = value / 100;
                strBuilder.Append (Mathf.RoundToInt (value));
                i = j;
                j = i + 1;
            } else {
                strBuilder.Append (result [i]);
            }
        }
        // Copies whatever pieces remain after the pair loop ends, such as the trailing " damage".
        for (; i < result.Length; i++) {
            strBuilder.Append (result [i]);
        }
        return strBuilder.ToString ();
    }

}
/// <summary>
/// attributes has two entries when built by GetEnchantInfoByLevel. GetEnchanInfoList includes only
/// prop types above zero, so there it can have zero, one or two entries.
/// </summary>
public class EnchanInfo {
    public int requireExp;
    public int gold;
    public int diamond;
    public int backPropId;
    public int backPropCount;
    public KeyValuePair<MechaAttributeType, long>[] attributes;
    public int id;
}
}
