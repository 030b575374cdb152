namespace net.telderix.gecaoshoulie.mgameproto.common
{

    /// <summary>
    /// 数据通知协议
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"DataNotifyType")]
    public enum DataNotifyType
    {
        /// <summary>
        /// 未知数据通知
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"COMMON_UNKNOW_DATANOTIFY", Value = 0)]
        COMMON_UNKNOW_DATANOTIFY = 0,

        /// <summary>
        ///战机属性更新，包含数量改变
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MECHA_ATTR_CHANGED", Value = 24990001)]
        MECHA_ATTR_CHANGED = 24990001,

        /// <summary>
        ///队长属性更新
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LEADER_ATTR_CHANGED", Value = 24990002)]
        LEADER_ATTR_CHANGED = 24990002,

        /// <summary>
        ///战机共鸣属性变动
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MECHA_RESONANTED_INFO_CHANGED", Value = 24990003)]
        MECHA_RESONANTED_INFO_CHANGED = 24990003,

        /// <summary>
        ///背包道具属性更新，包含数量改变
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BACK_PACK_ITEM_INFO_CHANGED", Value = 24990004)]
        BACK_PACK_ITEM_INFO_CHANGED = 24990004,

        /// <summary>
        ///战机战力更新
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MECHA_FIGHT_VALUE_CHANGED", Value = 24990005)]
        MECHA_FIGHT_VALUE_CHANGED = 24990005,

        /// <summary>
        ///队长战力更新
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LEADER_FIGHT_VALUE_CHANGED", Value = 24990006)]
        LEADER_FIGHT_VALUE_CHANGED = 24990006,

        /// <summary>
        ///装备具属性更新
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_ITEM_INFO_CHANGED", Value = 24990007)]
        EQUIP_ITEM_INFO_CHANGED = 24990007,

        /// <summary>
        ///消耗品属性更新
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CONSUMPTION_GOODS_INFO_CHANGED", Value = 24990008)]
        CONSUMPTION_GOODS_INFO_CHANGED = 24990008,

        /// <summary>
        ///装备共鸣属性变动
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_RESONANCE_INFO_CHANGED", Value = 24990009)]
        EQUIP_RESONANCE_INFO_CHANGED = 24990009,

        /// <summary>
        /// 长官升级礼包变化
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LEADER_LEVELUP_GIFTPACK_CHANGED", Value = 24990010)]
        LEADER_LEVELUP_GIFTPACK_CHANGED = 24990010,

        /// <summary>
        /// 进度状态属性变动
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_PLAY_PROGRESS_INFO_CHANGED", Value = 24990011)]
        PLAYER_PLAY_PROGRESS_INFO_CHANGED = 24990011,

        /// <summary>
        /// 长官关系战机推送
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MECHA_LEADER_INFO_CHANGED", Value = 24990012)]
        MECHA_LEADER_INFO_CHANGED = 24990012,

        /// <summary>
        /// 战机信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MECHA_INFO_CHANGED", Value = 24990013)]
        MECHA_INFO_CHANGED = 24990013,

        /// <summary>
        /// 奖励体力值变化
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"REWARD_TILI_CHANGED", Value = 24990014)]
        REWARD_TILI_CHANGED = 24990014,

        /// <summary>
        /// 能源晶体奖励变化
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"REWARD_ENERGY_CUB_CHANGED", Value = 24990015)]
        REWARD_ENERGY_CUB_CHANGED = 24990015,

        /// <summary>
        /// 在线时间变化
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LEADER_ONLINE_GIFTPACK_CHANGED", Value = 24990016)]
        LEADER_ONLINE_GIFTPACK_CHANGED = 24990016,

        /// <summary>
        /// 打造发生时间变化
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LOTTERY_COMMON_FORGE_HAPPENED_TIME_CHANGED", Value = 24990017)]
        LOTTERY_COMMON_FORGE_HAPPENED_TIME_CHANGED = 24990017,

        /// <summary>
        /// 钻石变化
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"DBBEANS_ONFIG_CHANGED", Value = 24990018)]
        DBBEANS_ONFIG_CHANGED = 24990018,

        /// <summary>
        /// GM命令结果
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GM_CMD_RESULT_CHANGED", Value = 24990019)]
        GM_CMD_RESULT_CHANGED = 24990019,

        /// <summary>
        /// VIP等级信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"VIP_INFO_CHANGED", Value = 24990020)]
        VIP_INFO_CHANGED = 24990020,

        /// <summary>
        ///部队职务变化
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GROUP_DUTY_CHANGE_CHANGED", Value = 24990021)]
        GROUP_DUTY_CHANGE_CHANGED = 24990021,

        /// <summary>
        ///玩家加入部队
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GROUP_JOIN_CHANGE_CHANGED", Value = 24990022)]
        GROUP_JOIN_CHANGE_CHANGED = 24990022,

        /// <summary>
        /// 玩家被踢出部队通知
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GROUP_KICKOUT_CHANGE_CHANGED", Value = 24990023)]
        GROUP_KICKOUT_CHANGE_CHANGED = 24990023,

        /// <summary>
        /// 部队解散通知
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GROUP_DISBAND_CHANGE_CHANGED", Value = 24990024)]
        GROUP_DISBAND_CHANGE_CHANGED = 24990024,

        /// <summary>
        /// 组队可邀请信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"UNAVAILABLE_TEAM_INVITATION_NOTICE_CHANGED", Value = 24990025)]
        UNAVAILABLE_TEAM_INVITATION_NOTICE_CHANGED = 24990025,

        /// <summary>
        /// 组队可申请信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"UNAVAILABLE_TEAM_APPLY_NOTICE_CHANGED", Value = 24990026)]
        UNAVAILABLE_TEAM_APPLY_NOTICE_CHANGED = 24990026,

        /// <summary>
        /// 活动信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_ACTIVITY_CHANGED", Value = 24990027)]
        PLAYER_ACTIVITY_CHANGED = 24990027,

        /// <summary>
        /// 驻扎关卡列表
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PVE_STATIONED_LEVELINFO_ARRAY_CHANGED", Value = 24990028)]
        PVE_STATIONED_LEVELINFO_ARRAY_CHANGED = 24990028,

        /// <summary>
        /// 关卡进度
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PVE_CHAPTER_INFO_CHANGED", Value = 24990029)]
        PVE_CHAPTER_INFO_CHANGED = 24990029,

        /// <summary>
        /// 大Boss抽卡
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BIGBOSS_DRAWCARD_CHANGED", Value = 24990030)]
        BIGBOSS_DRAWCARD_CHANGED = 24990030,

        /// <summary>
        /// 大Boss开始战斗
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BIGBOSS_STARTFIGHT_CHANGED", Value = 24990031)]
        BIGBOSS_STARTFIGHT_CHANGED = 24990031,

        /// <summary>
        /// 大Boss展示战斗结果
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BIGBOSS_SHOWFIGHT_RESULT_CHANGED", Value = 24990032)]
        BIGBOSS_SHOWFIGHT_RESULT_CHANGED = 24990032,

        /// <summary>
        /// 购买摇钱树次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BUY_MONEY_TIMES_DAY_INFO_CHANGED", Value = 24990033)]
        BUY_MONEY_TIMES_DAY_INFO_CHANGED = 24990033,

        /// <summary>
        /// 部队合并通知
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GROUP_MERGE_CHANGED", Value = 24990034)]
        GROUP_MERGE_CHANGED = 24990034,

        /// <summary>
        /// 用户PVE每日信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PVE_USER_DAY_INFO_CHANGED", Value = 24990035)]
        PVE_USER_DAY_INFO_CHANGED = 24990035,

        /// <summary>
        /// 称号信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_TITLE_INFO_CHANGED", Value = 24990036)]
        PLAYER_TITLE_INFO_CHANGED = 24990036,

        /// <summary>
        /// 新逐得称号
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"NEW_TITLE_ACTIVE_CHANGED", Value = 24990037)]
        NEW_TITLE_ACTIVE_CHANGED = 24990037,

        /// <summary>
        /// 装备升级消息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_LEVEL_CHANGE_INFO_CHANGED", Value = 24990038)]
        EQUIP_LEVEL_CHANGE_INFO_CHANGED = 24990038,

        /// <summary>
        /// 机甲升级消息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MECHA_EXP_LEVEL_CHANGED", Value = 24990039)]
        MECHA_EXP_LEVEL_CHANGED = 24990039,

        /// <summary>
        /// 掉落消息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"DROPPED_PACK_CHANGED", Value = 24990040)]
        DROPPED_PACK_CHANGED = 24990040,

        /// <summary>
        /// 七日登录数据
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"SEVEN_DAY_LOGIN_INFO_CHANGED", Value = 24990041)]
        SEVEN_DAY_LOGIN_INFO_CHANGED = 24990041,

        /// <summary>
        /// 月签到
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MONTH_SIGN_INFO_CHANGED", Value = 24990042)]
        MONTH_SIGN_INFO_CHANGED = 24990042,

        /// <summary>
        /// 成长基金
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GROW_FUND_INFO_CHANGED", Value = 24990043)]
        GROW_FUND_INFO_CHANGED = 24990043,

        /// <summary>
        /// 月 卡
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MONTH_CARD_INFO_CHANGED", Value = 24990044)]
        MONTH_CARD_INFO_CHANGED = 24990044,

        /// <summary>
        /// 商店
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"USER_SHOP_INFO_CHANGED", Value = 24990045)]
        USER_SHOP_INFO_CHANGED = 24990045,

        /// <summary>
        /// 开局助力
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"START_UP_POINTS_INFO_CHANGE_CHANGED", Value = 24990046)]
        START_UP_POINTS_INFO_CHANGE_CHANGED = 24990046,

        /// <summary>
        /// 可用活动
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"AVAILABLE_ACTIVITIES_CHANGED", Value = 24990047)]
        AVAILABLE_ACTIVITIES_CHANGED = 24990047,

        /// <summary>
        /// 登陆签到
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_LOGIN_ONLINE_INFO_CHANGED", Value = 24990048)]
        PLAYER_LOGIN_ONLINE_INFO_CHANGED = 24990048,

        /// <summary>
        /// 活动奖励领取
        /// V1: 连续登陆类活动奖励领取标记数据配置
        /// V2: 首充活动、累计充值活动、单笔充值活动的奖励领取状态数据推送
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITIES_REWARD_DATA_CHANGE_CHANGED", Value = 24990049)]
        ACTIVITIES_REWARD_DATA_CHANGE_CHANGED = 24990049,

        /// <summary>
        /// 部队申请通知
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GROUP_APPLY_JOIN_CHANGED", Value = 24990050)]
        GROUP_APPLY_JOIN_CHANGED = 24990050,

        /// <summary>
        /// 撤销部队申请通知
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GROUP_WITHDRAW_APPLY_JOIN_CHANGED", Value = 24990051)]
        GROUP_WITHDRAW_APPLY_JOIN_CHANGED = 24990051,

        /// <summary>
        /// 部队合并申请通知
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GROUP_APPLY_MERGE_CHANGED", Value = 24990052)]
        GROUP_APPLY_MERGE_CHANGED = 24990052,

        /// <summary>
        /// 撤销部队合并申请通知
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GROUP_WITHDRAW_APPLY_MERGE_CHANGED", Value = 24990053)]
        GROUP_WITHDRAW_APPLY_MERGE_CHANGED = 24990053,

        /// <summary>
        /// 红点信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"RED_POINT_INFO_CHANGED", Value = 24990054)]
        RED_POINT_INFO_CHANGED = 24990054,

        /// <summary>
        /// 推迟推送掉落消息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"DELAYED_DROPPED_PACK_CHANGED", Value = 24990055)]
        DELAYED_DROPPED_PACK_CHANGED = 24990055,

        /// <summary>
        /// 长官被踢下线
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"KICK_OFFLINE_CHANGED", Value = 24990056)]
        KICK_OFFLINE_CHANGED = 24990056,

        /// <summary>
        /// 配置文件debug设置信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"DEBUG_SET_CONFIG_CHANGED", Value = 24990057)]
        DEBUG_SET_CONFIG_CHANGED = 24990057,

        /// <summary>
        /// 上传日志文件
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"DEBUG_UPLOAD_LOG_CHANGED", Value = 24990058)]
        DEBUG_UPLOAD_LOG_CHANGED = 24990058,

        /// <summary>
        /// 备战队伍变化
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"TEAM_INFO_CHANGE_CHANGED", Value = 24990059)]
        TEAM_INFO_CHANGE_CHANGED = 24990059,

        /// <summary>
        /// 队伍邀请推送
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"TEAM_INVITATION_CHANGED", Value = 24990060)]
        TEAM_INVITATION_CHANGED = 24990060,

        /// <summary>
        /// 队伍申请推送
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"TEAM_APPLY_CHANGED", Value = 24990061)]
        TEAM_APPLY_CHANGED = 24990061,

        /// <summary>
        /// 互相可见的组队
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"TEAM_INFO_BROADCAST_CHANGED", Value = 24990062)]
        TEAM_INFO_BROADCAST_CHANGED = 24990062,

        /// <summary>
        /// 星河战购买掠夺数量
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"STAR_CRAFT_BUY_PLUNDER_NUM_CHANGED", Value = 24990063)]
        STAR_CRAFT_BUY_PLUNDER_NUM_CHANGED = 24990063,

        /// <summary>
        /// 队伍讨伐联合编号广播
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"TEAM_INFO_RAID_UNION_ID_BROADCAST_CHANGED", Value = 24990064)]
        TEAM_INFO_RAID_UNION_ID_BROADCAST_CHANGED = 24990064,

        /// <summary>
        /// 部队等级变化通知
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GROUP_LEVEL_CHANGE_CHANGED", Value = 24990065)]
        GROUP_LEVEL_CHANGE_CHANGED = 24990065,

        /// <summary>
        /// 用户PVE信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"USER_PVE_INFO_CHANGED", Value = 24990066)]
        USER_PVE_INFO_CHANGED = 24990066,

        /// <summary>
        /// 用户所有机甲简要信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"USER_MECHA_INFO_CHANGED", Value = 24990067)]
        USER_MECHA_INFO_CHANGED = 24990067,

        /// <summary>
        /// 排行总览
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ARENA_RANK_INFO_CHANGED", Value = 24990068)]
        ARENA_RANK_INFO_CHANGED = 24990068,

        /// <summary>
        /// 玩家引导数据信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_GUIDE_INFO_CHANGED", Value = 24990069)]
        PLAYER_GUIDE_INFO_CHANGED = 24990069,

        /// <summary>
        /// 玩家任务进度更新
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"TASK_PROGRESS_CHANGED", Value = 24990070)]
        TASK_PROGRESS_CHANGED = 24990070,

        /// <summary>
        /// 组队积分变化
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"TEAM_RAID_ACCUMULATE_CHANGED", Value = 24990071)]
        TEAM_RAID_ACCUMULATE_CHANGED = 24990071,

        /// <summary>
        /// player position changed
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_POSITION_INFO_CHANGED", Value = 24990072)]
        PLAYER_POSITION_INFO_CHANGED = 24990072,

        /// <summary>
        /// player game setting changed
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_GAME_SETTING_CHANGED", Value = 24990073)]
        PLAYER_GAME_SETTING_CHANGED = 24990073,

        /// <summary>
        /// daily charge reward info change
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"DAILY_CHARGE_REWARD_INFO_CHANGED", Value = 24990074)]
        DAILY_CHARGE_REWARD_INFO_CHANGED = 24990074,

        /// <summary>
        /// 获得boss积分
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PUSH_ARMY_BOSS_POINT_CHANGED", Value = 24990075)]
        PUSH_ARMY_BOSS_POINT_CHANGED = 24990075,

        /// <summary>
        /// 战机激活更新
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MECHA_ACTIVATE_CHANGED", Value = 24990076)]
        MECHA_ACTIVATE_CHANGED = 24990076,

        /// <summary>
        /// 收到部队聊天信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"RECEIVE_GROUP_CHAT_CHANGED", Value = 24990077)]
        RECEIVE_GROUP_CHAT_CHANGED = 24990077,

        /// <summary>
        /// IM大boss抽卡信息变化
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"IMBOSS_DRAW_CARD_CHANGED", Value = 24990078)]
        IMBOSS_DRAW_CARD_CHANGED = 24990078,

        /// <summary>
        /// 开始战斗，战斗即将开始
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"IMBOSS_START_FIGHT_CHANGED", Value = 24990079)]
        IMBOSS_START_FIGHT_CHANGED = 24990079,

        /// <summary>
        /// 播放战斗信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"IMBOSS_SHOW_FIGHT_RESULT_CHANGED", Value = 24990080)]
        IMBOSS_SHOW_FIGHT_RESULT_CHANGED = 24990080,

        /// <summary>
        /// 比赛结束
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"IMBOSS_SHOW_ON_MATCH_FINISH_CHANGED", Value = 24990081)]
        IMBOSS_SHOW_ON_MATCH_FINISH_CHANGED = 24990081,

        /// <summary>
        /// 放弃好友
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GIVE_UP_FRIENDSHIP_CHANGED", Value = 24990082)]
        GIVE_UP_FRIENDSHIP_CHANGED = 24990082,

        /// <summary>
        /// 别人赠送礼物
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"NEW_GIFT_RECEIVED_CHANGED", Value = 24990083)]
        NEW_GIFT_RECEIVED_CHANGED = 24990083,

        /// <summary>
        /// 别人请求加好友
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"APPLY_FOR_FRIENDSHIP_CHANGED", Value = 24990084)]
        APPLY_FOR_FRIENDSHIP_CHANGED = 24990084,

        /// <summary>
        /// 别人发送私聊消息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"RECEIVE_FRIEND_MSG_CHANGED", Value = 24990085)]
        RECEIVE_FRIEND_MSG_CHANGED = 24990085,

        /// <summary>
        /// 邮件推送
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"RECEIVE_MAIL_CHANGED", Value = 24990086)]
        RECEIVE_MAIL_CHANGED = 24990086,

        /// <summary>
        /// 星河战报每日更新到主页信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"STAR_CRAFT_UPDATE_MAIN_INFO_CHANGED", Value = 24990087)]
        STAR_CRAFT_UPDATE_MAIN_INFO_CHANGED = 24990087,

        /// <summary>
        /// 推送最新任务进度
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PUSH_LATEST_BASE_TASK_CHANGED", Value = 24990088)]
        PUSH_LATEST_BASE_TASK_CHANGED = 24990088,

        /// <summary>
        /// 玩家升级的时候推送信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"USER_LEVEL_UP_CHANGED", Value = 24990089)]
        USER_LEVEL_UP_CHANGED = 24990089,

        /// <summary>
        /// 推送军团BOSS最新的hp
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ARMY_BOSS_PUSH_NEWEST_BOSS_HP_CHANGED", Value = 24990090)]
        ARMY_BOSS_PUSH_NEWEST_BOSS_HP_CHANGED = 24990090,

        /// <summary>
        /// 获得奖励系统最新的信息或者新的到期信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"REWARD_SYSTEM_INFO_CHANGED", Value = 24990091)]
        REWARD_SYSTEM_INFO_CHANGED = 24990091,

        /// <summary>
        /// 推送天梯的信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BASE_LADDER_INFO_CHANGED", Value = 24990092)]
        BASE_LADDER_INFO_CHANGED = 24990092,

        /// <summary>
        /// 军团战斗表情推送
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"FIGHT_FACIAL_EXPRESS_CHANGED", Value = 24990093)]
        FIGHT_FACIAL_EXPRESS_CHANGED = 24990093,

        /// <summary>
        /// 同一家军团口水人数发生了变化
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ARMY_ROAST_GET_PEOPLE_CHANGE_MSG_CHANGED", Value = 24990094)]
        ARMY_ROAST_GET_PEOPLE_CHANGE_MSG_CHANGED = 24990094,

        /// <summary>
        /// 好友状态改变广播信息 比如上线离线
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_FRIEND_STATUS_CHANGE_NOTICE_CHANGED", Value = 24990095)]
        SOCIAL_FRIEND_STATUS_CHANGE_NOTICE_CHANGED = 24990095,

        /// <summary>
        /// 讨伐叛军更新叛军列表为最新叛军列表
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"DESTROY_REBEL_UPDATE_REBEL_LIST_CHANGED", Value = 24990096)]
        DESTROY_REBEL_UPDATE_REBEL_LIST_CHANGED = 24990096,

        /// <summary>
        /// 推送更新充值信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"UPDATE_CHARGE_INFO_CHANGED", Value = 24990097)]
        UPDATE_CHARGE_INFO_CHANGED = 24990097,

        /// <summary>
        /// 推送请装配槽信息变化
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_SLOT_INFO_CHANGED", Value = 24990098)]
        EQUIP_SLOT_INFO_CHANGED = 24990098,

        /// <summary>
        /// 收到邀请
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"INVITE_JOIN_ARMY_GROUP_CHANGED", Value = 24990099)]
        INVITE_JOIN_ARMY_GROUP_CHANGED = 24990099,

        /// <summary>
        /// 活动奖励V2
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITIES_REWARD_DATA_CHANGE_V2_CHANGED", Value = 24990100)]
        ACTIVITIES_REWARD_DATA_CHANGE_V2_CHANGED = 24990100,

        /// <summary>
        /// 装备列表装配槽信息变化
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_ARRAY_INFO_CHANGED", Value = 24990101)]
        EQUIP_ARRAY_INFO_CHANGED = 24990101,

        /// <summary>
        /// 背包数组信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BACK_PACK_ARRAY_INFO_CHANGED", Value = 24990102)]
        BACK_PACK_ARRAY_INFO_CHANGED = 24990102,

        /// <summary>
        /// 单个活动信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"SPECIFIC_ACTIVITY_INFO_CHANGED", Value = 24990103)]
        SPECIFIC_ACTIVITY_INFO_CHANGED = 24990103,

        /// <summary>
        /// 活动信息ALL
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ALL_ACTIVITY_INFO_CHANGED", Value = 24990104)]
        ALL_ACTIVITY_INFO_CHANGED = 24990104,

        /// <summary>
        /// 推送等级信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"EXPEDITION_LEVEL_INFO_CHANGED", Value = 24990105)]
        EXPEDITION_LEVEL_INFO_CHANGED = 24990105,

        /// <summary>
        /// 修改军长名字
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CHANGE_LEADER_NAME_CHANGED", Value = 24990106)]
        CHANGE_LEADER_NAME_CHANGED = 24990106,

        /// <summary>
        /// 推送玩家军衔升级
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"RANK_LEVEL_UP_CHANGED", Value = 24990107)]
        RANK_LEVEL_UP_CHANGED = 24990107,

        /// <summary>
        /// 更新邮件为已读状态
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"READ_MAIL_CHANGED", Value = 24990108)]
        READ_MAIL_CHANGED = 24990108,

        /// <summary>
        /// 更新邮件到已领取状态
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"FETCH_MAIL_CHANGED", Value = 24990109)]
        FETCH_MAIL_CHANGED = 24990109,

        /// <summary>
        /// 删除邮件
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"DELETE_MAIL_CHANGED", Value = 24990110)]
        DELETE_MAIL_CHANGED = 24990110,

        /// <summary>
        /// 推送更新玩家信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ARENA_USER_INFO_CHANGED", Value = 24990111)]
        ARENA_USER_INFO_CHANGED = 24990111,

        /// <summary>
        /// 更新玩家攻防布阵
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ARENA_ATTACH_LINE_UP_CHANGED", Value = 24990112)]
        ARENA_ATTACH_LINE_UP_CHANGED = 24990112,

        /// <summary>
        /// 更新玩家挑战次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ARENA_CHALLENGE_CHANCE_CHANGED", Value = 24990113)]
        ARENA_CHALLENGE_CHANCE_CHANGED = 24990113,

        /// <summary>
        /// 推送改名对应的组id信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LEADER_GROUP_ID_CHANGED", Value = 24990114)]
        LEADER_GROUP_ID_CHANGED = 24990114,

        /// <summary>
        /// 更新阵容
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ARENA_HERO_LIST_CHANGED", Value = 24990115)]
        ARENA_HERO_LIST_CHANGED = 24990115,

        /// <summary>
        /// 技能改变
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MECHA_SKILL_CHANGED", Value = 24990116)]
        MECHA_SKILL_CHANGED = 24990116,

        /// <summary>
        /// 玩家被膜拜数增加
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"WORSHIP_PLAYER_ON_RANK_CHANGED", Value = 24990117)]
        WORSHIP_PLAYER_ON_RANK_CHANGED = 24990117,

        /// <summary>
        /// 通过排名类型获取排行列表
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"RANKING_GET_RANK_LIST_BY_TYPE_CHANGED", Value = 24990118)]
        RANKING_GET_RANK_LIST_BY_TYPE_CHANGED = 24990118,

        /// <summary>
        /// 获取玩家各个排行分页信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"RANKING_GATHER_PLAYER_RANK_INFO_CHANGED", Value = 24990119)]
        RANKING_GATHER_PLAYER_RANK_INFO_CHANGED = 24990119,

        /// <summary>
        /// 星座信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CONSTELLATION_INFO_CHANGED", Value = 24990120)]
        CONSTELLATION_INFO_CHANGED = 24990120,

        /// <summary>
        /// 新手七日签到数据
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BEGINNER_SEVEN_DAY_LOGIN_INFO_CHANGED", Value = 24990121)]
        BEGINNER_SEVEN_DAY_LOGIN_INFO_CHANGED = 24990121,

        /// <summary>
        /// 开局助力
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BEGINNER_POINTS_INFO_CHANGE_CHANGED", Value = 24990122)]
        BEGINNER_POINTS_INFO_CHANGE_CHANGED = 24990122,

        /// <summary>
        /// 获取军团Boss讨伐信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GET_LEGION_BOSS_RAID_DETAIL_CHANGED", Value = 24990123)]
        GET_LEGION_BOSS_RAID_DETAIL_CHANGED = 24990123,

        /// <summary>
        /// 获取军团Boss讨伐个人伤害
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GET_LEGION_BOSS_RAID_RANK_INFO_LIST_CHANGED", Value = 24990124)]
        GET_LEGION_BOSS_RAID_RANK_INFO_LIST_CHANGED = 24990124,

        /// <summary>
        /// 获取军团Boss讨伐军团伤害
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GET_LEGION_BOSS_RAID_LEGION_RANK_LIST_CHANGED", Value = 24990125)]
        GET_LEGION_BOSS_RAID_LEGION_RANK_LIST_CHANGED = 24990125,

        /// <summary>
        /// 获取军团Boss讨伐军团总伤害
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GET_LEGION_BOSS_RAID_LEGION_TOTAL_RANK_LIST_CHANGED", Value = 24990126)]
        GET_LEGION_BOSS_RAID_LEGION_TOTAL_RANK_LIST_CHANGED = 24990126,

        /// <summary>
        /// 获取可劫掠目标列表
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GET_AVAILABLE_SPOLIATE_LIST_CHANGED", Value = 24990127)]
        GET_AVAILABLE_SPOLIATE_LIST_CHANGED = 24990127,

        /// <summary>
        /// 军团Boss劫掠完成上传
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LEGION_BOSS_SPOLIATE_RESULT_UPLOAD_CHANGED", Value = 24990128)]
        LEGION_BOSS_SPOLIATE_RESULT_UPLOAD_CHANGED = 24990128,

        /// <summary>
        /// 挑战军团Boss
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CHALLENGE_LEGION_BOSS_CHANGED", Value = 24990129)]
        CHALLENGE_LEGION_BOSS_CHANGED = 24990129,

        /// <summary>
        /// 军团Boss挑战完成数据上传
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LEGION_BOSS_CHALLENGE_RESULT_UPLOAD_CHANGED", Value = 24990130)]
        LEGION_BOSS_CHALLENGE_RESULT_UPLOAD_CHANGED = 24990130,

        /// <summary>
        /// 领取战力达标奖励
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"FIGHT_VALUE_REWARD_CHANGED", Value = 24990131)]
        FIGHT_VALUE_REWARD_CHANGED = 24990131,

        /// <summary>
        /// 劫掠其他人
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"SPOLIATE_OTHER_PLAYER_CHANGED", Value = 24990132)]
        SPOLIATE_OTHER_PLAYER_CHANGED = 24990132,

        /// <summary>
        /// 获取可以找回的奖励
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GET_AVAILABLE_FIND_BACK_REWARDS_CHANGED", Value = 24990133)]
        GET_AVAILABLE_FIND_BACK_REWARDS_CHANGED = 24990133,

        /// <summary>
        /// 领取找回奖励
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"FETCH_FIND_BACK_REWARD_CHANGED", Value = 24990134)]
        FETCH_FIND_BACK_REWARD_CHANGED = 24990134,

        /// <summary>
        /// 获取环境讨伐数据
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GET_RAID_INFO_LIST_CHANGED", Value = 24990135)]
        GET_RAID_INFO_LIST_CHANGED = 24990135,

        /// <summary>
        /// 获取离线聊天记录
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GET_OFFLINE_CHAT_RECORD_CHANGED", Value = 24990136)]
        GET_OFFLINE_CHAT_RECORD_CHANGED = 24990136,

        /// <summary>
        /// 比赛结束
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"IM_BIG_BOSS_ON_MATCH_FINISH_CHANGED", Value = 24990137)]
        IM_BIG_BOSS_ON_MATCH_FINISH_CHANGED = 24990137,

        /// <summary>
        /// 大Boss抽卡更新
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"IM_BIG_BOSS_DRAW_CARD_UPDATE_CHANGED", Value = 24990138)]
        IM_BIG_BOSS_DRAW_CARD_UPDATE_CHANGED = 24990138,

        /// <summary>
        /// 开始战斗，战斗即将开始
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"IM_BIG_BOSS_START_FIGHT_UPDATE_CHANGED", Value = 24990139)]
        IM_BIG_BOSS_START_FIGHT_UPDATE_CHANGED = 24990139,

        /// <summary>
        /// 播放战斗信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"IM_BIG_BOSS_SHOW_FIGHT_RESULT_UPDATE_CHANGED", Value = 24990140)]
        IM_BIG_BOSS_SHOW_FIGHT_RESULT_UPDATE_CHANGED = 24990140,

        /// <summary>
        /// pve机甲id列表数据变化
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PVE_MECHA_ID_LIST_CHANGED", Value = 24990141)]
        PVE_MECHA_ID_LIST_CHANGED = 24990141,

        /// <summary>
        /// 开局活动推送
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"START_UP_ACTIVITY_CHANGED", Value = 24990142)]
        START_UP_ACTIVITY_CHANGED = 24990142,

        /// <summary>
        /// 绑定facebook activity
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"FACE_BOOK_ACTIVITY_CHANGED", Value = 24990143)]
        FACE_BOOK_ACTIVITY_CHANGED = 24990143,

        /// <summary>
        /// 走马灯公告
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LOOP_NOTICE_CHANGED", Value = 24990144)]
        LOOP_NOTICE_CHANGED = 24990144,

        /// <summary>
        /// 限时招募
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"TIME_LIMIT_RECRUIT_CHANGED", Value = 24990145)]
        TIME_LIMIT_RECRUIT_CHANGED = 24990145,

        /// <summary>
        /// 赠送的好友礼物
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"SENDED_FRIEND_GIFT_CHANGED", Value = 24990146)]
        SENDED_FRIEND_GIFT_CHANGED = 24990146,

        /// <summary>
        /// 玩家赛季信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_RANKING_SEASON_INFO_CHANGED", Value = 24990147)]
        PLAYER_RANKING_SEASON_INFO_CHANGED = 24990147,

        /// <summary>
        /// 每日赛季信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"DAILY_RANKING_SEASON_INFO_CHANGED", Value = 24990148)]
        DAILY_RANKING_SEASON_INFO_CHANGED = 24990148,

        /// <summary>
        /// 世界赛季信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"WORLD_RANKING_SEASON_INFO_CHANGED", Value = 24990149)]
        WORLD_RANKING_SEASON_INFO_CHANGED = 24990149,

        /// <summary>
        /// 服务器投资回报率活动推送
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"INVEST_REWARD_ACTIVITY_CHANGED", Value = 24990150)]
        INVEST_REWARD_ACTIVITY_CHANGED = 24990150,

        /// <summary>
        /// 限时折扣
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"TIME_LIMIT_DISCOUNT_CHANGED", Value = 24990151)]
        TIME_LIMIT_DISCOUNT_CHANGED = 24990151,

        /// <summary>
        /// 测试奖励
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"TEST_REWARD_CHANGED", Value = 24990152)]
        TEST_REWARD_CHANGED = 24990152,

        /// <summary>
        /// 抛物线赛季战报列表
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"RANKING_SEASON_FIGHT_REPORT_CHANGED", Value = 24990153)]
        RANKING_SEASON_FIGHT_REPORT_CHANGED = 24990153,

        /// <summary>
        /// 抛物线赛季匹配结果
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"RANKING_SEASON_MATCH_RESULT_CHANGED", Value = 24990154)]
        RANKING_SEASON_MATCH_RESULT_CHANGED = 24990154,

        /// <summary>
        /// 邀请码推送
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"INVITE_CODE_INFO_CHANGED", Value = 24990155)]
        INVITE_CODE_INFO_CHANGED = 24990155,

        /// <summary>
        /// 夺矿区信息推送
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MINE_AREA_INFO_CHANGED", Value = 24990156)]
        MINE_AREA_INFO_CHANGED = 24990156,

        /// <summary>
        /// 夺矿个人信息推送
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MINE_MY_INFO_CHANGED", Value = 24990157)]
        MINE_MY_INFO_CHANGED = 24990157,

        /// <summary>
        /// 流行推广
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"POPULAR_PROMOTION_CHANGED", Value = 24990158)]
        POPULAR_PROMOTION_CHANGED = 24990158,

        /// <summary>
        /// 每日折扣
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"TIME_LIMIT_BUFFER_CHANGED", Value = 24990159)]
        TIME_LIMIT_BUFFER_CHANGED = 24990159,

        /// <summary>
        /// 开启矿洞推送
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MINE_OPENING_CHANGED", Value = 24990160)]
        MINE_OPENING_CHANGED = 24990160,

        /// <summary>
        /// 每周折扣
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"WEEKLY_TIME_LIMIT_BUFFER_CHANGED", Value = 24990161)]
        WEEKLY_TIME_LIMIT_BUFFER_CHANGED = 24990161,

        /// <summary>
        /// 小助手列表
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ASSISTANT_INFO_ARRAY_CHANGED", Value = 24990162)]
        ASSISTANT_INFO_ARRAY_CHANGED = 24990162,

        /// <summary>
        /// 小助手信息推送
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ASSISTANT_INFO_CHANGED", Value = 24990163)]
        ASSISTANT_INFO_CHANGED = 24990163,

        /// <summary>
        /// 小助手推送
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ASSISTANT_CHOOSE_CHANGED", Value = 24990164)]
        ASSISTANT_CHOOSE_CHANGED = 24990164,

        /// <summary>
        /// 发送好友礼物
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_SEND_FRIEND_GIFT_CHANGED", Value = 24990165)]
        SOCIAL_SEND_FRIEND_GIFT_CHANGED = 24990165,

        /// <summary>
        /// 语音消息状态同步
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"VOICE_MSG_STATUS_SYNC_CHANGED", Value = 24990166)]
        VOICE_MSG_STATUS_SYNC_CHANGED = 24990166,

        /// <summary>
        /// 开启功能信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_FUNCTION_OPEN_INFO_CHANGED", Value = 24990167)]
        PLAYER_FUNCTION_OPEN_INFO_CHANGED = 24990167,

        /// <summary>
        /// 通知预警
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"WARNING_NOTIFY_CHANGED", Value = 24990168)]
        WARNING_NOTIFY_CHANGED = 24990168,

        /// <summary>
        /// 黑晶
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BLACK_CRYSTALL_CHANGED", Value = 24990169)]
        BLACK_CRYSTALL_CHANGED = 24990169,

        /// <summary>
        /// 同步每日购买,限量购买商品数量
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GRADIENT_ITEM_BOUGHT_RECORD_CHANGED", Value = 24990170)]
        GRADIENT_ITEM_BOUGHT_RECORD_CHANGED = 24990170,

        /// <summary>
        /// 机甲改造
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MECHA_REFORM_LEVEL_CHANGED", Value = 24990171)]
        MECHA_REFORM_LEVEL_CHANGED = 24990171,

        /// <summary>
        /// 跨服战玩家信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CROSS_SERVER_WAR_PLAYER_INFO_CHANGED", Value = 24990172)]
        CROSS_SERVER_WAR_PLAYER_INFO_CHANGED = 24990172,

        /// <summary>
        /// 资源信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CROSS_SERVER_RESOURCE_INFO_CHANGED", Value = 24990173)]
        CROSS_SERVER_RESOURCE_INFO_CHANGED = 24990173,

        /// <summary>
        /// 赛季信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CROSS_SERVER_WAR_SEASON_INFO_CHANGED", Value = 24990174)]
        CROSS_SERVER_WAR_SEASON_INFO_CHANGED = 24990174,

        /// <summary>
        /// Boss信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CROSS_SERVER_WAR_BOSS_INFO_CHANGED", Value = 24990175)]
        CROSS_SERVER_WAR_BOSS_INFO_CHANGED = 24990175,

        /// <summary>
        /// 状态信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CROSS_SERVER_WAR_STATUS_INFO_CHANGED", Value = 24990176)]
        CROSS_SERVER_WAR_STATUS_INFO_CHANGED = 24990176,

        /// <summary>
        /// 机器人信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ROBOT_INFO_CHANGED", Value = 24990177)]
        ROBOT_INFO_CHANGED = 24990177,

        /// <summary>
        /// 机器人信息列表
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ROBOT_INFO_ARRAY_CHANGED", Value = 24990178)]
        ROBOT_INFO_ARRAY_CHANGED = 24990178,

        /// <summary>
        /// 机器人装备槽信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ROBOT_EQUIPMENT_INFO_CHANGED", Value = 24990179)]
        ROBOT_EQUIPMENT_INFO_CHANGED = 24990179,

        /// <summary>
        /// 机器人法宝信息列表
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ROBOT_EQUIPMENT_ARRAY_CHANGED", Value = 24990180)]
        ROBOT_EQUIPMENT_ARRAY_CHANGED = 24990180,

        /// <summary>
        /// 下载奖励
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"DOWNLOAD_REWARD_INFO_CHANGED", Value = 24990181)]
        DOWNLOAD_REWARD_INFO_CHANGED = 24990181,

        /// <summary>
        /// 机器人排位玩家信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ROBOT_RANKING_PLAYER_INFO_CHANGED", Value = 24990182)]
        ROBOT_RANKING_PLAYER_INFO_CHANGED = 24990182,

        /// <summary>
        /// 机器人抛物线匹配信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ROBOT_RANKING_MATCH_RESULT_CHANGED", Value = 24990183)]
        ROBOT_RANKING_MATCH_RESULT_CHANGED = 24990183,

        /// <summary>
        /// 机器人抛物线战报信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ROBOT_RANKING_FIGHT_REPORT_CHANGED", Value = 24990184)]
        ROBOT_RANKING_FIGHT_REPORT_CHANGED = 24990184,

        /// <summary>
        /// 机器人淘汰赛准备信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ROBOT_RANKING_KNOCKOUT_READY_CHANGED", Value = 24990185)]
        ROBOT_RANKING_KNOCKOUT_READY_CHANGED = 24990185,

        /// <summary>
        /// 机器人淘汰赛信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ROBOT_RANKING_KNOCKOUT_INFO_CHANGED", Value = 24990186)]
        ROBOT_RANKING_KNOCKOUT_INFO_CHANGED = 24990186,

        /// <summary>
        /// 机器人押注信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ROBOT_STAKE_INFO_CHANGED", Value = 24990187)]
        ROBOT_STAKE_INFO_CHANGED = 24990187,

        /// <summary>
        /// 机器人淘汰赛轮次发生变化
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ROBOT_RANKING_KNOCKOUT_ROUND_CHANGED", Value = 24990188)]
        ROBOT_RANKING_KNOCKOUT_ROUND_CHANGED = 24990188,

        /// <summary>
        /// 玩家活动场次
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LIFE_LONG_LIMIT_INFO_CHANGED", Value = 24990189)]
        LIFE_LONG_LIMIT_INFO_CHANGED = 24990189
    }
}
