/*
 * A protobuf-net reply with two optional nested messages: a CommErrorInfo at tag 1 and the
 * ImBigBossStartMatchProtoBufRequest at tag 199. Both default to null and are left off the wire
 * when null.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.imbigboss;
namespace net.telderix.gecaoshoulie.mgameproto.imbigboss {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ImBigBossStartMatchProtoBufResponse")]
    public class ImBigBossStartMatchProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ImBigBossStartMatchProtoBufResponse() {}
        
        /// <summary>
        /// Decodes as null when tag 1 is absent. The class never sets it itself, so whoever builds
        /// the reply decides when it is present.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _failInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"failInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo failInfo
        {
            get { return _failInfo; }
            set { _failInfo = value; }
        }
        /// <summary>
        /// Kept at tag 199, the same number the other big-boss replies in this namespace use for
        /// their request field.
        /// </summary>
        private ImBigBossStartMatchProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ImBigBossStartMatchProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
