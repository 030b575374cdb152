/*
 * Pairs an empty request for the seven-day login state with a reply that, as declared here, only
 * carries that request back under tag 199. The request has no members, so it serializes to zero
 * bytes unless extension data was stored in it. Any other tags in the reply end up in the reply's
 * extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.beginger
{
    [global::System.Serializable, ProtoContract(Name = @"BegingerGetSevenDayLoginInfoProtoBufRequest")]
    public class BegingerGetSevenDayLoginInfoProtoBufRequest : global::ProtoBuf.IExtensible
    {

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, ProtoContract(Name = @"BegingerGetSevenDayLoginInfoProtoBufResponse")]
    public class BegingerGetSevenDayLoginInfoProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until the reply's tag 199 is read. A null value is not written, so the receiver
        /// must check for null before using it.
        /// </summary>
        private BegingerGetSevenDayLoginInfoProtoBufRequest _orgReqObj;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(BegingerGetSevenDayLoginInfoProtoBufRequest))]
        public BegingerGetSevenDayLoginInfoProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
