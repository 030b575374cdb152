using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using System;
using System.Collections.Generic;
using Micro;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 数据配方
    /// </summary>
    public class ConfigData
    {

        /// <summary>
        /// 游戏设置
        /// </summary>
        public GameBB gameSet = new GameBB();

        /// <summary>
        /// 相机设置
        /// </summary>
        public CameraBB cameraSet = new CameraBB();

        /// <summary>
        /// UI设置
        /// </summary>
        public UIBB uiSet = new UIBB();

        /// <summary>
        /// trigger设置
        /// </summary>
        public TriggerBB triggerSet = new TriggerBB();

        /// <summary>
        /// ai设置
        /// </summary>
        public AiBB aiSet = new AiBB();

        /// <summary>
        /// 玩家设置
        /// </summary>
        public PlayerBB playerSet = new PlayerBB();

        /// <summary>
        /// 坐骑设置
        /// </summary>
        public ForwarderBB forwarderSet = new ForwarderBB();
        public DukePowerBB dukePowerSet = new DukePowerBB();
        public BossBB bossBB = new BossBB();
        public NpcBB npcSet = new NpcBB();
        public MecheBB mecheSet = new MecheBB();
        public HostageBB hostageSet = new HostageBB();
        public GaitanBB gaitanSet = new GaitanBB();
        public WeijierBB weijierSet = new WeijierBB();
        public BossPushBB tufuSet = new BossPushBB();
        public BossPushBB xiuluoSet = new BossPushBB();
        public MengduBB mengduSet = new MengduBB();
        public CharacterBB characterSet = new CharacterBB();
        public BottleBB bottleSet = new BottleBB(); //药品体系设置
        public ShieldBB shieldSet = new ShieldBB();


        public ConfigData()
        {
            // Both temporaries are reused by every lookup below. Each TryGetValue call overwrites
            // them, so a value from one key never carries over into the next.
            float value = 0;
            List<float> valueArr = null;

            // One try block covers both tables, so an exception on any key stops every later key
            // from loading; those fields keep the defaults set by their own initializers, and the
            // error is only logged.
            try
            {
                // AI-side tuning comes from the AI global table. When a key is missing,
                // TryGetValue returns false and the field keeps its initializer default.
                List<TaiGobalcfg4Proto> aiTable = TaiGobalcfg4ProtoArrayCsvHelper.GetList();
                // Each line assigns only on success. A missing key leaves the default in place and
                // logs the key name, and loading continues with the next line.
                if (TryGetValue("pathing_target_judge", aiTable, out value)) { aiSet.pathing_target_judge = value; }
                // The (int) cast truncates toward zero, so a table value of 2.9 becomes 2 and -1.5
                // becomes -1.
                if (TryGetValue("pathing_interval", aiTable, out value)) { aiSet.pathing_interval = (int)value; }
                if (TryGetValue("pathing_modify_distance_condition", aiTable, out value)) { aiSet.pathing_modify_distance_condition = value; }
                if (TryGetValue("pathing_modify_corridor_define", aiTable, out value)) { aiSet.pathing_modify_corridor_define = value; }
                if (TryGetValue("pathing_modify_corridor_border", aiTable, out value)) { aiSet.pathing_modify_corridor_border = value; }
                if (TryGetValue("boss_move_delay", aiTable, out value)) { aiSet.boss_move_delay = value; }
                if (TryGetValue("boss_view", aiTable, out value)) { aiSet.boss_view = value; }
                if (TryGetValue("npc_rest_judge_distance", aiTable, out value)) { aiSet.npc_rest_judge_distance = value; }
                if (TryGetValue("npc_rest_delay", aiTable, out value)) { aiSet.npc_rest_delay = value; }
                if (TryGetValue("npc_rest_random", aiTable, out value)) { aiSet.npc_rest_random = value; }
                if (TryGetValue("npc_rest_duration_min", aiTable, out value)) { aiSet.npc_rest_duration_min = value; }
                if (TryGetValue("npc_obstacle_refresh_time", aiTable, out value)) { aiSet.npc_obstacle_refresh_time = value; }
                if (TryGetValue("npc_obstacle_offset", aiTable, out value)) { aiSet.npc_obstacle_offset = value; }
                if (TryGetValue("npc_obstacle_right", aiTable, out value)) { aiSet.npc_obstacle_right = value; }
                if (TryGetValue("npc_obstacle_forward", aiTable, out value)) { aiSet.npc_obstacle_forward = value; }
                if (TryGetValue("npc_attack_range_sacle", aiTable, out value)) { aiSet.npc_attack_range_sacle = value; }
                if (TryGetValue("patrol_duration", aiTable, out value)) { aiSet.patrol_duration = value; }
                if (TryGetValue("patrol_random", aiTable, out value)) { aiSet.patrol_random = (int)value; }
                if (TryGetValue("patrol_count_max", aiTable, out value)) { aiSet.patrol_count_max = (int)value; }
                if (TryGetValue("fear_time_interval", aiTable, out value)) { aiSet.fear_time_interval = value; }
                if (TryGetValue("fear_random_min", aiTable, out value)) { aiSet.fear_random_min = value; }
                if (TryGetValue("fear_random_max", aiTable, out value)) { aiSet.fear_random_max = value; }
                if (TryGetValue("player_desire_point_forward_factor", aiTable, out value)) { aiSet.player_desire_point_forward_factor = value; }
                if (TryGetValue("player_first_attack_random", aiTable, out value)) { aiSet.player_first_attack_random = value; }
                if (TryGetValue("player_attack_random", aiTable, out value)) { aiSet.player_attack_random = value; }
                if (TryGetValue("player_last_attack_random", aiTable, out value)) { aiSet.player_last_attack_random = value; }
                if (TryGetValue("player_attack_range_scale", aiTable, out value)) { aiSet.player_attack_range_scale = value; }
                if (TryGetValue("player_skill_range_scale", aiTable, out value)) { aiSet.player_skill_range_scale = value; }
                if (TryGetValue("player_skill_cd_offset", aiTable, out value)) { aiSet.player_skill_cd_offset = value; }

                // Everything below this point reads from the fight global table. Groups are filled
                // in table-key order, not in the order of the fields.
                List<TblfightGobalcfg4Proto> gobalTable = TblfightGobalcfg4ProtoArrayCsvHelper.GetList();
                if (TryGetValue("maxRoleCountInSceneWhenTriNext", gobalTable, out value)) { gameSet.maxRoleCountInSceneWhenTriNext = (int)value; }
                if (TryGetValue("slowTime_win", gobalTable, out value)) { gameSet.slowTime_win = value; }
                if (TryGetValue("slowRatio_win", gobalTable, out value)) { gameSet.slowRatio_win = value; }
                if (TryGetValue("ghost_appear_delay", gobalTable, out value)) { gameSet.ghost_appear_delay = value; }
                if (TryGetValue("team_timeout_maxtime", gobalTable, out value)) { gameSet.team_timeout_maxtime = value; }
                if (TryGetValue("shouji_effect_number_limit", gobalTable, out value)) { gameSet.shouji_effect_number_limit = (int)value; }
                // A list key holds several numbers in one row. If the key is missing, the list
                // overload returns an empty list rather than null.
                if (TryGetValue("ghost_skin_color", gobalTable, out valueArr))
                {
                    // At least four numbers are needed, read in order as r, g, b, a, and anything
                    // after the fourth is ignored. Each number is a byte channel, so [255, 128, 0,
                    // 255] gives opaque orange. With fewer than four numbers, ghost_skin_color
                    // keeps its default and an error is logged.
                    if (valueArr.Count >= 4)
                    {
                        Color32 col = Color.white;
                        col.r = (byte)valueArr[0];
                        col.g = (byte)valueArr[1];
                        col.b = (byte)valueArr[2];
                        col.a = (byte)valueArr[3];
                        gameSet.ghost_skin_color = col;
                    }
                    else if (BLDebug.isLogErrorEnabled) { BLDebug.LogError("表格颜色值ghost_skin_color长度不一样"); }
                }
                if (TryGetValue("bottleGuider_boss_scale", gobalTable, out value)) { gameSet.bottleGuider_boss_scale = value; }
                if (TryGetValue("bottleGuider_mecha_scale", gobalTable, out value)) { gameSet.bottleGuider_mecha_scale = value; }
                // The list is assigned as is, so gameSet holds the same List instance that the
                // table row returned, not a copy.
                List<float> kediejiadebeidongjinengluoji = null;
                {
                    if (TryGetValue("kediejiadebeidongjinengluoji", gobalTable, out kediejiadebeidongjinengluoji))
                    {
                        gameSet.kediejiadebeidongjinengluoji = kediejiadebeidongjinengluoji;
                    }
                }
                // Keys and values are read as two parallel lists of the same table. Each float is
                // truncated to int, so [1.0, 2.7] becomes [1, 2].
                if (TryGetValue("zhuizhen_celue_keys", gobalTable, out valueArr))
                {
                    List<float> floatKeys = valueArr;
                    // The array is sized from the list, so every index is filled from the list.
                    int[] intKeys = new int[floatKeys.Count];
                    for (int i = 0; i < intKeys.Length; i++)
                    {
                        if (i < floatKeys.Count)
                        {
                            intKeys[i] = (int)floatKeys[i];
                        }
                        else if (BLDebug.isLogErrorEnabled) { BLDebug.LogError("zhuizhen_celue_keys|celueKeys length not equal intKeys| 表格没同步"); }
                    }
                    gameSet.zhuizhen_celue_keys = intKeys;
                }
                // Same conversion as the keys above. The two lists are loaded independently, so
                // they can end up with different lengths.
                if (TryGetValue("zhuizhen_celue_values", gobalTable, out valueArr))
                {
                    List<float> floatValues = valueArr;
                    int[] intValues = new int[floatValues.Count];
                    for (int i = 0; i < intValues.Length; i++)
                    {
                        if (i < floatValues.Count)
                        {
                            intValues[i] = (int)floatValues[i];
                        }
                        else if (BLDebug.isLogErrorEnabled) { BLDebug.LogError("zhuizhen_celue_values|celueValues length not equal intKeys| 表格没同步"); }

                    }
                    gameSet.zhuizhen_celue_values = intValues;
                }
                if (TryGetValue("max_shadow_count", gobalTable, out value)) { gameSet.max_shadow_count = (int)value; }
                if (TryGetValue("size_shadow_radius", gobalTable, out value)) { gameSet.size_shadow_radius = value; }
                if (TryGetValue("size_shadow_scale", gobalTable, out value)) { gameSet.size_shadow_scale = value; }
                if (TryGetValue("size_shadow_min", gobalTable, out value)) { gameSet.size_shadow_min = value; }
                if (TryGetValue("crystal_body_radius", gobalTable, out value)) { gameSet.crystal_body_radius = value; }
                if (TryGetValue("defualt_body_radius", gobalTable, out value)) { gameSet.defualt_body_radius = value; }
                if (TryGetValue("warnarea_boss_cycle", gobalTable, out value)) { gameSet.warnarea_boss_cycle = value; }
                if (TryGetValue("warnarea_boss_speed", gobalTable, out value)) { gameSet.warnarea_boss_speed = value; }
                if (TryGetValue("warnarea_trap_cycle", gobalTable, out value)) { gameSet.warnarea_trap_cycle = value; }
                if (TryGetValue("warnarea_trap_speed", gobalTable, out value)) { gameSet.warnarea_trap_speed = value; }
                if (TryGetValue("minSpawner_count", gobalTable, out value)) { gameSet.minSpawner_count = (int)value; }
                if (TryGetValue("comboHit_time_interval", gobalTable, out value)) { gameSet.comboHit_time_interval = value; }
                if (TryGetValue("energy_initValue_4_xingjizhengba", gobalTable, out value)) { gameSet.energy_initValue_4_xingjizhengba = value; }

                if (TryGetValue("boos_bar_refresh_interval", gobalTable, out value)) { uiSet.boos_bar_refresh_interval = value; }
                if (TryGetValue("boos_bar_refresh_duration", gobalTable, out value)) { uiSet.boos_bar_refresh_duration = value; }
                if (TryGetValue("broken_delay", gobalTable, out value)) { uiSet.broken_delay = value; }
                if (TryGetValue("broken_disable_delay", gobalTable, out value)) { uiSet.broken_disable_delay = value; }
                if (TryGetValue("broken_hide_delay", gobalTable, out value)) { uiSet.broken_hide_delay = value; }
                if (TryGetValue("broken_shake_time", gobalTable, out value)) { uiSet.broken_shake_time = value; }
                if (TryGetValue("broken_shake_range", gobalTable, out value)) { uiSet.broken_shake_range = value; }
                if (TryGetValue("broken_shanbai_alpha", gobalTable, out value)) { uiSet.broken_shanbai_alpha = value; }
                if (TryGetValue("broken_shanbai_middle_step", gobalTable, out value)) { uiSet.broken_shanbai_middle_step = value; }
                if (TryGetValue("broken_shanbai_duration_step", gobalTable, out value)) { uiSet.broken_shanbai_duration_step = value; }
                if (TryGetValue("deadwarn_minPeriod", gobalTable, out value)) { uiSet.deadwarn_minPeriod = value; }
                if (TryGetValue("deadwarn_maxPeriod", gobalTable, out value)) { uiSet.deadwarn_maxPeriod = value; }
                if (TryGetValue("deadwarn_warnLine", gobalTable, out value)) { uiSet.deadwarn_warnLine = value; }

                if (TryGetValue("adjust_tigger_elevator_scale", gobalTable, out value)) { triggerSet.adjust_tigger_elevator_scale = value; }
                if (TryGetValue("adjust_tigger_closeDoor_forward", gobalTable, out value)) { triggerSet.adjust_tigger_closeDoor_forward = value; }
                if (TryGetValue("adjust_tigger_closeDoor_scale", gobalTable, out value)) { triggerSet.adjust_tigger_closeDoor_scale = value; }
                if (TryGetValue("adjust_tigger_openDoor_scaleX", gobalTable, out value)) { triggerSet.adjust_tigger_openDoor_scaleX = value; }
                if (TryGetValue("adjust_tigger_openDoor_scaleZ", gobalTable, out value)) { triggerSet.adjust_tigger_openDoor_scaleZ = value; }
                if (TryGetValue("move_door_offset", gobalTable, out value)) { triggerSet.move_door_offset = value; }
                if (TryGetValue("move_door_duration", gobalTable, out value)) { triggerSet.move_door_duration = value; }

                if (TryGetValue("playerSwitchCD", gobalTable, out value)) { playerSet.playerSwitchCD = value; }
                if (TryGetValue("playerSwitchOffset", gobalTable, out value)) { playerSet.playerSwitchOffset = value; }
                if (TryGetValue("playerSwitchAniSpeed", gobalTable, out value)) { playerSet.playerSwitchAniSpeed = value; }
                if (TryGetValue("qieru_callback_normalizedTime", gobalTable, out value)) { playerSet.qieru_callback_normalizedTime = value; }
                if (TryGetValue("qiechu_callback_normalizedTime", gobalTable, out value)) { playerSet.qiechu_callback_normalizedTime = value; }
                if (TryGetValue("dead_callback_normalizedTime", gobalTable, out value)) { playerSet.dead_callback_normalizedTime = value; }

                // Rotation speeds for the boss and the mecha are kept separately for the running
                // state and the skill state.
                if (TryGetValue("bossRotateSpeed_Run", gobalTable, out value)) { forwarderSet.bossRotateSpeed_Run = value; }
                if (TryGetValue("bossRotateSpeed_Skill", gobalTable, out value)) { forwarderSet.bossRotateSpeed_Skill = value; }
                if (TryGetValue("mechaRotateSpeed_Run", gobalTable, out value)) { forwarderSet.mechaRotateSpeed_Run = value; }
                if (TryGetValue("mechaRotateSpeed_Skill", gobalTable, out value)) { forwarderSet.mechaRotateSpeed_Skill = value; }
                // The table key is rotate_precision, but it fills the field named precision.
                if (TryGetValue("rotate_precision", gobalTable, out value)) { forwarderSet.precision = value; }
                // These normalized times are animation-progress points, so they are expected to
                // fall in 0..1.
                if (TryGetValue("npc_key_normalizeTime", gobalTable, out value)) { dukePowerSet.npc_key_normalizeTime = value; }
                if (TryGetValue("npc_replay_normalizeTime", gobalTable, out value)) { dukePowerSet.npc_replay_normalizeTime = value; }
                if (TryGetValue("mecha_key_normalizeTime", gobalTable, out value)) { dukePowerSet.mecha_key_normalizeTime = value; }
                if (TryGetValue("mecha_replay_normalizeTime", gobalTable, out value)) { dukePowerSet.mecha_replay_normalizeTime = value; }

                // The boss keys carry the 4Boss suffix. The mecha group below reads the unsuffixed
                // jipao keys into its own fields.
                if (TryGetValue("jipaoLoadingTime4Boss", gobalTable, out value)) { bossBB.jipaoLoadingTime = value; }
                if (TryGetValue("jipaoDetectRange4Boss", gobalTable, out value)) { bossBB.jipaoDetectRange = value; }
                if (TryGetValue("warnning_area_pre_show_time", gobalTable, out value)) { bossBB.warnning_area_pre_show_time = value; }

                if (TryGetValue("corpseDyingTime", gobalTable, out value)) { npcSet.corpseDyingTime = value; }
                if (TryGetValue("corpseExistTime", gobalTable, out value)) { npcSet.corpseExistTime = value; }

                if (TryGetValue("jipaoLoadingTime", gobalTable, out value)) { mecheSet.jipaoLoadingTime = value; }
                if (TryGetValue("jipaoDetectRange", gobalTable, out value)) { mecheSet.jipaoDetectRange = value; }

                // The table keys differ from the field names: hostage_flag_scale fills flag_scale,
                // and enemy_active_offset_4_hostage fills enemy_active_offset.
                if (TryGetValue("hostage_flag_scale", gobalTable, out value)) { hostageSet.flag_scale = value; }
                if (TryGetValue("enemy_active_offset_4_hostage", gobalTable, out value)) { hostageSet.enemy_active_offset = value; }

                if (TryGetValue("gaitan_big_skill_range", gobalTable, out value)) { gaitanSet.range = value; }
                // ToArray copies the list into a new array, so gaitanSet does not share storage
                // with the table row. A missing key yields an empty array.
                if (TryGetValue("gaitan_big_skill_beginPoints", gobalTable, out valueArr)) { gaitanSet.beginPoints = valueArr.ToArray(); }
                if (TryGetValue("gaitan_big_skill_endPoints", gobalTable, out valueArr)) { gaitanSet.endPoints = valueArr.ToArray(); }
                if (TryGetValue("gaitan_big_skill_minRange", gobalTable, out value)) { gaitanSet.minRange = value; }
                if (TryGetValue("gaitan_big_skill_maxRange", gobalTable, out value)) { gaitanSet.maxRange = value; }
                if (TryGetValue("gaitan_big_skill_maxAngle", gobalTable, out value)) { gaitanSet.maxAngle = value; }

                if (TryGetValue("weijier_big_skill_damageFactor", gobalTable, out value)) { weijierSet.damageFactor = value; }
                if (TryGetValue("weijier_big_skill_damageSidewardOffset", gobalTable, out value)) { weijierSet.damageSidewardOffset = value; }
                if (TryGetValue("weijier_big_skill_damageForwardOffset", gobalTable, out value)) { weijierSet.damageForwardOffset = value; }
                if (TryGetValue("weijier_big_skill_aliveTime", gobalTable, out value)) { weijierSet.aliveTime = value; }

                // Tufu and Xiuluo share the BossPushBB type but are separate instances. Each one
                // reads its own suffixed keys.
                if (TryGetValue("bossPush_keyEffectFactor4Tufu", gobalTable, out value)) { tufuSet.keyEffectFactor = value; }
                if (TryGetValue("bossPush_normalizeTimeStart4Tufu", gobalTable, out value)) { tufuSet.normalizeTimeStart = value; }
                if (TryGetValue("bossPush_normalizeTimeEnd4Tufu", gobalTable, out value)) { tufuSet.normalizeTimeEnd = value; }
                if (TryGetValue("bossPush_pushAngle4Tufu", gobalTable, out value)) { tufuSet.pushAngle = value; }

                if (TryGetValue("bossPush_keyEffectFactor4Xiuluo", gobalTable, out value)) { xiuluoSet.keyEffectFactor = value; }
                if (TryGetValue("bossPush_normalizeTimeStart4Xiuluo", gobalTable, out value)) { xiuluoSet.normalizeTimeStart = value; }
                if (TryGetValue("bossPush_normalizeTimeEnd4Xiuluo", gobalTable, out value)) { xiuluoSet.normalizeTimeEnd = value; }
                if (TryGetValue("bossPush_pushAngle4Xiuluo", gobalTable, out value)) { xiuluoSet.pushAngle = value; }

                // These three are whole counts or ids, so they are truncated to int. The range and
                // damage values stay float.
                if (TryGetValue("mengdu_skill_callId", gobalTable, out value)) { mengduSet.callId = (int)value; }
                if (TryGetValue("mengdu_skill_callCount", gobalTable, out value)) { mengduSet.callCount = (int)value; }
                if (TryGetValue("mengdu_skill_callCountMax", gobalTable, out value)) { mengduSet.callCountMax = (int)value; }
                if (TryGetValue("mengdu_skill_callRangeMin", gobalTable, out value)) { mengduSet.callRangeMin = value; }
                if (TryGetValue("mengdu_skill_callRangeMax", gobalTable, out value)) { mengduSet.callRangeMax = value; }
                if (TryGetValue("mengdu_skill_damageFacter", gobalTable, out value)) { mengduSet.damageFacter = value; }
                // The box values go to characterSet, except box_groundInterval, which is stored on
                // gameSet as groundInterval.
                if (TryGetValue("box_center", gobalTable, out value)) { characterSet.box_center = value; }
                if (TryGetValue("box_height", gobalTable, out value)) { characterSet.box_height = value; }
                if (TryGetValue("box_sloplimit", gobalTable, out value)) { characterSet.box_sloplimit = value; }
                if (TryGetValue("box_stepoffset", gobalTable, out value)) { characterSet.box_stepoffset = value; }
                if (TryGetValue("box_groundInterval", gobalTable, out value)) { gameSet.groundInterval = value; }
                //药品体系配置
                if (TryGetValue("pkBottle_sqrRadius", gobalTable, out value)) { bottleSet.pkBottle_sqrRadius = value; }
                // As the key names say, these are squared radii. A 2-unit pickup radius is entered
                // as 4, which lets distances be compared without a square root.
                if (TryGetValue("pkBottle_sqrRadius_flying", gobalTable, out value)) { bottleSet.pkBottle_sqrRadius_flying = value; }
                if (TryGetValue("pkBottle_fly_height_percent", gobalTable, out value)) { bottleSet.pkBottle_fly_height_percent = value; }
                if (TryGetValue("hpBottle_apply_delay", gobalTable, out value)) { bottleSet.hpBottle_apply_delay = value; }
                if (TryGetValue("hpBottle_fly_delay", gobalTable, out value)) { bottleSet.hpBottle_fly_delay = value; }
                if (TryGetValue("mpBottle_apply_delay", gobalTable, out value)) { bottleSet.mpBottle_apply_delay = value; }
                if (TryGetValue("mpBottle_fly_delay", gobalTable, out value)) { bottleSet.mpBottle_fly_delay = value; }
                if (TryGetValue("energyBottle_float_height", gobalTable, out value)) { bottleSet.energyBottle_float_height = value; }
                if (TryGetValue("energyBottle_radius", gobalTable, out value)) { bottleSet.energyBottle_radius = value; }
                if (TryGetValue("energyBottle_stayTime", gobalTable, out value)) { bottleSet.energyBottle_stayTime = value; }
                if (TryGetValue("energyBall_sqrRadius", gobalTable, out value)) { bottleSet.energyBall_sqrRadius = value; }
                if (TryGetValue("energyBall_apply_delay", gobalTable, out value)) { bottleSet.energyBall_apply_delay = value; }
                //护盾后没有破掉，需要延迟显示数字。
                if (TryGetValue("shield_broken_delay_show_percent", gobalTable, out value)) { shieldSet.shield_broken_delay_show_percent = value; }
                //护盾破碎导致的慢动作时的播放倍数
                if (TryGetValue("shield_broken_time_scale_rate", gobalTable, out value)) { shieldSet.shield_broken_time_scale_rate = value; }
                //护盾破碎导致的慢动作时的时间 真实世界
                if (TryGetValue("shield_broken_scale_time", gobalTable, out value)) { shieldSet.shield_broken_scale_time = value; }
                // 相机配置
                if (TryGetValue("camera_standard_distance", gobalTable, out value)) { cameraSet.camera_standard_distance = value; }
                // The min and max distances are read independently. Nothing here checks that min
                // is no greater than max, or that the standard distance lies between them.
                if (TryGetValue("camera_standard_min_distance", gobalTable, out value)) { cameraSet.camera_standard_min_distance = value; }
                if (TryGetValue("camera_standard_max_distance", gobalTable, out value)) { cameraSet.camera_standard_max_distance = value; }
                if (TryGetValue("camera_standard_x_angle", gobalTable, out value)) { cameraSet.camera_standard_x_angle = value; }
                if (TryGetValue("camera_standard_y_angle", gobalTable, out value)) { cameraSet.camera_standard_y_angle = value; }
                if (TryGetValue("camera_standard_offset", gobalTable, out value)) { cameraSet.camera_standard_offset = value; }

                if (TryGetValue("camera_follow_delay_time_factor", gobalTable, out value)) { cameraSet.camera_follow_delay_time_factor = value; }
                if (TryGetValue("camera_defollow_delay_time_factor", gobalTable, out value)) { cameraSet.camera_defollow_delay_time_factor = value; }
                if (TryGetValue("camera_idling_smooth_time", gobalTable, out value)) { cameraSet.camera_idling_smooth_time = value; }
                if (TryGetValue("camera_walking_smooth_time", gobalTable, out value)) { cameraSet.camera_walking_smooth_time = value; }
                if (TryGetValue("camera_skilling_smooth_time", gobalTable, out value)) { cameraSet.camera_skilling_smooth_time = value; }
                if (TryGetValue("camera_skilled_smooth_time", gobalTable, out value)) { cameraSet.camera_skilled_smooth_time = value; }
                if (TryGetValue("camera_y_angle_max_speed", gobalTable, out value)) { cameraSet.camera_y_angle_max_speed = value; }

                if (TryGetValue("camera_angle_modify_range_x", gobalTable, out value)) { cameraSet.camera_angle_modify_range_x = value; }
                if (TryGetValue("camera_angle_modify_range_y", gobalTable, out value)) { cameraSet.camera_angle_modify_range_y = value; }
                if (TryGetValue("camera_rotate_factor1", gobalTable, out value)) { cameraSet.camera_rotate_factor1 = value; }
                if (TryGetValue("camera_rotate_factor2", gobalTable, out value)) { cameraSet.camera_rotate_factor2 = value; }
                if (TryGetValue("camera_rotate_up_factor", gobalTable, out value)) { cameraSet.camera_rotate_up_factor = value; }
                if (TryGetValue("camera_rotate_down_factor", gobalTable, out value)) { cameraSet.camera_rotate_down_factor = value; }
                if (TryGetValue("camera_rotate_min_delta", gobalTable, out value)) { cameraSet.camera_rotate_min_delta = value; }
                if (TryGetValue("camera_rotate_max_delta", gobalTable, out value)) { cameraSet.camera_rotate_max_delta = value; }

                if (TryGetValue("camera_hunting_distance", gobalTable, out value)) { cameraSet.camera_hunting_distance = value; }
                // This count must be read before camera_hunting_level_curve, because the curve
                // parser takes the number of curves to build from it.
                if (TryGetValue("camera_hunting_level_count", gobalTable, out value)) { cameraSet.camera_hunting_level_count = (int)value; }
                // The level, x-angle and offset arrays are copied from separate keys. Their
                // lengths are not checked against camera_hunting_level_count.
                if (TryGetValue("camera_hunting_level", gobalTable, out valueArr)) { cameraSet.camera_hunting_level = valueArr.ToArray(); }
                if (TryGetValue("camera_hunting_x_anlge", gobalTable, out valueArr)) { cameraSet.camera_hunting_x_anlge = valueArr.ToArray(); }
                if (TryGetValue("camera_hunting_offset", gobalTable, out valueArr)) { cameraSet.camera_hunting_offset = valueArr.ToArray(); }
                // Curves are packed as one flat list. Each curve starts with its key count n,
                // followed by n groups of four numbers: time, value, inTangent and outTangent.
                if (TryGetValue("camera_hunting_level_curve", gobalTable, out valueArr))
                {
                    try
                    {
                        // The array always has camera_hunting_level_count entries. A count of 0
                        // gives an empty array, and a negative count throws, which is caught
                        // below.
                        cameraSet.camera_hunting_level_curve = new AnimationCurve[cameraSet.camera_hunting_level_count];
                        List<float> data = valueArr;
                        Queue<float> datas = new Queue<float>(data);
                        // Worked example with count 2 and data [2, 0,0,0,0, 1,1,0,0, 1,
                        // 0.5,1,0,0]. Curve 0 gets keys (0,0) and (1,1), and curve 1 gets a single
                        // key (0.5,1). Numbers left over after the last curve are ignored.
                        for (int i = 0; i < cameraSet.camera_hunting_level_count; i++)
                        {
                            AnimationCurve curve = new AnimationCurve();
                            cameraSet.camera_hunting_level_curve[i] = curve;
                            // The key count is a float in the table and is truncated, so 2.0 means
                            // two keys. A count of 0 or less adds no keys and leaves an empty
                            // curve.
                            int keyNum = (int)datas.Dequeue();
                            for (int j = 0; j < keyNum; j++)
                            {
                                // C# evaluates arguments left to right, so the four dequeues map
                                // in table order to time, value, inTangent and outTangent.
                                curve.AddKey(new Keyframe(datas.Dequeue(), datas.Dequeue(), datas.Dequeue(), datas.Dequeue()));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // If the list runs out early, Dequeue throws, and the whole array is set
                        // to null rather than left partly built. Code that reads
                        // camera_hunting_level_curve has to handle null.
                        cameraSet.camera_hunting_level_curve = null;
                        if (BLDebug.isLogErrorEnabled) { BLDebug.LogError("配表值异常（TfightGobalcfg4Proto/camera_hunting_level_curve）：" + ex.ToString()); }
                    }
                }
                // This reloads camera_hunting_distance from the same key read earlier, so the
                // field ends up with that key's value either way.
                if (TryGetValue("camera_hunting_distance", gobalTable, out value)) { cameraSet.camera_hunting_distance = value; }
                if (TryGetValue("camera_hunting_angle_speed_factor", gobalTable, out value)) { cameraSet.camera_hunting_angle_speed_factor = value; }
                if (TryGetValue("camera_hunting_rotate_delay", gobalTable, out value)) { cameraSet.camera_hunting_rotate_delay = value; }
                if (TryGetValue("camera_hunting_rotate_back_factor", gobalTable, out value)) { cameraSet.camera_hunting_rotate_back_factor = value; }

                if (TryGetValue("boss_angle_modify_range_x", gobalTable, out value)) { cameraSet.boss_angle_modify_range_x = value; }
                if (TryGetValue("boss_angle_modify_range_y", gobalTable, out value)) { cameraSet.boss_angle_modify_range_y = value; }
                if (TryGetValue("pvp_angle_modify_range_x", gobalTable, out value)) { cameraSet.pvp_angle_modify_range_x = value; }
                if (TryGetValue("pvp_angle_modify_range_y", gobalTable, out value)) { cameraSet.pvp_angle_modify_range_y = value; }
                if (TryGetValue("pvp_x_angle", gobalTable, out value)) { cameraSet.pvp_x_angle = value; }

                if (TryGetValue("common_shake_duration", gobalTable, out value)) { cameraSet.common_shake_duration = value; }
                if (TryGetValue("common_shake_dir_x", gobalTable, out value)) { cameraSet.common_shake_dir_x = value; }
                if (TryGetValue("common_shake_dir_y", gobalTable, out value)) { cameraSet.common_shake_dir_y = value; }
                if (TryGetValue("common_shake_dir_z", gobalTable, out value)) { cameraSet.common_shake_dir_z = value; }
                if (TryGetValue("common_shake_interval", gobalTable, out value)) { cameraSet.common_shake_interval = value; }
                if (TryGetValue("common_shake_power_scale", gobalTable, out value)) { cameraSet.common_shake_power_scale = value; }
                if (TryGetValue("common_shake_power_duration", gobalTable, out value)) { cameraSet.common_shake_power_duration = value; }
                // These curves are filled in place into the existing cameraSet curve objects by
                // LogicUtils.LoadCurve. If the key is missing, an empty list is passed.
                if (TryGetValue("curve_shake_x", gobalTable, out valueArr)) { LogicUtils.LoadCurve(cameraSet.curve_shake_x, valueArr); }
                if (TryGetValue("curve_shake_y", gobalTable, out valueArr)) { LogicUtils.LoadCurve(cameraSet.curve_shake_y, valueArr); }
                if (TryGetValue("curve_shake_z", gobalTable, out valueArr)) { LogicUtils.LoadCurve(cameraSet.curve_shake_z, valueArr); }
                if (TryGetValue("curve_shake_power", gobalTable, out value)) { cameraSet.curve_shake_power = value; }
                if (TryGetValue("curve_shake_time", gobalTable, out value)) { cameraSet.curve_shake_time = value; }

                if (TryGetValue("camera_hunt_screen_border_percent", gobalTable, out value)) { cameraSet.camera_hunt_screen_border_percent = value; }
                if (TryGetValue("camera_hunt_back_angle_modify", gobalTable, out value)) { cameraSet.camera_hunt_back_angle_modify = value; }
                if (TryGetValue("camera_hunt_x_angle_smooth_time", gobalTable, out value)) { cameraSet.camera_hunt_x_angle_smooth_time = value; }
                if (TryGetValue("camera_hunt_y_angle_smooth_time", gobalTable, out value)) { cameraSet.camera_hunt_y_angle_smooth_time = value; }
                if (TryGetValue("camera_stop_rotate_lerp_scale", gobalTable, out value)) { cameraSet.camera_stop_rotate_lerp_scale = value; }
                if (TryGetValue("camera_rotate_speed_enlarge", gobalTable, out value)) { cameraSet.camera_rotate_speed_enlarge = value; }
                if (TryGetValue("camera_rotate_back_lerp_sacle", gobalTable, out value)) { cameraSet.camera_rotate_back_lerp_sacle = value; }
                if (TryGetValue("camera_common_rotate_x", gobalTable, out value)) { cameraSet.camera_common_rotate_x = value; }
                if (TryGetValue("camera_common_rotate_y", gobalTable, out value)) { cameraSet.camera_common_rotate_y = value; }

                if (TryGetValue("camera_stair_judge", gobalTable, out value)) { cameraSet.camera_stair_judge = value; }
                if (TryGetValue("camera_fast_avoid_wall_factor", gobalTable, out value)) { cameraSet.camera_fast_avoid_wall_factor = value; }
                if (TryGetValue("camera_fast_avoid_wall_min_dis", gobalTable, out value)) { cameraSet.camera_fast_avoid_wall_min_dis = value; }
                if (TryGetValue("camera_fast_avoid_wall_min_sca", gobalTable, out value)) { cameraSet.camera_fast_avoid_wall_min_sca = value; }
                if (TryGetValue("camera_max_delta_time", gobalTable, out value)) { cameraSet.camera_max_delta_time = value; }
                if (TryGetValue("camera_manual_epsilon", gobalTable, out value)) { cameraSet.camera_manual_epsilon = value; }
                if (TryGetValue("camera_reset_anlge_border", gobalTable, out value)) { cameraSet.camera_reset_anlge_border = value; }
                if (TryGetValue("camera_reset_speed_scale", gobalTable, out value)) { cameraSet.camera_reset_speed_scale = value; }

                if (TryGetValue("camera_boss_view_dis", gobalTable, out value)) { cameraSet.camera_boss_view_dis = value; }
                if (TryGetValue("camera_boss_view_x_angle", gobalTable, out value)) { cameraSet.camera_boss_view_x_angle = value; }
                if (TryGetValue("camera_boss_view_offset", gobalTable, out value)) { cameraSet.camera_boss_view_offset = value; }
                if (TryGetValue("camera_fov", gobalTable, out value)) { cameraSet.camera_fov = value; }

                if (TryGetValue("motion_blur_curve", gobalTable, out valueArr)) { LogicUtils.LoadCurve(cameraSet.motion_blur_curve, valueArr); }
                // Layer masks are stored as int bitmasks. The float from the table is truncated,
                // so the mask has to be a whole number that a float can hold exactly.
                if (TryGetValue("motion_blur_exclude_layers", gobalTable, out value)) { cameraSet.motion_blur_exclude_layers = (int)value; }
                if (TryGetValue("motion_blur_iteration_number", gobalTable, out value)) { cameraSet.motion_blur_iteration_number = value; }
                if (TryGetValue("motion_blur_intensity", gobalTable, out value)) { cameraSet.motion_blur_intensity = value; }
                if (TryGetValue("motion_blur_offset_x", gobalTable, out value)) { cameraSet.motion_blur_offset_x = value; }
                if (TryGetValue("motion_blur_offset_y", gobalTable, out value)) { cameraSet.motion_blur_offset_y = value; }
                // Glow and blend modes are read as floats but stored as ints. The table therefore
                // has to hold whole mode numbers.
                if (TryGetValue("glowe_effect_glow_mode", gobalTable, out value)) { cameraSet.glowe_effect_glow_mode = (int)value; }
                if (TryGetValue("glowe_effect_blend_mode", gobalTable, out value)) { cameraSet.glowe_effect_blend_mode = (int)value; }
                if (TryGetValue("glowe_effect_downsample_size", gobalTable, out value)) { cameraSet.glowe_effect_downsample_size = value; }
                if (TryGetValue("glowe_effect_blur_iterations", gobalTable, out value)) { cameraSet.glowe_effect_blur_iterations = value; }
                if (TryGetValue("glowe_effect_blur_spread", gobalTable, out value)) { cameraSet.glowe_effect_blur_spread = value; }
                if (TryGetValue("glowe_effect_glow_strength", gobalTable, out value)) { cameraSet.glowe_effect_glow_strength = value; }
                if (TryGetValue("glowe_effect_glow_color_multiplier", gobalTable, out valueArr))
                {
                    // As with the ghost color, at least four numbers are needed, in r, g, b, a
                    // order, and they are written straight into the existing multiplier. Unlike
                    // the ghost color, these are float channels and are not truncated to bytes.
                    if (valueArr.Count >= 4)
                    {
                        cameraSet.glowe_effect_glow_color_multiplier.r = valueArr[0];
                        cameraSet.glowe_effect_glow_color_multiplier.g = valueArr[1];
                        cameraSet.glowe_effect_glow_color_multiplier.b = valueArr[2];
                        cameraSet.glowe_effect_glow_color_multiplier.a = valueArr[3];
                    }
                    else if (BLDebug.isLogErrorEnabled) { BLDebug.LogError("表格颜色值glowe_effect_glow_color_multiplier长度不一样"); }
                }
                if (TryGetValue("glowe_effect_ignore_layers", gobalTable, out value)) { cameraSet.glowe_effect_ignore_layers = (int)value; }
                if (TryGetValue("boss_camera_standard_dis", gobalTable, out value)) { cameraSet.boss_camera_standard_dis = value; }
            }
            catch (Exception ex)
            {
                // This catch swallows the exception after logging it, so construction always
                // completes, possibly with only some fields loaded.
                if (BLDebug.isLogErrorEnabled) { BLDebug.LogError("初始化数据报错，可能表盒没同步！" + ex.StackTrace + "|" + ex.ToString()); }
            }
        }

        /// <summary>
        /// Returns the instance held by PkLogicManager and never builds a new one, so every caller
        /// sees the same loaded settings.
        /// </summary>
        public static ConfigData GetInstance()
        {
            return PkLogicManager.GetInstance().configData;
        }
        /// <summary>
        /// 寻找表格数据
        /// </summary>
        public static bool TryGetValue(string key, List<TblfightGobalcfg4Proto> gobalTable, out float value)
        {
            // This is a linear scan, so each key costs one pass over the table. If a key appears
            // more than once, the first row wins.
            int len = gobalTable.Count;
            for (int i = 0; i < len; i++)
            {
                TblfightGobalcfg4Proto item = gobalTable[i];

                if (item.keyName == key)
                {
                    // For this overload only singleValue is read; valueArr on the same row is
                    // ignored.
                    value = item.singleValue;
                    return true;
                }
            }

            // On a miss the out value is 0, but callers assign only when the method returns true,
            // so the field default stands.
            value = 0;
            if (BLDebug.isLogErrorEnabled)
            {
                string errorInfo = "在TfightGobalcfg4Proto中找不到Key=" + key + "|value=" + value + "|aiTable.Count=" + gobalTable.Count;
                // The fight class is appended to the message only when the scene manager instance
                // already exists, so the log gains context inside a fight scene.
                if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
                {
                    errorInfo += PkLogicManager.GetInstance().fightClass;
                }
                if (BLDebug.isLogErrorEnabled) { BLDebug.LogError(errorInfo); }
            }
            return false;
        }

        /// <summary>
        /// 寻找表格数据
        /// </summary>
        private bool TryGetValue(string key, List<TblfightGobalcfg4Proto> gobalTable, out List<float> value)
        {
            // This private list overload is used only by the constructor. It scans the same way,
            // and the first matching row wins.
            int len = gobalTable.Count;
            for (int i = 0; i < len; i++)
            {
                TblfightGobalcfg4Proto item = gobalTable[i];

                if (item.keyName == key)
                {
                    // This returns the row's own valueArr list without copying it, and the
                    // singleValue of that row is ignored.
                    value = item.valueArr;
                    return true;
                }
            }

            // On a miss it returns a new empty list instead of null, so callers that call Count or
            // ToArray on it do not hit a null reference.
            value = new List<float>();
            if (BLDebug.isLogErrorEnabled)
            {
                string errorInfo = "在TfightGobalcfg4Proto中找不到Key=" + key + "|value=" + value + "|aiTable.Count=" + gobalTable.Count;
                if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
                {
                    errorInfo += PkLogicManager.GetInstance().fightClass;
                }
                if (BLDebug.isLogErrorEnabled) { BLDebug.LogError(errorInfo); }
            }
            return false;
        }

        /// <summary>
        /// 寻找ai表格数据
        /// </summary>
        public static bool TryGetValue(string key, List<TaiGobalcfg4Proto> aiTable, out float value)
        {
            // The AI table stores its number in confValue, not in singleValue as the fight table
            // does. This overload is picked by the list's element type.
            int len = aiTable.Count;
            for (int i = 0; i < len; i++)
            {
                TaiGobalcfg4Proto item = aiTable[i];

                if (item.keyName == key)
                {
                    value = item.confValue;
                    return true;
                }
            }

            // On a miss the out value is 0 and the method returns false. As with the fight table,
            // the caller keeps its default.
            value = 0;
            if (BLDebug.isLogErrorEnabled)
            {
                string errorInfo = "在TaiGobalcfg4Proto中找不到Key=" + key + "|value=" + value + "|aiTable.Count=" + aiTable.Count;
                if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
                {
                    errorInfo += PkLogicManager.GetInstance().fightClass;
                }
                if (BLDebug.isLogErrorEnabled) { BLDebug.LogError(errorInfo); }
            }

            return false;
        }
    }

}
