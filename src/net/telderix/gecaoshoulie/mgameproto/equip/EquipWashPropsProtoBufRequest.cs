/*
 * Request to reroll equipment properties; it carries washType, the slot to act on in slotId, and
 * the lockSeqs list.
 */
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.equip
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipWashPropsProtoBufRequest")]
    public class EquipWashPropsProtoBufRequest : global::ProtoBuf.IExtensible
    {
        private int _washType = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"washType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int washType
        {
            get { return _washType; }
            set { _washType = value; }
        }

        /// <summary>
        /// IsRequired makes protobuf-net write slotId on every send, including 0, whereas the
        /// optional ints beside it are dropped at their default.
        /// </summary>
        private int _slotId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"slotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int slotId
        {
            get { return _slotId; }
            set { _slotId = value; }
        }
        /// <summary>
        /// Each entry is written unpacked with its own tag byte, so values 5 and 7 become hex 18 05
        /// 18 07. Order and duplicates are kept.
        /// </summary>
        private readonly List<int> _lockSeqs = new List<int>();
        [global::ProtoBuf.ProtoMember(3, Name = @"lockSeqs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> lockSeqs
        {
            get { return _lockSeqs; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
