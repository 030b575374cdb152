/*
 * Server data notice: slotInfo (tag 1, repeated MechaEquipSlotInfo). Fields missing from the
 * payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyEquipSlotInfoChanged")]
    public class DataNotifyEquipSlotInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyEquipSlotInfoChanged() {}

        /// <summary>
        /// Starts empty and is filled by appending one MechaEquipSlotInfo per tag-1 record in wire
        /// order; deserializing into an existing instance adds to what is already there rather than
        /// replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.MechaEquipSlotInfo> _slotInfo = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.MechaEquipSlotInfo>();
        [ProtoBuf.ProtoMemberAttribute(1, Name=@"slotInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.MechaEquipSlotInfo> slotInfo
        {
            // Getter only, so callers change contents through Add, Remove or Clear; the list
            // instance itself is fixed for the object's life.
            get { return _slotInfo; }
        }

        /// <summary>
        /// Unknown tags land here when read.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
