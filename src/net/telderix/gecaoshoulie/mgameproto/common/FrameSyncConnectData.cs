namespace net.telderix.gecaoshoulie.mgameproto.common
{
    /// <summary>
    /// The connect operation of a fight frame (the sender is in FrameSyncData.syncObj).
    /// Travels serialized in FrameSyncData.frameSyncBytes (see FrameSyncEvents).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FrameSyncConnectData")]
    public class FrameSyncConnectData : global::ProtoBuf.IExtensible
    {
        public FrameSyncConnectData() {}

        /// <summary>
        /// The message as protobuf bytes, for FrameSyncData.frameSyncBytes.
        /// </summary>
        public static byte[] SerializeToBytes(FrameSyncConnectData instance)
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
        public static FrameSyncConnectData Deserialize(byte[] buffer)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                return global::ProtoBuf.Serializer.Deserialize<FrameSyncConnectData>(ms);
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
