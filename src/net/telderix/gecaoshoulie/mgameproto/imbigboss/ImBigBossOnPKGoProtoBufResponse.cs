/*
 * Replies to ImBigBossOnPKGoProtoBufRequest with only the echoed request under tag 199. An empty
 * reply encodes to zero bytes and reads back with orgReqObj null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
    [Serializable, ProtoContract(Name=@"ImBigBossOnPKGoProtoBufResponse")]
    public class ImBigBossOnPKGoProtoBufResponse : IExtensible
    {
        private ImBigBossOnPKGoProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// When set, the empty request is written as a zero-length embedded message, so its
        /// presence alone marks the echo.
        /// </summary>
        [ProtoMember(199, IsRequired=false, Name=@"orgReqObj", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public ImBigBossOnPKGoProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
