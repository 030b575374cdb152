/*
 * Declares a protobuf-net request whose only field is an optional error record at tag 1; when
 * errInfo is null nothing is written for it, so a default instance encodes to an empty message.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.activity;
namespace net.telderix.gecaoshoulie.mgameproto.activity {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivitygetAvailableActivityListProtoBufRequest")]
    public class ActivitygetAvailableActivityListProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ActivitygetAvailableActivityListProtoBufRequest() {}
        
        private global::net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Creates the store for undeclared fields lazily, and only when createIfMissing is true,
        /// so those fields can round-trip unchanged.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
