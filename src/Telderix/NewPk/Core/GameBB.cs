/*
 * Holds tuning values and shared data for the Telderix.NewPk.Core combat code. Most classes here
 * are [Serializable] groups of public fields, and their initializers are only defaults: Unity's
 * serializer replaces them with stored values when an instance is deserialized.
 * DamagePerproty4Share keeps twelve stat values in Common.Security wrapper types behind read-only
 * properties, and it computes a strengthened stat through WanfenbiUtil. Data4Share builds
 * per-skill and per-role objects on first request and caches them in dictionaries. InputFlag and
 * the chapter, batch, character and PKObject types are plain data carriers, and RoleCoefficient
 * re-runs a coefficient refresh whenever the main role from PkLogicManager changes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// Battle-wide tuning values. Because the class is [Serializable] with public fields, Unity can
    /// store these values and show them when an instance is a field of a serialized object, and the
    /// stored values then win over the initializers below.
    /// </summary>
    [Serializable]
    public class GameBB
    {
        /// <summary>
        /// This list has no initializer, so a GameBB created with new holds null here until the
        /// list is assigned or deserialized. groundInterval next to it likewise starts at 0.
        /// </summary>
        public List<float> kediejiadebeidongjinengluoji;
        public float groundInterval;

        /// <summary>
        /// 触发下一批时： 场景里同时存在的最大怪物数
        /// </summary>
        public int maxRoleCountInSceneWhenTriNext = 20;

        public float slowTime_win = 4f;

        public float slowRatio_win = 0.3f;

        public float ghost_appear_delay = 2f;

        /// <summary>
        /// Color32 channels are bytes from 0 to 255, so an alpha of 153 gives 60 percent opacity
        /// (153 / 255 = 0.6) wherever alpha is honored.
        /// </summary>
        public Color32 ghost_skin_color = new Color32(14, 44, 189, 153);
        public float bottleGuider_boss_scale = 1.5f;
        public float bottleGuider_mecha_scale = 0.5f;

        /// <summary>
        /// Four keys run downward to 0 and four values run downward in the array below. If the two
        /// arrays are read by matching index, they must keep the same length; for example, index 1
        /// pairs key 30 with value 3.
        /// </summary>
        public int[] zhuizhen_celue_keys = new int[]{150, 30, 4, 0};
        public int[] zhuizhen_celue_values = new int[]{5, 3, 2, 1};

        public int max_shadow_count = 60;

        /// <summary>
        /// P&P specific
        /// 范围指示阴影
        /// </summary>
        public float size_shadow_radius = 1.44f;

        /// <summary>
        /// P&P specific
        /// 范围指示阴影
        /// </summary>
        public float size_shadow_scale = 0.1f;

        /// <summary>
        /// P&P specific
        /// 范围指示阴影
        /// </summary>
        public float size_shadow_min = 1;

        public float crystal_body_radius = 3f;
        public float defualt_body_radius = 1;

        public float warnarea_boss_cycle = 0.999f;

        public float warnarea_boss_speed = 0.8f;

        public float warnarea_trap_cycle = 2.999f;
        public float warnarea_trap_speed = 2f;

        /// <summary>
        /// 生成的BOSS必须距离随机出生点超过此数
        /// </summary>
        public int minSpawner_count = 15;

        public float comboHit_time_interval = 8f;

        /// <summary>
        /// 战意初始值
        /// </summary>
        public float energy_initValue_4_xingjizhengba = 40;

        public float team_timeout_maxtime = 5f;

        /// <summary>
        /// 怪物死亡掉落太多了- 设置100%掉落的上限
        /// 测试时日志：有些怪物掉落30多个魂魄，这个必须要被限制才行
        /// </summary>
        public int shouji_effect_number_limit = 8;

    }

    /// <summary>
    /// Camera tuning. The hunting arrays and the curve array below have no initializer, while the
    /// three shake curves and motion_blur_curve start as AnimationCurve objects with no keys, so
    /// they have no shape until keys come from serialized data or code.
    /// </summary>
    [Serializable]
    public class CameraBB
    {
        /// <summary>
        /// The standard distance 13 sits between the min 1 and the max 16 declared next. Keeping
        /// min ≤ standard ≤ max preserves the relation the three names describe.
        /// </summary>
        public float camera_standard_distance = 13;
        public float camera_standard_min_distance = 1f;
        public float camera_standard_max_distance = 16;

        /// <summary>
        /// 镜头绕着X轴的旋转
        /// </summary>
        public float camera_standard_x_angle = 10;

        /// <summary>
        /// This field has no initializer, so it is 0. The same holds for camera_rotate_min_delta,
        /// boss_angle_modify_range_x, motion_blur_intensity and the glow mode, blend mode and
        /// ignore-layer ints.
        /// </summary>
        public float camera_standard_y_angle;
        public float camera_standard_offset = 3;

        /// <summary>
        /// 镜头跟随角色移动的延迟时间
        /// </summary>
        public float camera_follow_delay_time_factor = 1;

        /// <summary>
        /// 镜头停止跟随角色的延迟时间
        /// </summary>
        public float camera_defollow_delay_time_factor = 1f;

        /// <summary>
        /// 镜头移动时的阻尼速度
        /// </summary>
        public float camera_idling_smooth_time = 0.4f;

        /// <summary>
        /// 镜头移动时的阻尼速度
        /// </summary>
        public float camera_walking_smooth_time = 12f;

        /// <summary>
        /// 使用技能开始时的镜头阻尼速度
        /// </summary>
        public float camera_skilling_smooth_time = 0.2f;

        /// <summary>
        /// 使用技能结束时的镜头阻尼速度
        /// </summary>
        public float camera_skilled_smooth_time = 0.1f;

        /// <summary>
        /// 镜头跟随角色绕y轴旋转得速度
        /// </summary>
        public float camera_y_angle_max_speed = 17f;

        /// <summary>
        /// 镜头跟随角色绕x轴旋转的范围
        /// </summary>
        public float camera_angle_modify_range_x = 4f;

        /// <summary>
        /// 角跟随角色绕y轴的范围
        /// </summary>
        public float camera_angle_modify_range_y = 23f;

        /// <summary>
        /// 摄像机角度系数
        /// </summary>
        public float camera_rotate_factor1 = 4f;

        /// <summary>
        /// 摄像机角度系数
        /// </summary>
        public float camera_rotate_factor2 = 8f;

        /// <summary>
        /// 镜头处于顶视状态时，镜头跟随速度系数
        /// </summary>
        public float camera_rotate_up_factor = 8;

        /// <summary>
        /// 镜头处于底视状态时，镜头跟随速度系数
        /// </summary>
        public float camera_rotate_down_factor = 6;

        public float camera_rotate_min_delta;
        public float camera_rotate_max_delta = 8;

        /// <summary>
        /// 自动锁定时镜头脱离的临界角度
        /// </summary>
        public float camera_hunting_distance = 100;

        /// <summary>
        /// 自动锁定时镜头跟随的级别
        /// </summary>
        public int camera_hunting_level_count = 4;

        /// <summary>
        /// These three arrays have no initializer, while camera_hunting_level_count is 4. If each
        /// array is indexed per hunting level, it needs at least four entries, with index 3 for the
        /// last level.
        /// </summary>
        public float[] camera_hunting_level;
        public float[] camera_hunting_x_anlge;
        public float[] camera_hunting_offset;

        public float camera_hunting_angle_speed_factor = 2;

        /// <summary>
        /// 镜头跟随角色绕y轴延迟时间
        /// </summary>
        public float camera_hunting_rotate_delay = 1;

        public float camera_hunting_rotate_back_factor = 2;
        /// <summary>
        /// One curve per hunting level would again mean four entries to match
        /// camera_hunting_level_count. For an instance created with new and never deserialized,
        /// this array is null.
        /// </summary>
        public AnimationCurve[] camera_hunting_level_curve;
        public float boss_angle_modify_range_x;
        public float boss_angle_modify_range_y = 18;

        public float pvp_angle_modify_range_x = 16;
        public float pvp_angle_modify_range_y = 45f;

        public float pvp_x_angle = 32;

        /// <summary>
        /// 镜头抖动持续时间
        /// </summary>
        public float common_shake_duration = 0.1f;

        public float common_shake_dir_x = 0.1f;
        public float common_shake_dir_y = 0.1f;
        public float common_shake_dir_z = 0.1f;

        /// <summary>
        /// 镜头抖动发生间隔
        /// </summary>
        public float common_shake_interval = 0.3f;

        public float common_shake_power_scale = 0.3f;
        public float common_shake_power_duration = 0.1f;
        public AnimationCurve curve_shake_x = new AnimationCurve();
        public AnimationCurve curve_shake_y = new AnimationCurve();
        public AnimationCurve curve_shake_z = new AnimationCurve();
        public float curve_shake_power = 1.5f;
        public float curve_shake_time = 0.18f;

        /// <summary>
        /// 自动锁定时的锁定区域
        /// </summary>
        public float camera_hunt_screen_border_percent = 0.48f;

        public float camera_hunt_back_angle_modify = 36;
        public float camera_hunt_x_angle_smooth_time = 0.3f;
        public float camera_hunt_y_angle_smooth_time = 0.3f;
        public float camera_stop_rotate_lerp_scale = 2;
        public float camera_rotate_speed_enlarge = 0.5f;

        /// <summary>
        /// 恢复原有角度的系数
        /// </summary>
        public float camera_rotate_back_lerp_sacle = 6;

        public float boss_motion_lerp_scale = 3;

        /// <summary>
        /// P&P specific
        /// 会影响战斗内进出图功能
        /// meDown + isCrtComVal4Bossing 是显示战果的左右横幅
        /// </summary>
        public float camera_common_rotate_x = 40;

        /// <summary>
        /// P&P specific
        /// 会影响战斗内进出图功能
        /// meDown + isCrtComVal4Bossing 是显示战果的左右横幅
        /// </summary>
        public float camera_common_rotate_y = 130;

        public float camera_stair_judge = 5;
        public float camera_fast_avoid_wall_factor = 8;
        public float camera_fast_avoid_wall_min_dis = 0.05f;
        public float camera_fast_avoid_wall_min_sca = 0.9f;

        /// <summary>
        /// 摄像机的跟随
        /// 当camera_max_delta_time=0.1时，角色移动速度是21，摄像机不会来往窜动了
        /// 所以camera_max_delta_time需要调整到0.3以上？最大的可能会跌落至20以下
        /// 猜测：游戏帧率太低，导致phy delta time 大于 0.1f了，导致摄像机跟不上角色，造成摄像机来回窜动
        /// </summary>
        public float camera_max_delta_time = 0.1f;

        public float camera_manual_epsilon = 0.01f;
        public float camera_reset_anlge_border = 15;
        public float camera_reset_speed_scale = 10;
        public float camera_boss_view_dis = 27;
        public float camera_boss_view_x_angle = 17.9f;
        public float camera_boss_view_offset = 5.2f;

        /// <summary>
        /// 摄像机视角
        /// </summary>
        public float camera_fov = 45f;

        public AnimationCurve motion_blur_curve = new AnimationCurve();
        /// <summary>
        /// This layer mask has only bit 22 set (value 4194304), so it selects Unity layer 22 alone.
        /// More layers are added by OR-ing in 1 &lt;&lt; n.
        /// </summary>
        public int motion_blur_exclude_layers = 1 << 22;

        /// <summary>
        /// 参数越大，效果越明显
        /// </summary>
        public float motion_blur_iteration_number = 20;
        public float motion_blur_offset_x = 0.5f;
        public float motion_blur_offset_y = 0.5f;
        public float motion_blur_intensity;
        /// <summary>
        /// The glow settings are floats even where they read as counts (downsample 256, iterations
        /// 4), so code that needs whole numbers has to convert them.
        /// </summary>
        public float glowe_effect_downsample_size = 256f;
        public float glowe_effect_blur_iterations = 4f;
        public float glowe_effect_blur_spread = 1f;
        public float glowe_effect_glow_strength = 0.5f;
        public int glowe_effect_glow_mode;
        public int glowe_effect_blend_mode;
        public Color glowe_effect_glow_color_multiplier = Color.white;
        public int glowe_effect_ignore_layers;

        public float boss_camera_standard_dis = 17f;
    }

    /// <summary>
    /// UI timing values. The broken_ fields are delays and durations, and the two deadwarn periods
    /// keep the min of 0.72 below the max of 1.
    /// </summary>
    [Serializable]
    public class UIBB
    {
        /// <summary>
        /// The refresh duration of 0.4 is shorter than the interval of 0.6, so one refresh can
        /// finish before the next starts if both are measured on the same clock.
        /// </summary>
        public float boos_bar_refresh_interval = 0.6f;
        public float boos_bar_refresh_duration = 0.4f;
        /// <summary>
        /// 碎图延迟出现时间
        /// </summary>
        public float broken_delay = 0.06f;

        /// <summary>
        /// 碎图消失延时
        /// </summary>
        public float broken_disable_delay = 1;

        /// <summary>
        /// 碎图淡出延时
        /// </summary>
        public float broken_hide_delay = 0.5f;

        /// <summary>
        /// 碎图震动延时
        /// </summary>
        public float broken_shake_time = 0.1f;
        public float broken_shake_range = 0.3f;

        /// <summary>
        /// 碎图闪白达到最大亮度的alpha值
        /// </summary>
        public float broken_shanbai_alpha = 0.8f;

        /// <summary>
        /// 碎图闪白饱和alpha保持的时间
        /// </summary>
        public float broken_shanbai_middle_step = 0.5f;

        /// <summary>
        /// 碎图闪白过程所有时间
        /// </summary>
        public float broken_shanbai_duration_step = 0.1f;

        /// <summary>
        /// 死亡预警
        /// </summary>
        public float deadwarn_minPeriod = 0.72f;
        public float deadwarn_maxPeriod = 1;

        /// <summary>
        /// [Range(0, 1)] only clamps the Inspector slider. A value set from code or written into
        /// serialized data can still fall outside 0..1.
        /// </summary>
        [Range(0, 1)]
        public float deadwarn_warnLine = 0.25f;
    }

    /// <summary>
    /// Trigger sizing and door motion values. Moving the door by move_door_offset 5 over
    /// move_door_duration 0.8 averages 6.25 units per time unit if the motion is linear.
    /// </summary>
    [Serializable]
    public class TriggerBB
    {
        
        public float adjust_tigger_elevator_scale = 2;

        public float adjust_tigger_closeDoor_forward = 10;
        public float adjust_tigger_closeDoor_scale = 100;

        public float adjust_tigger_openDoor_scaleX = 100;
        public float adjust_tigger_openDoor_scaleZ = 80;

        public float move_door_offset = 5;
        public float move_door_duration = 0.8f;
    }

    /// <summary>
    /// AI tuning. pathing_interval, patrol_random and patrol_count_max are ints and everything else
    /// is float. npc_rest_random 0.6 and the three player attack values 0.4, 1 and 0.1 sit within
    /// 0..1, while fear_random_min and fear_random_max are 2 and 3. The min/max pairs keep min
    /// below max (rest duration 0.8 to 1.5, fear 2 to 3), and that order should hold when they are
    /// edited.
    /// </summary>
    [Serializable]
    public class AiBB
    {
        /// <summary>
        /// 判定目标点的临界距离
        /// </summary>
        public float pathing_target_judge = 2.5f;

        /// <summary>
        /// 寻路间隔
        /// </summary>
        public int pathing_interval = 30;

        /// <summary>
        ///	间隔寻路已修正：变化设定条件
        /// </summary>
        public float pathing_modify_distance_condition = 20;

        /// <summary>
        /// 修正：钟型曲线的谷间距
        /// </summary>
        public float pathing_modify_corridor_define =30;

        /// <summary>
        /// 修正：寻路边界
        /// </summary>
        public float pathing_modify_corridor_border = 5;

        /// <summary>
        /// BOSS空闲延时
        /// </summary>
        public float boss_move_delay = 0.5f;

        /// <summary>
        /// BOSS视野
        /// </summary>
        public float boss_view = 3;

        /// <summary>
        /// NPC休息临界距离
        /// </summary>
        public float npc_rest_judge_distance = 1;

        /// <summary>
        /// NPC休息延迟
        /// </summary>
        public float npc_rest_delay = 2;

        /// <summary>
        /// NPC休息概率
        /// </summary>
        public float npc_rest_random =0.6f;

        /// <summary>
        /// NPC休息时延
        /// </summary>
        public float npc_rest_duration_min = 0.8f;

        /// <summary>
        /// NPC休息时延
        /// </summary>
        public float npc_rest_duration_max = 1.5f;

        /// <summary>
        /// NPC检测路障刷新时间
        /// </summary>
        public float npc_obstacle_refresh_time =4;

        /// <summary>
        /// NPC检测路障距离
        /// </summary>
        public float npc_obstacle_offset =5;

        /// <summary>
        /// NPC检测路障向右发射射线距离
        /// </summary>
        public float npc_obstacle_right =2;

        /// <summary>
        /// NPC检测路障向前发射射线
        /// </summary>
        public float npc_obstacle_forward = 8;

        /// <summary>
        /// NPC攻击自身距离范围
        /// </summary>
        public float npc_attack_range_sacle=0.7f;

        /// <summary>
        /// 巡逻持续时间
        /// </summary>
        public float patrol_duration = 8;

        /// <summary>
        /// 巡逻概率
        /// </summary>
        public int patrol_random =9800;

        /// <summary>
        /// 巡逻上限
        /// </summary>
        public int patrol_count_max=3;

        /// <summary>
        /// NPC检测延迟
        /// </summary>
        public float fear_time_interval =0.4f;

        /// <summary>
        /// NPC纠结概率
        /// </summary>
        public float fear_random_min = 2;

        /// <summary>
        /// NPC纠结概率
        /// </summary>
        public float fear_random_max = 3;

        /// <summary>
        /// 玩家默认朝向前的距离
        /// </summary>
        public float player_desire_point_forward_factor = 0.2f;

        /// <summary>
        /// 玩家自动攻击时，首个技能使用概率
        /// </summary>
        public float player_first_attack_random = 0.4f;

        /// <summary>
        /// 玩家自动攻击时，攻击技能使用概率
        /// </summary>
        public float player_attack_random = 1;

        /// <summary>
        /// 玩家自动攻击时，最后技能使用概率
        /// </summary>
        public float player_last_attack_random = 0.1f; 

        /// <summary>
        ///  玩家技能距离自身的查找范围
        /// </summary>
        public float player_attack_range_scale = 0.7f;

        /// <summary>
        ///  玩家技能距离自身的查找范围
        /// </summary>
        public float player_skill_range_scale = 0.7f;

        /// <summary>
        /// 玩家技能CD如果未就绪就播放技能说明：修正技能描述的CD提示；
        /// 修正动画长度的计算错误：
        /// (skill.cd - pkdata.cdCrt) + playerBb.playerSwitchOffset
        /// </summary>
        public float player_skill_cd_offset = 2f;
    }

    /// <summary>
    /// Role-switch values and animation cut-in points. If the three callback normalizedTime values
    /// (0.6, 0.8, 0.99) are compared with Animator normalizedTime, where 1 marks one full play,
    /// each must stay below 1 to be reached within the first play.
    /// </summary>
    [Serializable]
    public class PlayerBB 
    {
        public float playerSwitchCD = 10;
        public float playerSwitchOffset = 3;
        public float playerSwitchAniSpeed = 3;
        
        //骑入动作的前置阻断点	换角色时播放入场动画需要的时间，播放完入场动画后骑乘到游戏中
        public float qieru_callback_normalizedTime = 0.6f;
        //切出动作的前置阻断点	
        public float qiechu_callback_normalizedTime = 0.8f;
        //死亡动作的前置阻断点	
        public float dead_callback_normalizedTime = 0.99f;
    }

    /// <summary>
    /// Turn speeds are split by role kind (boss, mecha) and by state. Run speeds are 10 and skill
    /// speeds are 3, so turning during a skill is about 3.3 times slower when both are used as
    /// rates in the same unit.
    /// </summary>
    [Serializable]
    public class ForwarderBB 
    {
        public float bossRotateSpeed_Run = 10;
        public float bossRotateSpeed_Skill = 3;

        public float mechaRotateSpeed_Run = 10;
        public float mechaRotateSpeed_Skill = 3;

        public float precision = 1;
    }

    /// <summary>
    /// In each pair the replay point comes before the key point: 0.3 before 0.56 for npc and 0.2
    /// before 0.4 for mecha.
    /// </summary>
    [Serializable]
    public class DukePowerBB
    {
        public float npc_key_normalizeTime = 0.56f;
        public float npc_replay_normalizeTime = 0.3f;

        public float mecha_key_normalizeTime = 0.4f;
        public float mecha_replay_normalizeTime = 0.2f;
    }

    /// <summary>
    /// BossBB and MecheBB each declare their own jipaoLoadingTime 2 and jipaoDetectRange 20, so
    /// tuning one class leaves the other unchanged.
    /// </summary>
    [Serializable]
    public class BossBB 
    {
        public float jipaoLoadingTime = 2;
        public float jipaoDetectRange = 20;
        public float warnning_area_pre_show_time = 0.2f;
    }

    [Serializable]
    public class NpcBB {
        public float corpseDyingTime = 8f;
        public float corpseExistTime = 0.5f;
    }

    [Serializable]
    public class MecheBB 
    {
        public float jipaoLoadingTime = 2;
        public float jipaoDetectRange = 20;
    }

    [Serializable]
    public class HostageBB
    {
        public float flag_scale = 10.00f;
        public float enemy_active_offset = 8f;
    }

    /// <summary>
    /// Each begin value is below the end value at the same index (0.22/0.28, 0.48/0.56, 0.71/0.8).
    /// Read pairwise, they give three windows inside 0..1, so both arrays need the same length and
    /// order. minRange 15 and maxRange 35 bracket range 20.
    /// </summary>
    [Serializable]
    public class GaitanBB 
    {
        public float range = 20;
        public float[] beginPoints = new float[]{0.22f,0.48f,0.71f};
        public float[] endPoints = new float[]{0.28f,0.56f,0.8f};
        public float minRange = 15;
        public float maxRange = 35;
        public float maxAngle = 35;
    }

    /// <summary>
    /// damageForwardOffset has no initializer, so it is 0, while damageSidewardOffset is 3.
    /// </summary>
    [Serializable]
    public class WeijierBB
    {
        public float damageForwardOffset;
        public float damageFactor = 0.4f;
        public float damageSidewardOffset = 3;
        public float aliveTime = 5f;
    }

    /// <summary>
    /// normalizeTimeStart 0.35 comes before normalizeTimeEnd 0.7, a window that covers 35 percent
    /// of a 0..1 span.
    /// </summary>
    [Serializable]
    public class BossPushBB
    {
        public float keyEffectFactor = 0.67f;
        public float normalizeTimeStart = 0.35f;
        public float normalizeTimeEnd = 0.7f;
        public float pushAngle = 90;
    }

    /// <summary>
    /// callCount 2 sits below callCountMax 10, and callRangeMin 10 sits below callRangeMax 30. Keep
    /// each count or min at or below its max when editing.
    /// </summary>
    [Serializable]
    public class MengduBB {
        public int callId = 50001;
        public int callCount = 2;
        public int callCountMax = 10;
        public float callRangeMin = 10;
        public float callRangeMax = 30;
        public float damageFacter = 0.3f;
    }

    [Serializable]
    public class ShieldBB 
    {
        public float shield_broken_delay_show_percent= 0.08f;
        public float shield_broken_time_scale_rate =0.1f;
        public float shield_broken_scale_time =0.3f;
    }

    /// <summary>
    /// Switch-in runs at speed 2.5 and ends at normalized 0.95, while switch-out runs at speed 1
    /// and ends earlier, at 0.7.
    /// </summary>
    [Serializable]
    public class CharacterBB 
    {
        public float box_center = 10f;
        public float box_height = 16f;
        public float box_sloplimit = 60;
        public float box_stepoffset = 0.03f;
        public float switchin_speed = 2.5f;
        public float switchin_end_normalize = 0.95f;
        public float switchout_speed = 1f;
        public float switchout_end_normalize = 0.7f;
    }

    /// <summary>
    /// Bottle pickup values. If the sqrRadius fields are compared with squared distances, they
    /// match plain radii of 1.6 for 2.56, 0.5 for 0.25 and about 3.58 for energyBall_sqrRadius
    /// 12.799999. energyBall_apply_delay of 0 means no delay.
    /// </summary>
    [Serializable]
    public class BottleBB
    {
        public float energyBall_apply_delay = 0;
        public float pkBottle_sqrRadius = 2.56f;
        public float pkBottle_sqrRadius_flying = 0.25f;
        public float pkBottle_fly_height_percent = 0.4f;

        public float hpBottle_apply_delay = 0.8f;
        public float hpBottle_fly_delay = 10;

        public float mpBottle_apply_delay = 0.8f;
        public float mpBottle_fly_delay = 10;

        //能量心上开始显示误差高度
        public float energyBottle_float_height = 5;

        /// <summary>
        /// 能量心获取半径
        /// </summary>
        public float energyBottle_radius = 1;

        
        /// <summary>
        /// 能量心的停留时间
        /// </summary>
        public float energyBottle_stayTime = 10;

        /// <summary>
        /// 能量球追寻玩家的距离
        /// </summary>
        public float energyBall_sqrRadius = 12.799999f;
    }

    /// <summary>
    /// 伤害比例 角色属性
    /// 给骨骼使用
    /// </summary>
    [Serializable]
    public class DamagePerproty4Share
    {
        /// <summary>
        /// Each stat is stored in a Common.Security wrapper. The initializers and constructor
        /// assign plain int, float and long values, and the getters return plain types, which
        /// compiles only through implicit conversions that those wrapper types define.
        /// </summary>
        [SerializeField]
        private Common.Security.SecurityInt _level = 1;
        //物理攻击
        [SerializeField]
        private Common.Security.SecurityFloat _wuligongji = 0f;
        //能量攻击
        [SerializeField]
        private Common.Security.SecurityFloat _nenglianggongji = 0f;
        //物理防御
        [SerializeField]
        private Common.Security.SecurityFloat _wulifangyu = 0f;
        //能量防御
        [SerializeField]
        private Common.Security.SecurityFloat _nengliangfangyu = 0f;
        //物理穿透
        [SerializeField]
        private Common.Security.SecurityFloat _wulichuantou = 0f;
        //能量穿透
        [SerializeField]
        private Common.Security.SecurityFloat _nengliangchuantou = 0f;
        //暴击
        [SerializeField]
        private Common.Security.SecurityFloat _baoji = 0f;
        //暴击伤害
        [SerializeField]
        private Common.Security.SecurityFloat _baojishanghai = 0f;
        //暴击抵抗
        [SerializeField]
        private Common.Security.SecurityFloat _baojidikang = 0f;
        //爆伤减免
        [SerializeField]
        private Common.Security.SecurityFloat _baoshangjianmian = 0f;
        //战斗力
        [SerializeField]
        private Common.Security.SecurityLong _zhandouli = 0;

        /// <summary>
        /// P&P specific
        /// 伤害心跳特有方法
        /// </summary>
        /// <param name="levelParam">Level parameter.</param>
        /// <param name="wuligongjiParam">Wuligongji parameter.</param>
        /// <param name="nenglianggongjiParam">Nenglianggongji parameter.</param>
        /// <param name="wulifangyuParam">Wulifangyu parameter.</param>
        /// <param name="nengliangfangyuParam">Nengliangfangyu parameter.</param>
        /// <param name="wulichuantouParam">Wulichuantou parameter.</param>
        /// <param name="nengliangchuantouParam">Nengliangchuantou parameter.</param>
        /// <param name="baojiParam">Baoji parameter.</param>
        /// <param name="baojishanghaiParam">Baojishanghai parameter.</param>
        /// <param name="baojidikangParam">Baojidikang parameter.</param>
        /// <param name="baoshangjianmianParam">Baoshangjianmian parameter.</param>
        /// <param name="zhandouliParam">Zhandouli parameter.</param>
        public DamagePerproty4Share(int levelParam, float wuligongjiParam, float nenglianggongjiParam, float wulifangyuParam,
            float nengliangfangyuParam, float wulichuantouParam, float nengliangchuantouParam, float baojiParam,
            float baojishanghaiParam, float baojidikangParam, float baoshangjianmianParam, long zhandouliParam)
        {
            // Copies all twelve arguments into their wrappers. Declaring this constructor removes
            // the implicit parameterless one, so every instance built in code must supply every
            // stat.
            this._level = levelParam;
            this._wuligongji = wuligongjiParam;
            this._nenglianggongji = nenglianggongjiParam;
            this._wulifangyu = wulifangyuParam;
            this._nengliangfangyu = nengliangfangyuParam;
            this._wulichuantou = wulichuantouParam;
            this._nengliangchuantou = nengliangchuantouParam;
            this._baoji = baojiParam;
            this._baojishanghai = baojishanghaiParam;
            this._baojidikang = baojidikangParam;
            this._baoshangjianmian = baoshangjianmianParam;
            this._zhandouli = zhandouliParam;
        }

        //等级
        public int level {
            // This property and those below are read-only and unwrap their backing fields. Values
            // change only through the constructor or serialized data.
            get {
                return _level;
            }
        }   

        //物理攻击
        public float wuligongji {
            get {
                return _wuligongji;
            }
        }  

        //能量攻击
        public float nenglianggongji {
            get {
                return _nenglianggongji;
            }
        }  

        //物理防御
        public float wulifangyu {
            get {
                return _wulifangyu;
            }
        }  

        //能量防御
        public float nengliangfangyu {
            get {
                return _nengliangfangyu;
            }
        }  

        //物理穿透
        public float wulichuantou {
            get {
                return _wulichuantou;
            }
        }  

        //能量穿透
        public float nengliangchuantou {
            get {
                return _nengliangchuantou;
            }
        }  

        //暴击
        public float baoji {
            get {
                return _baoji;
            }
        }  

        //暴击伤害
        public float baojishanghai {
            get {
                return _baojishanghai;
            }
        }  

        //暴击抵抗
        public float baojidikang { 
            get {
                return _baojidikang;
            }
        }  

        //爆伤减免
        public float baoshangjianmian {
            get {
                return _baoshangjianmian;
            } 
        }  

        //战斗力
        public long zhandouli {
            get {
                return _zhandouli;
            }
        }  

        /// <summary>
        /// P&P specific
        /// prop取值为1-10
        /// prop = 1：wuligongji
        /// prop = 2：nenglianggongji
        /// prop = 3：wulifangyu
        /// prop = 4：nengliangfangyu
        /// prop = 5：wulichuantou
        /// prop = 6：nengliangchuantou
        /// prop = 7：baoji
        /// prop = 8：baojishanghai
        /// prop = 9：baojidikang
        /// prop = 10：baoshangjianmian
        /// </summary>
        /// <returns>long.</returns>
        /// <param name="prop">Property.</param>
        /// <param name="absValue">Value.</param>
        public long CalcStrengthen(int prop, float absValue, long wanfenbi) {
            // chn stays 0 when prop falls outside 1..10, so an unknown prop yields 0 after the
            // cast.
            float chn = 0;

            // prop picks one of the ten float stats. level and zhandouli have no case, so they
            // cannot be strengthened here. For the chosen stat, absValue is added first and the
            // sum goes to WanfenbiUtil.MultiplyByWanfenbiJiacheng with wanfenbi; for example, prop
            // 3 with wulifangyu 100 and absValue 20 passes 120.
            switch (prop) {
                case 1:
                    chn = net.telderix.common.util.WanfenbiUtil.MultiplyByWanfenbiJiacheng(this.wuligongji + absValue, wanfenbi);
                    break;
                case 2:
                    chn = net.telderix.common.util.WanfenbiUtil.MultiplyByWanfenbiJiacheng(this.nenglianggongji + absValue, wanfenbi);
                    break;
                case 3:
                    chn = net.telderix.common.util.WanfenbiUtil.MultiplyByWanfenbiJiacheng(this.wulifangyu + absValue, wanfenbi);
                    break;
                case 4:
                    chn = net.telderix.common.util.WanfenbiUtil.MultiplyByWanfenbiJiacheng(this.nengliangfangyu + absValue, wanfenbi);
                    break;
                case 5:
                    chn = net.telderix.common.util.WanfenbiUtil.MultiplyByWanfenbiJiacheng(this.wulichuantou + absValue, wanfenbi);
                    break;
                case 6:
                    chn = net.telderix.common.util.WanfenbiUtil.MultiplyByWanfenbiJiacheng(this.nengliangchuantou + absValue, wanfenbi);
                    break;
                case 7:
                    chn = net.telderix.common.util.WanfenbiUtil.MultiplyByWanfenbiJiacheng(this.baoji + absValue, wanfenbi);
                    break;
                case 8:
                    chn = net.telderix.common.util.WanfenbiUtil.MultiplyByWanfenbiJiacheng(this.baojishanghai + absValue, wanfenbi);
                    break;
                case 9:
                    chn = net.telderix.common.util.WanfenbiUtil.MultiplyByWanfenbiJiacheng(this.baojidikang + absValue, wanfenbi);
                    break;
                case 10:
                    chn = net.telderix.common.util.WanfenbiUtil.MultiplyByWanfenbiJiacheng(this.baoshangjianmian + absValue, wanfenbi);
                    break;
                // An unmatched prop only logs, and only when BLDebug error logging is enabled. The
                // method then returns 0 rather than throwing.
                default:
                    if( BLDebug.isLogErrorEnabled ) { BLDebug.LogError("不应该走到这里，肯定有参数填错了| prop=" + prop); }
                    break;
            }

            // The cast to long drops the fraction toward zero, so 150.9 becomes 150 and 0.7
            // becomes 0. A small stat such as a rate below 1 can therefore come out as 0.
            return (long)chn; 
        }

        /// <summary>
        /// Formats the backing fields rather than the properties, so each value appears as its
        /// wrapper type's own ToString text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[DamagePerproty4Share: _level={0}, _wuligongji={1}, _nenglianggongji={2}, _wulifangyu={3}, _nengliangfangyu={4}, _wulichuantou={5}, _nengliangchuantou={6}, _baoji={7}, _baojishanghai={8}, _baojidikang={9}, _baoshangjianmian={10}, _zhandouli={11}]", _level, _wuligongji, _nenglianggongji, _wulifangyu, _nengliangfangyu, _wulichuantou, _nengliangchuantou, _baoji, _baojishanghai, _baojidikang, _baoshangjianmian, _zhandouli);
        }
    }

    // 技能数据
    public class SkillData4Share
    {
        public int Id;
    }

    /// <summary>
    /// P&P specific
    /// 初始化角色属性：该角色各种属性包括其装备属性进行相加后的总和属性
    /// </summary>
    public class RoleData4Share
    {
    }

    /// <summary>
    /// P&P specific
    /// </summary>
    public class Data4Share
    {
        /// <summary>
        /// These caches are keyed by skill id and role name. Entries are added only after a lookup
        /// misses and the build returns non-null, and nothing in this class removes them.
        /// </summary>
        private Dictionary<int, SkillData4Share> skillData4ShareDict = new Dictionary<int, SkillData4Share>();
        private Dictionary<string, RoleData4Share> roleData4ShareDict = new Dictionary<string, RoleData4Share>();
        private Dictionary<int, DamagePerproty4Share> damagePerproty4ShareDict = new Dictionary<int, DamagePerproty4Share>();

        public Data4Share()
        {
        }

        /// <summary>
        /// Returns the cached entry when there is one. Otherwise it builds one with InitSkillData,
        /// caches it if non-null, and logs if null, so a null result is not cached and the build
        /// runs again on the next call.
        /// </summary>
        public SkillData4Share GetSkillData4Share(int skillId)
        {
            SkillData4Share d = null;
            if (this.skillData4ShareDict.TryGetValue(skillId, out d))
            {
                return d;
            }
            d = this.InitSkillData(skillId);
            if (d != null)
            {
                // This Add follows a failed TryGetValue on the same key within the same call, so
                // the key is new at this point.
                this.skillData4ShareDict.Add(skillId, d);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError(skillId + "|拿不到角色数据");
            }

            return d;
        }

        /// <summary>
        /// Builds the object that GetSkillData4Share caches for skillId.
        /// </summary>
        private SkillData4Share InitSkillData(int skillId) {
            SkillData4Share d = new SkillData4Share();
            net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillSkillinfo4Proto tblskillSkillinfo4Proto = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillSkillinfo4ProtoArrayCsvHelper.GetById(skillId);

            return d;
        }

        /// <summary>
        /// Works like GetSkillData4Share but is keyed by name. A null roleName makes TryGetValue
        /// throw ArgumentNullException, and names match case-sensitively under the default string
        /// comparer.
        /// </summary>
        public RoleData4Share GetRoleData4Share(string roleName)
        {
            RoleData4Share d = null;
            if (this.roleData4ShareDict.TryGetValue(roleName, out d))
            {
                return d;
            }
            d = this.InitRoleData(roleName);
            if (d != null) {
                this.roleData4ShareDict.Add(roleName, d);
            } else {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError(roleName + "|拿不到角色数据");
            }

            return d;
        }

        /// <summary>
        /// Returns a new RoleData4Share on every call. The cache in GetRoleData4Share keeps the
        /// first one made for each name.
        /// </summary>
        private RoleData4Share InitRoleData(string roleName) {
            return new RoleData4Share();
        }

    }

    /// <summary>
    /// Input flags grouped by action. Each *Called bool goes with the payload fields that follow
    /// it, such as playSkillCalled with skillId and play_skill_time, while playerActiveCalled,
    /// jipaoCalled and escapedCalled carry no payload.
    /// </summary>
    public class InputFlag
    {
        //移动
        public bool moveCalled;
        /// <summary>
        /// One direction is stored as three separate components, so readers must take them
        /// together, as in new Vector3(move_forward_x, move_forward_y, move_forward_z).
        /// </summary>
        public float move_forward_x;
        public float move_forward_y;
        public float move_forward_z;

        //停止移动
        public bool stopMoveCalled;

        //使用技能
        public bool playSkillCalled;
        public int skillId;
        public float play_skill_time;

        //切换机甲
        public bool switchMechaCalled;
        /// <summary>
        /// newId and oldId both default to 0, so a 0 here cannot be told apart from a field that
        /// was never set.
        /// </summary>
        public int newId;
        public int oldId;

        //激活主角
        public bool playerActiveCalled;

        //机甲召唤
        public bool jipaoCalled;

        //解除机甲
        public bool escapedCalled;
    }

    //批次数据储存（与关卡 1：N 的关系）
    public class ChapterGameData
    {


        /// <summary>
        /// P&P specific
        /// CharacterBatch 批次数据
        /// </summary>
        public CharacterBatch[] batches = new CharacterBatch[0];
        /// <summary>
        /// P&P specific
        /// 进出图系统
        /// </summary>
        public PKObject[] pkObjects = new PKObject[0];

    }

    /// <summary>
    /// P&P specific
    /// </summary>
    public class CharacterBatch
    {
        /// <summary>
        /// batch and triggerType are ints. nParam, tParam and otherParam are unparsed strings that
        /// default to null, so their format depends on the code that writes and reads them.
        /// </summary>
        public int batch;
        public int triggerType;
        public string nParam;
        public string tParam;
        public string otherParam;
        /// <summary>
        /// This array is null until assigned, unlike the arrays in ChapterGameData, which start
        /// empty.
        /// </summary>
        public CharacterData[] characterDatas;
    }

    /// <summary>
    /// P&P specific
    /// </summary>
    public class CharacterData
    {
        public int id;

        /// <summary>
        /// Starts as string.Empty, while the six coordinate strings below start as null.
        /// </summary>
        public string idkey = string.Empty;

        /// <summary>
        /// The p and e components are strings that default to null. They need a null check and
        /// parsing before use as numbers.
        /// </summary>
        public string px;
        public string py;
        public string pz;
        public string ex;
        public string ey;
        public string ez;

    }

    /// <summary>
    /// [Serializable], unlike CharacterBatch and CharacterData, so Unity can store PKObject values
    /// directly. Its arrays start empty rather than null.
    /// </summary>
    [Serializable]
    public class PKObject
    {
        /// <summary>
        /// 进出图类型
        /// </summary>
        public int id;
        public int type;
        public int[] intParams = new int[0];
        public string[] stringParams = new string[0];


        public bool spaceRandom;
        public string goodsModel = string.Empty;//掉落模型
        public string px = "0";
        public string py = "0";
        public string pz = "0";
        
        /// <summary>
        /// fz defaults to "1" while fx and fy default to "0", so an unedited object parses to the
        /// unit vector (0, 0, 1). Position strings default to "0" on all three axes.
        /// </summary>
        public string fx = "0";
        public string fy = "0";
        public string fz = "1";

        public override string ToString()
        {
            // The arrays go through StringUtil.ToString because an array's own ToString returns
            // only its type name, not its elements.
            return string.Format("[PKObject: id={0}, type={1}, intParams={2}, stringParams={3}, spaceRandom={4}, goodsModel={5}, px={6}, py={7}, pz={8}, fx={9}, fy={10}, fz={11}]", id, type, net.telderix.utils.StringUtil.ToString(intParams), net.telderix.utils.StringUtil.ToString(stringParams), spaceRandom, goodsModel, px, py, pz, fx, fy, fz);
        }

    }

    /// <summary>
    /// P&P specific
    /// </summary>
    public class RoleCoefficient
    {
        /// <summary>
        /// Holds the last main role seen. It starts null, so the first OnUpdate that finds a
        /// non-null main role triggers a refresh.
        /// </summary>
        public Role role;
        public void OnUpdate()
        {
            // Queries the current main role from the PkLogicManager instance on every call.
            Role tmpMainRole = PkLogicManager.GetInstance().GetCrtRoleCollection().GetMainRole();
            // The refresh runs only on a change, so repeated calls with the same main role do
            // nothing. role is updated before RefreshAllRoleCoefficient, so the stored role and
            // the argument are the same, which is null if the main role becomes null.
            if (tmpMainRole != role)
            {
                role = tmpMainRole;
                LogicUtils.RefreshAllRoleCoefficient(role);
            }
        }
    }

}
