/*
 * Reply to the mine-area query, made of an optional error block in field 1 and a nested
 * MineGetMineAreaInfoProtoBufRequest in field 199. protobuf-net builds it through the
 * parameterless constructor, and each member stays null when its field is absent from the wire.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.mine
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MineGetMineAreaInfoProtoBufResponse")]
    public class MineGetMineAreaInfoProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public MineGetMineAreaInfoProtoBufResponse() {}
        
        /// <summary>
        /// Uses field 1, the same number the request uses for its error block. It stays null when
        /// the reply carries none.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        /// <summary>
        /// Written as a length-delimited sub-message. Numbers 2 to 198 are unused in this class, so
        /// field 199 clashes with nothing here.
        /// </summary>
        private MineGetMineAreaInfoProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public MineGetMineAreaInfoProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
