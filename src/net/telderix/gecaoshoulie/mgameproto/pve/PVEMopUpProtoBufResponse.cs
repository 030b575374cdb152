/*
 * Holds the server's answer to a multi-clear request: one result entry per battle in pkResults,
 * plus the request it answers, echoed in orgReqObj. A handler can read the echo to learn which
 * stage and count the results belong to, without keeping its own record of what it sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.pve
{
    [Serializable, ProtoContract(Name=@"PVEMopUpProtoBufResponse")]
    public class PVEMopUpProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public PVEMopUpProtoBufResponse() {}
        
        private readonly List<net.telderix.gecaoshoulie.mgameproto.pve.PVEPKResult> _pkResults = new List<net.telderix.gecaoshoulie.mgameproto.pve.PVEPKResult>();
        [global::ProtoBuf.ProtoMember(8, Name=@"pkResults", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.pve.PVEPKResult> pkResults
        {
            get { return _pkResults; }
        }
        /// <summary>
        /// This stays null unless the message carries field 199, so readers must check it before
        /// use.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.pve.PVEMopUpProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.pve.PVEMopUpProtoBufRequest))]
        public net.telderix.gecaoshoulie.mgameproto.pve.PVEMopUpProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
