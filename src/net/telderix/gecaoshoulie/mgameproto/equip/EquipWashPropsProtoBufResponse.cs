/*
 * Reply to the reroll request: mechaEquipSlotInfo holds the slot data, and orgReqObj can echo the
 * EquipWashPropsProtoBufRequest, including its lockSeqs.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.equip
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipWashPropsProtoBufResponse")]
    public class EquipWashPropsProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null when tag 1 is missing, so code that reads the slot must handle a reply with no slot
        /// data.
        /// </summary>
        private MechaEquipSlotInfo _mechaEquipSlotInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaEquipSlotInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MechaEquipSlotInfo mechaEquipSlotInfo
        {
            get { return _mechaEquipSlotInfo; }
            set { _mechaEquipSlotInfo = value; }
        }

        /// <summary>
        /// The echoed request is a full nested message. Its required slotId is written inside it
        /// whenever this member is non-null.
        /// </summary>
        private EquipWashPropsProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EquipWashPropsProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
