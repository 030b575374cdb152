/*
 * A protobuf-net reply whose only declared field embeds a full
 * ImBigBossreportResultPVPProtoBufRequest, lists included, under tag 199.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.imbigboss;
namespace net.telderix.gecaoshoulie.mgameproto.imbigboss {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ImBigBossreportResultPVPProtoBufResponse")]
    public class ImBigBossreportResultPVPProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ImBigBossreportResultPVPProtoBufResponse() {}
        
        /// <summary>
        /// When set, the whole request, including every reportPlayers and offlinePlayers entry, is
        /// written again inside the reply, so the reply grows with the request. A null value omits
        /// it.
        /// </summary>
        private ImBigBossreportResultPVPProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ImBigBossreportResultPVPProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
