/*
 * The reply to a merge application returns a long mergeCd in field 1 and echoes the request in
 * field 199.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupApplyMergeProtoBufResponse")]
    public class ArmyGroupApplyMergeProtoBufResponse: IExtensible
    {
        private long _mergeCd;
        /// <summary>
        /// The long is written as a plain varint. A value of 0 is not written, a value such as 60
        /// fits in one byte after key 0x08, and negative values take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mergeCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long mergeCd
        {
            get { return _mergeCd; }
            set { _mergeCd = value; }
        }
        private ArmyGroupApplyMergeProtoBufRequest _orgReqObj = default(ArmyGroupApplyMergeProtoBufRequest);
        /// <summary>
        /// The echo is a separate embedded message. Its default is null, and null writes nothing,
        /// so readers must not assume it is present.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ArmyGroupApplyMergeProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
