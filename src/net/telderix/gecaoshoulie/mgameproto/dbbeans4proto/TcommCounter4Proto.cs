/*
 * Defines the protobuf-net message for one counter row, with a required integer counterId, six
 * string fields and three numeric fields numbered 189 to 191. The class has no logic of its own.
 * The serializer builds an instance through the parameterless constructor and then fills it
 * through the setters. Lists of these rows travel in TcommCounter4ProtoArray, which
 * TcommCounter4ProtoDataPage wraps with paging counts.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommCounter4Proto")]
    public class TcommCounter4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The deserializer needs this parameterless constructor to create an empty instance before
        /// it assigns any decoded field.
        /// </summary>
        public TcommCounter4Proto() {}
        
        private int _counterId;
        /// <summary>
        /// Required, so the serializer writes it even when it is 0. TwosComplement makes a negative
        /// value cost ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"counterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int counterId
        {
            get { return _counterId; }
            set { _counterId = value; }
        }
        /// <summary>
        /// Each string field starts as empty rather than null. DefaultValue("") lets the serializer
        /// skip a field that is still empty, and a missing field decodes as empty.
        /// </summary>
        private string _moduleName = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"moduleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string moduleName
        {
            get { return _moduleName; }
            set { _moduleName = value; }
        }
        private string _counterName = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"counterName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string counterName
        {
            get { return _counterName; }
            set { _counterName = value; }
        }
        private string _counterPeriod = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"counterPeriod", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string counterPeriod
        {
            get { return _counterPeriod; }
            set { _counterPeriod = value; }
        }
        private string _counterTitle = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"counterTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string counterTitle
        {
            get { return _counterTitle; }
            set { _counterTitle = value; }
        }
        private string _counterDesc = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"counterDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string counterDesc
        {
            get { return _counterDesc; }
            set { _counterDesc = value; }
        }
        /// <summary>
        /// rtx follows the same empty-default rule as the other strings, in field 7.
        /// </summary>
        private string _rtx = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rtx", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rtx
        {
            get { return _rtx; }
            set { _rtx = value; }
        }
        /// <summary>
        /// Numbers jump from 7 to 189, and every field above 15 takes a two-byte key on the wire.
        /// </summary>
        private long _added_time_long = default(long);
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long = default(long);
        /// <summary>
        /// With DefaultValue(0L), this long and added_time_long are omitted while they are 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag = default(int);
        /// <summary>
        /// del_flag is left out of the output while it stays 0, and it reads back as 0 when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Holds fields with unknown numbers from deserialization so they are re-emitted instead of
        /// dropped. GetExtensionObject creates this store only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
