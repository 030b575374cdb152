/*
 * Declares the shared integer codes for the game's protobuf messages: item quality colours,
 * leaderboard kinds, player progress and activity counters, server environments, player sex,
 * currency ids, difficulty tiers, scene kinds and scene sync events, reward claim states and
 * red-point categories. Each enum carries a ProtoContract name, and each member carries a
 * ProtoEnum name and a Value equal to its own constant, so the number protobuf-net writes as a
 * varint is the member's integer value. There is no logic or shared state here, so the sender and
 * receiver only need to agree on the numbers, not on declaration order.
 */
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
    /// <summary>
    /// UNKNOW is 0, and the colours rise from WHITE at 1 to ORANGE at 5. Any comparison that ranks
    /// one colour above another relies on these numbers staying in this order. An unset field and
    /// default(QualityColor) both read as UNKNOW.
    /// </summary>
    [ProtoContract(Name = @"QualityColor")]
    public enum QualityColor
    {
        /// <summary>
        /// 未知
        /// </summary>
        [ProtoEnum(Name = @"UNKNOW", Value = 0)]
        UNKNOW = 0,
        /// <summary>
        /// 白色
        /// </summary>
        [ProtoEnum(Name = @"WHITE", Value = 1)]
        WHITE = 1,
        /// <summary>
        /// 绿色
        /// </summary>
        [ProtoEnum(Name = @"GREEN", Value = 2)]
        GREEN = 2,
        /// <summary>
        /// 蓝色
        /// </summary>
        [ProtoEnum(Name = @"BLUE", Value = 3)]
        BLUE = 3,
        /// <summary>
        /// 紫色
        /// </summary>
        [ProtoEnum(Name = @"PURPLE", Value = 4)]
        PURPLE = 4,
        /// <summary>
        /// 橙色
        /// </summary>
        [ProtoEnum(Name = @"ORANGE", Value = 5)]
        ORANGE = 5
    }

    /// <summary>
    /// 排行类型
    /// </summary>
    [ProtoContract(Name = @"RankType")]
    public enum RankType
    {
        /// <summary>
        /// RNAK_NONE is the zero member, so a RankType field that was never written reads as it.
        /// Its ProtoEnum Name uses the same spelling, and only the number 0 travels on the wire.
        /// </summary>
        [ProtoEnum(Name = @"RNAK_NONE", Value = 0)]
        RNAK_NONE = 0,
        /// <summary>
        /// 战力
        /// </summary>
        [ProtoEnum(Name = @"FIGHT_FORCE", Value = 1)]
        FIGHT_FORCE = 1,
        /// <summary>
        /// 军团
        /// </summary>
        [ProtoEnum(Name = @"COMMANDER_LEVEL", Value = 2)]
        COMMANDER_LEVEL = 2,
        /// <summary>
        /// 擂台排名
        /// </summary>
        [ProtoEnum(Name = @"ARENA_RANK", Value = 3)]
        ARENA_RANK = 3,
        /// <summary>
        /// 军团等级
        /// </summary>
        [ProtoEnum(Name = @"UNION_LEVEL", Value = 4)]
        UNION_LEVEL = 4,
        /// <summary>
        /// 膜拜排名
        /// </summary>
        [ProtoEnum(Name = @"WORSHIP_RANK", Value = 5)]
        WORSHIP_RANK = 5,
        /// <summary>
        /// 军演个人排行榜(累积积分)
        /// </summary>
        [ProtoEnum(Name = @"LEGION_BOSS", Value = 6)]
        LEGION_BOSS = 6,
        /// <summary>
        /// 军演军团排行榜(累积积分)
        /// </summary>
        [ProtoEnum(Name = @"LEGION_BOSS_LEGION", Value = 7)]
        LEGION_BOSS_LEGION = 7,
        /// <summary>
        /// LEGION_LEVEL is declared between 7 and 8 but has the value 17. Only the explicit Value
        /// matters for encoding. Enum.GetValues sorts members by value, so it lists LEGION_LEVEL
        /// after TRIAL_MEMBER_RANK (16), not in its source position.
        /// </summary>
        [ProtoEnum(Name = @"LEGION_LEVEL", Value = 17)]
        LEGION_LEVEL = 17,
        /// <summary>
        /// 小队排行榜
        /// </summary>
        [ProtoEnum(Name = @"ARMY_GROUP_SCORE", Value = 8)]
        ARMY_GROUP_SCORE = 8,
        /// <summary>
        /// 防守玩家排行榜
        /// </summary>
        [ProtoEnum(Name = @"GUARDBASE_PLAYER_SCORE", Value = 9)]
        GUARDBASE_PLAYER_SCORE = 9,
        /// <summary>
        /// 讨伐叛军组内排行榜 
        /// </summary>
        [ProtoEnum(Name = @"DESTROYREBEL_GROUP_MEMBER_SCORE", Value = 10)]
        DESTROYREBEL_GROUP_MEMBER_SCORE = 10,
        /// <summary>
        /// 讨伐叛军组排行榜
        /// </summary>
        [ProtoEnum(Name = @"DESTROYREBEL_GROUP_SCORE", Value = 11)]
        DESTROYREBEL_GROUP_SCORE = 11,
        /// <summary>
        /// 一生只能膜拜一位用户,进行该次排名混淆
        /// </summary>
        [ProtoEnum(Name = @"WORSHIPED_COUNT", Value = 12)]
        WORSHIPED_COUNT = 12,
        /// <summary>
        /// 玩家膜拜次数
        /// </summary>
        [ProtoEnum(Name = @"PLAYER_WORSHIP_COUNT", Value = 13)]
        PLAYER_WORSHIP_COUNT = 13,
        /// <summary>
        /// 玩家被膜拜的次数
        /// </summary>
        [ProtoEnum(Name = @"PLAYER_WORSHIPED_COUNT", Value = 14)]
        PLAYER_WORSHIPED_COUNT = 14,
        /// <summary>
        /// STARCRAFT_RANK (15) shares a name stem with MoneyType.MONEY_STARCRAFT_RANK (213), but
        /// the two enums are numbered independently. Casting one type to the other does not map
        /// between them.
        /// </summary>
        [ProtoEnum(Name = @"STARCRAFT_RANK", Value = 15)]
        STARCRAFT_RANK = 15,
        /// <summary>
        /// With 16 taken here and 17 taken by LEGION_LEVEL, every number from 0 to 17 now has a
        /// member. A new member given one of those Values would give two names the same wire
        /// number.
        /// </summary>
        [ProtoEnum(Name = @"TRIAL_MEMBER_RANK", Value = 16)]
        TRIAL_MEMBER_RANK = 16,
        /// <summary>
        /// Numbering jumps from 17 to 19, and no RankType member has the value 18.
        /// Enum.IsDefined(typeof(RankType), 18) therefore returns false, and ToString on such a
        /// value yields "18".
        /// </summary>
        [ProtoEnum(Name = @"IABB_CHALLENGE", Value = 19)]
        IABB_CHALLENGE = 19,
        /// <summary>
        /// 真人擂台功能中涉及到的排名
        /// </summary>
        [ProtoEnum(Name = @"REAL_PLAYER_ARENA_RANK", Value = 20)]
        REAL_PLAYER_ARENA_RANK = 20,
        /// <summary>
        /// From REAL_PLAYER_ARENA_RANK at 20 to ROBOT_RANKING_KNOCKOUT at 28, values run without
        /// gaps in declaration order.
        /// </summary>
        [ProtoEnum(Name = @"STARCRAFT_QUARTZ", Value = 21)]
        STARCRAFT_QUARTZ = 21,
        /// <summary>
        /// The three RANKING_SEASON_ members take 22, 23 and 24 as separate values, not flags, so a
        /// field holds exactly one of them. OR-ing two of them gives no meaningful combination: 22
        /// | 23 is 0b10110 | 0b10111 = 0b10111 = 23, which reads as RANKING_SEASON_WORLD alone.
        /// </summary>
        [ProtoEnum(Name = @"RANKING_SEASON_LOCAL_ZONE", Value = 22)]
        RANKING_SEASON_LOCAL_ZONE = 22,
        [ProtoEnum(Name = @"RANKING_SEASON_WORLD", Value = 23)]
        RANKING_SEASON_WORLD = 23,
        [ProtoEnum(Name = @"RANKING_SEASON_DAILY_POINT", Value = 24)]
        RANKING_SEASON_DAILY_POINT = 24,
        /// <summary>
        /// MINE_DARK_MINE is 25 here, while MoneyType.MONEY_DARK_MINE is 215. The shared name stem
        /// implies no numeric link between the two enums.
        /// </summary>
        [ProtoEnum(Name = @"MINE_DARK_MINE", Value = 25)]
        MINE_DARK_MINE = 25,
        /// <summary>
        /// 跨服战排名
        /// </summary>
        [ProtoEnum(Name = @"CROSS_SERVER_WAR", Value = 26)]
        CROSS_SERVER_WAR = 26,
        /// <summary>
        /// The two ROBOT_RANKING_ members take the last two values, 27 and 28, one after the other.
        /// </summary>
        [ProtoEnum(Name = @"ROBOT_RANKING_QUALIFYING", Value = 27)]
        ROBOT_RANKING_QUALIFYING = 27,
        /// <summary>
        /// 28 is the highest RankType value. A table indexed directly by RankType would need 29
        /// slots to cover 0 through 28, and slot 18 would stay without a member.
        /// </summary>
        [ProtoEnum(Name = @"ROBOT_RANKING_KNOCKOUT", Value = 28)]
        ROBOT_RANKING_KNOCKOUT = 28
    }

    /// <summary>
    /// 玩家升级的相关进度
    /// </summary>
    [ProtoContract(Name = @"PlayerProgressType")]
    public enum PlayerProgressType
    {
        /// <summary>
        /// 空
        /// </summary>
        [ProtoEnum(Name = @"TYPE_NONE", Value = 0)]
        TYPE_NONE = 0,
        /// <summary>
        /// 达到玩家等级 
        /// </summary>
        [ProtoEnum(Name = @"PLAYER_LEVEL", Value = 1)]
        PLAYER_LEVEL = 1,
        /// <summary>
        /// 消耗铂金数量
        /// </summary>
        [ProtoEnum(Name = @"PLAYER_COST_GOLD", Value = 2)]
        PLAYER_COST_GOLD = 2,
        /// <summary>
        /// 消耗钻石数量
        /// </summary>
        [ProtoEnum(Name = @"PLAYER_COST_DIAMOND", Value = 3)]
        PLAYER_COST_DIAMOND = 3,
        /// <summary>
        /// 在线时间——已停用
        /// </summary>
        [ProtoEnum(Name = @"PLAYER_ONLINE_TIME", Value = 4)]
        PLAYER_ONLINE_TIME = 4,
        /// <summary>
        /// 记录玩家其他战力   
        /// </summary>
        [ProtoEnum(Name = @"PLAYER_FIGHT_FORCE", Value = 5)]
        PLAYER_FIGHT_FORCE = 5,
        /// <summary>
        /// 擂台排名
        /// </summary>
        [ProtoEnum(Name = @"PLAYER_ARENA_RANK", Value = 6)]
        PLAYER_ARENA_RANK = 6,
        /// <summary>
        /// 登陆天数
        /// </summary>
        [ProtoEnum(Name = @"PLAYER_LOGIN_DAYS", Value = 7)]
        PLAYER_LOGIN_DAYS = 7,
        /// <summary>
        /// 机甲数量
        /// </summary>
        [ProtoEnum(Name = @"MECHA_COUNT", Value = 8)]
        MECHA_COUNT = 8,
        /// <summary>
        /// 最高星级机甲
        /// </summary>
        [ProtoEnum(Name = @"MECHA_MAX_STAR", Value = 9)]
        MECHA_MAX_STAR = 9,
        /// <summary>
        /// 最高等级机甲
        /// </summary>
        [ProtoEnum(Name = @"MECHA_MAX_LEVEL", Value = 10)]
        MECHA_MAX_LEVEL = 10,
        /// <summary>
        /// 机甲共鸣等级
        /// </summary>
        [ProtoEnum(Name = @"MECHA_RESONATE_LEVEL", Value = 11)]
        MECHA_RESONATE_LEVEL = 11,
        /// <summary>
        /// 装备数量
        /// </summary>
        [ProtoEnum(Name = @"EQUIP_COUNT", Value = 12)]
        EQUIP_COUNT = 12,
        /// <summary>
        /// 最高等级装备
        /// </summary>
        [ProtoEnum(Name = @"EQUIP_MAX_LEVEL", Value = 13)]
        EQUIP_MAX_LEVEL = 13,
        /// <summary>
        /// 装备共鸣等级
        /// </summary>
        [ProtoEnum(Name = @"EQUIP_RESONATE_LEVEL", Value = 14)]
        EQUIP_RESONATE_LEVEL = 14,
        /// <summary>
        /// 最高星级装备
        /// </summary>
        [ProtoEnum(Name = @"EQUIP_MAX_STAR", Value = 15)]
        EQUIP_MAX_STAR = 15,
        /// <summary>
        /// 装备星级共鸣等级
        /// </summary>
        [ProtoEnum(Name = @"EQUIP_RESONATE_STAR", Value = 16)]
        EQUIP_RESONATE_STAR = 16,
        /// <summary>
        /// 完成抽卡次数
        /// </summary>
        [ProtoEnum(Name = @"LOTTERY_COUNT", Value = 17)]
        LOTTERY_COUNT = 17,
        /// <summary>
        /// 完成pve战斗次数,分类型记录次数
        /// </summary>
        [ProtoEnum(Name = @"PVE_FIGHT_COUNT", Value = 18)]
        PVE_FIGHT_COUNT = 18,
        /// <summary>
        /// 好友个数
        /// </summary>
        [ProtoEnum(Name = @"FRIEND_COUNT", Value = 19)]
        FRIEND_COUNT = 19,
        /// <summary>
        /// 送出的好友赠礼数
        /// </summary>
        [ProtoEnum(Name = @"FRIEND_SEND_GIFT", Value = 20)]
        FRIEND_SEND_GIFT = 20,
        /// <summary>
        /// 领取的好友赠礼数
        /// </summary>
        [ProtoEnum(Name = @"FRIEND_RECEIVE_GIFT", Value = 21)]
        FRIEND_RECEIVE_GIFT = 21,
        /// <summary>
        /// 星域的进度,分类型记录
        /// </summary>
        [ProtoEnum(Name = @"STARCRAFT_COUNT", Value = 22)]
        STARCRAFT_COUNT = 22,
        /// <summary>
        /// 聊天次数
        /// </summary>
        [ProtoEnum(Name = @"CHAT_COUNT", Value = 23)]
        CHAT_COUNT = 23,
        /// <summary>
        /// VIP等级
        /// </summary>
        [ProtoEnum(Name = @"VIP_LEVEL", Value = 24)]
        VIP_LEVEL = 24,
        /// <summary>
        /// 穷小之多星座达到等级 
        /// </summary>
        [ProtoEnum(Name = @"CONSTELLATION_COUNT", Value = 25)]
        CONSTELLATION_COUNT = 25
    }

    /// <summary>
    /// 用于在线统计相关数据
    /// </summary>
    [ProtoContract(Name = @"PlayerActivityType")]
    public enum PlayerActivityType
    {
        /// <summary>
        /// 未知
        /// </summary>
        [ProtoEnum(Name = @"COMMON_UNKNOW_ACTIVITY_TYPE", Value = 0)]
        COMMON_UNKNOW_ACTIVITY_TYPE = 0,
        /// <summary>
        /// 参加战斗
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_PVE_COUNT", Value = 1)]
        ACTIVITY_PVE_COUNT = 1,
        /// <summary>
        /// 参加擂台
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_ARENA_COUNT", Value = 2)]
        ACTIVITY_ARENA_COUNT = 2,
        /// <summary>
        /// 参加远征
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_YUANZHENG_COUNT", Value = 3)]
        ACTIVITY_YUANZHENG_COUNT = 3,
        /// <summary>
        /// 参与军团
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_JUNTUAN_COUNT", Value = 4)]
        ACTIVITY_JUNTUAN_COUNT = 4,
        /// <summary>
        /// 参与Boss
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_BOSS_COUNT", Value = 5)]
        ACTIVITY_BOSS_COUNT = 5,
        /// <summary>
        /// 参与试炼
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_TRIAL_COUNT", Value = 6)]
        ACTIVITY_TRIAL_COUNT = 6,
        /// <summary>
        /// 参与极限
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_LIMIT_COUNT", Value = 7)]
        ACTIVITY_LIMIT_COUNT = 7,
        /// <summary>
        /// 参与保卫基地
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_GUARDBASE_COUNT", Value = 8)]
        ACTIVITY_GUARDBASE_COUNT = 8,
        /// <summary>
        /// 参与叛军
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_PANJUN_COUNT", Value = 9)]
        ACTIVITY_PANJUN_COUNT = 9,
        /// <summary>
        /// 参与招募
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_ZHAOMU_COUNT", Value = 10)]
        ACTIVITY_ZHAOMU_COUNT = 10,
        /// <summary>
        /// 参与打造
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_DAZAO_COUNT", Value = 11)]
        ACTIVITY_DAZAO_COUNT = 11,
        /// <summary>
        /// 参与捐献
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_JUANXIAN_COUNT", Value = 12)]
        ACTIVITY_JUANXIAN_COUNT = 12,
        /// <summary>
        /// 参与购买
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_GOUMAI_COUNT", Value = 13)]
        ACTIVITY_GOUMAI_COUNT = 13,
        /// <summary>
        /// 参与组队
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_ZUDUI_COUNT", Value = 14)]
        ACTIVITY_ZUDUI_COUNT = 14,
        /// <summary>
        /// 战役模式普通关卡开启数目
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_PVE_NORMAL_COUNT", Value = 15)]
        ACTIVITY_PVE_NORMAL_COUNT = 15,
        /// <summary>
        /// 战役模式精英关卡开启数目
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_PVE_ELITE_COUNT", Value = 16)]
        ACTIVITY_PVE_ELITE_COUNT = 16,
        /// <summary>
        /// 保卫基地的波数记录
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_GUARDBASE_STEP_COUNT", Value = 17)]
        ACTIVITY_GUARDBASE_STEP_COUNT = 17,
        /// <summary>
        /// 远征的层数记录
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_YUANZHENG_STEP_COUNT", Value = 18)]
        ACTIVITY_YUANZHENG_STEP_COUNT = 18,
        /// <summary>
        /// 队伍地域总值(火焰)    UVE为不严谨的纯数值比较
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_ZUDUI_DIYU_COUNT", Value = 19)]
        ACTIVITY_ZUDUI_DIYU_COUNT = 19,
        /// <summary>
        /// 队伍任职总值(闪电)
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_ZUDUI_RENZHI_COUNT", Value = 20)]
        ACTIVITY_ZUDUI_RENZHI_COUNT = 20,
        /// <summary>
        /// 队伍能量总值(水滴)
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_ZUDUI_NENGLIANG_COUNT", Value = 21)]
        ACTIVITY_ZUDUI_NENGLIANG_COUNT = 21,
        /// <summary>
        /// 队伍斗首总值(逆风)
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_ZUDUI_DOUSHOU_COUNT", Value = 22)]
        ACTIVITY_ZUDUI_DOUSHOU_COUNT = 22,
        /// <summary>
        /// 队伍儒勤总值(树叶)
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_ZUDUI_RUQING_COUNT", Value = 23)]
        ACTIVITY_ZUDUI_RUQING_COUNT = 23,
        /// <summary>
        /// 军团答题次数
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_JUNTUAN_DATI_COUNT", Value = 24)]
        ACTIVITY_JUNTUAN_DATI_COUNT = 24,
        /// <summary>
        /// 叛军挑战次数
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_PANJUN_TIMES_COUNT", Value = 25)]
        ACTIVITY_PANJUN_TIMES_COUNT = 25,
        /// <summary>
        /// 征霸模式抢夺次数
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_ZHENGBA_QIANGDUO_COUNT", Value = 26)]
        ACTIVITY_ZHENGBA_QIANGDUO_COUNT = 26,
        /// <summary>
        /// 征霸模式掠夺次数
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_ZHENGBA_LUEDUO_COUNT", Value = 27)]
        ACTIVITY_ZHENGBA_LUEDUO_COUNT = 27,
        /// <summary>
        /// 机甲技能进阶次数
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_MECHA_SKILL_LVLUP_COUNT", Value = 28)]
        ACTIVITY_MECHA_SKILL_LVLUP_COUNT = 28,
        /// <summary>
        /// 机甲洗练次数
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_MECHA_XILIAN_COUNT", Value = 29)]
        ACTIVITY_MECHA_XILIAN_COUNT = 29,
        /// <summary>
        /// 机甲培养次数(训练舱)
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_MECHA_TRAIN_COUNT", Value = 30)]
        ACTIVITY_MECHA_TRAIN_COUNT = 30,
        /// <summary>
        /// 装备次数
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_EQUIP_STAR_LVLUP_COUNT", Value = 31)]
        ACTIVITY_EQUIP_STAR_LVLUP_COUNT = 31,
        /// <summary>
        /// 装备洗练次数
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_EQUIP_XILIAN_COUNT", Value = 32)]
        ACTIVITY_EQUIP_XILIAN_COUNT = 32,
        /// <summary>
        /// 穷小之多进阶次数
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_CONSTELLATION_LVLUP_COUNT", Value = 33)]
        ACTIVITY_CONSTELLATION_LVLUP_COUNT = 33,
        /// <summary>
        /// 铂金商店购买次数
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_BUY_GOLD_COUNT", Value = 34)]
        ACTIVITY_BUY_GOLD_COUNT = 34,
        /// <summary>
        /// 购买体力的次数
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_BUY_PHYSICAL_COUNT", Value = 35)]
        ACTIVITY_BUY_PHYSICAL_COUNT = 35,
        /// <summary>
        /// 购买能量的次数
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_BUY_ENERGY_COUNT", Value = 36)]
        ACTIVITY_BUY_ENERGY_COUNT = 36,
        /// <summary>
        /// 钻石招募次数
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_ZHAOMU_DIAMOND_COUNT", Value = 37)]
        ACTIVITY_ZHAOMU_DIAMOND_COUNT = 37,
        /// <summary>
        /// 钻石打造次数
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_DAZAO_DIAMOND_COUNT", Value = 38)]
        ACTIVITY_DAZAO_DIAMOND_COUNT = 38,
        /// <summary>
        /// This member continues an unbroken run: PlayerActivityType defines every integer from 0
        /// to 45. A per-activity counter array of length 46 indexed by the enum therefore has no
        /// unused slots, and casting any int from 0 to 45 yields a named member.
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_ZHENGBA_SHOUQU_COUNT", Value = 39)]
        ACTIVITY_ZHENGBA_SHOUQU_COUNT = 39,
        /// <summary>
        /// 机甲熏陶次数
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_MECHA_XIANGQIAN_COUNT", Value = 40)]
        ACTIVITY_MECHA_XIANGQIAN_COUNT = 40,
        /// <summary>
        /// 排位赛挑战次数
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_PAIWEISAI_COUNT", Value = 41)]
        ACTIVITY_PAIWEISAI_COUNT = 41,
        /// <summary>
        /// 无尽矿坑次数
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_WUJINKUANG_COUNT", Value = 42)]
        ACTIVITY_WUJINKUANG_COUNT = 42,
        /// <summary>
        /// 黑晶探索次数
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_HEIJINGTANSUO_COUNT", Value = 43)]
        ACTIVITY_HEIJINGTANSUO_COUNT = 43,
        /// <summary>
        /// 黑晶翻倍次数
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_HEIJINGFANBEI_COUNT", Value = 44)]
        ACTIVITY_HEIJINGFANBEI_COUNT = 44,
        /// <summary>
        /// 黑晶商店购买次数
        /// </summary>
        [ProtoEnum(Name = @"ACTIVITY_HEIJINGGOUMAI_COUNT", Value = 45)]
        ACTIVITY_HEIJINGGOUMAI_COUNT = 45
    }

    /// <summary>
    /// 战斗服务器类型
    /// </summary>
    [ProtoContract(Name = @"SERVERTYPE")]
    public enum SERVERTYPE
    {
        /// <summary>
        /// Numbering starts at 1 and there is no zero member. default(SERVERTYPE), and a field that
        /// was never written, hold 0, which matches none of DEV, TEST, PRE or REL. For that value
        /// Enum.IsDefined is false and ToString returns "0".
        /// </summary>
        [ProtoEnum(Name = @"DEV_SERVERTYPE", Value = 1)]
        DEV_SERVERTYPE = 1,
        [ProtoEnum(Name = @"TEST_SERVERTYPE", Value = 2)]
        TEST_SERVERTYPE = 2,
        [ProtoEnum(Name = @"PRE_SERVERTYPE", Value = 3)]
        PRE_SERVERTYPE = 3,
        /// <summary>
        /// REL_SERVERTYPE is the largest value, 4. The four environments occupy 1 to 4 in
        /// declaration order.
        /// </summary>
        [ProtoEnum(Name = @"REL_SERVERTYPE", Value = 4)]
        REL_SERVERTYPE = 4
    }

    /// <summary>
    /// 玩家性别
    /// </summary>
    [ProtoContract(Name = @"RoleSex")]
    public enum RoleSex
    {
        /// <summary>
        /// 未设置
        /// </summary>
        [ProtoEnum(Name = @"SEX_NONE", Value = 0)]
        SEX_NONE = 0,
        /// <summary>
        /// 男
        /// </summary>
        [ProtoEnum(Name = @"SEX_MAN", Value = 1)]
        SEX_MAN = 1,
        /// <summary>
        /// 女
        /// </summary>
        [ProtoEnum(Name = @"SEX_WOMAN", Value = 2)]
        SEX_WOMAN = 2
    }

    /// <summary>
    /// Currency ids form a gap-free block from 201 to 218, with MONEY_FEIZHI alone at 0. Protobuf
    /// writes enums as varints, so 0 takes one byte and every 2xx id takes two: 201 is 0b11001001,
    /// which encodes as 0xC9 (the low seven bits with the continuation bit set) followed by 0x01.
    /// </summary>
    [ProtoContract(Name = @"MoneyType")]
    public enum MoneyType
    {
        /// <summary>
        /// MONEY_FEIZHI is the only member outside 201 to 218, and it is what default(MoneyType)
        /// and an unset field read as. A check for a currency id in the range 201 to 218 excludes
        /// it.
        /// </summary>
        [ProtoEnum(Name = @"MONEY_FEIZHI", Value = 0)]
        MONEY_FEIZHI = 0,
        /// <summary>
        /// Subtracting 201 gives a zero-based index: MONEY_GOLD maps to 0 and MONEY_CULTIVATE_GOLD
        /// (218) to 17, so the 18 currency ids fit an 18-slot table with no holes.
        /// </summary>
        [ProtoEnum(Name = @"MONEY_GOLD", Value = 201)]
        MONEY_GOLD = 201,
        [ProtoEnum(Name = @"MONEY_DIAMOND", Value = 202)]
        MONEY_DIAMOND = 202,
        [ProtoEnum(Name = @"MONEY_ACTION_POINT", Value = 203)]
        MONEY_ACTION_POINT = 203,
        [ProtoEnum(Name = @"MONEY_ARENA_GOLD", Value = 204)]
        MONEY_ARENA_GOLD = 204,
        [ProtoEnum(Name = @"MONEY_GHOST_POINT", Value = 205)]
        MONEY_GHOST_POINT = 205,
        [ProtoEnum(Name = @"MONEY_LEGION_CONTRIBUTION", Value = 206)]
        MONEY_LEGION_CONTRIBUTION = 206,
        [ProtoEnum(Name = @"MONEY_IMBIGBOSS_GOLD", Value = 207)]
        MONEY_IMBIGBOSS_GOLD = 207,
        [ProtoEnum(Name = @"MONEY_SKILL_POINT", Value = 208)]
        MONEY_SKILL_POINT = 208,
        [ProtoEnum(Name = @"MONEY_LEGION_MONEY", Value = 209)]
        MONEY_LEGION_MONEY = 209,
        [ProtoEnum(Name = @"MONEY_PLAYER_EXP", Value = 210)]
        MONEY_PLAYER_EXP = 210,
        [ProtoEnum(Name = @"MONEY_RUTILATED_QUARTZ", Value = 211)]
        MONEY_RUTILATED_QUARTZ = 211,
        [ProtoEnum(Name = @"MONEY_EXPEDITION_POINT", Value = 212)]
        MONEY_EXPEDITION_POINT = 212,
        [ProtoEnum(Name = @"MONEY_STARCRAFT_RANK", Value = 213)]
        MONEY_STARCRAFT_RANK = 213,
        [ProtoEnum(Name = @"MONEY_PLAYER_VIP_EXP", Value = 214)]
        MONEY_PLAYER_VIP_EXP = 214,
        /// <summary>
        /// MONEY_DARK_MINE is 215, while RankType.MINE_DARK_MINE is 25. Converting between the two
        /// enums needs an explicit mapping, because a cast keeps the raw number.
        /// </summary>
        [ProtoEnum(Name = @"MONEY_DARK_MINE", Value = 215)]
        MONEY_DARK_MINE = 215,
        /// <summary>
        /// 铂金
        /// </summary>
        [ProtoEnum(Name = @"MONEY_MORION", Value = 216)]
        MONEY_MORION = 216,
        /// <summary>
        /// 金属
        /// </summary>
        [ProtoEnum(Name = @"MONEY_ROBOT_COMPONENT", Value = 217)]
        MONEY_ROBOT_COMPONENT = 217,
        /// <summary>
        /// 塑料
        /// </summary>
        [ProtoEnum(Name = @"MONEY_CULTIVATE_GOLD", Value = 218)]
        MONEY_CULTIVATE_GOLD = 218
    }

    /// <summary>
    /// Difficulty rises with the value, from NORMAL at 1 to NIGHTMARE at 3. A comparison such as
    /// level &gt;= ELITE selects both ELITE and NIGHTMARE.
    /// </summary>
    [ProtoContract(Name = @"PKLevelType")]
    public enum PKLevelType
    {
        /// <summary>
        /// PKLevel_NONE is what an absent field deserializes to. The normal-difficulty default
        /// described on NORMAL is therefore not supplied by the enum itself, since 0 and 1 are
        /// distinct values here.
        /// </summary>
        [ProtoEnum(Name = @"PKLevel_NONE", Value = 0)]
        PKLevel_NONE = 0,
        /// <summary>
        /// 普通难度（邮件中如果没有注明难度则默认是普通难度
        /// </summary>
        [ProtoEnum(Name = @"NORMAL", Value = 1)]
        NORMAL = 1,
        /// <summary>
        /// 精英难度
        /// </summary>
        [ProtoEnum(Name = @"ELITE", Value = 2)]
        ELITE = 2,
        /// <summary>
        /// 噩梦难度
        /// </summary>
        [ProtoEnum(Name = @"NIGHTMARE", Value = 3)]
        NIGHTMARE = 3
    }

    /// <summary>
    /// DEFAULT_SCENE_TYPE at 0 covers the unset case, and the three named scene kinds take 1 to 3.
    /// </summary>
    [ProtoContract(Name = @"SceneType")]
    public enum SceneType
    {
        [ProtoEnum(Name = @"DEFAULT_SCENE_TYPE", Value = 0)]
        DEFAULT_SCENE_TYPE = 0,
        [ProtoEnum(Name = @"MAIN_CITY", Value = 1)]
        MAIN_CITY = 1,
        [ProtoEnum(Name = @"GROUP", Value = 2)]
        GROUP = 2,
        [ProtoEnum(Name = @"DESTROY_REBEL", Value = 3)]
        DESTROY_REBEL = 3
    }

    /// <summary>
    /// Each sync event is a single value, not a bit flag, so a field of this type names one event
    /// at a time.
    /// </summary>
    [ProtoContract(Name = @"SceneSyncDataType")]
    public enum SceneSyncDataType
    {
        [ProtoEnum(Name = @"UNKNOW_SCENE_SYNC_TYPE", Value = 0)]
        UNKNOW_SCENE_SYNC_TYPE = 0,
        [ProtoEnum(Name = @"SCENE_SYNC_ENTER", Value = 1)]
        SCENE_SYNC_ENTER = 1,
        [ProtoEnum(Name = @"SCENE_SYNC_EXIT", Value = 2)]
        SCENE_SYNC_EXIT = 2,
        /// <summary>
        /// SCENE_SYNC_MOVE (3) and SCENE_SYNC_MOVE_STOP (4) are separate codes. OR-ing them gives
        /// no combined meaning: 3 | 4 = 7, which reads as SCENE_SYNC_SHOW_INFO.
        /// </summary>
        [ProtoEnum(Name = @"SCENE_SYNC_MOVE", Value = 3)]
        SCENE_SYNC_MOVE = 3,
        [ProtoEnum(Name = @"SCENE_SYNC_MOVE_STOP", Value = 4)]
        SCENE_SYNC_MOVE_STOP = 4,
        [ProtoEnum(Name = @"SCENE_SYNC_APPEAR", Value = 5)]
        SCENE_SYNC_APPEAR = 5,
        [ProtoEnum(Name = @"SCENE_SYNC_LEAVE", Value = 6)]
        SCENE_SYNC_LEAVE = 6,
        /// <summary>
        /// 玩家信息更新同步
        /// </summary>
        [ProtoEnum(Name = @"SCENE_SYNC_SHOW_INFO", Value = 7)]
        SCENE_SYNC_SHOW_INFO = 7
    }

    /// <summary>
    /// Claim states rise in order: NOT_RECEIVE 1, CAN_RECEIVE 2, HAD_RECEIVED 3, with RECEIVE_NONE
    /// 0 for an unset field. A test such as status &gt;= CAN_RECEIVE matches both claimable and
    /// already-claimed entries, so telling them apart needs an equality check.
    /// </summary>
    [ProtoContract(Name = @"ReceiveStatus")]
    public enum ReceiveStatus
    {
        /// <summary>
        /// 未知
        /// </summary>
        [ProtoEnum(Name = @"RECEIVE_NONE", Value = 0)]
        RECEIVE_NONE = 0,
        /// <summary>
        /// 不可领取
        /// </summary>
        [ProtoEnum(Name = @"NOT_RECEIVE", Value = 1)]
        NOT_RECEIVE = 1,
        /// <summary>
        /// 可以领取
        /// </summary>
        [ProtoEnum(Name = @"CAN_RECEIVE", Value = 2)]
        CAN_RECEIVE = 2,
        /// <summary>
        /// 已经领取
        /// </summary>
        [ProtoEnum(Name = @"HAD_RECEIVED", Value = 3)]
        HAD_RECEIVED = 3
    }

    /// <summary>
    /// Each of the four red-point enums numbers its members from 0 on its own. The raw value 1
    /// means RECRUIT_JUNIOR, STATION_FULL_PICK_UP, REWARDSYSTEM_SIGN or STAR_CRAFT_UNLOCK depending
    /// on the type, so a bare integer is only meaningful together with the enum it came from.
    /// </summary>
    [ProtoContract(Name = @"RecruitRedPointEnum")]
    public enum RecruitRedPointEnum
    {
        [ProtoEnum(Name = @"RECRUIT_UNKNOW", Value = 0)]
        RECRUIT_UNKNOW = 0,
        [ProtoEnum(Name = @"RECRUIT_JUNIOR", Value = 1)]
        RECRUIT_JUNIOR = 1,
        [ProtoEnum(Name = @"RECRUIT_SENIOR", Value = 2)]
        RECRUIT_SENIOR = 2,
        [ProtoEnum(Name = @"RECRUIT_VIP", Value = 3)]
        RECRUIT_VIP = 3
    }

    /// <summary>
    /// Only two real values exist, 1 and 2. STATION_UNKNOW at 0 is what an unset field reads as.
    /// </summary>
    [ProtoContract(Name = @"StationRedPointEnum")]
    public enum StationRedPointEnum
    {
        [ProtoEnum(Name = @"STATION_UNKNOW", Value = 0)]
        STATION_UNKNOW = 0,
        [ProtoEnum(Name = @"STATION_FULL_PICK_UP", Value = 1)]
        STATION_FULL_PICK_UP = 1,
        [ProtoEnum(Name = @"STATION_SET_STATION", Value = 2)]
        STATION_SET_STATION = 2
    }

    /// <summary>
    /// Values run from 0 to 7 without gaps, with REWARDSYSTEM_FIND_BACK as the highest. Casting any
    /// int from 0 to 7 yields a named member, and Enum.IsDefined is true for each of them.
    /// </summary>
    [ProtoContract(Name = @"RewardSystemRedPointEnum")]
    public enum RewardSystemRedPointEnum
    {
        [ProtoEnum(Name = @"REWARDSYSTEM_UNKNOW", Value = 0)]
        REWARDSYSTEM_UNKNOW = 0,
        [ProtoEnum(Name = @"REWARDSYSTEM_SIGN", Value = 1)]
        REWARDSYSTEM_SIGN = 1,
        [ProtoEnum(Name = @"REWARDSYSTEM_LEVEL", Value = 2)]
        REWARDSYSTEM_LEVEL = 2,
        [ProtoEnum(Name = @"REWARDSYSTEM_FIGHT_VALUE", Value = 3)]
        REWARDSYSTEM_FIGHT_VALUE = 3,
        [ProtoEnum(Name = @"REWARDSYSTEM_ONLINE", Value = 4)]
        REWARDSYSTEM_ONLINE = 4,
        [ProtoEnum(Name = @"REWARDSYSTEM_PHYSICAL", Value = 5)]
        REWARDSYSTEM_PHYSICAL = 5,
        [ProtoEnum(Name = @"REWARDSYSTEM_ENERGY_CUBE", Value = 6)]
        REWARDSYSTEM_ENERGY_CUBE = 6,
        /// <summary>
        /// 金币福利
        /// </summary>
        [ProtoEnum(Name = @"REWARDSYSTEM_FIND_BACK", Value = 7)]
        REWARDSYSTEM_FIND_BACK = 7
    }

    /// <summary>
    /// STAR_CRAFT_PLUNDER_REMAIN at 4 ends the list. As with the other red-point enums,
    /// default(StarCraftRedPointEnum) is the UNKNOW member at 0.
    /// </summary>
    [ProtoContract(Name = @"StarCraftRedPointEnum")]
    public enum StarCraftRedPointEnum
    {
        [ProtoEnum(Name = @"STAR_CRAFT_UNKNOW", Value = 0)]
        STAR_CRAFT_UNKNOW = 0,
        [ProtoEnum(Name = @"STAR_CRAFT_UNLOCK", Value = 1)]
        STAR_CRAFT_UNLOCK = 1,
        [ProtoEnum(Name = @"STAR_CRAFT_MAX", Value = 2)]
        STAR_CRAFT_MAX = 2,
        [ProtoEnum(Name = @"STAR_CRAFT_DEFEND", Value = 3)]
        STAR_CRAFT_DEFEND = 3,
        [ProtoEnum(Name = @"STAR_CRAFT_PLUNDER_REMAIN", Value = 4)]
        STAR_CRAFT_PLUNDER_REMAIN = 4
    }
}
