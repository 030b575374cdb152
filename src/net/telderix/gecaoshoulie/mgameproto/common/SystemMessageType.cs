/*
 * Declares a protobuf-net enum of system message kinds: none, plus raid invites scoped to the
 * world or a group.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common {
    using ProtoBuf;
    using global::ProtoBuf.Meta;
    using global::ProtoBuf.Serializers;
    [global::ProtoBuf.ProtoContractAttribute(Name="SystemMessageType")]
    public enum SystemMessageType {
        
        /// <summary>
        /// Zero is the protobuf default, so an unset or absent field reads as MESSAGE_TYPE_NONE.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name="MESSAGE_TYPE_NONE", Value=0)]
        MESSAGE_TYPE_NONE = 0,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name="RAID_INVITE_WORLD", Value=1)]
        RAID_INVITE_WORLD = 1,
        
        [global::ProtoBuf.ProtoEnumAttribute(Name="RAID_INVITE_GROUP", Value=2)]
        RAID_INVITE_GROUP = 2,
    }
}
