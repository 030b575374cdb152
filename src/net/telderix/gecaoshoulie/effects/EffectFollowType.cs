/*
 * Lists the anchors an effect can follow: the world origin (0), the model's movement point (1), or
 * a named effect node on the model (2 to 20). Every member has an explicit number and an EnumLabel
 * text for display. Because the numbers are written out, reordering or renaming members keeps
 * their values, but any number already saved must stay mapped to the same node.
 */
using net.telderix.common.uihelpers;

namespace net.telderix.gecaoshoulie.effects
{
    /// <summary>
    ///  特效跟随类型
    /// </summary>
    public enum EffectFollowType
    {


        // 世界原点
        [EnumLabel("世界原点")] 
        NOT_FOLLOW_WITH_WORLD = 0,
        // 人物移动点
        [EnumLabel("人物移动点")] 
        FOLLOW_MODEL = 1,

        // 特效节点
        [EnumLabel("Foot L")]
        E_Foot_L = 2,

        [EnumLabel("Foot R")]
        E_Foot_R = 3,

        [EnumLabel("Head")]
        E_head = 4,

        
        [EnumLabel("Hand L")]
        E_Hand_L = 5,

        [EnumLabel("Shoulder L")]
        E_Shoulder_L = 6,

        /// <summary>
        /// Hand R01, Hand R02 and Hand R are three distinct nodes, numbered 7, 8 and 9.
        /// </summary>
        [EnumLabel("Hand R01")]
        E_Hand_R01 = 7,

        [EnumLabel("Hand R02")]
        E_Hand_R02 = 8,

        [EnumLabel("Hand R")]
        E_Hand_R = 9,

        [EnumLabel("Shoulder R")]
        E_Shoulder_R = 10,

        [EnumLabel("Back")]
        E_back = 11,

        [EnumLabel("Spine")]
        E_Spine = 12,

        [EnumLabel("Top")]
        E_top = 13,

        [EnumLabel("E_wing_L左翅膀")]
        E_wing_L = 14 ,

        [EnumLabel("E_wing_R右翅膀")]
        E_wing_R = 15 ,

        /// <summary>
        /// Five user-defined node slots, numbered 16 to 20; the comma after the last member is
        /// allowed in C#.
        /// </summary>
        [EnumLabel("ud_01(自定义001)")]
        E_ud_01 = 16 ,

        [EnumLabel("ud_02(自定义002)")]
        E_ud_02 = 17 ,

        [EnumLabel("ud_03(自定义003)")]
        E_ud_03 = 18 ,

        [EnumLabel("ud_04(自定义004)")]
        E_ud_04 = 19 ,

        [EnumLabel("ud_05(自定义005)")]
        E_ud_05 = 20 ,
    }
}
