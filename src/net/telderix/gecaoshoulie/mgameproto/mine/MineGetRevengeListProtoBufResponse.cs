/*
 * Reply carrying an error block, a list of MinePlayerInfo entries and, in field 199, a nested
 * MineGetRevengeListProtoBufRequest. Each entry is a full player record with its own name, level,
 * ids and MineIndex, so this reply can grow with the list length.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.mine
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MineGetRevengeListProtoBufResponse")]
    public class MineGetRevengeListProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public MineGetRevengeListProtoBufResponse() {}
        
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        /// <summary>
        /// Readonly and created with the object, so it is never null. Callers Add or Clear entries
        /// instead of assigning a new list, and an empty list is the no-entries case.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MinePlayerInfo> _minePlayerInfo = new global::System.Collections.Generic.List<MinePlayerInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"minePlayerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MinePlayerInfo> minePlayerInfo
        {
            get { return _minePlayerInfo; }
        }
  
        /// <summary>
        /// Null unless field 199 is present. It is typed to this query's request only and is not
        /// shared with the other responses.
        /// </summary>
        private MineGetRevengeListProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public MineGetRevengeListProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
