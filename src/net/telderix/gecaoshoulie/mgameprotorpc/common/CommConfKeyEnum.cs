/*
 * Names the string keys of game configuration entries as public const fields, with no methods or
 * state. Most constant names join an upper-case group word, such as CHAT, PVE or TEAMRAID, to the
 * key in capitals, and the stored string is the key in lower case without that group word. Because
 * the fields are const, each value is copied into calling code at compile time, so changing a
 * string only takes effect in assemblies that are rebuilt against it.
 */
namespace net.telderix.gecaoshoulie.mgameprotorpc.common
{
    /// <summary>
    /// 游戏配置主键
    /// </summary>
    public class CommConfKeyEnum
    {
        /// <summary>
        /// Here the group word also appears inside the value, so the stored key begins with
        /// activity_. The same doubling occurs in names such as CONSTELLATION_CONSTELLATION_,
        /// EQUIP_EQUIP_, TITLE_TITLE_ and PVP_PVP_, where only the first copy is dropped.
        /// </summary>
        public const string ACTIVITY_ACTIVITY_CHAO_JI_TUAN_GOU_SYNC_INTERVAL = "activity_chao_ji_tuan_gou_sync_interval";
        /// <summary>
        /// The ARENA group word is not part of the value, so any lookup of this entry must use
        /// max_pk_count_perday exactly.
        /// </summary>
        public const string ARENA_MAX_PK_COUNT_PERDAY = "max_pk_count_perday";
        public const string ARMYGROUP_GROUP_ALLOW_MERGE_TIME = "group_allow_merge_time";
        /// <summary>
        /// A key can be a single lower-case word with no separators, and the constant name is then
        /// just the group word plus that word in capitals.
        /// </summary>
        public const string BACKPACK_CHUSHINENGLIANGFANGKUAI = "chushinengliangfangkuai";
        public const string CHAT_CROSS_SERVER_CD_TIME = "cross_server_cd_time";
        public const string CHAT_CROSS_SERVER_CHAT_LIMIT_LEVEL = "cross_server_chat_limit_level";
        public const string CHAT_MAX_CHAT_INPUT_TEXT_LENGTH = "max_chat_input_text_length";
        public const string CHAT_WORLD_CHAT_COST_ITEM_ID_AND_COUNT = "world_chat_cost_item_id_and_count";
        public const string CHAT_WORLD_CHAT_LIMIT_LEVEL = "world_chat_limit_level";
        public const string COMMON_APPLE = "apple";
        public const string COMMON_BAOMANZAIXIANRENSHU = "baomanzaixianrenshu";
        /// <summary>
        /// These two reconnect keys differ only in their last word, count or time. Both are plain
        /// strings, so using one constant in place of the other still compiles and reads the other
        /// entry.
        /// </summary>
        public const string COMMON_CLIENT_RECONNECT_MAX_COUNT = "client_reconnect_max_count";
        public const string COMMON_CLIENT_RECONNECT_MAX_TIME = "client_reconnect_max_time";
        /// <summary>
        /// FORCE_UPDATE_VERSION_CODE, NEED_UPDATE_VERSION_CODE and UPDATE_URL each come as four
        /// keys ending in _android, _ios, _java_test and _unity_editor. A suffix added to one of
        /// these sets has no counterpart in the other two unless it is added there as well.
        /// </summary>
        public const string COMMON_FORCE_UPDATE_VERSION_CODE_ANDROID = "force_update_version_code_android";
        public const string COMMON_FORCE_UPDATE_VERSION_CODE_IOS = "force_update_version_code_ios";
        public const string COMMON_FORCE_UPDATE_VERSION_CODE_JAVA_TEST = "force_update_version_code_java_test";
        public const string COMMON_FORCE_UPDATE_VERSION_CODE_UNITY_EDITOR = "force_update_version_code_unity_editor";
        public const string COMMON_FREE_NUM = "free_num";
        public const string COMMON_FUWUQISHIFOUTUIJIAN = "fuwuqishifoutuijian";
        public const string COMMON_FUWUQITUBIAO = "fuwuqitubiao";
        public const string COMMON_GAME_MAINURL = "game_mainurl";
        public const string COMMON_GROWTH_FUND_PRICE = "growth_fund_price";
        public const string COMMON_GROWTH_FUND_VIP_LEVEL = "growth_fund_vip_level";
        public const string COMMON_GUARD_BASE_EXTRA_MAX_TIME = "guard_base_extra_max_time";
        public const string COMMON_GUARD_BASE_EXTRA_MIN = "guard_base_extra_min";
        public const string COMMON_GUARD_BASE_EXTRA_PRICE = "guard_base_extra_price";
        public const string COMMON_GUARD_BASE_EXTRA_TIME = "guard_base_extra_time";
        public const string COMMON_HUOBAOZAIXIANRENSHU = "huobaozaixianrenshu";
        /// <summary>
        /// Nine COMMON keys end in _produce_url and differ only in their leading word. They are
        /// spread through the list by name instead of being grouped together.
        /// </summary>
        public const string COMMON_HUTUI_PRODUCE_URL = "hutui_produce_url";
        public const string COMMON_INIT_POSITION = "init_position";
        public const string COMMON_IOS_APPID = "ios_appid";
        public const string COMMON_IOS_APPSTORE_URL = "ios_appstore_url";
        /// <summary>
        /// Four keys in this group end in backgroundvolume: these two instant_ keys and two
        /// realtime_ keys further down.
        /// </summary>
        public const string COMMON_INSTANT_PLAYVOICE_BACKGROUNDVOLUME = "instant_playvoice_backgroundvolume";
        public const string COMMON_INSTANT_RECORDVOICE_BACKGROUNDVOLUME = "instant_recordvoice_backgroundvolume";
        public const string COMMON_JIANGZHANG_PRODUCE_URL = "jiangzhang_produce_url";
        public const string COMMON_JIECHUBAOMANZAIXIANRENSHU = "jiechubaomanzaixianrenshu";
        public const string COMMON_JUMP_LAST_RESCUE_OPERATION = "jump_last_rescue_operation";
        public const string COMMON_LEGION_CD_TIME = "legion_cd_time";
        public const string COMMON_MSGBOX_MAX_SIZE = "msgbox_max_size";
        /// <summary>
        /// These keys mirror the FORCE_UPDATE set above, with the same four platform suffixes and
        /// need_ in place of force_.
        /// </summary>
        public const string COMMON_NEED_UPDATE_VERSION_CODE_ANDROID = "need_update_version_code_android";
        public const string COMMON_NEED_UPDATE_VERSION_CODE_IOS = "need_update_version_code_ios";
        public const string COMMON_NEED_UPDATE_VERSION_CODE_JAVA_TEST = "need_update_version_code_java_test";
        public const string COMMON_NEED_UPDATE_VERSION_CODE_UNITY_EDITOR = "need_update_version_code_unity_editor";
        public const string COMMON_NEWPLAYER_MAX_LEVEL_FOR_ACTION_LOG_EVENT = "newplayer_max_level_for_action_log_event";
        public const string COMMON_NEWPLAYER_PROTECTED_LEVEL = "newplayer_protected_level";
        public const string COMMON_NICKNAME_CHARS = "nickname_chars";
        public const string COMMON_NICKNAME_MAX_LENGTH = "nickname_max_length";
        public const string COMMON_PLAYER_NAME_CLARITY = "player_name_clarity";
        public const string COMMON_QUALITY_COLOR = "quality_color";
        public const string COMMON_REALTIME_MICOFF_VOICEPLAYING_BACKGROUNDVOLUME = "realtime_micoff_voiceplaying_backgroundvolume";
        public const string COMMON_REALTIME_MICON_BACKGROUNDVOLUME = "realtime_micon_backgroundvolume";
        /// <summary>
        /// This realtime_ key sits among the volume keys but ends in existtime rather than
        /// backgroundvolume.
        /// </summary>
        public const string COMMON_REALTIME_MICTIP_EXISTTIME = "realtime_mictip_existtime";
        public const string COMMON_RENWU = "renwu";
        public const string COMMON_SCENE_SYNC_BLOCK_SIZE = "scene_sync_block_size";
        public const string COMMON_SCENE_SYNC_SEE_MAX = "scene_sync_see_max";
        public const string COMMON_SHENGJISHI_PRODUCE_URL = "shengjishi_produce_url";
        public const string COMMON_SHOUHUAN_PRODUCE_URL = "shouhuan_produce_url";
        /// <summary>
        /// The sweep_ keys come as three siblings, floors, price and value, that share one stem.
        /// </summary>
        public const string COMMON_SWEEP_FLOORS = "sweep_floors";
        public const string COMMON_SWEEP_PRICE = "sweep_price";
        public const string COMMON_SWEEP_VALUE = "sweep_value";
        /// <summary>
        /// The list is not strictly sorted. This key sits after the SWEEP_ keys, and the INSTANT_
        /// keys follow IOS_APPSTORE_URL, so find entries by name rather than by position.
        /// </summary>
        public const string COMMON_ELNOLIN_TAIGANGAO_GUIDES_DONE_TASK_ID = "elnolin_taigangao_guides_done_task_id";
        public const string COMMON_TEAM_CD_TIME = "team_cd_time";
        /// <summary>
        /// The two test_reward_ keys differ only in diamond versus vip, and both end in _buffer.
        /// </summary>
        public const string COMMON_TEST_REWARD_DIAMOND_BUFFER = "test_reward_diamond_buffer";
        public const string COMMON_TEST_REWARD_VIP_BUFFER = "test_reward_vip_buffer";
        public const string COMMON_TOAST_MAX_TEXT_LENGTH = "toast_max_text_length";
        public const string COMMON_TOUKUI_PRODUCE_URL = "toukui_produce_url";
        public const string COMMON_TUIJINQI_PRODUCE_URL = "tuijinqi_produce_url";
        /// <summary>
        /// This is the third platform set, alongside the force_update_ and need_update_
        /// version-code keys, using the same four suffixes.
        /// </summary>
        public const string COMMON_UPDATE_URL_ANDROID = "update_url_android";
        public const string COMMON_UPDATE_URL_IOS = "update_url_ios";
        public const string COMMON_UPDATE_URL_JAVA_TEST = "update_url_java_test";
        public const string COMMON_UPDATE_URL_UNITY_EDITOR = "update_url_unity_editor";
        public const string COMMON_WORLD_CD_TIME = "world_cd_time";
        public const string COMMON_WUQI_PRODUCE_URL = "wuqi_produce_url";
        public const string COMMON_XIEZI_PRODUCE_URL = "xiezi_produce_url";
        public const string COMMON_XIONGJIA_PRODUCE_URL = "xiongjia_produce_url";
        public const string COMMON_ZHUCESHANGXIAN = "zhuceshangxian";
        public const string COMMON_ZUOJIAGONGGAO = "zuojiagonggao";
        /// <summary>
        /// Diamond and normal level-up counts are separate keys. Only the first CONSTELLATION of
        /// each name is dropped from the value.
        /// </summary>
        public const string CONSTELLATION_CONSTELLATION_DIAMOND_LEVEL_UP_COUNT = "constellation_diamond_level_up_count";
        public const string CONSTELLATION_CONSTELLATION_NORMAL_LEVEL_UP_COUNT = "constellation_normal_level_up_count";
        /// <summary>
        /// Three of these four values begin with cross_server_war_. The enable_ and refresh_ keys
        /// carry that phrase in the middle instead.
        /// </summary>
        public const string CROSSSERVERWAR_CROSS_SERVER_WAR_MODEL_CLICK_DETECT_DISTANCE = "cross_server_war_model_click_detect_distance";
        public const string CROSSSERVERWAR_CROSS_SERVER_WAR_MODEL_CLICK_JUMP_STRING = "cross_server_war_model_click_jump_string";
        public const string CROSSSERVERWAR_ENABLE_CROSS_SERVER_WAR_MODEL = "enable_cross_server_war_model";
        public const string CROSSSERVERWAR_REFRESH_CROSS_SERVER_WAR_MIN_DURATION = "refresh_cross_server_war_min_duration";
        /// <summary>
        /// These auto-wash interval and timeout keys use the same two endings as the HEROGROW
        /// mecha_auto_wash_request_ pair. Only the leading word, equip or mecha, tells them apart.
        /// </summary>
        public const string EQUIP_EQUIP_AUTO_WASH_REQUEST_INTERVAL_TIME = "equip_auto_wash_request_interval_time";
        public const string EQUIP_EQUIP_AUTO_WASH_REQUEST_TIMOUT = "equip_auto_wash_request_timout";
        public const string EQUIP_EQUIP_EXP_XISHU = "equip_exp_xishu";
        public const string EQUIP_EQUIP_SALE_LIMIT = "equip_sale_limit";
        /// <summary>
        /// With EXPEDITION dropped, the values attack_mecha_level and open_level carry nothing that
        /// ties them to this group.
        /// </summary>
        public const string EXPEDITION_ATTACK_MECHA_LEVEL = "attack_mecha_level";
        public const string EXPEDITION_OPEN_LEVEL = "open_level";
        public const string GUIDE_DONOT_WAIT_OTHER_ANIMATION_FOR_GUIDE = "donot_wait_other_animation_for_guide";
        public const string GUIDE_GUIDE_MAX_WAIT_HOST_WIN_TIME = "guide_max_wait_host_win_time";
        /// <summary>
        /// The two excluder keys share the stem guide_window_excluder_ and end in _cmd_list and
        /// _window_list respectively.
        /// </summary>
        public const string GUIDE_GUIDE_WINDOW_EXCLUDER_CMD_LIST = "guide_window_excluder_cmd_list";
        public const string GUIDE_GUIDE_WINDOW_EXCLUDER_WINDOW_LIST = "guide_window_excluder_window_list";
        public const string HEROGROW_DENGJIGONGMINGXISHU = "dengjigongmingxishu";
        public const string HEROGROW_HP_COUNT_CD_PERIOD = "hp_count_cd_period";
        /// <summary>
        /// The jijiaxingjijishu and jijiaxingjixishu stems each have numbered keys 1 to 5. A key
        /// built by appending a digit matches only for 1 to 5, and only the jijiaxingjixishu stem
        /// also has an entry without a digit.
        /// </summary>
        public const string HEROGROW_JIJIAXINGJIJISHU1 = "jijiaxingjijishu1";
        public const string HEROGROW_JIJIAXINGJIJISHU2 = "jijiaxingjijishu2";
        public const string HEROGROW_JIJIAXINGJIJISHU3 = "jijiaxingjijishu3";
        public const string HEROGROW_JIJIAXINGJIJISHU4 = "jijiaxingjijishu4";
        public const string HEROGROW_JIJIAXINGJIJISHU5 = "jijiaxingjijishu5";
        public const string HEROGROW_JIJIAXINGJIXISHU = "jijiaxingjixishu";
        public const string HEROGROW_JIJIAXINGJIXISHU1 = "jijiaxingjixishu1";
        public const string HEROGROW_JIJIAXINGJIXISHU2 = "jijiaxingjixishu2";
        public const string HEROGROW_JIJIAXINGJIXISHU3 = "jijiaxingjixishu3";
        public const string HEROGROW_JIJIAXINGJIXISHU4 = "jijiaxingjixishu4";
        public const string HEROGROW_JIJIAXINGJIXISHU5 = "jijiaxingjixishu5";
        public const string HEROGROW_MAX_FREE_HP_COUNT = "max_free_hp_count";
        public const string HEROGROW_MAX_FREE_SKILL_POINT = "max_free_skill_point";
        /// <summary>
        /// This pair mirrors the EQUIP auto-wash interval and timeout keys, with mecha_ in place of
        /// equip_.
        /// </summary>
        public const string HEROGROW_MECHA_AUTO_WASH_REQUEST_INTERVAL_TIME = "mecha_auto_wash_request_interval_time";
        public const string HEROGROW_MECHA_AUTO_WASH_REQUEST_TIMOUT = "mecha_auto_wash_request_timout";
        public const string HEROGROW_MORENJIHUOJIJIA_ID = "morenjihuojijia_id";
        /// <summary>
        /// The pinzhi and xingji keys share the endings jishu, shangxian and xishu. Using a
        /// constant from one stem in place of the other still compiles and reads the wrong entry.
        /// </summary>
        public const string HEROGROW_PINZHIDENGJI = "pinzhidengji";
        public const string HEROGROW_PINZHIJISHU = "pinzhijishu";
        public const string HEROGROW_PINZHISHANGXIAN = "pinzhishangxian";
        public const string HEROGROW_PINZHIXISHU = "pinzhixishu";
        public const string HEROGROW_SKILL_POINT_CD_PERIOD = "skill_point_cd_period";
        public const string HEROGROW_XINGJIGONGMINGXISHU = "xingjigongmingxishu";
        public const string HEROGROW_XINGJIJISHU = "xingjijishu";
        public const string HEROGROW_XINGJISHANGXIAN = "xingjishangxian";
        public const string HEROGROW_XINGJIXISHU = "xingjixishu";
        /// <summary>
        /// The begin and end time keys form a pair on the actboss_play_ stem.
        /// </summary>
        public const string IMBIGBOSS_ACTBOSS_PLAY_BEGIN_TIME = "actboss_play_begin_time";
        public const string IMBIGBOSS_ACTBOSS_PLAY_END_TIME = "actboss_play_end_time";
        public const string IMBIGBOSS_BOSS_FIRST_TIMES = "boss_first_times";
        /// <summary>
        /// The match keys come in a C2, C3 and C4 series that STARCRAFT repeats under its own stem,
        /// so the two series differ only in their leading word.
        /// </summary>
        public const string IMBIGBOSS_IMBIGBOSS_MATCH_C2 = "imbigboss_match_c2";
        public const string IMBIGBOSS_IMBIGBOSS_MATCH_C3 = "imbigboss_match_c3";
        public const string IMBIGBOSS_IMBIGBOSS_MATCH_C4 = "imbigboss_match_c4";
        public const string IMBIGBOSS_OPEN_ACTBOSS_NEED_MIN_LEVEL = "open_actboss_need_min_level";
        public const string IMBIGBOSS_UNMATCH_TIMES = "unmatch_times";
        /// <summary>
        /// The two LOGIN keys are a duration and a percent.
        /// </summary>
        public const string LOGIN_REQUEST_GET_SERVER_LIST_DURATION = "request_get_server_list_duration";
        public const string LOGIN_SERVER_FULL_PERCENT = "server_full_percent";
        public const string PK_DUNZHENJIANGE = "dunzhenjiange";
        public const string PK_DUNZHENSHIJIAN = "dunzhenshijian";
        /// <summary>
        /// The layer and tag keys come in enemy and player pairs. Each stored string must match the
        /// configuration key character for character.
        /// </summary>
        public const string PK_ENIMYLAYER = "enimylayer";
        public const string PK_ENIMYTAG = "enimytag";
        public const string PK_JINENGDUNZHENSHIJIAN = "jinengdunzhenshijian";
        public const string PK_PIAOZIDA = "piaozida";
        public const string PK_PIAOZIPUTONG = "piaoziputong";
        public const string PK_PLAYERLAYER = "playerlayer";
        public const string PK_PLAYERTAG = "playertag";
        public const string PK_ZUNISUDU = "zunisudu";
        public const string PVE_DIALOGUE_AUTOMATIC_PLAY_TIME = "dialogue_automatic_play_time";
        public const string PVE_EXP_POWER = "exp_power";
        public const string PVE_GOLD_POWER = "gold_power";
        public const string PVE_NO_POWER_DROP = "no_power_drop";
        /// <summary>
        /// The two PVE max-count keys keep the pve_ prefix in their value, while the other PVE
        /// values do not.
        /// </summary>
        public const string PVE_PVE_REWARD_MAX_COUNT = "pve_reward_max_count";
        public const string PVE_PVE_STATION_MAX_COUNT = "pve_station_max_count";
        /// <summary>
        /// All four PVP values repeat pvp_ and end in a time word.
        /// </summary>
        public const string PVP_PVP_CHANGE_AI_TIME = "pvp_change_ai_time";
        public const string PVP_PVP_CHONGLIAN_WAIT_TIME = "pvp_chonglian_wait_time";
        public const string PVP_PVP_DISCONNECT_TIME = "pvp_disconnect_time";
        public const string PVP_PVP_WAIT_PLAYER_JOIN_TIME = "pvp_wait_player_join_time";
        public const string STARCRAFT_STARCRAFT_MATCH_C2 = "starcraft_match_c2";
        public const string STARCRAFT_STARCRAFT_MATCH_C3 = "starcraft_match_c3";
        public const string STARCRAFT_STARCRAFT_MATCH_C4 = "starcraft_match_c4";
        /// <summary>
        /// TEAM and TEAMRAID are separate groups, yet several values in both begin with team_, so
        /// the group cannot be recovered from the value alone.
        /// </summary>
        public const string TEAM_AUTOMATIC_MATCHING_INTERVAL_TIME = "automatic_matching_interval_time";
        public const string TEAM_TEAM_INVITATION_NOTICE_MAX_COUNT = "team_invitation_notice_max_count";
        public const string TEAM_TEAM_LEGION_TIME = "team_legion_time";
        public const string TEAM_TEAM_OVERTIME_DISSOLUTION_TIME = "team_overtime_dissolution_time";
        public const string TEAM_TEAM_WORLD_TIME = "team_world_time";
        /// <summary>
        /// This value names the check and the timespan around one compound word with no separators.
        /// </summary>
        public const string TEAMRAID_CHECK_TEAMAVAILABLEINVITATIONS_TIMESPAN = "check_teamavailableinvitations_timespan";
        public const string TEAMRAID_TEAM_CHAT_BOX_STAY_TIME = "team_chat_box_stay_time";
        public const string TEAMRAID_TEAM_CHAT_CONTENT = "team_chat_content";
        public const string TEAMRAID_TEAMAPPLICATIONS_MAXCOUNT = "teamapplications_maxcount";
        public const string TEAMRAID_TEAMINVITATIONS_MAXCOUNT = "teaminvitations_maxcount";
        public const string TEAMRAID_TEAMRAID_WHTIELIST = "teamraid_whtielist";
        public const string TITLE_TITLE_RANK = "title_rank";
        /// <summary>
        /// The three UNLIMITEDMINE keys are sync intervals for different data. They share the
        /// unlimited_mine_sync_ stem and the _interval ending.
        /// </summary>
        public const string UNLIMITEDMINE_UNLIMITED_MINE_SYNC_MINE_AREA_INFO_INTERVAL = "unlimited_mine_sync_mine_area_info_interval";
        public const string UNLIMITEDMINE_UNLIMITED_MINE_SYNC_MYSTERIOUS_MINE_INTERVAL = "unlimited_mine_sync_mysterious_mine_interval";
        public const string UNLIMITEDMINE_UNLIMITED_MINE_SYNC_REVENGE_LIST_INTERVAL = "unlimited_mine_sync_revenge_list_interval";
        /// <summary>
        /// These two names start with an underscore, so their group part is empty. Their values,
        /// captain_notice_gap and captain_notice_time, follow the same lower-case form as the rest.
        /// </summary>
        public const string _CAPTAIN_NOTICE_GAP = "captain_notice_gap";
        public const string _CAPTAIN_NOTICE_TIME = "captain_notice_time";
    }
}
