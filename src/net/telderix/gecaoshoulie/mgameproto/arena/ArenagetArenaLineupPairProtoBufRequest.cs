/*
 * Declares a protobuf-net request message with one optional int at tag 1. Unknown fields are kept
 * in the extension object.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.arena;
namespace net.telderix.gecaoshoulie.mgameproto.arena {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenagetArenaLineupPairProtoBufRequest")]
    public class ArenagetArenaLineupPairProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ArenagetArenaLineupPairProtoBufRequest() {}
        
        private int _competitorUserID = default(int);
        /// <summary>
        /// The value is written as 08 followed by the varint, and 0 is not written. For example,
        /// 300 becomes 08 AC 02, because 300 = 44 + 2 × 128.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"competitorUserID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int competitorUserID
        {
            get { return _competitorUserID; }
            set { _competitorUserID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
