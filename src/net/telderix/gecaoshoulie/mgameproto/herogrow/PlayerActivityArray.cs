/*
 * A protobuf-net contract that pairs a list of PlayerActivityEveryDay messages with an int total
 * and a list of picked ids. protobuf-net decodes into the two read-only lists and the settable
 * total. The class checks nothing, so duplicate or out-of-range ids pass through unchanged.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
namespace net.telderix.gecaoshoulie.mgameproto.herogrow {
    /// <summary>
    /// The player's daily activity: the activity items, the activity points earned and the gift
    /// packs already picked up.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerActivityArray")]
    public class PlayerActivityArray : global::ProtoBuf.IExtensible
    {
        public PlayerActivityArray() {}
        
        /// <summary>
        /// DataFormat.Default writes each PlayerActivityEveryDay as its own length-delimited
        /// sub-message under tag 1. An empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PlayerActivityEveryDay> _activityItems = new global::System.Collections.Generic.List<PlayerActivityEveryDay>();
        [global::ProtoBuf.ProtoMember(1, Name=@"activityItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlayerActivityEveryDay> activityItems
        {
            get { return _activityItems; }
        }
  
        /// <summary>
        /// A total of 0 is not written, so it decodes the same as a missing field.
        /// </summary>
        private int _totalRewardCount = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"totalRewardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalRewardCount
        {
            get { return _totalRewardCount; }
            set { _totalRewardCount = value; }
        }
        /// <summary>
        /// The field is not packed, so each id goes out as a separate tag-3 varint. Each id
        /// therefore adds one tag byte to the wire size on top of its value.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _pickedGiftpackIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"pickedGiftpackIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> pickedGiftpackIds
        {
            get { return _pickedGiftpackIds; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
