namespace net.telderix.gecaoshoulie.mgameproto.common
{
    /// <summary>
    /// Sets int parameter paramId of player playerId (1 hp, 2 rage, 3 activate the collection, 4 call the pet back; see PkInputManager).
    /// Travels serialized in FrameSyncData.frameSyncBytes (see FrameSyncEvents).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FrameSyncChangeHeroIntParamData")]
    public class FrameSyncChangeHeroIntParamData : global::ProtoBuf.IExtensible
    {
        public FrameSyncChangeHeroIntParamData() {}

        private int _playerId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        private int _paramId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"paramId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int paramId
        {
            get { return _paramId; }
            set { _paramId = value; }
        }

        /// <summary>
        /// The message as protobuf bytes, for FrameSyncData.frameSyncBytes.
        /// </summary>
        public static byte[] SerializeToBytes(FrameSyncChangeHeroIntParamData instance)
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
        public static FrameSyncChangeHeroIntParamData Deserialize(byte[] buffer)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                return global::ProtoBuf.Serializer.Deserialize<FrameSyncChangeHeroIntParamData>(ms);
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
