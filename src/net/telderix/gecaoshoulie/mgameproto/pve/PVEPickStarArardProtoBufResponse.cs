/*
 * Answers a star-reward claim with nothing but the echoed request, so the handler learns which
 * chapter and sequence the reply belongs to only from that echo.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.pve
{
    [Serializable, ProtoContract(Name=@"PVEPickStarArardProtoBufResponse")]
    public class PVEPickStarArardProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public PVEPickStarArardProtoBufResponse() {}
        
        /// <summary>
        /// If field 199 is absent, this stays null and the reply carries no other data, so a caller
        /// must check it before reading chapterId or starAwardSeq.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.pve.PVEPickStarArardProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.pve.PVEPickStarArardProtoBufRequest))]
        public net.telderix.gecaoshoulie.mgameproto.pve.PVEPickStarArardProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
