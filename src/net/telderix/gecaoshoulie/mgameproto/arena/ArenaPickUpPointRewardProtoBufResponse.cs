/*
 * Declares a protobuf-net response message holding an int at tag 2 and the matching
 * ArenaPickUpPointRewardProtoBufRequest at tag 199. Both are optional and left out when they hold
 * their defaults, and tag 1 is not used.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.arena;
namespace net.telderix.gecaoshoulie.mgameproto.arena {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaPickUpPointRewardProtoBufResponse")]
    public class ArenaPickUpPointRewardProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ArenaPickUpPointRewardProtoBufResponse() {}
        
        private int _pickUpAwardId = default(int);
        /// <summary>
        /// This member uses tag 2, while the request's member of the same name uses tag 1. Fields
        /// are matched by tag, not by name, so changing either number breaks peers built against
        /// the current one. A value of 7 is written as 10 07.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pickUpAwardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pickUpAwardId
        {
            get { return _pickUpAwardId; }
            set { _pickUpAwardId = value; }
        }
        private ArenaPickUpPointRewardProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// The nested request carries its own pickUpAwardId at tag 1 inside this length-delimited
        /// field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArenaPickUpPointRewardProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
