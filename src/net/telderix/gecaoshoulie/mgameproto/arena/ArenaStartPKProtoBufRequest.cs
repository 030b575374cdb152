/*
 * Declares a protobuf-net request message with an int at tag 1, a repeated int list at tag 2 and
 * an int at tag 3. Scalars equal to 0 are left out, the list writes one entry per element, and
 * undeclared fields go to the extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.arena;
namespace net.telderix.gecaoshoulie.mgameproto.arena {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaStartPKProtoBufRequest")]
    public class ArenaStartPKProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ArenaStartPKProtoBufRequest() {}
        
        private int _playerId = default(int);
        /// <summary>
        /// The value is a varint under key 08, left out when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        /// <summary>
        /// The list has a getter only, so callers fill it with Add and a reader appends to this
        /// existing instance. Each id is written as its own 10-plus-varint pair in list order,
        /// because the member is not marked packed. Duplicates are kept, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _mechaIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"mechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaIds
        {
            get { return _mechaIds; }
        }
  
        private int _pvpType = default(int);
        /// <summary>
        /// The value is a varint under key 18. A reader cannot tell 0 from an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pvpType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pvpType
        {
            get { return _pvpType; }
            set { _pvpType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
