/*
 * Encodes one skill cast as a protobuf message holding the skill number, the cast origin and the
 * facing vector, and converts it to and from payload bytes. All three fields are optional: 0 and
 * null are left off the wire, and the reader gets those same defaults back. Each call uses its own
 * MemoryStream, so the methods share no state.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    /// <summary>
    /// A role casts skillId from position facing forward (SyncEventSender.SendPlaySkillCmd).
    /// Travels serialized in FrameSyncData.frameSyncBytes (see FrameSyncEvents).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FrameSyncPlaySkillData")]
    public class FrameSyncPlaySkillData : global::ProtoBuf.IExtensible
    {
        public FrameSyncPlaySkillData() {}

        /// <summary>
        /// Field 1 is a varint, and a skillId of 0 is not sent. A received 0 therefore cannot be
        /// told apart from a message where the skill was never set.
        /// </summary>
        private int _skillId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }

        /// <summary>
        /// Field 2 is omitted when null, so a receiver must handle a null origin.
        /// </summary>
        private UnityVector3 _position = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UnityVector3 position
        {
            get { return _position; }
            set { _position = value; }
        }

        /// <summary>
        /// Field 3 is a full three-component vector, unlike the two-component ground direction of
        /// the move message. Nothing here normalizes it.
        /// </summary>
        private UnityVector3 _forward = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"forward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UnityVector3 forward
        {
            get { return _forward; }
            set { _forward = value; }
        }

        /// <summary>
        /// The message as protobuf bytes, for FrameSyncData.frameSyncBytes.
        /// </summary>
        public static byte[] SerializeToBytes(FrameSyncPlaySkillData instance)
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
        public static FrameSyncPlaySkillData Deserialize(byte[] buffer)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                // The bytes do not name their message type, so the caller chooses this method from
                // the operation's kind. Bytes of another kind would be read by field number
                // against this contract.
                return global::ProtoBuf.Serializer.Deserialize<FrameSyncPlaySkillData>(ms);
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
