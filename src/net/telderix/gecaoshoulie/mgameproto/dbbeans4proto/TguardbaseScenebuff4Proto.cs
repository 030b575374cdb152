/*
 * Describes one scene-buff record as a protobuf-net message. It has a required buffId, three
 * optional integer properties, an effect-resource string, and three bookkeeping fields on high
 * tags. Every member is a plain backing field behind a pass-through property, so the attributes
 * alone decide how each value is encoded. Fields read from the wire that this contract does not
 * declare are kept in the extension object, so they survive a read-and-write round trip.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TguardbaseScenebuff4Proto")]
    public class TguardbaseScenebuff4Proto : global::ProtoBuf.IExtensible
    {
        private int _buffId;
        
        /// <summary>
        /// IsRequired makes the serializer write tag 1 even when the id is zero, while the optional
        /// fields below are left out whenever they equal their DefaultValue.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buffId
        {
            get { return _buffId; }
            set { _buffId = value; }
        }
        private int _propType1;
        
        /// <summary>
        /// TwosComplement means a plain varint, so a negative value here takes ten bytes on the
        /// wire, while small positive values take one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"propType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int propType1
        {
            get { return _propType1; }
            set { _propType1 = value; }
        }
        private int _propNum1;
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"propNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int propNum1
        {
            get { return _propNum1; }
            set { _propNum1 = value; }
        }
        private int _propHousandtimes1;
        
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"propHousandtimes1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int propHousandtimes1
        {
            get { return _propHousandtimes1; }
            set { _propHousandtimes1 = value; }
        }
        /// <summary>
        /// Starting at the empty string, the same value given in DefaultValue, keeps an untouched
        /// record from emitting tag 5 at all.
        /// </summary>
        private string _effectResource = "";
        
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"effectResource", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string effectResource
        {
            get { return _effectResource; }
            set { _effectResource = value; }
        }
        private long _added_time_long;
        
        /// <summary>
        /// Tags 189 to 191 are above 15, so each field key needs two varint bytes. For example, tag
        /// 189 with wire type 0 gives key 189*8 = 1512, which encodes in two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long;
        
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag;
        
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Extensible.GetExtensionObject creates this store only when createIfMissing is true,
        /// which includes the deserializer meeting an undeclared tag. Until then it stays null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
