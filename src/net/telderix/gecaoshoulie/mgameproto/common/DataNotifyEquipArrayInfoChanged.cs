/*
 * Server data notice: equipmentArray (tag 1, EquipmentArray). Fields missing from the payload keep
 * their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyEquipArrayInfoChanged")]
    public class DataNotifyEquipArrayInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyEquipArrayInfoChanged() {}

        /// <summary>
        /// Null when tag 1 is missing, so an absent equipment array and a never-set one can't be
        /// told apart from this property alone.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.equip.EquipmentArray _equipmentArray = default(net.telderix.gecaoshoulie.mgameproto.equip.EquipmentArray);
        /// <summary>
        /// Set to the same default as the field so protobuf-net skips a null value when writing; a
        /// non-null value is written as one length-delimited record with key 0x0A.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.equip.EquipmentArray))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"equipmentArray", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.equip.EquipmentArray equipmentArray
        {
            get { return _equipmentArray; }
            set { _equipmentArray = value; }
        }
        /// <summary>
        /// Created lazily; holds fields the payload carries beyond tag 1.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
