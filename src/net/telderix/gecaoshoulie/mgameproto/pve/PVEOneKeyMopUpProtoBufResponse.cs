/*
 * Carries the outcome of a one-key clear: an error block, a list of battle results and the echoed
 * request. errInfo uses field number 1, the same as the request's own errInfo. When no results
 * arrive, pkResults is an empty list rather than null, while errInfo and orgReqObj stay null. Code
 * reading this response should therefore test the two message fields for null but can iterate
 * pkResults directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.pve
{
    [Serializable, ProtoContract(Name=@"PVEOneKeyMopUpProtoBufResponse")]
    public class PVEOneKeyMopUpProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public PVEOneKeyMopUpProtoBufResponse() {}
        
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        /// <summary>
        /// Tag 8 matches pkResults in the plain multi-clear response, so both responses carry
        /// results of the same type under the same field number.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.pve.PVEPKResult> _pkResults = new List<net.telderix.gecaoshoulie.mgameproto.pve.PVEPKResult>();
        [global::ProtoBuf.ProtoMember(8, Name=@"pkResults", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.pve.PVEPKResult> pkResults
        {
            get { return _pkResults; }
        }
        /// <summary>
        /// The echoed request comes back under field 199, the same number every response here uses
        /// for its echo.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.pve.PVEOneKeyMopUpProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.pve.PVEOneKeyMopUpProtoBufRequest))]
        public net.telderix.gecaoshoulie.mgameproto.pve.PVEOneKeyMopUpProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
