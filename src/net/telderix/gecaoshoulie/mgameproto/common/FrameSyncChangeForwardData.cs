/*
 * Defines a three-field protobuf message and the pair of static helpers that turn it into a byte
 * array and back. A sender fills forard, heroId and playerId and calls SerializeToBytes; the
 * receiver hands the same bytes to Deserialize. The helpers share no state, since each call builds
 * and disposes its own MemoryStream.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    /// <summary>
    /// Role heroId of player playerId faces a target packed into forard as (zoneId, collectionId, roleId); (-1, -1, -1) is no target (SyncEventSender.SendSetFwderCmd).
    /// Travels serialized in FrameSyncData.frameSyncBytes (see FrameSyncEvents).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FrameSyncChangeForwardData")]
    public class FrameSyncChangeForwardData : global::ProtoBuf.IExtensible
    {
        public FrameSyncChangeForwardData() {}

        /// <summary>
        /// Null by default and not written when null, so a decoded instance has forard null, not
        /// (-1, -1, -1), whenever the sender left it unset.
        /// </summary>
        private UnityVector3 _forard = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"forard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UnityVector3 forard
        {
            get { return _forard; }
            set { _forard = value; }
        }

        /// <summary>
        /// Zero is omitted on the wire, so a missing tag 2 and heroId 0 decode alike.
        /// </summary>
        private int _heroId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int heroId
        {
            get { return _heroId; }
            set { _heroId = value; }
        }

        private int _playerId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        /// <summary>
        /// The message as protobuf bytes, for FrameSyncData.frameSyncBytes.
        /// </summary>
        public static byte[] SerializeToBytes(FrameSyncChangeForwardData instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                // Fields equal to their defaults are skipped. An instance with forard null, heroId
                // 0, playerId 0 and no extension data serializes to an empty array.
                global::ProtoBuf.Serializer.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Reads the message from the bytes written by SerializeToBytes.
        /// </summary>
        public static FrameSyncChangeForwardData Deserialize(byte[] buffer)
        {
            // Wraps the given array without copying it. A null buffer makes the MemoryStream
            // constructor throw.
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                // Reads to the end of the stream, so buffer must hold exactly this one message;
                // any appended bytes would be merged in as extra fields.
                return global::ProtoBuf.Serializer.Deserialize<FrameSyncChangeForwardData>(ms);
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
