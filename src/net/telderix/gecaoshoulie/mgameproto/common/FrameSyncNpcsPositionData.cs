namespace net.telderix.gecaoshoulie.mgameproto.common
{
    /// <summary>
    /// The npcs-position operation of a fight frame (no caller reads a field of it).
    /// Travels serialized in FrameSyncData.frameSyncBytes (see FrameSyncEvents).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FrameSyncNpcsPositionData")]
    public class FrameSyncNpcsPositionData : global::ProtoBuf.IExtensible
    {
        public FrameSyncNpcsPositionData() {}

        /// <summary>
        /// The message as protobuf bytes, for FrameSyncData.frameSyncBytes.
        /// </summary>
        public static byte[] SerializeToBytes(FrameSyncNpcsPositionData instance)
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
        public static FrameSyncNpcsPositionData Deserialize(byte[] buffer)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                return global::ProtoBuf.Serializer.Deserialize<FrameSyncNpcsPositionData>(ms);
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
