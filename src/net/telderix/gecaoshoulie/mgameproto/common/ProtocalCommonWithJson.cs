/*
 * Declares the integer-coded enumerations that the game's protobuf messages carry: encryption
 * mode, fight status and result, the forge, equip and mecha red-point kinds, mecha attributes,
 * locale, log level, client platform, frame-sync data kinds, resource kinds and fight types. Every
 * enum and member carries protobuf-net attributes, so on the wire a member is written as its
 * integer Value encoded as a varint, and its Name string is the identifier protobuf-net uses for
 * it in a schema. There is no executable code or shared state. The one rule the file keeps is that
 * each ProtoEnum Value equals the C# constant beside it, because both describe the same number.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    /// <summary>
    /// Numbered from 1 with no zero member, so a field of this type left at default(ENCRYPT_TYPE)
    /// holds 0, which matches no name here and prints as "0" from ToString.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="ENCRYPT_TYPE")]
    public enum ENCRYPT_TYPE
    {
        [ProtoBuf.ProtoEnum(Name="TEA_ENCRYPT", Value=1)]
        TEA_ENCRYPT = 1,
        [ProtoBuf.ProtoEnum(Name="XXTEA_ENCRYPT", Value=2)]
        XXTEA_ENCRYPT = 2,
        [ProtoBuf.ProtoEnum(Name="NONE_ENCRYPT", Value=3)]
        NONE_ENCRYPT = 3
    }

    /// <summary>
    /// UNKNOW_STATUSTYPE is declared second but carries 0, so it is the value an unassigned field
    /// of this type holds. Declaration order never affects the numbers; only the explicit values
    /// do.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="FightStatusType")]
    public enum FightStatusType
    {
        [ProtoBuf.ProtoEnum(Name="IDLE", Value=1)]
        IDLE = 1,
        [ProtoBuf.ProtoEnum(Name="UNKNOW_STATUSTYPE", Value=0)]
        UNKNOW_STATUSTYPE = 0,
        [ProtoBuf.ProtoEnum(Name="ACTIVATE", Value=2)]
        ACTIVATE = 2
    }

    /// <summary>
    /// FIGHT_NONE at 0 is the default for an unset field, leaving WIN as 1 and FAIL as 2.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="FightResultStatus")]
    public enum FightResultStatus
    {
        [ProtoBuf.ProtoEnum(Name="FIGHT_NONE", Value=0)]
        FIGHT_NONE = 0,
        [ProtoBuf.ProtoEnum(Name="WIN", Value=1)]
        WIN = 1,
        [ProtoBuf.ProtoEnum(Name="FAIL", Value=2)]
        FAIL = 2
    }

    /// <summary>
    /// As in the other red-point enums, the zero member FORGE_UNKNOW is the default, and the named
    /// kinds run 1 to 3.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="ForgeRedPointEnum")]
    public enum ForgeRedPointEnum
    {
        [ProtoBuf.ProtoEnum(Name="FORGE_COMMON", Value=1)]
        FORGE_COMMON = 1,
        [ProtoBuf.ProtoEnum(Name="FORGE_UNKNOW", Value=0)]
        FORGE_UNKNOW = 0,
        [ProtoBuf.ProtoEnum(Name="FORGE_ELITE", Value=2)]
        FORGE_ELITE = 2,
        [ProtoBuf.ProtoEnum(Name="FORGE_LEGEND", Value=3)]
        FORGE_LEGEND = 3
    }

    /// <summary>
    /// Members are listed in no numeric order, and their values fall in bands: 0 to 0x2d (45), 0x5b
    /// to 0x5c (91 to 92), 0x65 to 0x6f (101 to 111), 0xc9 to 0xd2 (201 to 210), 0x12d to 0x131
    /// (301 to 305), and 5001 alone. Values up to 127 encode as a one-byte varint, while those from
    /// 201 upward, including 5001, take two bytes.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="MechaAttributeType")]
    public enum MechaAttributeType
    {
        /// <summary>
        /// Each C-prefixed member equals its unprefixed namesake plus 100. For example,
        /// ATTR_CWULIFANGYU is 0x67 = 103 and ATTR_WULIFANGYU is 3, and the same offset maps 1
        /// through 11 onto 101 through 111. Only the values keep this pairing; nothing here
        /// computes it.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="ATTR_CWULIFANGYU", Value=0x67)]
        ATTR_CWULIFANGYU = 0x67,
        [ProtoBuf.ProtoEnum(Name="ATTR_BAOJISHANGHAI", Value=8)]
        ATTR_BAOJISHANGHAI = 8,
        /// <summary>
        /// Each DIKANGLV member is its MINGZHONGLV namesake plus 9, and the two groups fill 24 to
        /// 32 and 33 to 41 in the same order. For example, ATTR_DONGJIEMINGZHONGLV is 0x1b = 27 and
        /// ATTR_DONGJIEDIKANGLV is 0x24 = 36.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="ATTR_DONGJIEMINGZHONGLV", Value=0x1b)]
        ATTR_DONGJIEMINGZHONGLV = 0x1b,
        [ProtoBuf.ProtoEnum(Name="ATTR_CBAOJIDIKANG", Value=0x6d)]
        ATTR_CBAOJIDIKANG = 0x6d,
        [ProtoBuf.ProtoEnum(Name="ATTR_DANGQIANNENGLIANG", Value=14)]
        ATTR_DANGQIANNENGLIANG = 14,
        [ProtoBuf.ProtoEnum(Name="ATTR_DINGSHENDIKANGLV", Value=0x27)]
        ATTR_DINGSHENDIKANGLV = 0x27,
        [ProtoBuf.ProtoEnum(Name="ATTR_FUKONGDIKANGLV", Value=0x22)]
        ATTR_FUKONGDIKANGLV = 0x22,
        [ProtoBuf.ProtoEnum(Name="ATTR_WULIFANGYU", Value=3)]
        ATTR_WULIFANGYU = 3,
        [ProtoBuf.ProtoEnum(Name="ATTR_CBAOJI", Value=0x6b)]
        ATTR_CBAOJI = 0x6b,
        [ProtoBuf.ProtoEnum(Name="ATTR_WULIGONGJI", Value=1)]
        ATTR_WULIGONGJI = 1,
        [ProtoBuf.ProtoEnum(Name="ATTR_BAOSHANGZIZHI", Value=0x16)]
        ATTR_BAOSHANGZIZHI = 0x16,
        [ProtoBuf.ProtoEnum(Name="ATTR_JITUIDIKANGLV", Value=0x21)]
        ATTR_JITUIDIKANGLV = 0x21,
        [ProtoBuf.ProtoEnum(Name="ATTR_BAOJIDIKANG", Value=9)]
        ATTR_BAOJIDIKANG = 9,
        [ProtoBuf.ProtoEnum(Name="ATTR_HUANSUMINGZHONGLV", Value=0x1f)]
        ATTR_HUANSUMINGZHONGLV = 0x1f,
        [ProtoBuf.ProtoEnum(Name="ATTR_CNENGLIANGCHUANTOU", Value=0x6a)]
        ATTR_CNENGLIANGCHUANTOU = 0x6a,
        [ProtoBuf.ProtoEnum(Name="ATTR_HUDUN", Value=0x2a)]
        ATTR_HUDUN = 0x2a,
        [ProtoBuf.ProtoEnum(Name="ATTR_CNENGLIANGGONGJI", Value=0x66)]
        ATTR_CNENGLIANGGONGJI = 0x66,
        [ProtoBuf.ProtoEnum(Name="ATTR_NENGLIANGHUIFUSUDU", Value=15)]
        ATTR_NENGLIANGHUIFUSUDU = 15,
        /// <summary>
        /// The R-prefixed members occupy 301 to 305: RSHENGMING 0x12d = 301, RGONGJI 302 (written
        /// in decimal), RFANGYU 0x12f = 303, this one at 0x130 = 304, and RYISU 0x131 = 305.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="ATTR_RCHUANTOU", Value=0x130)]
        ATTR_RCHUANTOU = 0x130,
        [ProtoBuf.ProtoEnum(Name="ATTR_RYISU", Value=0x131)]
        ATTR_RYISU = 0x131,
        [ProtoBuf.ProtoEnum(Name="ATTR_JINZHANSHANGHAIJIANMIAN", Value=0x2d)]
        ATTR_JINZHANSHANGHAIJIANMIAN = 0x2d,
        [ProtoBuf.ProtoEnum(Name="ATTR_YIDONGSUDU", Value=0x17)]
        ATTR_YIDONGSUDU = 0x17,
        [ProtoBuf.ProtoEnum(Name="ATTR_CWULIGONGJI", Value=0x65)]
        ATTR_CWULIGONGJI = 0x65,
        /// <summary>
        /// The ZIZHI members form a run from 17 to 22: SHENGMINGZIZHI 0x11, GONGJIZIZHI 0x12,
        /// CHUANTOUZIZHI 0x13, FANGYUZIZHI 20, BAOJIZIZHI 0x15 and BAOSHANGZIZHI 0x16.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="ATTR_GONGJIZIZHI", Value=0x12)]
        ATTR_GONGJIZIZHI = 0x12,
        [ProtoBuf.ProtoEnum(Name="ATTR_BINGLENGDIKANGLV", Value=0x29)]
        ATTR_BINGLENGDIKANGLV = 0x29,
        [ProtoBuf.ProtoEnum(Name="ATTR_BINGLENGMINGZHONGLV", Value=0x20)]
        ATTR_BINGLENGMINGZHONGLV = 0x20,
        [ProtoBuf.ProtoEnum(Name="ATTR_NENGLIANGFANGYU", Value=4)]
        ATTR_NENGLIANGFANGYU = 4,
        [ProtoBuf.ProtoEnum(Name="ATTR_RFANGYU", Value=0x12f)]
        ATTR_RFANGYU = 0x12f,
        [ProtoBuf.ProtoEnum(Name="ATTR_NENGLIANGCHUANTOU", Value=6)]
        ATTR_NENGLIANGCHUANTOU = 6,
        [ProtoBuf.ProtoEnum(Name="ATTR_SHENGMINGZIZHI", Value=0x11)]
        ATTR_SHENGMINGZIZHI = 0x11,
        [ProtoBuf.ProtoEnum(Name="ATTR_MUMANGDIKANGLV", Value=0x25)]
        ATTR_MUMANGDIKANGLV = 0x25,
        [ProtoBuf.ProtoEnum(Name="ATTR_CNENGLIANGFANGYU", Value=0x68)]
        ATTR_CNENGLIANGFANGYU = 0x68,
        [ProtoBuf.ProtoEnum(Name="ATTR_CSHENGMINGSHANGXIAN", Value=0x6f)]
        ATTR_CSHENGMINGSHANGXIAN = 0x6f,
        [ProtoBuf.ProtoEnum(Name="ATTR_KONGJUDIKANGLV", Value=0x26)]
        ATTR_KONGJUDIKANGLV = 0x26,
        /// <summary>
        /// The attribute Value 0x1d and the constant 29 are the same number written two ways. Both
        /// protobuf-net and C# see only the number, so hex or decimal can be used freely as long as
        /// the two agree.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="ATTR_KONGJUMINGZHONGLV", Value=0x1d)]
        ATTR_KONGJUMINGZHONGLV = 29,
        [ProtoBuf.ProtoEnum(Name="ATTR_MONEY_ARENA_GOLD", Value=0xcc)]
        ATTR_MONEY_ARENA_GOLD = 0xcc,
        [ProtoBuf.ProtoEnum(Name="ATTR_NENGLIANGSHANGXIAN", Value=13)]
        ATTR_NENGLIANGSHANGXIAN = 13,
        [ProtoBuf.ProtoEnum(Name="ATTR_JITUIMINGZHONGLV", Value=0x18)]
        ATTR_JITUIMINGZHONGLV = 0x18,
        [ProtoBuf.ProtoEnum(Name="ATTR_CBAOSHANGJIANMIAN", Value=110)]
        ATTR_CBAOSHANGJIANMIAN = 110,
        [ProtoBuf.ProtoEnum(Name="ATTR_RSHENGMING", Value=0x12d)]
        ATTR_RSHENGMING = 0x12d,
        [ProtoBuf.ProtoEnum(Name="ATTR_KONGZHISHUAIJIANZHISHU", Value=0x2c)]
        ATTR_KONGZHISHUAIJIANZHISHU = 0x2c,
        [ProtoBuf.ProtoEnum(Name="ATTR_MONEY_GHOST_POINT", Value=0xcd)]
        ATTR_MONEY_GHOST_POINT = 0xcd,
        [ProtoBuf.ProtoEnum(Name="ATTR_TIPO", Value=0x2b)]
        ATTR_TIPO = 0x2b,
        [ProtoBuf.ProtoEnum(Name="ATTR_DONGJIEDIKANGLV", Value=0x24)]
        ATTR_DONGJIEDIKANGLV = 0x24,
        [ProtoBuf.ProtoEnum(Name="ATTR_CBAOJISHANGHAI", Value=0x6c)]
        ATTR_CBAOJISHANGHAI = 0x6c,
        [ProtoBuf.ProtoEnum(Name="ATTR_BAOSHANGJIANMIAN", Value=10)]
        ATTR_BAOSHANGJIANMIAN = 10,
        [ProtoBuf.ProtoEnum(Name="ATTR_CWULICHUANTOU", Value=0x69)]
        ATTR_CWULICHUANTOU = 0x69,
        /// <summary>
        /// Value=201 and 0xc9 are equal. The MONEY members run without a gap from 201 to 210: GOLD,
        /// DIAMOND, ACTION_POINT, ARENA_GOLD, GHOST_POINT, LEGION_CONTRIBUTION, IMBIGBOSS_GOLD,
        /// SKILL_POINT, LEGION_MONEY, and PLAYER_EXPT (written as decimal 210).
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="ATTR_MONEY_GOLD", Value=201)]
        ATTR_MONEY_GOLD = 0xc9,
        [ProtoBuf.ProtoEnum(Name="ATTR_MONEY_SKILL_POINT", Value=0xd0)]
        ATTR_MONEY_SKILL_POINT = 0xd0,
        /// <summary>
        /// ATTR_NULL holds 0, so it is what an unset field of this type reads as.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="ATTR_NULL", Value=0)]
        ATTR_NULL = 0,
        [ProtoBuf.ProtoEnum(Name="ATTR_MONEY_DIAMOND", Value=0xca)]
        ATTR_MONEY_DIAMOND = 0xca,
        [ProtoBuf.ProtoEnum(Name="ATTR_FANG", Value=0x5c)]
        ATTR_FANG = 0x5c,
        [ProtoBuf.ProtoEnum(Name="ATTR_MONEY_IMBIGBOSS_GOLD", Value=0xcf)]
        ATTR_MONEY_IMBIGBOSS_GOLD = 0xcf,
        [ProtoBuf.ProtoEnum(Name="ATTR_MONEY_ACTION_POINT", Value=0xcb)]
        ATTR_MONEY_ACTION_POINT = 0xcb,
        [ProtoBuf.ProtoEnum(Name="ATTR_HUNMIDIKANGLV", Value=0x23)]
        ATTR_HUNMIDIKANGLV = 0x23,
        [ProtoBuf.ProtoEnum(Name="ATTR_RGONGJI", Value=302)]
        ATTR_RGONGJI = 302,
        [ProtoBuf.ProtoEnum(Name="ATTR_MONEY_LEGION_CONTRIBUTION", Value=0xce)]
        ATTR_MONEY_LEGION_CONTRIBUTION = 0xce,
        [ProtoBuf.ProtoEnum(Name="ATTR_MONEY_LEGION_MONEY", Value=0xd1)]
        ATTR_MONEY_LEGION_MONEY = 0xd1,
        [ProtoBuf.ProtoEnum(Name="ATTR_BAOJIZIZHI", Value=0x15)]
        ATTR_BAOJIZIZHI = 0x15,
        [ProtoBuf.ProtoEnum(Name="ATTR_MUMANGMINGZHONGLV", Value=0x1c)]
        ATTR_MUMANGMINGZHONGLV = 0x1c,
        /// <summary>
        /// ATTR_GONG (0x5b = 91) and ATTR_FANG (0x5c = 92) form a two-member band of their own,
        /// between the 0 to 45 and 101 to 111 bands.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="ATTR_GONG", Value=0x5b)]
        ATTR_GONG = 0x5b,
        [ProtoBuf.ProtoEnum(Name="ATTR_BAOJI", Value=7)]
        ATTR_BAOJI = 7,
        /// <summary>
        /// At 5001 this member lies outside every other band. It still fits in a two-byte varint,
        /// since 5001 is below 16384.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="ATTR_BAOJI_GAILV", Value=5001)]
        ATTR_BAOJI_GAILV = 5001,
        [ProtoBuf.ProtoEnum(Name="ATTR_MONEY_PLAYER_EXPT", Value=210)]
        ATTR_MONEY_PLAYER_EXPT = 210,
        [ProtoBuf.ProtoEnum(Name="ATTR_NENGLIANGGONGJI", Value=2)]
        ATTR_NENGLIANGGONGJI = 2,
        [ProtoBuf.ProtoEnum(Name="ATTR_WULICHUANTOU", Value=5)]
        ATTR_WULICHUANTOU = 5,
        [ProtoBuf.ProtoEnum(Name="ATTR_SHENGMINGSHANGXIAN", Value=11)]
        ATTR_SHENGMINGSHANGXIAN = 11,
        [ProtoBuf.ProtoEnum(Name="ATTR_DANGQIANSHENGMING", Value=12)]
        ATTR_DANGQIANSHENGMING = 12,
        [ProtoBuf.ProtoEnum(Name="ATTR_GONGJIHUIFUNENGLIANG", Value=0x10)]
        ATTR_GONGJIHUIFUNENGLIANG = 0x10,
        [ProtoBuf.ProtoEnum(Name="ATTR_CHUANTOUZIZHI", Value=0x13)]
        ATTR_CHUANTOUZIZHI = 0x13,
        [ProtoBuf.ProtoEnum(Name="ATTR_FANGYUZIZHI", Value=20)]
        ATTR_FANGYUZIZHI = 20,
        [ProtoBuf.ProtoEnum(Name="ATTR_FUKONGMINGZHONGLV", Value=0x19)]
        ATTR_FUKONGMINGZHONGLV = 0x19,
        [ProtoBuf.ProtoEnum(Name="ATTR_HUNMIMINGZHONGLV", Value=0x1a)]
        ATTR_HUNMIMINGZHONGLV = 0x1a,
        [ProtoBuf.ProtoEnum(Name="ATTR_DINGSHENMINGZHONGLV", Value=30)]
        ATTR_DINGSHENMINGZHONGLV = 30,
        [ProtoBuf.ProtoEnum(Name="ATTR_HUANSUDIKANGLV", Value=40)]
        ATTR_HUANSUDIKANGLV = 40
    }

    /// <summary>
    /// en_UNKNOW at 0 is the default; the named locales run from 1 to 9 and spell language-region
    /// pairs with an underscore, such as zh_CN.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="Locale")]
    public enum Locale
    {
        [ProtoBuf.ProtoEnum(Name="zh_CN", Value=1)]
        zh_CN = 1,
        [ProtoBuf.ProtoEnum(Name="en_UNKNOW", Value=0)]
        en_UNKNOW = 0,
        [ProtoBuf.ProtoEnum(Name="zh_TW", Value=2)]
        zh_TW = 2,
        [ProtoBuf.ProtoEnum(Name="zh_HK", Value=3)]
        zh_HK = 3,
        [ProtoBuf.ProtoEnum(Name="en_US", Value=4)]
        en_US = 4,
        [ProtoBuf.ProtoEnum(Name="ja_JP", Value=5)]
        ja_JP = 5,
        [ProtoBuf.ProtoEnum(Name="fr_FR", Value=6)]
        fr_FR = 6,
        [ProtoBuf.ProtoEnum(Name="it_IT", Value=7)]
        it_IT = 7,
        [ProtoBuf.ProtoEnum(Name="ko_KR", Value=8)]
        ko_KR = 8,
        [ProtoBuf.ProtoEnum(Name="de_DE", Value=9)]
        de_DE = 9
    }

    /// <summary>
    /// EQUIP_UNKNOW at 0 is the default, and the named kinds run 1 to 5 in declaration order.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="EquipRedPointEnum")]
    public enum EquipRedPointEnum
    {
        [ProtoBuf.ProtoEnum(Name="EQUIP_MOUNT", Value=1)]
        EQUIP_MOUNT = 1,
        [ProtoBuf.ProtoEnum(Name="EQUIP_UNKNOW", Value=0)]
        EQUIP_UNKNOW = 0,
        [ProtoBuf.ProtoEnum(Name="EQUIP_LEVELUP", Value=2)]
        EQUIP_LEVELUP = 2,
        [ProtoBuf.ProtoEnum(Name="EQUIP_STARUP", Value=3)]
        EQUIP_STARUP = 3,
        [ProtoBuf.ProtoEnum(Name="EQUIP_BREAK", Value=4)]
        EQUIP_BREAK = 4,
        [ProtoBuf.ProtoEnum(Name="EQUIP_ADVANCE", Value=5)]
        EQUIP_ADVANCE = 5
    }

    /// <summary>
    /// MECHA_UNKNOW at 0 is the default, and the named kinds run 1 to 8 without a gap.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="MechaRedPointEnum")]
    public enum MechaRedPointEnum
    {
        [ProtoBuf.ProtoEnum(Name="MECHA_ACTIVE", Value=1)]
        MECHA_ACTIVE = 1,
        [ProtoBuf.ProtoEnum(Name="MECHA_UNKNOW", Value=0)]
        MECHA_UNKNOW = 0,
        [ProtoBuf.ProtoEnum(Name="MECHA_RESONATE", Value=2)]
        MECHA_RESONATE = 2,
        [ProtoBuf.ProtoEnum(Name="MECHA_LEVELUP", Value=3)]
        MECHA_LEVELUP = 3,
        [ProtoBuf.ProtoEnum(Name="MECHA_CRYSTAL", Value=4)]
        MECHA_CRYSTAL = 4,
        [ProtoBuf.ProtoEnum(Name="MECHA_STARUP", Value=5)]
        MECHA_STARUP = 5,
        [ProtoBuf.ProtoEnum(Name="MECHA_SKILL", Value=6)]
        MECHA_SKILL = 6,
        [ProtoBuf.ProtoEnum(Name="MECHA_TRAIN", Value=7)]
        MECHA_TRAIN = 7,
        [ProtoBuf.ProtoEnum(Name="MECHA_REFORM", Value=8)]
        MECHA_REFORM = 8
    }

    /// <summary>
    /// The values rise with severity, from LOGLEVEL_DEFAULT 0 through INFO 1, WARN 2 and ERROR 3 to
    /// EXCEPTION 4. A numeric comparison such as level &gt;= LOGLEVEL_WARN therefore orders them as
    /// named.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="LogLevelEnum")]
    public enum LogLevelEnum
    {
        [ProtoBuf.ProtoEnum(Name="LOGLEVEL_INFO", Value=1)]
        LOGLEVEL_INFO = 1,
        [ProtoBuf.ProtoEnum(Name="LOGLEVEL_DEFAULT", Value=0)]
        LOGLEVEL_DEFAULT = 0,
        [ProtoBuf.ProtoEnum(Name="LOGLEVEL_WARN", Value=2)]
        LOGLEVEL_WARN = 2,
        [ProtoBuf.ProtoEnum(Name="LOGLEVEL_ERROR", Value=3)]
        LOGLEVEL_ERROR = 3,
        [ProtoBuf.ProtoEnum(Name="LOGLEVEL_EXCEPTION", Value=4)]
        LOGLEVEL_EXCEPTION = 4
    }

    /// <summary>
    /// UNKNOW_PLAT is 0 and the named platforms sit at 0xf9 to 0xfc (249 to 252). Being at least
    /// 128, each of those encodes as a two-byte varint.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="GameClientPlatform")]
    public enum GameClientPlatform
    {
        [ProtoBuf.ProtoEnum(Name="IOS", Value=0xf9)]
        IOS = 0xf9,
        [ProtoBuf.ProtoEnum(Name="UNKNOW_PLAT", Value=0)]
        UNKNOW_PLAT = 0,
        [ProtoBuf.ProtoEnum(Name="ANDROID", Value=250)]
        ANDROID = 250,
        [ProtoBuf.ProtoEnum(Name="UNITY_EDITOR", Value=0xfb)]
        UNITY_EDITOR = 0xfb,
        [ProtoBuf.ProtoEnum(Name="JAVA_TEST", Value=0xfc)]
        JAVA_TEST = 0xfc
    }

    /// <summary>
    /// Values cover 0 through 0x19 (25) with no gap, so casting any integer in that range yields a
    /// named member. They switch from decimal to hex at 0x10, with FRAME_SYNC_NPC_DEAD written as
    /// decimal 20 mid-run.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="FrameSyncDataType")]
    public enum FrameSyncDataType
    {
        [ProtoBuf.ProtoEnum(Name="COMMON_UNKNOW_SYNCTYPE", Value=0)]
        COMMON_UNKNOW_SYNCTYPE = 0,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_CONNECT", Value=1)]
        FRAME_SYNC_CONNECT = 1,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_READY", Value=2)]
        FRAME_SYNC_READY = 2,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_START", Value=3)]
        FRAME_SYNC_START = 3,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_CHANGE_POS", Value=4)]
        FRAME_SYNC_CHANGE_POS = 4,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_PLAY_SKILL", Value=5)]
        FRAME_SYNC_PLAY_SKILL = 5,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_MOVE_START", Value=6)]
        FRAME_SYNC_MOVE_START = 6,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_MOVE_SPEED", Value=7)]
        FRAME_SYNC_MOVE_SPEED = 7,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_MOVE_END", Value=8)]
        FRAME_SYNC_MOVE_END = 8,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_TALK", Value=9)]
        FRAME_SYNC_TALK = 9,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_LEAVE", Value=10)]
        FRAME_SYNC_LEAVE = 10,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_NOOP", Value=11)]
        FRAME_SYNC_NOOP = 11,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_SWITH_HERO", Value=12)]
        FRAME_SYNC_SWITH_HERO = 12,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_CHANGE_FORWARD", Value=13)]
        FRAME_SYNC_CHANGE_FORWARD = 13,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_CHANGE_HERO_FLOAT_PARAM", Value=14)]
        FRAME_SYNC_CHANGE_HERO_FLOAT_PARAM = 14,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_CHANGE_HERO_STRING_PARAM", Value=15)]
        FRAME_SYNC_CHANGE_HERO_STRING_PARAM = 15,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_CHANGE_HERO_INT_PARAM", Value=0x10)]
        FRAME_SYNC_CHANGE_HERO_INT_PARAM = 0x10,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_CHANGE_FLOAT_PARAM", Value=0x11)]
        FRAME_SYNC_CHANGE_FLOAT_PARAM = 0x11,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_CHANGE_STRING_PARAM", Value=0x12)]
        FRAME_SYNC_CHANGE_STRING_PARAM = 0x12,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_CHANGE_INT_PARAM", Value=0x13)]
        FRAME_SYNC_CHANGE_INT_PARAM = 0x13,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_NPC_DEAD", Value=20)]
        FRAME_SYNC_NPC_DEAD = 20,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_NPCS_POSITION", Value=0x15)]
        FRAME_SYNC_NPCS_POSITION = 0x15,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_END", Value=0x16)]
        FRAME_SYNC_END = 0x16,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_CHECK_RESULT", Value=0x17)]
        FRAME_SYNC_CHECK_RESULT = 0x17,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_PLAYER_OFFLINE", Value=0x18)]
        FRAME_SYNC_PLAYER_OFFLINE = 0x18,
        [ProtoBuf.ProtoEnum(Name="FRAME_SYNC_CHANGE_HOST", Value=0x19)]
        FRAME_SYNC_CHANGE_HOST = 0x19
    }

    /// <summary>
    /// Like ENCRYPT_TYPE, this enum starts at 1 with no zero member, so default(GameResType) is 0
    /// and matches none of the four names.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="GameResType")]
    public enum GameResType
    {
        [ProtoBuf.ProtoEnum(Name="RES_WOOD", Value=1)]
        RES_WOOD = 1,
        [ProtoBuf.ProtoEnum(Name="RES_STONE", Value=2)]
        RES_STONE = 2,
        [ProtoBuf.ProtoEnum(Name="RES_DIAMOND", Value=3)]
        RES_DIAMOND = 3,
        [ProtoBuf.ProtoEnum(Name="RES_CRYSTAL", Value=4)]
        RES_CRYSTAL = 4
    }

    /// <summary>
    /// Members are declared out of numeric order and cover 0 through 18 except 15. Casting 15 to
    /// FightType therefore gives a value with no name. ARRNA is spelled the same way in both the
    /// member and its Name string.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="FightType")]
    public enum FightType
    {
        [ProtoBuf.ProtoEnum(Name="BOSS", Value=3)]
        BOSS = 3,
        [ProtoBuf.ProtoEnum(Name="CROSS_SERVER_WAR_CAPTURE", Value=0x10)]
        CROSS_SERVER_WAR_CAPTURE = 0x10,
        [ProtoBuf.ProtoEnum(Name="CROSS_SERVER_WAR_BOSS", Value=0x11)]
        CROSS_SERVER_WAR_BOSS = 0x11,
        [ProtoBuf.ProtoEnum(Name="GUARDBASE", Value=6)]
        GUARDBASE = 6,
        [ProtoBuf.ProtoEnum(Name="GUILD_BOSS", Value=9)]
        GUILD_BOSS = 9,
        [ProtoBuf.ProtoEnum(Name="RANKING_SEASON", Value=13)]
        RANKING_SEASON = 13,
        [ProtoBuf.ProtoEnum(Name="GUILD_ROB", Value=12)]
        GUILD_ROB = 12,
        [ProtoBuf.ProtoEnum(Name="STAR_CRAFT_CAPTURE", Value=11)]
        STAR_CRAFT_CAPTURE = 11,
        [ProtoBuf.ProtoEnum(Name="EXPEDITION", Value=4)]
        EXPEDITION = 4,
        [ProtoBuf.ProtoEnum(Name="ARRNA", Value=2)]
        ARRNA = 2,
        [ProtoBuf.ProtoEnum(Name="DESTROYREBEL", Value=8)]
        DESTROYREBEL = 8,
        [ProtoBuf.ProtoEnum(Name="TEAM", Value=7)]
        TEAM = 7,
        [ProtoBuf.ProtoEnum(Name="ROBOT_RANKING", Value=0x12)]
        ROBOT_RANKING = 0x12,
        [ProtoBuf.ProtoEnum(Name="TRIAL", Value=5)]
        TRIAL = 5,
        [ProtoBuf.ProtoEnum(Name="MINE", Value=14)]
        MINE = 14,
        [ProtoBuf.ProtoEnum(Name="PVE", Value=1)]
        PVE = 1,
        [ProtoBuf.ProtoEnum(Name="NONE", Value=0)]
        NONE = 0,
        [ProtoBuf.ProtoEnum(Name="STAR_CRAFT_PLUNDER", Value=10)]
        STAR_CRAFT_PLUNDER = 10
    }
}
