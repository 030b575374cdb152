/*
 * Carries one movement command as a protobuf message with two optional embedded fields, and
 * converts it to and from the byte array stored in an operation's payload. SerializeToBytes writes
 * into a new MemoryStream and copies the bytes out. Deserialize wraps the given array and returns
 * a new instance. Neither method keeps state between calls.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    /// <summary>
    /// A role moves from position along the ground direction (x, y = world x, z) (SyncEventSender.SendMoveCmd).
    /// Travels serialized in FrameSyncData.frameSyncBytes (see FrameSyncEvents).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FrameSyncMoveSpeedData")]
    public class FrameSyncMoveSpeedData : global::ProtoBuf.IExtensible
    {
        public FrameSyncMoveSpeedData() {}

        /// <summary>
        /// Field 1 is the start point. If it is left null it is not written and the reader gets
        /// null, so a receiver has to test it before use.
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
        /// Field 2 is a two-component direction, and nothing here normalizes it or checks its
        /// length.
        /// </summary>
        private UnityVector2 _direction = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"direction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UnityVector2 direction
        {
            get { return _direction; }
            set { _direction = value; }
        }

        /// <summary>
        /// The message as protobuf bytes, for FrameSyncData.frameSyncBytes.
        /// </summary>
        public static byte[] SerializeToBytes(FrameSyncMoveSpeedData instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                global::ProtoBuf.Serializer.Serialize(ms, instance);
                // ToArray copies everything written, whatever the stream's position, so the result
                // holds exactly the serialized bytes.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Reads the message from the bytes written by SerializeToBytes.
        /// </summary>
        public static FrameSyncMoveSpeedData Deserialize(byte[] buffer)
        {
            // The MemoryStream constructor throws on a null array, so a null frameSyncBytes fails
            // here instead of yielding an empty message.
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                return global::ProtoBuf.Serializer.Deserialize<FrameSyncMoveSpeedData>(ms);
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
