/*
 * Declares a protobuf-net response with an int result at tag 1 that defaults to 1. It also has two
 * repeated ArenaUserInfo lists at tags 2 and 3 and an instance of the matching request type at tag
 * 199.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.arena;
namespace net.telderix.gecaoshoulie.mgameproto.arena {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaGetArenaHeroListProtoBufResponse")]
    public class ArenaGetArenaHeroListProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ArenaGetArenaHeroListProtoBufResponse() {}
        
        /// <summary>
        /// Because the default is 1, a result of 1 is never put on the wire, and an absent tag 1
        /// decodes as 1 through this initializer. A result of 0 is written.
        /// </summary>
        private int _result = 1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(1)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Nothing here limits the list to ten entries. Each element is written as its own tag-2
        /// nested message, and decoding appends to the existing list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ArenaUserInfo> _top10UserList = new global::System.Collections.Generic.List<ArenaUserInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"top10UserList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ArenaUserInfo> top10UserList
        {
            get { return _top10UserList; }
        }
  
        /// <summary>
        /// This list has the same element type as top10UserList but uses tag 3, so the two lists
        /// stay separate on the wire. Swapping the two tags would swap their contents for existing
        /// readers.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ArenaUserInfo> _matchUserList = new global::System.Collections.Generic.List<ArenaUserInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"matchUserList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ArenaUserInfo> matchUserList
        {
            get { return _matchUserList; }
        }
  
        private ArenaGetArenaHeroListProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArenaGetArenaHeroListProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
