/*
 * Carries the pose sent with a ready operation as two optional embedded messages, position under
 * tag 1 and rotation under tag 2, each null until set or received. SerializeToBytes writes one
 * bare message with no length prefix and Deserialize reads to the end of its buffer, so the buffer
 * must hold exactly one message.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    /// <summary>
    /// The ready operation a client sends before the fight starts (PkInputManager.sendReadyOp).
    /// Travels serialized in FrameSyncData.frameSyncBytes (see FrameSyncEvents).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FrameSyncReadyData")]
    public class FrameSyncReadyData : global::ProtoBuf.IExtensible
    {
        public FrameSyncReadyData() {}

        /// <summary>
        /// Stays null when tag 1 is absent from decoded bytes, so readers must check it; a null
        /// member is not written.
        /// </summary>
        private UnityVector3 _position = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UnityVector3 position
        {
            get { return _position; }
            set { _position = value; }
        }

        /// <summary>
        /// Same null rule as position, under tag 2.
        /// </summary>
        private UnityQuaternion _rotation = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rotation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UnityQuaternion rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// The message as protobuf bytes, for FrameSyncData.frameSyncBytes.
        /// </summary>
        public static byte[] SerializeToBytes(FrameSyncReadyData instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                global::ProtoBuf.Serializer.Serialize(ms, instance);
                // An instance with both members null serializes to zero bytes; ToArray copies only
                // the bytes written.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Reads the message from the bytes written by SerializeToBytes.
        /// </summary>
        public static FrameSyncReadyData Deserialize(byte[] buffer)
        {
            // A null buffer makes the MemoryStream constructor throw; an empty one decodes to a
            // message with both members null.
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                return global::ProtoBuf.Serializer.Deserialize<FrameSyncReadyData>(ms);
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
