/*
 * Declares shared data shapes and no behaviour: int constant tables of locale keys, enums for
 * states, tabs, currencies, qualities and modes, and plain structs that carry values from the code
 * that fills them to the code that shows them. Many enums start at 1 or above, or put None below
 * zero, so a zeroed field or default(T) often matches no named member or a real one. Struct fields
 * that hold Lists, arrays or Unity objects are references, so copies of a struct share them, and a
 * default struct holds null in them. Later namespaces add byte-backed enums, a uint wrapper,
 * delegates and Facebook.Unity result and callback interfaces.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// Each member is a const int, so its value is copied into every caller at compile time, and an
    /// assembly built against an old number keeps that number until it is rebuilt. The keys run
    /// from 26001 to 26033 with no gaps. The blank line before 26027 does not change the numbering.
    /// </summary>
    public static class ArmyRoastLocale
    {
        public const int armyRoastPlayInstruction = 26001;
        public const int armyRoastPlayTime = 26002;
        public const int armyRoastPlayTip = 26003;
        public const int armyRoastGotReward = 26004;
        public const int armyRoastGetExpTitle = 26005;
        public const int armyRoastGetArmyGroupContributionTitle = 26006;
        public const int armyRoastProgressTitle = 26007;
        public const int armyRoastAnswerCountDownTitle = 26008;
        public const int armyRoastAnswerRight = 26009;
        public const int armyRoastAnswerWrong = 26010;
        public const int armyRoastGroupContribution = 26011;
        public const int armyRoastActivityTimeRangeTitle = 26012;
        public const int armyRoastActivityIntroductionTitle = 26013;
        public const int armyRoastJoinActivity = 26014;
        public const int armyRoastGroupCrystalNucleus = 26015;
        public const int armyRoastLeftTimeTitle = 26016;
        public const int armyRoastJoinedMemberTitle = 26017;
        public const int armyRoastExpFactorTitle = 26018;
        public const int armyRoastIncomeTitle = 26019;
        public const int armyRoastAddExp = 26020;
        public const int armyRoastHasAnsweredRightCountTemplate = 26021;
        public const int armyRoastSeakHelpTemplate = 26022;
        public const int armyRoastAnswerRightCountTemplate = 26023;
        public const int armyRoastActivityCountDownTemplate = 26024;
        public const int armyRoastActivityIntroductionContentTemplate = 26025;
        public const int armyRoastReachUpperLimit = 26026;
    
        public const int armyRoastIntervalTipTemplate = 26027;
        public const int armyRoastActivityNotStart = 26028;
        public const int armyRoastInActivity = 26029;
        public const int armyRoastActivityHasFinished = 26030;
        public const int armyRoastUnknownState = 26031;
        public const int armyRoastHasAnsweredAll = 26032;
        /// <summary>
        /// seakHelpAnswerTemplate drops the armyRoast prefix but still continues the same run at
        /// 26033, so a search by that prefix misses it.
        /// </summary>
        public const int seakHelpAnswerTemplate = 26033;
    }
    /// <summary>
    /// No values are written, so LevelUp is 0, StarUp 1 and Aptitude 2. Inserting a member anywhere
    /// but the end renumbers every member after it.
    /// </summary>
    public enum AssistantTabRedPointType
    {
        //养成红点
        LevelUp,

        //星级升级
        StarUp,

        //资质提升
        Aptitude
    }
    /// <summary>
    /// Values are implicitly 0 to 3. Base is also what default(AttributeClass) gives, so an unset
    /// field of this type reads as Base, not as missing.
    /// </summary>
    public enum AttributeClass
    {
        Base,
        StarLevel,
        Polish,
        Suit
    }
    /// <summary>
    /// None = 0 is the default. The enum has no Flags attribute and its values are not bit masks: 3
    /// equals 1 | 2, so combining All and MeiRiFuLi bitwise would read as ZhiGouTeHui.
    /// </summary>
    public enum BaoKuanTeMaiShopType
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,
        /// <summary>
        /// 全部
        /// </summary>
        All = 1,
        /// <summary>
        /// 每日福利
        /// </summary>
        MeiRiFuLi = 2,
        /// <summary>
        /// 至购特惠
        /// </summary>
        ZhiGouTeHui = 3,
        /// <summary>
        /// 终身限购
        /// </summary>
        ZhongShenXianGou = 4
    }
    /// <summary>
    /// Values 0 to 20 are written out with no gaps, so an int in that range casts straight to a
    /// member. A value of 21 or more casts to an unnamed value that Enum.IsDefined reports as
    /// undefined.
    /// </summary>
    public enum CaltariaTextColor
    {
        PIN_ZHI_BAI = 0,
        PIN_ZHI_LV = 1,
        PIN_ZHI_LAN = 2,
        PIN_ZHI_ZI = 3,
        PIN_ZHI_CHENG = 4,
        PIN_ZHI_HONG = 5,
        CHUANG_KOU_BIAO_TI = 6,
        JIE_MIAN_BIAO_TI = 7,
        XIAO_HAO_SHU_LIANG_MAN_ZU = 8,
        XIAO_HAO_SHU_LIANG_BU_MAN_ZU = 9,
        WEN_BEN_TONG_YONG = 10,
        WEN_BEN_BIAO_ZHONG_DIAN = 11,
        PU_TONG_SHU_ZI = 12,
        FU_DONG_SHU_ZI = 13,
        SHU_XING_WEN_ZI = 14,
        WEN_BEN_TESHU_LEI = 15,
        HUODONG_WENBEN_LEI = 16,
        HUODONG_HUABI_LEI = 17,
        DENG_LU_HUI = 18,
        YIN_DAO_MING_PAI = 19,
        LOAD_ROLE_DETAIL = 20,
    }
    /// <summary>
    /// Both fields are long, so values above int.MaxValue (2147483647) fit. A default BossInfo has
    /// hp and damage at 0.
    /// </summary>
    public struct BossInfo
    {
        public long hp;
        public long damage;
    };

    /// <summary>
    /// 聊天消息事件类型
    /// </summary>
    public enum ChatMessageEventType
    {
        /// <summary>
        /// Values jump 0, 1, 100, 1000, so they cannot index an array directly. ApplyJoinTeam has
        /// the number 100, the same as TextExtEventType.JoinTeamInvite, so a raw int alone does not
        /// show which enum it came from.
        /// </summary>
        TextOnly = 0,
        Voice = 1,

        //申请加入组队
        ApplyJoinTeam = 100,

        Test = 1000
    }

    /// <summary>
    /// 聊天消息类型
    /// </summary>
    public enum ChatMessageType
    {
        /// <summary>
        /// Numbering starts at 2, leaving 0 and 1 unnamed. default(ChatMessageType) is 0, which
        /// ToString prints as "0" and which matches no case of a switch over the named members.
        /// </summary>
        Broadcast = 2,
        World = 3,
        Guild = 4,
        System = 5,
        Team = 6,
        CrossServer = 7,
    }

    public enum CheckpointType
    {
        Normal,
        Elite,
    };

    /// <summary>
    /// Copying this struct copies the attributes array reference, not the array, so two copies
    /// share one array and an element written through either is seen by both.
    /// </summary>
    public struct CommanderPolishEntity
    {
        public string name;
        public int affixId;
        public int suitId;
        public long fightValue;
        public EquipmentType slotType;
        public PropQuality quality;
        public KeyValuePair<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType, long>[] attributes;
    }

    public enum CommanderTabType
    {
        Equipment,
        Zodiac,
        Rank,
        Title
    }

    /// <summary>
    /// Water to Dark take 1 to 5, while All, Physics and Energy take 100 to 102, so a value of 100
    /// or more marks the second group. 0 is not a member, yet it is what default(ElementType) and
    /// an unset field hold.
    /// </summary>
    public enum ElementType
    {
        All = 100,
        Physics = 101,
        Energy = 102,
        Water = 1,
        Fire = 2,
        Wind = 3,
        Light = 4,
        Dark = 5
    }

    public enum CrossServerWarLineupSettingMode
    {
        OnlyEdit,
        EditAndOccupy
    }

    public enum CrossServerWarRewardType
    {
        None,
        Rank,
        Score,
    }

    /// <summary>
    /// Values are explicit, so member order does not matter. SkillPoint (208) is listed after 212,
    /// yet casting 208 still yields SkillPoint.
    /// </summary>
    public enum CurrencyType
    {
        /// <summary>
        /// None = 0 is the default. Counting SkillPoint's 208, the named values run 201 to 217
        /// without gaps. Enum.GetValues returns members sorted by value, so SkillPoint comes out
        /// between SpecialPoint and GuildResource there.
        /// </summary>
        None = 0,
        Gold = 201,
        Diamond = 202,
        ActionPoint = 203,
        Arean = 204,
        SoulPoint = 205,
        GuildOfferPoint = 206,
        SpecialPoint = 207,
        GuildResource = 209,
        Experiences = 210,
        StarcraftPoint = 211,
        ExpeditionPoint = 212,
        LevelUpItem = 213,
        StarUpItem = 214,
        SkillPoint = 208,
        DarkMine = 215,
        BlackCrystal = 216,
        /// <summary>
        /// The unlimited mine's store (cang ku); buying it shows no toast.
        /// </summary>
        WX_CANG_KU_CURRENCY_TYPE = 217,
    };

    public struct DailyDonationEntity
    {
        public int restDonationCount;
        public int myDonation;
        public int price;
        public int groupMoney;
        public int groupDonation;
        public string donationPrice;
    }

    /// <summary>
    /// Starts at 1, so default(DarkMinePickUpType) is 0 and names neither member.
    /// </summary>
    public enum DarkMinePickUpType { Normal = 1, Precise = 2 };

    /// <summary>
    /// A new DefendBaseEntity has every number at 0, currentFloor null and mustResetThenPlay false.
    /// The struct does no arithmetic, so any ranges for its values come from whoever fills it.
    /// </summary>
    public struct DefendBaseEntity
    {
        public int earningStarCount;
        public int restStarCount;
        public long lifePercent;
        public long atteckPercent;
        public long defensePercent;
        public int currentFloorId;
        public string currentFloor;
        public int topHighFloor;
        public int leftResetCount;
        public int floorCount;
        public bool mustResetThenPlay;
    }

    /// <summary>
    /// The times are a mix: mopUpStartTime and mopUpEndTime are long, while everyStepTime and
    /// mopUpLeftTime are int. Any remaining time is worked out by callers. mopUpStatus defaults to
    /// DefendBaseSweepState.NotYet because that member is 0.
    /// </summary>
    public struct DefendBaseSweepEntity
    {
        public int mopUpStartId;
        public int mopUpEndId;
        public DefendBaseSweepState mopUpStatus;
        public long mopUpEndTime;
        public int everyStepTime;
        public long mopUpStartTime;
        public int mopUpFinishStep;
        public int mopUpLeftTime;
        public int leftFloor;
    }
    /// <summary>
    /// Declaration order sets the numbers: NotYet 0, Sweeping 1, EndSweep 2.
    /// </summary>
    public enum DefendBaseSweepState
    {
        NotYet,Sweeping, EndSweep
    };

    /// <summary>
    /// mechaIds is a List, so copies of this struct share one list, and it is null in a default
    /// value.
    /// </summary>
    public struct DefendFightEntity
    {
        public net.telderix.gecaoshoulie.mgameproto.guardbase.LadderStepInfo ladderStepInfo;
        public List<int> mechaIds;
        public BaseFloorEntity floorEntity;
        public net.telderix.gecaoshoulie.mgameproto.common.EnterFightData enterFightData;
    }

    /// <summary>
    /// Fight time is held twice, as intfightTime (int) and fightTime (float). These are separate
    /// fields, and nothing here converts one into the other. mechaIds is a List shared between
    /// struct copies.
    /// </summary>
    public struct DestroyRebelFightEnity
    {
        public List<int> mechaIds;
        public int mapId;
        public int monsterId;
        public int monsterNum;
        public int intfightTime;
        public string validateCode;
        public float fightTime;
        public int monsterMechaId;
    }

    /// <summary>
    /// Compile-time int keys 31001 to 31017, inlined into callers like the other locale tables.
    /// They do not overlap ArmyRoastLocale's 26001 to 26033 or LotteryLocale's 32001 to 32024.
    /// </summary>
    public static class DestroyRebelLocale
    {
        public const int destroyRebelRule = 31001;
        public const int destroyRebelScoreBoard = 31002;
        public const int destroyRebelStealthDetection = 31003;
        public const int destroyRebelName = 31004;
        public const int destroyRebelContributionScore = 31005;
        public const int destroyRebelExtraReward = 31006;
        public const int destroyRebelPlayerInfo = 31007;
        public const int destroyRebelRank = 31008;
        public const int destroyRebelScore = 31009;
        public const int destroyRebelRewardPerPerson = 31010;
        public const int destroyRebelMemberContribution = 31011;
        public const int destroyRebelGroupMoney = 31012;
        public const int destroyRebelScoreReward = 31013;
        public const int destroyRebelItemReward = 31014;
        public const int destroyRebelOk = 31015;
        public const int destroyRebelRuleContent = 31016;
        public const int destroyRebelConfirmStealthDetection = 31017;
    }

    /// <summary>
    /// Wraps a single List. In a default DoubleCardData, rewardEntities is null, so iterating it
    /// without a null check throws NullReferenceException.
    /// </summary>
    public struct DoubleCardData
    {
        public List<RewardEntity> rewardEntities;
    }

    /// <summary>
    /// Three consecutive values. 0 is not a member, so default(EnergyCubeType) is unnamed.
    /// </summary>
    public enum EnergyCubeType
    {
        Basic = 104004,
        Intermediate = 104005,
        Advanced = 104006,
    }

    /// <summary>
    /// A pair of longs. The struct itself does not check or order min against max.
    /// </summary>
    public struct EquipPolishAttr
    {
        public long min;
        public long max;
    }

    /// <summary>
    /// 和后台UI相关设计有关系，修改时注意
    /// </summary>
    public enum EquipmentType
    {
        /// <summary>
        /// With None at -1, Weapon to Shoes take 0 to 7, eight values usable as zero-based indices.
        /// Stone at 100 lies outside that range. default(EquipmentType) is Weapon, not None.
        /// </summary>
        None = -1,
        Weapon,
        Helmet,
        Armor,
        Tasset,
        Necklace,
        Amulet,
        Ring,
        Shoes,
        Stone = 100
    }

    public enum ExtraAttributeType
    {
        PerfectAptitudeCount = 1,
        AdvanceSkillCount = 2
    }

    /// <summary>
    /// 战斗引导弹框模式
    /// </summary>
    public enum FightGuideDialogMode
    {
        Dialog,
        Property
    }

    /// <summary>
    /// 新手引导类型
    /// </summary>
    public enum FightGuideType
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknown,

        /// <summary>
        /// 强制（无法点击任何UI按钮）
        /// </summary>
        Compulsory,

        /// <summary>
        /// 非强制（除指引按钮外，均可点击)
        /// </summary>
        NonCompulsory,

        /// <summary>
        /// 入门(仅对话）
        /// </summary>
        Introduction
    }

    public enum FightHardness
    {
        Normal,
        Hard,
        MoreHard
    }

    public enum ForgeLotteryType
    {
        /// <summary>
        /// Common is set to 1, so Elite and Legend follow as 2 and 3.
        /// </summary>
        Common = 1,//普通
        Elite,//精英
        Legend//传奇
    }

    /// <summary>
    /// fightVaule is a long, while level and vipLv are int. mechas is an array and pveProgress a
    /// List: both are shared between copies of the struct and null in a default one.
    /// </summary>
    public struct FriendEntity
    {
        public int id;
        public string nick;
        public int vipLv;
        public long fightVaule;
        public string icon;
        public int friendyDegree;
        public int level;
        public MechaMiniInfo[] mechas;
        public string guildName;
        public List<int> pveProgress;//目标阵容关卡进度

    }
    /// <summary>
    /// 好友消息类型
    /// </summary>
    public enum FriendMessageType
    {
        /// <summary>
        /// Text and Voice match ChatMessageEventType.TextOnly and Voice by name but not by number.
        /// Here they are 1 and 2, there they are 0 and 1, so a cast between the two enums by value
        /// shifts them.
        /// </summary>
        None = 0,
        Text = 1,
        Voice = 2
    }

    public enum FriendTabType
    {
        /// <summary>
        /// None = -1 leaves FriendList at 0 and InviteCode at 5, so the six tabs map to indices 0
        /// to 5. default(FriendTabType) is FriendList, not None.
        /// </summary>
        None = -1,
        FriendList,
        Chat,
        FriendAdd,
        Gift,
        Block,
        InviteCode
    }

    public enum Gamefunc
    {
        /// <summary>
        /// Values are sparse and not sorted (Station's 39 sits between 17 and 18). Casting an
        /// arbitrary int gives a named member only for the thirteen listed numbers, so check with
        /// Enum.IsDefined before relying on a cast.
        /// </summary>
        ArmyGroup = 5,
        GuardBase = 15,
        GuildBoss = 16,
        Trial = 17,
        Station = 39,
        Arena = 18,
        StarCraft = 19,
        Expedition = 20,
        ImBigBoss = 21,
        RankGame = 50,
        UnlimitedMine = 51,
        CrossServerWar = 58,
        HuoXingTanSuo = 60
    }

    public enum GetAvailableFellowsType
    {
        /// <summary>
        /// None, Friend and ArmyGroup have the same numbers here as in InvitationSource (0, 1, 2).
        /// Base 3 and Robot 4 exist only in InvitationSource.
        /// </summary>
        None = 0,
        Friend = 1,
        ArmyGroup = 2
    }


    public struct GiftBagEntity
    {
        public int itemId;
        public string itemName;
        public int itemCount;
        public string itemIcon;
    }

    public struct GiftEntity
    {
        /// <summary>
        /// currencies is a List of pairs, not a dictionary, so the same CurrencyType may appear
        /// more than once and insertion order is kept. props is also a List, and both are null in a
        /// default GiftEntity.
        /// </summary>
        public List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> props;
        public List<KeyValuePair<CurrencyType, int>> currencies;
    }

    /// <summary>
    /// A default Goods has currencyType None, sellOut false and vipLevelLimit 0.
    /// </summary>
    public struct Goods
    {
        public int id;

        public int itemId;

        public int count;

        public int price;

        public bool sellOut;

        public int vipLevelLimit;

        public CurrencyType currencyType;
    }

    public struct GroupSearchEntity
    {
        public int groupId;
        public string groupName;
        public string leaderName;
        public int memberCount;
        public int maxMemberCount;
        public bool isCandidate;
    }
    public struct GrowthFundData
    {
        public int requireLevel;
        public List<RewardEntity> rewards;
    }

    /// <summary>
    /// Three int keys, 23019, 23025 and 23028, with gaps between them. As consts they are inlined
    /// at compile time.
    /// </summary>
    public static class GuardBaseLocale
    {
        public const int guardBaseTotal = 23019;
        public const int guardBaseBuff = 23025;
        public const int guardBaseStarNotEnough = 23028;
    }
    /// <summary>
    /// elementType is a plain int, not an enum, so any int can be stored. fightMechas is an array
    /// and guidMemberRanking a List, each shared between copies.
    /// </summary>
    public struct GuildBossBaseInfo
    {
        public int bossId;
        public int elementType;
        public int damagePlus;
        public long curBossHp;
        public int pointPlus;
        public List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossRankRecord> guidMemberRanking;
        public int myPoint;
        public int myRanking;
        public long surplusTime;
        public long bossDieTime;
        public long bossCd;
        public long robCd;
        public int[] fightMechas;
    }

    public struct GuildBossMonsterEntity
    {
        public string modelName;
        public long maxHp;
        public int bossId;
    }

    public struct GuildBossPushMessage
    {
        public int target;
        public int pointModify;
        public int selfRanking;
        public string roberNick;
    }

    public enum IAPProductType
    {
        Normal = 0,

        Monthly = 1,

        Lifelong = 2
    }
    public enum InvitationSource
    {
        None = 0,
        Friend = 1,
        ArmyGroup = 2,
        Base = 3,
        Robot =4
    }
    /// <summary>
    /// Unknow_Item is 0 and therefore the default.
    /// </summary>
    public enum ItemIdType
    {
        Unknow_Item = 0,
        Backpack_Item = 1,
        GiftPack_Item = 2,
        Currency_Item = 3,
        Equip_Item = 4
    }
    public enum LayoutAnchor
    {
        Up,
        MiddleHorizontal,
        Down,
        Right,
        Left,
        MiddleVertical
    }

    /// <summary>
    /// 等级基金奖励实体
    /// </summary>
    public struct LevelRewardEntity
    {
        /// <summary>
        /// earned defaults to 0, which is no RewardEarnedState member because that enum starts at
        /// NoSatisfied = 1. A newly created entry is in none of the three states until earned is
        /// assigned.
        /// </summary>
        public int id;
        public int level;                   //可领取的角色等级
        public int playerLevel;
        public List<RewardEntity> rewards;  //基金奖励
        public RewardEarnedState earned;    //是否已领取
    }

    public static class LotteryLocale
    {
        /// <summary>
        /// Int keys 32001 to 32024 without gaps, inlined into callers as compile-time constants.
        /// </summary>
        public const int lotteryRecruitOneTime = 32001;
        public const int lotteryRecruitTenTimes = 32002;
        public const int lotteryFreeCost = 32003;
        public const int lotteryFreeCountDown = 32004;
        public const int lotteryBonus = 32005;
        public const int lotterySeniorTip = 32006;
        public const int lotteryJuniorTip = 32007;
        public const int lotteryStore = 32008;
        public const int lotteryReRecruit = 32009;
        public const int lotteryRecruitFail = 32010;
        public const int lotteryBuySuccess = 32011;
        public const int lotteryBack = 32012;
        public const int lotteryForgeOneTime = 32013;
        public const int lotteryForgeTenTimes = 32014;
        public const int lotteryCommonTip = 32015;
        public const int lotteryEliteTip = 32016;
        public const int lotteryLegendTip = 32017;
        public const int lotteryReForge = 32018;
        public const int lotteryForgeFail = 32019;
        public const int lotteryVipRecruit = 32020;
        public const int lotteryGetMoreDrawTimes = 32021;
        public const int lotteryTodayLeftVIPTime = 32022;
        public const int lotteryLeftFreeCount = 32023;
        public const int lotteryVipLevelFormat = 32024;
    };

    /// <summary>
    /// Starts at 1, so a zeroed PayStatus matches none of the three outcomes.
    /// </summary>
    public enum PayStatus
    {
        PaySucceed = 1,
        PayFail = 2,
        PayCancel = 3
    }

    /// <summary>
    /// 月卡数据
    /// </summary>
    public struct MonthCardData
    {

        /// <summary>
        /// reward and rewardBefore are KeyValuePair values, copied along with the struct. A default
        /// pair has Key CurrencyType.None and Value 0.
        /// </summary>
        public int id;      //列表Id
        public KeyValuePair<CurrencyType, int> reward;
        public KeyValuePair<CurrencyType, int> rewardBefore;
        public string price;        //购买所需金额
        public int days;     //剩余时间
    }

    /// <summary>
    /// 在线奖励实体
    /// </summary>
    public struct OnlineRewardEntity
    {
        /// <summary>
        /// The three timing fields use different units: a time of 5 minutes is 300 in onlineTime's
        /// seconds and 300000 on endTime's millisecond scale. Convert before comparing them.
        /// </summary>
        public int id;
        public int time;        //领取需要等待的时长（单位分钟)
        public float onlineTime; //倒计时的时间，单位为秒
        public long endTime; //倒计时什么时候结束，单位为毫秒   
        public List<RewardEntity> rewards;  //奖励列表
        public RewardEarnedState earned;    //领取状态
    }

    public struct OpenServerActivityChest
    {
        public int id;
        public int requirePoint;
        public List<RewardEntity> rewards;
    }

    /// <summary>
    /// Embeds a Goods by value, so copying an OpenServerActivityGoods copies the whole Goods with
    /// it.
    /// </summary>
    public struct OpenServerActivityGoods
    {
        public int storeId;
        public Goods goods;
        public int buyLimitTimes;
    }

    public enum OpenServerActivityLabelType
    {
        /// <summary>
        /// Numbered 1 to 6, so the default value 0 is unnamed.
        /// </summary>
        Bonus = 1,
        Store = 2,
        MapLevel = 3,
        Commander = 4,
        Equipement = 5,
        TotalFightValue = 6
    }

    public enum PickUpState
    {
        CannotPickUp=0,
        CanPickUp=1,
        HasPickedUp=2
    }

    public enum PlatformState
    {
        Show = 0,
        ShowDetail = 1,
        PaiHangBang = 2,
        ShowReform = 3,
        ShowEquip = 4
    }

    public enum PropEffectType
    {
        None = 0,
        AddAttackAptitude = 1,
        AddBodyValue = 2,
        AddCirt = 3
    }

    /// <summary>
    /// The same colour name has different numbers here and in Quality below: Purple is 4 here and 2
    /// there. Quality also has no White or Green.
    /// </summary>
    public enum PropQuality
    {
        None = 0,
        White = 1,
        Green = 2,
        Blue = 3,
        Purple = 4,
        Orange = 5,
        Red = 6
    }

    public enum PropType
    {
        All = 0,
        Crystal = 1,
        MechaCore = 2,
        Chip = 3,
        Other = 4,
        Treasure = 5
    }

    /// <summary>
    /// For the four shared colours, this value equals the PropQuality value minus 2, e.g. Red 6 - 2
    /// = 4.
    /// </summary>
    public enum Quality
    {
        None = 0,
        Blue = 1,
        Purple = 2,
        Orange = 3,
        Red = 4
    }

    /// <summary>
    /// attributes is an array shared between copies. requireProp is a single pair, so each RankInfo
    /// holds exactly one required prop id and count.
    /// </summary>
    public struct RankInfo
    {
        public string rankName;
        public string rankShortName;
        public string iocn;
        public long requireFightVal;
        public KeyValuePair<int, int> requireProp; //Key：prop.id; Value: count
        public KeyValuePair<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType, long>[] attributes;
    }

    /// <summary>
    /// The keys are not contiguous. 20301 stands apart from the 20000 to 20027 run, and that run
    /// skips 20005, 20012 to 20014 and 20017 to 20022.
    /// </summary>
    public static class RankingLocale
    {
        public const int rankingRule = 20301;
        public const int rankingUsedWorshipCountTemplate = 20000;
        public const int rankingUseUpWorshipCount = 20001;
        public const int rankingWorshipSuccess = 20002;
        public const int rankingWatchInfo = 20003;
        public const int rankingWorshipCountTemplate = 20004;
        public const int rankingGroupLevel = 20006;
        public const int rankingMember = 20007;
        public const int rankingGroupForce = 20008;
        public const int rankingForceTitle = 20009;
        public const int rankingWorshipCountColorTemplate = 20010;
        public const int rankingWorshipRules = 20011;
        public const int rankingRewardDescription = 20015;
        public const int rankingWorshipColorTemplate = 20016;
        //排名
        public const int rankingNoInRanking = 20023;
        public const int rankingWorshipOnce = 20024;
        //膜拜成功
        public const int rankingSuccessCount = 20025;
        //成就
        public const int rankingMedal = 20026;
        //未加入军团
        public const int rankingNotJoinGroup = 20027;
    }

    public enum RaidType
    {
        /// <summary>
        /// HostageRescue = 1, so the others follow as 2 to 5.
        /// </summary>
        HostageRescue = 1,
        EnergyGuardian,
        PurgatotyRaid,
        Colosseum,
        InvasionCarrier
    }

    public enum RecruitLotteryType
    {
        /// <summary>
        /// Junior = 1, so Senior, VIP and TimeLimit follow as 2, 3 and 4.
        /// </summary>
        Junior = 1,     //初级
        Senior,     //高级
        VIP,
        TimeLimit   //限时    
    };

    public enum RecruitTime
    {
        One = 0,            //单抽
        Ten = 1             //十抽
    };

    public enum ResonanceConditionType
    {
        MechaCount = 1,
        CrystalLevel = 2,
        StarLevel = 3
    }

    /// <summary>
    /// 奖励领取状态
    /// </summary>
    public enum RewardEarnedState
    {
        NoSatisfied = 1,    //未达到领取条件
        Available = 2,  //可领取
        Earned = 3  //已领取
    }

    /// <summary>
    /// 奖励礼包类型
    /// </summary>
    public enum RewardGiftBagType
    {
        LevelGift = 0,      //等级礼包
        OnlineReward = 1    //在线礼包
    }

    public struct RuleRankEntity
    {
        public string titleCn;
        public string titleEn;
        public string rankRewardCn;
        public string rankRewardEn;
        public string rules;
        public List<RuleRankGiftEntity> gifts;
    }

    public struct ServerOpenActivityCellData
    {
        public int id;
        public string desc;
        public List<RewardEntity> rewards;
        public int point;
    }

    /// <summary>
    /// labelType is a plain int and conditionIds an array. A default value has labelType 0 and a
    /// null array.
    /// </summary>
    public struct ServerOpenActivityData
    {
        public int labelType;
        public int[] conditionIds;
    }

    public struct SignMonthRewardData
    {
        public int requireVipLv;
        public RewardEntity rewardEntity;
    }

    public enum SkillType
    {
        Normal = 0,
        Unique = 1,
        Passive = 2,
        Halo = 3,
        Skill = 4,
        Assistant = 5
    };

    public enum SpeakingState
    {
        Idle,
        Speaking,
        WannaCancel,
        TooShort
    }

    /// <summary>
    /// Only Common and ChatEmotion are numbered, so the rest count up in order: ObjectIcon 2,
    /// CrossServerWar 40, ko 41, ja 42, zhtw 43. Inserting a member anywhere before the end shifts
    /// every later value.
    /// </summary>
    public enum SpriteModule
    {
        Common = 0,
        ChatEmotion = 1,
        ObjectIcon,
        MainWinUI,
        Mecha,
        Symbol,
        Experience,
        Fight,
        Commander,
        CommanderTitle,
        Code,
        IAmBoss,
        Effect,
        Jingjichang,
        Leaderboard,
        Expedition,
        RewardHall,
        Team,
        Vip,
        Trial,
        DefendingBase,
        ArmyGroup,
        SkillIcon,
        MechaHead,
        MechaWholeBody,
        MechaBust,
        CurrencySmallIcon,
        Login,
        DialogNpc,
        Task,
        Activity,
        TimeLimitLottery,
        Loading,
        RankGame,
        ChatSmallEmotion,
        UnlimitedMine,
        AssistantBust,
        AssistantBg,
        ZhanLiChongCi,
        ZhaoCaiJinBao,
        CrossServerWar,
        ko,
        ja,
        zhtw
    }

    public enum StarCraftPointState
    {
        /// <summary>
        /// Starts at 1, so 0 is no state.
        /// </summary>
        LevelNotEnough = 1,
        LevelOkButUnlock = 2,
        Free = 3,
        MyLigeance = 4,
        OtherLigeance = 5,
    }

    public enum StationCollectionType
    {
        Normal,
        Lucky,
    }

    public enum SubRaidType
    {
        Normal = 1,
        Easy = 2,
        Difficulty = 3,
        Purgatory = 4
    };

    /// <summary>
    /// type defaults to TaskType.None because None is 0. completed and canJump default to false,
    /// and the string fields to null.
    /// </summary>
    public struct TaskEntity
    {
        public TaskType type;
        public string title;
        public string titleSuffix;
        public string completeDesc;
        public int id;
        public string link;
        public string itemReward;
        public int exp;
        public int gold;
        public bool completed;
        public bool canJump;
        public string noJumpTips;
    }
    public enum TaskType
    {
        None,
        Main,
        Achievements
    }

    public enum TeamInfoOperation
    {
        /// <summary>
        /// CreateTeam is 1, so JoinTeam to ChangeCaptain are 2 to 5.
        /// </summary>
        CreateTeam = 1,
        JoinTeam,
        Update,
        ExitTeam,
        ChangeCaptain
    }

    /// <summary>
    /// avatar is a UnityEngine Sprite reference, so copies of the struct point at the same sprite.
    /// mechas and rewards are Lists and are shared the same way.
    /// </summary>
    public struct TeamWonEntity
    {
        public int playerId;
        public int playerLevel;
        public Sprite avatar;
        public string playerName;
        public string groupName;
        public bool isFriend;
        public List<MechaMiniInfo> mechas;
        public List<RewardEntity> rewards;     //获得的奖励
    }

    public enum TextExtEventType
    {
        JoinTeamInvite = 100
    }

    public enum TitleType
    {
        Rank = 1,           //排名
        Activity = 2        //活动
    }

    public enum TrialRankStatus
    {
        Unknown = 0,    //未知
        Promotion = 1,  //层级不超过历史最佳，当前无奖励信息
        Stay = 2,   //层级等于历史最佳，当前有奖励信息
        Demotion = 3,   //层级高于历史最佳，当前有奖励信息
    }

    public enum UnlimitedMineFightUISource
    {
        Occupy,
        Revenge
    }
    /// <summary>
    /// Both this enum and UnlimitedMineType number their two members 0 and 1, with Mysterious as 1
    /// in each, so a cast between them by value keeps Mysterious.
    /// </summary>
    public enum UnlimitedMineRepositoryType { DarkMine = 0, Mysterious = 1 };

    public enum UnlimitedMineType { Normal, Mysterious };

    /// <summary>
    /// desc, vipRewards and freeRewards are Lists, shared between copies and null in a default
    /// VipInfo.
    /// </summary>
    public struct VipInfo
    {
        public int vipLv;
        public int totalRecharge;
        public List<string> desc;
        public string rechargeDesc;
        public List<RewardEntity> vipRewards;
        public List<RewardEntity> freeRewards;
        public int orginPrice;
        public int price;
        public CurrencyType currencyType;
    };
}
namespace CodeStage.AdvancedFPSCounter
{
    /// <summary>
    /// Backed by byte, so each value takes one byte and only 0 to 255 can be stored. Normal is 0
    /// and the default.
    /// </summary>
    public enum FPSLevel : byte
    {
        Normal = 0,
        Warning,
        Critical
    }
    /// <summary>
    /// Also byte-backed: Disabled 0, Background 1, Normal 2. The default is Disabled.
    /// </summary>
    public enum OperationMode : byte
    {
        Disabled = 0,
        Background,
        Normal
    }
}
namespace CodeStage.AdvancedFPSCounter.Labels
{
    /// <summary>
    /// Byte-backed, 0 to 5. The two centre anchors are numbered after the four corners.
    /// </summary>
    public enum LabelAnchor : byte
    {
        UpperLeft = 0,
        UpperRight,
        LowerLeft,
        LowerRight,
        UpperCenter,
        LowerCenter
    }
}
namespace FFmpeg.AutoGen
{
    /// <summary>
    /// Wraps one uint field, so it is four bytes wide on every platform, the size of uint.
    /// </summary>
    public struct size_t
    {
        public uint value;
    }
}
namespace Compress
{
    /// <summary>
    /// Takes two longs. A caller can turn them into a fraction as processSize / (double)fileSize,
    /// e.g. 256 of 1024 gives 0.25, and fileSize 0 needs its own case.
    /// </summary>
    public delegate void ProgressDelegate(long fileSize, long processSize);
}
namespace Facebook.Unity
{
    /// <summary>
    /// The where T : IResult constraint limits callbacks to result types such as ILoginResult or
    /// IShareResult below. Each of these carries Error, ResultDictionary, RawResult and Cancelled
    /// from IResult.
    /// </summary>
    public delegate void FacebookDelegate<T>(T result) where T : IResult;
    public enum FacebookUnityPlatform
    {
        Unknown,
        Android,
        IOS,
        WebGL,
        WebPlayer
    }
    public delegate void HideUnityDelegate(bool isUnityShown);
    /// <summary>
    /// GET 0, POST 1, DELETE 2. Only these three methods can be named.
    /// </summary>
    public enum HttpMethod
    {
        GET,
        POST,
        DELETE
    }
    /// <summary>
    /// Adds only AccessToken to the members inherited from IResult.
    /// </summary>
    public interface IAccessTokenRefreshResult : IResult
    {
        AccessToken AccessToken { get; }
    }
    /// <summary>
    /// Extras maps strings to object, so each value needs a cast to its real type before use.
    /// </summary>
    public interface IAppLinkResult : IResult
    {
        string Url { get; }
        string TargetUrl { get; }
        string Ref { get; }
        IDictionary<string, object> Extras { get; }
    }
    public interface IAppRequestResult : IResult
    {
        string RequestID { get; }
        IEnumerable<string> To { get; }
    }
    /// <summary>
    /// ResultList is an IList of object and Texture a Texture2D. Both are get-only through this
    /// interface.
    /// </summary>
    public interface IGraphResult : IResult
    {
        IList<object> ResultList { get; }
        UnityEngine.Texture2D Texture { get; }
    }
    public interface IGroupCreateResult : IResult
    {
        string GroupId { get; }
    }
    /// <summary>
    /// Declared internal, so it is visible only inside its own assembly, unlike the public result
    /// interfaces. It adds CallbackId on top of IResult.
    /// </summary>
    internal interface IInternalResult : IResult
    {
        string CallbackId { get; }
    }
    public interface ILoginResult : IResult
    {
        AccessToken AccessToken { get; }
    }
    /// <summary>
    /// Every result interface in this namespace extends it directly, so any of them can be passed
    /// where an IResult is expected.
    /// </summary>
    public interface IResult
    {
        string Error { get; }
        IDictionary<string, object> ResultDictionary { get; }
        string RawResult { get; }
        bool Cancelled { get; }
    }
    public interface IShareResult : IResult
    {
        string PostId { get; }
    }
    public delegate void InitDelegate();
    public enum OGActionType
    {
        SEND,
        ASKFOR,
        TURN
    }
    /// <summary>
    /// AUTOMATIC is 0 and therefore the default.
    /// </summary>
    public enum ShareDialogMode
    {
        AUTOMATIC,
        NATIVE,
        WEB,
        FEED
    }
}
namespace Facebook.Unity.Mobile
{
    /// <summary>
    /// Internal. It extends IFacebookCallbackHandler with three callbacks, each receiving its
    /// outcome as one string.
    /// </summary>
    internal interface IMobileFacebookCallbackHandler : IFacebookCallbackHandler
    {
        void OnAppInviteComplete(string message);
        void OnFetchDeferredAppLinkComplete(string message);
        void OnRefreshCurrentAccessTokenComplete(string message);
    }
}
namespace Facebook.Unity.Mobile.Android
{
    /// <summary>
    /// The generic overload takes only a method name and returns T. The void overload takes a
    /// params object array. So this interface gives no single call with both an argument list and a
    /// typed return.
    /// </summary>
    internal interface IAndroidJavaClass
    {
        T CallStatic<T>(string methodName);
        void CallStatic(string methodName, params object[] args);
    }
}
