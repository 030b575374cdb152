namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{
      /// <summary>
    /// 军团BOSS排行榜类型
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ArmyBossRankType")]
    public enum ArmyBossRankType
    {
            
        /// <summary>
        /// 个人
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"PERSONAL", Value=1)]
        PERSONAL = 1,
            
        /// <summary>
        /// 未知
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"UNKNOW_RANKTYPE", Value=0)]
        UNKNOW_RANKTYPE = 0,
            
        /// <summary>
        /// 军团成员
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMYMEMBER", Value=2)]
        ARMYMEMBER = 2,
            
        /// <summary>
        /// 掠夺目标
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"SPOLIATETARGET", Value=3)]
        SPOLIATETARGET = 3,
            
        /// <summary>
        /// 全军伤害
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"WHOLEARMY", Value=4)]
        WHOLEARMY = 4
    }
}
