/*
 * Declares a protobuf-net response holding a repeated int list at tag 1 and an instance of the
 * field-less request type at tag 199.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.arena;
namespace net.telderix.gecaoshoulie.mgameproto.arena {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaGetTodayLuckyRankInfosProtoBufResponse")]
    public class ArenaGetTodayLuckyRankInfosProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ArenaGetTodayLuckyRankInfosProtoBufResponse() {}
        
        private readonly global::System.Collections.Generic.List<int> _todayLuckyRankAndRewards = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// The list is not packed, so each int carries its own tag-1 header byte. For example, [3,
        /// 500] encodes as a tag byte plus one byte for 3, then a tag byte plus two bytes for 500:
        /// five bytes in all. A negative element takes ten bytes for its value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"todayLuckyRankAndRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> todayLuckyRankAndRewards
        {
            get { return _todayLuckyRankAndRewards; }
        }
  
        private ArenaGetTodayLuckyRankInfosProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArenaGetTodayLuckyRankInfosProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
