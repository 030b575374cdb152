/*
 * Server data notice: pveStationedLevelInfoArray (tag 1, PveStationedLevelInfoArray). Fields
 * missing from the payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyPveStationedLevelinfoArrayChanged")]
    public class DataNotifyPveStationedLevelinfoArrayChanged : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Parameterless constructor that protobuf-net relies on to create the message before
        /// filling it.
        /// </summary>
        public DataNotifyPveStationedLevelinfoArrayChanged() {}

        /// <summary>
        /// One PveStationedLevelInfoArray travels under tag 1 as a nested, length-prefixed message.
        /// Its own entries are handled by that type, not here.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.pve.PveStationedLevelInfoArray _pveStationedLevelInfoArray = default(net.telderix.gecaoshoulie.mgameproto.pve.PveStationedLevelInfoArray);
        /// <summary>
        /// A null value equals the default and is therefore never written.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.pve.PveStationedLevelInfoArray))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"pveStationedLevelInfoArray", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.pve.PveStationedLevelInfoArray pveStationedLevelInfoArray
        {
            get { return _pveStationedLevelInfoArray; }
            // Assigning null clears it, and the next serialization then writes no tag 1.
            set { _pveStationedLevelInfoArray = value; }
        }
        /// <summary>
        /// Unknown tags are parked here.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
