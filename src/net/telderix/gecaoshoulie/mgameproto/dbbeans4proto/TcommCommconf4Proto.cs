/*
 * Defines the protobuf-net message for one configuration row, with a required integer id, nine
 * string fields and three numeric fields, each bound to a fixed wire field number. The class has
 * no logic of its own. The serializer creates an instance through the parameterless constructor,
 * assigns decoded values through the setters and reads them back through the getters when
 * encoding. Lists of these rows are carried by TcommCommconf4ProtoArray, which
 * TcommCommconf4ProtoDataPage in turn wraps with paging counts.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommCommconf4Proto")]
    public class TcommCommconf4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The deserializer needs this parameterless constructor to create an empty instance before
        /// it assigns any decoded field.
        /// </summary>
        public TcommCommconf4Proto() {}
        
        private int _id;
        /// <summary>
        /// Field 1 is required, so the serializer writes it even when it is 0. TwosComplement
        /// stores it as a plain varint, so a negative id always takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Every string field here starts as empty rather than null. The matching DefaultValue("")
        /// lets the serializer leave out a field that still holds the empty string, and a message
        /// decoded without that field reads back as empty, not null.
        /// </summary>
        private string _confDesc = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"confDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string confDesc
        {
            get { return _confDesc; }
            set { _confDesc = value; }
        }
        private string _keyType = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"keyType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string keyType
        {
            get { return _keyType; }
            set { _keyType = value; }
        }
        private string _moduleName = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"moduleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string moduleName
        {
            get { return _moduleName; }
            set { _moduleName = value; }
        }
        private string _keyName = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"keyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string keyName
        {
            get { return _keyName; }
            set { _keyName = value; }
        }
        private string _valueType = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"valueType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string valueType
        {
            get { return _valueType; }
            set { _valueType = value; }
        }
        private string _valueStr = string.Empty;
        /// <summary>
        /// valueStr (field 7) and valueStr4Op (field 8) are independent fields; assigning one never
        /// changes the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"valueStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string valueStr
        {
            get { return _valueStr; }
            set { _valueStr = value; }
        }
        private string _valueStr4Op = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"valueStr4Op", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string valueStr4Op
        {
            get { return _valueStr4Op; }
            set { _valueStr4Op = value; }
        }
        /// <summary>
        /// The two time fields are plain strings, so the serializer writes them unchanged and does
        /// no date parsing or validation.
        /// </summary>
        private string _opbeginTime = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"opbeginTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string opbeginTime
        {
            get { return _opbeginTime; }
            set { _opbeginTime = value; }
        }
        private string _opendTime = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"opendTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string opendTime
        {
            get { return _opendTime; }
            set { _opendTime = value; }
        }
        /// <summary>
        /// Field numbers jump from 10 to 189. Any number above 15 needs a two-byte key: 189 shifted
        /// left by three is 1512, which does not fit in one varint byte.
        /// </summary>
        private long _added_time_long = default(long);
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        /// <summary>
        /// With DefaultValue(0L), each long here is left out of the output while it is 0, and a
        /// decoded message without the field reads back as 0.
        /// </summary>
        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        /// <summary>
        /// del_flag follows the same rule: it is omitted while it is 0.
        /// </summary>
        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Holds any fields with unknown numbers met during deserialization, so they are written
        /// back out on reserialization instead of being dropped. GetExtensionObject creates this
        /// store only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
