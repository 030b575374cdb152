/*
 * Server data notice: playerActivityArray (tag 1, PlayerActivityArray). Fields missing from the
 * payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyPlayerActivityChanged")]
    public class DataNotifyPlayerActivityChanged : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Instances start with playerActivityArray null; protobuf-net fills it only when tag 1 is
        /// present.
        /// </summary>
        public DataNotifyPlayerActivityChanged() {}

        /// <summary>
        /// The nested PlayerActivityArray is read as a whole message. Reading into an instance that
        /// already has one merges the new fields into it rather than swapping the object.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.herogrow.PlayerActivityArray _playerActivityArray = default(net.telderix.gecaoshoulie.mgameproto.herogrow.PlayerActivityArray);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.herogrow.PlayerActivityArray))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"playerActivityArray", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.herogrow.PlayerActivityArray playerActivityArray
        {
            get { return _playerActivityArray; }
            // Setting null drops the field from the next serialization.
            set { _playerActivityArray = value; }
        }
        /// <summary>
        /// Keeps tags this class does not recognise.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
