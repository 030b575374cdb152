/*
 * Request carrying an error block and a single int player id in field 2. The invite reply nests
 * this type under field 199.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.mine
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MineInviteFriendProtoBufRequest")]
    public class MineInviteFriendProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public MineInviteFriendProtoBufRequest() {}
        
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }

        /// <summary>
        /// Defaults to 0, and protobuf-net skips a value equal to its default. So an id of 0 leaves
        /// field 2 out, and the receiver reads 0 as well. A negative id would go out as a ten-byte
        /// varint under TwosComplement.
        /// </summary>
        private int _friendPlayerId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friendPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int friendPlayerId
        {
            get { return _friendPlayerId; }
            set { _friendPlayerId = value; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
