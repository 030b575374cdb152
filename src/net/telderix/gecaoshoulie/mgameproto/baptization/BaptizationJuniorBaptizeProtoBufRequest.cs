/*
 * Request message with one int, mechaId, on tag 1 as a plain varint, plus an extension slot that
 * keeps fields this class does not declare.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.baptization;
namespace net.telderix.gecaoshoulie.mgameproto.baptization {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BaptizationJuniorBaptizeProtoBufRequest")]
    public class BaptizationJuniorBaptizeProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public BaptizationJuniorBaptizeProtoBufRequest() {}
        
        private int _mechaId = default(int);
        /// <summary>
        /// An id of 0 matches the declared default, so it is dropped on encode and decodes back to
        /// 0 from the field initializer. The initializer and the DefaultValue must stay equal for
        /// that round trip to hold.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mechaId
        {
            get { return _mechaId; }
            set { _mechaId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
