/*
 * Records one role switch as two mecha ids, the old under tag 1 and the new under tag 2.
 * SerializeToBytes writes a bare message with no length prefix and Deserialize reads to the end of
 * the buffer, so the buffer must hold exactly one message.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    /// <summary>
    /// A player switches its main role from oldMainMechaId to newMainMechaId (SyncEventSender.SendSwitchRoleCmd).
    /// Travels serialized in FrameSyncData.frameSyncBytes (see FrameSyncEvents).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FrameSyncSwithHeroData")]
    public class FrameSyncSwithHeroData : global::ProtoBuf.IExtensible
    {
        public FrameSyncSwithHeroData() {}

        /// <summary>
        /// protobuf-net skips a member equal to its DefaultValue, so an id of 0 is never written
        /// and a missing tag decodes as 0; an explicit 0 and an unset id look the same.
        /// </summary>
        private int _oldMainMechaId = default(int);
        /// <summary>
        /// TwosComplement is a plain varint: ids 0 to 127 take one byte, 300 takes two, and any
        /// negative id takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"oldMainMechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int oldMainMechaId
        {
            get { return _oldMainMechaId; }
            set { _oldMainMechaId = value; }
        }

        private int _newMainMechaId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newMainMechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int newMainMechaId
        {
            get { return _newMainMechaId; }
            set { _newMainMechaId = value; }
        }

        /// <summary>
        /// The message as protobuf bytes, for FrameSyncData.frameSyncBytes.
        /// </summary>
        public static byte[] SerializeToBytes(FrameSyncSwithHeroData instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                global::ProtoBuf.Serializer.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Reads the message from the bytes written by SerializeToBytes.
        /// </summary>
        public static FrameSyncSwithHeroData Deserialize(byte[] buffer)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                // Example: bytes from an instance with ids 3 and 5 decode to a new instance with 3
                // and 5; an empty buffer gives 0 and 0.
                return global::ProtoBuf.Serializer.Deserialize<FrameSyncSwithHeroData>(ms);
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
