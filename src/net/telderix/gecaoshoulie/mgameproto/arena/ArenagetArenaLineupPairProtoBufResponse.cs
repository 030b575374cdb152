/*
 * Declares a protobuf-net response message with an ArenaUserInfo sub-message at tag 2 and the
 * matching ArenagetArenaLineupPairProtoBufRequest at tag 199. Tag 1 is unused, and null members
 * write nothing.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.arena;
namespace net.telderix.gecaoshoulie.mgameproto.arena {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenagetArenaLineupPairProtoBufResponse")]
    public class ArenagetArenaLineupPairProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ArenagetArenaLineupPairProtoBufResponse() {}
        
        private ArenaUserInfo _competitorUserInfo = null;
        /// <summary>
        /// The value is length-delimited under key 12. A receiver gets null when the field is
        /// absent, not an empty ArenaUserInfo.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"competitorUserInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArenaUserInfo competitorUserInfo
        {
            get { return _competitorUserInfo; }
            set { _competitorUserInfo = value; }
        }
        private ArenagetArenaLineupPairProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// The nested request holds competitorUserID at tag 1 inside its own bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArenagetArenaLineupPairProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
