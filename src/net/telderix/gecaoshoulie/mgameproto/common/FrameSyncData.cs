/*
 * Wraps one frame-sync operation as a protobuf message of three optional fields: a kind tag, an
 * opaque byte payload and the sending role's info. The payload is only readable by the message
 * type that the kind names, because the bytes themselves carry no type. Fields left at their
 * defaults are not written.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    /// <summary>
    /// One operation of a fight frame: its kind, the serialized message of that kind (see
    /// FrameSyncEvents for the kind-to-message mapping) and the player who sent it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FrameSyncData")]
    public class FrameSyncData : global::ProtoBuf.IExtensible
    {
        public FrameSyncData() {}

        /// <summary>
        /// Field 1 is written as a varint of the enum value. When it equals COMMON_UNKNOW_SYNCTYPE
        /// it is left off the wire, and a message without it reads back as that value.
        /// </summary>
        private FrameSyncDataType _frameSyncDataType = FrameSyncDataType.COMMON_UNKNOW_SYNCTYPE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"frameSyncDataType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(FrameSyncDataType.COMMON_UNKNOW_SYNCTYPE)]
        public FrameSyncDataType frameSyncDataType
        {
            get { return _frameSyncDataType; }
            set { _frameSyncDataType = value; }
        }

        /// <summary>
        /// Field 2 holds bytes made by one of the per-kind SerializeToBytes methods. Null is not
        /// written and reads back as null, and the per-kind Deserialize(byte[]) builds a
        /// MemoryStream that throws on a null array.
        /// </summary>
        private byte[] _frameSyncBytes = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"frameSyncBytes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] frameSyncBytes
        {
            get { return _frameSyncBytes; }
            set { _frameSyncBytes = value; }
        }

        private SyncMechaInfo _syncObj = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"syncObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SyncMechaInfo syncObj
        {
            get { return _syncObj; }
            set { _syncObj = value; }
        }

        /// <summary>
        /// Keeps fields this contract does not know, so a message from a newer schema still has
        /// them when it is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
