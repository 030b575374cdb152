/*
 * Carries the result of raising an equipment slot's star level from the server to the client.
 * protobuf-net matches each property to the tag number in its ProtoMember attribute, so those
 * numbers decide whether old and new builds can read each other, not the C# names or the Name
 * strings. Object members stay null when their tag is absent. equipItems is filled by adding into
 * the list this class creates.
 */
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.equip
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipSlotStarLevelUpProtoBufResponse")]
    public class EquipSlotStarLevelUpProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null when the reply omits tag 1, and a null value is never written on send.
        /// </summary>
        private MechaEquipSlotInfo _slotInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"slotInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MechaEquipSlotInfo slotInfo
        {
            get { return _slotInfo; }
            set { _slotInfo = value; }
        }

        /// <summary>
        /// Get-only: the deserializer adds each decoded EquipmentInfo to this same list. An empty
        /// list writes no bytes.
        /// </summary>
        private readonly List<EquipmentInfo> _equipItems = new List<EquipmentInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"equipItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<EquipmentInfo> equipItems
        {
            get { return _equipItems; }
        }

        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _failInfo = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"failInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo failInfo
        {
            get { return _failInfo; }
            set { _failInfo = value; }
        }

        private EquipSlotStarLevelUpProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EquipSlotStarLevelUpProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
