/*
 * Declares a protobuf-net message pairing an int totalPoint at tag 1 with a repeated int list
 * pickUpAwardIds at tag 4.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.arena;
namespace net.telderix.gecaoshoulie.mgameproto.arena {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PointRewardItem")]
    public class PointRewardItem : global::ProtoBuf.IExtensible
    {
        public PointRewardItem() {}
        
        private int _totalPoint = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"totalPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalPoint
        {
            get { return _totalPoint; }
            set { _totalPoint = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _pickUpAwardIds = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// The list uses tag 4 rather than 2, the same tag RankingRewardItem gives its own
        /// pickUpAwardIds. A total of 0 and an empty list both write nothing, so a default item
        /// encodes to zero bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"pickUpAwardIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> pickUpAwardIds
        {
            get { return _pickUpAwardIds; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
