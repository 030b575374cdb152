/*
 * Request message that protobuf-net serializes to ask for mine areas. It carries an optional error
 * block and a list of integer area ids. The matching response nests this type under its field 199,
 * so the two contracts must stay in step.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.mine
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MineGetMineAreaInfoProtoBufRequest")]
    public class MineGetMineAreaInfoProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public MineGetMineAreaInfoProtoBufRequest() {}
        
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        /// <summary>
        /// The list is readonly and created with the object, so it is never null. Callers add ids
        /// to it instead of assigning a new list, and an empty list means no ids are given.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _mineAreaId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"mineAreaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mineAreaId
        {
            get { return _mineAreaId; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
