/*
 * Server data notice: equpInfo (tag 1, repeated EquipAutoLevelUpInfo). Fields missing from the
 * payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyEquipLevelChangeInfoChanged")]
    public class DataNotifyEquipLevelChangeInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyEquipLevelChangeInfoChanged() {}

        /// <summary>
        /// Created empty and never replaced: each tag-1 record in the payload is decoded as one
        /// EquipAutoLevelUpInfo and appended, so three records give Count 3, and a payload without
        /// tag 1 leaves Count 0.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.EquipAutoLevelUpInfo> _equpInfo = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.EquipAutoLevelUpInfo>();
        /// <summary>
        /// An empty list writes no records, so an empty notice and one with the field missing
        /// encode the same.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, Name=@"equpInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.EquipAutoLevelUpInfo> equpInfo
        {
            get { return _equpInfo; }
        }

        /// <summary>
        /// Keeps unmapped tags so they are written back on re-serialization.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
