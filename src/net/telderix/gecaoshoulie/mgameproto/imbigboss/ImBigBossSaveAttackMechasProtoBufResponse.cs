/*
 * A protobuf-net reply that holds a mecha id list and an embedded
 * ImBigBossSaveAttackMechasProtoBufRequest under tag 199.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.imbigboss;
namespace net.telderix.gecaoshoulie.mgameproto.imbigboss {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ImBigBossSaveAttackMechasProtoBufResponse")]
    public class ImBigBossSaveAttackMechasProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ImBigBossSaveAttackMechasProtoBufResponse() {}
        
        /// <summary>
        /// This list uses tag 2, while the request's list uses tag 1. Tags count per message, so
        /// decoding a reply relies only on this number.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _mechaIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"mechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaIds
        {
            get { return _mechaIds; }
        }
  
        /// <summary>
        /// When set, it is written as a nested length-delimited message; when null, it is skipped.
        /// A decoded reply without it keeps orgReqObj null, so readers must check for null before
        /// using its mechaIds.
        /// </summary>
        private ImBigBossSaveAttackMechasProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ImBigBossSaveAttackMechasProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
