/*
 * Declares a protobuf-net response message with an EnterFightData sub-message from the common
 * namespace at tag 2, a long at tag 3, and the matching ArenaStartPKProtoBufRequest at tag 199.
 * Tag 1 is unused, and every member is left out when it is null or 0.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.arena;
namespace net.telderix.gecaoshoulie.mgameproto.arena {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaStartPKProtoBufResponse")]
    public class ArenaStartPKProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ArenaStartPKProtoBufResponse() {}
        
        private net.telderix.gecaoshoulie.mgameproto.common.EnterFightData _enterFightData = null;
        /// <summary>
        /// The value is a length-delimited sub-message under key 12. A null value writes nothing,
        /// so a reader must check for null before using it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"enterFightData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.EnterFightData enterFightData
        {
            get { return _enterFightData; }
            set { _enterFightData = value; }
        }
        private long _pkTicket = default(long);
        /// <summary>
        /// A long written as a varint under key 18. The value 0 is left out, and a value above the
        /// int range still fits, taking up to ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pkTicket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long pkTicket
        {
            get { return _pkTicket; }
            set { _pkTicket = value; }
        }
        private ArenaStartPKProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// This member echoes the request type with its playerId, mechaIds and pvpType nested under
        /// key BA 0C.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArenaStartPKProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
