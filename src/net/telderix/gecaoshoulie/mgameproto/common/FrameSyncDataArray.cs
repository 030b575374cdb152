/*
 * Describes one frame as a protobuf message of twelve optional or repeated fields, and writes or
 * reads it on a raw stream. Scalars equal to their defaults are left off the wire, so a zero
 * frameIndex, seed or delta looks the same as an absent one. The four lists are get-only and
 * created with the object. Decoding adds to these lists rather than replacing them, which matters
 * because Deserialize merges into an instance the caller supplies.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    /// <summary>
    /// One fight frame as exchanged with the frame-sync server: the frame index and session, the
    /// operations of the frame, the logic delta and random seed every client steps with, and who
    /// drives which AI. On the wire the AI lists travel as the short index arrays npcAIArray and
    /// playerAIArray (see FrameSyncDataArrayUtil).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FrameSyncDataArray")]
    public class FrameSyncDataArray : global::ProtoBuf.IExtensible
    {
        public FrameSyncDataArray() {}

        /// <summary>
        /// Field 1 is a varint, and a value of 0 is not sent.
        /// </summary>
        private int _frameIndex = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"frameIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int frameIndex
        {
            get { return _frameIndex; }
            set { _frameIndex = value; }
        }

        private int _pkSessionId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pkSessionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pkSessionId
        {
            get { return _pkSessionId; }
            set { _pkSessionId = value; }
        }

        /// <summary>
        /// Field 3 is a varint like the other ints here, and a negative value takes ten bytes on
        /// the wire.
        /// </summary>
        private int _clientSeq = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"clientSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int clientSeq
        {
            get { return _clientSeq; }
            set { _clientSeq = value; }
        }

        /// <summary>
        /// Repeated field 4 holds one embedded FrameSyncData per operation, in list order. An empty
        /// list writes nothing, and the getter returns the live list, so callers fill it with Add.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FrameSyncData> _syncs = new global::System.Collections.Generic.List<FrameSyncData>();
        [global::ProtoBuf.ProtoMember(4, Name=@"syncs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FrameSyncData> syncs
        {
            get { return _syncs; }
        }

        /// <summary>
        /// Field 5 is one SyncMechaInfo for the whole frame, separate from the one inside each
        /// FrameSyncData. Null is omitted.
        /// </summary>
        private SyncMechaInfo _syncObj = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"syncObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SyncMechaInfo syncObj
        {
            get { return _syncObj; }
            set { _syncObj = value; }
        }

        /// <summary>
        /// Field 6 uses FixedSize, so a written float costs four bytes plus its tag. A value of 0f
        /// is omitted and reads back as 0f.
        /// </summary>
        private float _deltaTimeFloat = default(float);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"deltaTimeFloat", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float deltaTimeFloat
        {
            get { return _deltaTimeFloat; }
            set { _deltaTimeFloat = value; }
        }

        /// <summary>
        /// Field 7 is a 64-bit varint, so even large totals need at most ten bytes.
        /// </summary>
        private long _totalTime = default(long);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"totalTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long totalTime
        {
            get { return _totalTime; }
            set { _totalTime = value; }
        }

        /// <summary>
        /// Field 8 is not sent when the seed is 0, and the receiver then sees 0, the same value as
        /// for a missing field.
        /// </summary>
        private int _randomSeed = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"randomSeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int randomSeed
        {
            get { return _randomSeed; }
            set { _randomSeed = value; }
        }

        /// <summary>
        /// Repeated field 9 is encoded separately from npcAIArray, and this class does not convert
        /// between the two.
        /// </summary>
        private readonly global::System.Collections.Generic.List<IntStringKeyValue> _npcAI = new global::System.Collections.Generic.List<IntStringKeyValue>();
        [global::ProtoBuf.ProtoMember(9, Name=@"npcAI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IntStringKeyValue> npcAI
        {
            get { return _npcAI; }
        }

        /// <summary>
        /// Repeated field 10 is written unpacked, one tagged varint per element, because no packed
        /// option is set.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _npcAIArray = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(10, Name=@"npcAIArray", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> npcAIArray
        {
            get { return _npcAIArray; }
        }

        /// <summary>
        /// Repeated field 11 holds StringStringKeyValue entries, written as embedded messages like
        /// field 9.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StringStringKeyValue> _playerAI = new global::System.Collections.Generic.List<StringStringKeyValue>();
        [global::ProtoBuf.ProtoMember(11, Name=@"playerAI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StringStringKeyValue> playerAI
        {
            get { return _playerAI; }
        }

        /// <summary>
        /// Repeated field 12 is written as unpacked varints like field 10.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _playerAIArray = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(12, Name=@"playerAIArray", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> playerAIArray
        {
            get { return _playerAIArray; }
        }

        /// <summary>
        /// Writes the message (no length prefix) at the stream's position.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, FrameSyncDataArray instance)
        {
            // With no length prefix the bytes carry no end marker, so the receiver must get a
            // stream that ends where this message ends, or must frame the bytes itself.
            global::ProtoBuf.Serializer.Serialize(stream, instance);
        }

        /// <summary>
        /// Reads the message from the stream's position to its end into instance, and returns it.
        /// </summary>
        public static FrameSyncDataArray Deserialize(global::System.IO.Stream stream, FrameSyncDataArray instance)
        {
            // Merge keeps what the instance already holds. Scalars found on the wire overwrite,
            // absent ones stay, and list elements are appended. Reusing one instance across frames
            // therefore accumulates entries in the lists unless they are cleared first.
            return global::ProtoBuf.Serializer.Merge(stream, instance);
        }

        /// <summary>
        /// Unknown fields are kept here and written back out by Serialize.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
