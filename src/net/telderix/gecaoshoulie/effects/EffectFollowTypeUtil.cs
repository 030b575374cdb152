/*
 * Converts between EffectFollowType values and their string names. Each string is exactly the enum
 * member's name in the same case: GetEffectFollowType parses a name and GetEffectFollowTypeStr
 * formats one. Unknown input in either direction logs an error and falls back to
 * NOT_FOLLOW_WITH_WORLD.
 */
using UnityEngine;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.effects
{
    public class EffectFollowTypeUtil
    {
        private static Dictionary<string,int> clv = null;

        /// <summary>
        /// Matching is exact and case-sensitive: "E_head" parses, but "E_Head" or "e_head" does
        /// not. A null string matches no case and takes the default.
        /// </summary>
        public static EffectFollowType GetEffectFollowType(string str)
        {
            switch (str)
            {
                // Most names capitalise the part after E_, but E_back, E_head, E_top and E_ud_01
                // to E_ud_05 are lowercase there and must be written that way.
                case "E_Foot_L":
                    return EffectFollowType.E_Foot_L;
                case "E_Foot_R":
                    return EffectFollowType.E_Foot_R;
                case "E_Hand_L":
                    return EffectFollowType.E_Hand_L;
                case "E_Hand_R":
                    return EffectFollowType.E_Hand_R;
                case "E_Hand_R01":
                    return EffectFollowType.E_Hand_R01;
                case "E_Hand_R02":
                    return EffectFollowType.E_Hand_R02;
                case "E_Shoulder_L":
                    return EffectFollowType.E_Shoulder_L;
                case "E_Shoulder_R":
                    return EffectFollowType.E_Shoulder_R;
                case "E_Spine":
                    return EffectFollowType.E_Spine;
                case "E_back":
                    return EffectFollowType.E_back;
                case "E_head":
                    return EffectFollowType.E_head;
                case "E_top":
                    return EffectFollowType.E_top;
                case "E_ud_01":
                    return EffectFollowType.E_ud_01;
                case "E_ud_02":
                    return EffectFollowType.E_ud_02;
                case "E_ud_03":
                    return EffectFollowType.E_ud_03;
                case "E_ud_04":
                    return EffectFollowType.E_ud_04;
                case "E_ud_05":
                    return EffectFollowType.E_ud_05;
                case "E_wing_L":
                    return EffectFollowType.E_wing_L;
                case "E_wing_R":
                    return EffectFollowType.E_wing_R;
                 
                    //这个是用来区分 单机，战报的  特效会返回这个类型 实际上这个类型并不会存在表里
                    //用这个区分的原因是为了 区分相机  因为fightscene有相机的管理器 弄成单机可以控制摄像机摇晃
                case "FOLLOW_MODEL":
                    return EffectFollowType.FOLLOW_MODEL;
                   
                    //进场后就变为脱离fightscene管理器了 进场特效的类型
                case "NOT_FOLLOW_WITH_WORLD":
                    return EffectFollowType.NOT_FOLLOW_WITH_WORLD;
                // Any unmatched string, including empty and null, is logged and mapped to
                // NOT_FOLLOW_WITH_WORLD, so a misspelled name gives an effect of that type instead
                // of an exception.
                default:
                    {
                        Debug.LogError("类型有错，不应该走到这里" + str);
                        return EffectFollowType.NOT_FOLLOW_WITH_WORLD;
                    }
            }
            
        }


        /// <summary>
        /// The inverse of GetEffectFollowType: for every member listed here,
        /// GetEffectFollowType(GetEffectFollowTypeStr(x)) returns x.
        /// </summary>
        public static string GetEffectFollowTypeStr(EffectFollowType type)
        {
            // A new EffectFollowType member needs a case here and in GetEffectFollowType;
            // otherwise it reaches the defaults.
            switch (type)
            {
                case EffectFollowType.E_Foot_L:
                    return "E_Foot_L";
                case EffectFollowType.E_Foot_R:
                    return "E_Foot_R";
                case EffectFollowType.E_Hand_L:
                    return "E_Hand_L";
                case EffectFollowType.E_Hand_R:
                    return "E_Hand_R";
                case EffectFollowType.E_Hand_R01:
                    return "E_Hand_R01";
                case EffectFollowType.E_Hand_R02:
                    return "E_Hand_R02";
                case EffectFollowType.E_Shoulder_L:
                    return "E_Shoulder_L";
                case EffectFollowType.E_Shoulder_R:
                    return "E_Shoulder_R";
                case EffectFollowType.E_Spine:
                    return "E_Spine";
                case EffectFollowType.E_back:
                    return "E_back";
                case EffectFollowType.E_head:
                    return "E_head";
                case EffectFollowType.E_top:
                    return "E_top";
                case EffectFollowType.E_ud_01:
                    return "E_ud_01";
                case EffectFollowType.E_ud_02:
                    return "E_ud_02";
                case EffectFollowType.E_ud_03:
                    return "E_ud_03";
                case EffectFollowType.E_ud_04:
                    return "E_ud_04";
                case EffectFollowType.E_ud_05:
                    return "E_ud_05";
                case EffectFollowType.E_wing_L:
                    return "E_wing_L";
                case EffectFollowType.E_wing_R:
                    return "E_wing_R";
                case EffectFollowType.FOLLOW_MODEL:
                    return "FOLLOW_MODEL";
                case EffectFollowType.NOT_FOLLOW_WITH_WORLD:
                    return "NOT_FOLLOW_WITH_WORLD";
               
                // Reached only by values with no case above, such as an integer cast to the enum;
                // the result is the NOT_FOLLOW_WITH_WORLD name, which parses back to that member
                // and not to the input.
                default:
                    {
                        Debug.LogError("类型有错，不应该走到这里" + type);
                        return "NOT_FOLLOW_WITH_WORLD";
                    }
            }

        }

        
    }
}
