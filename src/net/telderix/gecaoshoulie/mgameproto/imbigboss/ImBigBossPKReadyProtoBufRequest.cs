/*
 * Carries only a round number, a long written as a varint under tag 4, plus the usual extension
 * object for unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
    [Serializable, ProtoContract(Name=@"ImBigBossPKReadyProtoBufRequest")]
    public class ImBigBossPKReadyProtoBufRequest : IExtensible
    {
        private long _pvpRoundNo = default(long);
        /// <summary>
        /// A round number of 0 equals the default and is not written, so in that case the server
        /// receives an empty message.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name=@"pvpRoundNo", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long pvpRoundNo
        {
            get { return _pvpRoundNo; }
            set { _pvpRoundNo = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
