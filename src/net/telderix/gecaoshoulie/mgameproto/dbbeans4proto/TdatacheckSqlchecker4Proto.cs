/*
 * Defines one protobuf-net record for a stored check: an id, a query text and an error hint, plus
 * the same creation-time, update-time and deletion-flag fields carried by the special-resource
 * record. Fields with undeclared tags go to the extension object, so they survive a read and write
 * cycle.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::ProtoBuf.ProtoContract(Name=@"TdatacheckSqlchecker4Proto")]
    [global::System.Serializable]
    public class TdatacheckSqlchecker4Proto : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private int _checkerId;
        /// <summary>
        /// Tag 1 is required, so a record with id 0 still carries the field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"checkerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int checkerId
        {
            get { return _checkerId; }
            set { _checkerId = value; }
        }

        private string _checkingSql = string.Empty;
        /// <summary>
        /// The initial value string.Empty matches the DefaultValue, so empty text is not written
        /// and a missing field reads back as "" instead of null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"checkingSql", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string checkingSql
        {
            get { return _checkingSql; }
            set { _checkingSql = value; }
        }

        private string _errorHint = string.Empty;
        /// <summary>
        /// This class declares no tag 3, so an incoming tag 3 field goes to the extension object
        /// and not to a property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"errorHint", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string errorHint
        {
            get { return _errorHint; }
            set { _errorHint = value; }
        }

        private long _added_time_long = default(long);
        /// <summary>
        /// Tags 189 to 191 each take a two-byte key on the wire, and values of 0 are left out when
        /// writing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Returns the extension store, creating it only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021
