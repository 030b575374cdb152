/*
 * Holds one task type record as a protobuf-net message: an integer id at field 1, two text fields
 * at 2 and 3, and three bookkeeping values at fields 189 to 191. Each property wraps a private
 * backing field with no checks, so null strings and negative numbers are stored exactly as given.
 * Fields this class does not declare are kept in the extension object when a message is read, and
 * they are written out again with it.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{     
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TbasetaskBasetasktype4Proto")]
    public class TbasetaskBasetasktype4Proto : global::ProtoBuf.IExtensible
    {
        public TbasetaskBasetasktype4Proto() {}
        /// <summary>
        /// Field 1 is required, so it is written even when zero. It is sent as a varint, so an id
        /// from 1 to 127 takes one byte and any negative id takes ten.
        /// </summary>
        private int _taskTypeId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"taskTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskTypeId
        {
            get { return _taskTypeId; }
            set { _taskTypeId = value; }
        }
        /// <summary>
        /// Starts as "" to match its DefaultValue, so an empty value is left off the wire. A
        /// message without field 2 therefore reads back as "" rather than null.
        /// </summary>
        private string _taskTypeDescribe = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"taskTypeDescribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string taskTypeDescribe
        {
            get { return _taskTypeDescribe; }
            set { _taskTypeDescribe = value; }
        }
        private string _completeConditionDescribe = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"completeConditionDescribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string completeConditionDescribe
        {
            get { return _completeConditionDescribe; }
            set { _completeConditionDescribe = value; }
        }
        /// <summary>
        /// Fields 189 to 191 need a two-byte key: 189 shifted left three bits is 1512, which is
        /// above the one-byte limit of 127. A value of 0 equals the default and is not written.
        /// </summary>
        private long _added_time_long;
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag;
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// GetExtensionObject creates this on demand when createIfMissing is true, and it holds the
        /// undeclared fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
