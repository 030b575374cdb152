namespace net.telderix.gecaoshoulie.mgameproto.chat
{
     /// <summary>
    /// 消息类型
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ChatType")]
    public enum ChatType
    {
            
        /// <summary>
        /// 无
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"NONE", Value=1)]
        NONE = 1,
            
        /// <summary>
        /// 未知
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"UNKNOW_CHATTYPE", Value=0)]
        UNKNOW_CHATTYPE = 0,
            
        /// <summary>
        /// 广播
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"BROADCAST", Value=2)]
        BROADCAST = 2,
            
        /// <summary>
        /// 世界
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"WORLD", Value=3)]
        WORLD = 3,
            
        /// <summary>
        /// 军团
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"CORPS", Value=4)]
        CORPS = 4,
            
        /// <summary>
        /// 队伍
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"TEAM", Value=6)]
        TEAM = 6,
            
        /// <summary>
        /// 系统
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"SYSTEM", Value=5)]
        SYSTEM = 5,
            
        /// <summary>
        /// 跨服
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name=@"CROSS_SERVER", Value=7)]
        CROSS_SERVER = 7
    }
}
