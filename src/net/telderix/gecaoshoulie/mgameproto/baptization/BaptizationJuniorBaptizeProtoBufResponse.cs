/*
 * Response that nests the mechaId request under tag 199 and declares nothing else, so the reply
 * carries its request back with it.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.baptization;
namespace net.telderix.gecaoshoulie.mgameproto.baptization {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BaptizationJuniorBaptizeProtoBufResponse")]
    public class BaptizationJuniorBaptizeProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public BaptizationJuniorBaptizeProtoBufResponse() {}
        
        private BaptizationJuniorBaptizeProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// A null orgReqObj is skipped on encode, and a payload without tag 199 leaves it null
        /// after decode, so readers must check it before reading mechaId.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BaptizationJuniorBaptizeProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
