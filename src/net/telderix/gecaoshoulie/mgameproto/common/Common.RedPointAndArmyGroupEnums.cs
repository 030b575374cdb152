namespace net.telderix.gecaoshoulie.mgameproto.common
{
    /// <summary>
    /// 活动红点类型
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ActivitiesRedPointEnum")]
    public enum ActivitiesRedPointEnum
    {
            
        /// <summary>
        /// 充值返利
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ACTIVITIES_CHARGE_REWARD", Value=1)]
        ACTIVITIES_CHARGE_REWARD = 1,
            
        /// <summary>
        /// 未知
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ACTIVITIES_UNKNOW", Value=0)]
        ACTIVITIES_UNKNOW = 0,
            
        /// <summary>
        /// 消费返利
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ACTIVITIES_CONSUME_REWARD", Value=2)]
        ACTIVITIES_CONSUME_REWARD = 2,
            
        /// <summary>
        /// 活跃返利
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ACTIVITIES_ACTIVE_REWARD", Value=3)]
        ACTIVITIES_ACTIVE_REWARD = 3,
            
        /// <summary>
        /// 成长基金
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ACTIVITIES_GROW_FUND", Value=4)]
        ACTIVITIES_GROW_FUND = 4,
            
        /// <summary>
        /// 月卡
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ACTIVITIES_MONTH_CARD", Value=5)]
        ACTIVITIES_MONTH_CARD = 5,
            
        /// <summary>
        /// 每日充值
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ACTIVITIES_DAILY_CAHRGE", Value=6)]
        ACTIVITIES_DAILY_CAHRGE = 6,
            
        /// <summary>
        /// 运营商店
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ACTIVITIES_SHOP_REWARD", Value=7)]
        ACTIVITIES_SHOP_REWARD = 7
    }


        /// <summary>
    /// 竞技场红点协议
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ArenaRedPointEnum")]
    public enum ArenaRedPointEnum
    {
            
        /// <summary>
        /// 竞技场剩余次数
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ARENA_LEFT_TIMES", Value=1)]
        ARENA_LEFT_TIMES = 1,
            
        /// <summary>
        /// 未知
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ARENA_UNKNOW", Value=0)]
        ARENA_UNKNOW = 0,
            
        /// <summary>
        /// 积分奖励
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ARENA_POINT_REWARD", Value=2)]
        ARENA_POINT_REWARD = 2,
            
        /// <summary>
        /// 排行榜奖励
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ARENA_RANK_REWARD", Value=3)]
        ARENA_RANK_REWARD = 3,
            
        /// <summary>
        /// 竞技场战斗记录
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ARENA_LOG", Value=4)]
        ARENA_LOG = 4
    }


        /// <summary>
    /// 军团职位
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ArmyGroupDuty")]
    public enum ArmyGroupDuty
    {
            
        /// <summary>
        /// 无
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"DUTY_NONE", Value=0)]
        DUTY_NONE = 0,
            
        /// <summary>
        /// 团长
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"COMMANDER", Value=1)]
        COMMANDER = 1,
            
        /// <summary>
        /// 副团长
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"VICE_COMMANDER", Value=2)]
        VICE_COMMANDER = 2,
            
        /// <summary>
        /// 智囊
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BABY", Value=3)]
        BABY = 3,
            
        /// <summary>
        /// 新人
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"NEWCOMER", Value=4)]
        NEWCOMER = 4
    }

        /// <summary>
    /// 军团红点协议
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ArmyGroupRedPointEnum")]
    public enum ArmyGroupRedPointEnum
    {
            
        /// <summary>
        /// 军团入团申请
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMYGROUP_JOIN_APPLY", Value=1)]
        ARMYGROUP_JOIN_APPLY = 1,
            
        /// <summary>
        /// 未知
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMYGROUP_UNKNOW", Value=0)]
        ARMYGROUP_UNKNOW = 0,
            
        /// <summary>
        /// 军团合并
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMYGROUP_MERGE_APPLY", Value=2)]
        ARMYGROUP_MERGE_APPLY = 2,
            
        /// <summary>
        /// 军团贡献
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMYGROUP_CONTRBUTE", Value=3)]
        ARMYGROUP_CONTRBUTE = 3,
            
        /// <summary>
        /// 军团boss
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMYGROUP_BOSS", Value=4)]
        ARMYGROUP_BOSS = 4,
            
        /// <summary>
        /// 军团膜拜
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMYGROUP_WORSHIP", Value=5)]
        ARMYGROUP_WORSHIP = 5
    }

        /// <summary>
    /// 军团称号
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ArmyGroupTitle")]
    public enum ArmyGroupTitle
    {
            
        /// <summary>
        /// 无
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"TITLE_NONE", Value=0)]
        TITLE_NONE = 0,
            
        /// <summary>
        /// 战神
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"FIGHTER", Value=1)]
        FIGHTER = 1,
            
        /// <summary>
        /// 特色
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"SPECIAL", Value=2)]
        SPECIAL = 2
    }

        /// <summary>
    /// 星魂红点
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ConstellationRedPointEnum")]
    public enum ConstellationRedPointEnum
    {
            
        /// <summary>
        /// 激活红点
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"CONSTELLATION_ACTIVE", Value=1)]
        CONSTELLATION_ACTIVE = 1,
            
        /// <summary>
        /// 未知
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"CONSTELLATION_UNKNOW", Value=0)]
        CONSTELLATION_UNKNOW = 0,
            
        /// <summary>
        /// 升级用道具
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"CONSTELLATION_LEVELUP_MATERIAL", Value=2)]
        CONSTELLATION_LEVELUP_MATERIAL = 2,
            
        /// <summary>
        /// 免费的
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"CONSTELLATION_LEVELUP_FREE", Value=3)]
        CONSTELLATION_LEVELUP_FREE = 3
    }
	
}
