/*
 * Request that names one piece of equipment to unmount by equipId and equipSeq;
 * EquipUnMountEquipmentProtoBufResponse holds it as orgReqObj.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.equip
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipUnMountEquipmentProtoBufRequest")]
    public class EquipUnMountEquipmentProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// At 0 the value equals its DefaultValue and is not written, so 0 and absent decode alike.
        /// A negative id takes ten varint bytes under TwosComplement.
        /// </summary>
        private int _equipId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"equipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int equipId
        {
            get { return _equipId; }
            set { _equipId = value; }
        }

        /// <summary>
        /// Same rule as equipId. For example, equipSeq 300 costs one tag byte plus two varint
        /// bytes.
        /// </summary>
        private long _equipSeq = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equipSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long equipSeq
        {
            get { return _equipSeq; }
            set { _equipSeq = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
