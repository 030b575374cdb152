/*
 * Request whose only member is an optional error block in field 1. The matching response returns a
 * list of MinePlayerInfo and nests this type under field 199.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.mine
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MineGetRevengeListProtoBufRequest")]
    public class MineGetRevengeListProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public MineGetRevengeListProtoBufRequest() {}
        
        /// <summary>
        /// With its default of null, protobuf-net omits field 1 entirely, so a fresh request
        /// serializes to an empty payload.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
