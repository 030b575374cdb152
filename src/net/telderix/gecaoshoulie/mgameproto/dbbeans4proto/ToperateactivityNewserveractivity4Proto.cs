/*
 * Describes one new-server event entry as a protobuf-net message: a required id, optional day,
 * type, label and condition values, and three bookkeeping fields numbered 189 to 191. Each
 * optional member has a DefaultValue attribute that matches its initializer. protobuf-net
 * therefore skips any member still at its default, and after parsing an absent member keeps that
 * same initializer value. The field numbers jump from 2 to 6, 9 and 10. Those numbers, not the
 * names, must stay fixed so that old and new payloads agree.
 */
using System;
using ProtoBuf;
#pragma warning disable CS1591, CS0612
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityNewserveractivity4Proto")]
    public partial class ToperateactivityNewserveractivity4Proto : global::ProtoBuf.IExtensible
    {
        public ToperateactivityNewserveractivity4Proto() {}
        
        /// <summary>
        /// The only required field, so id 0 is still written, as key byte 0x08 followed by 0x00.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// TwosComplement is plain varint: day 5 costs one byte, but a negative day such as -1
        /// takes ten bytes.
        /// </summary>
        private int _day = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int day
        {
            get { return _day; }
            set { _day = value; }
        }
        private int _activityTypeId = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"activityTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int activityTypeId
        {
            get { return _activityTypeId; }
            set { _activityTypeId = value; }
        }
        private int _labelType = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"labelType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int labelType
        {
            get { return _labelType; }
            set { _labelType = value; }
        }
        /// <summary>
        /// The empty-string default is not written. A null assigned here is also skipped on write,
        /// and the parsed copy comes back as the empty string.
        /// </summary>
        private string _conditionId = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"conditionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string conditionId
        {
            get { return _conditionId; }
            set { _conditionId = value; }
        }
        /// <summary>
        /// Field numbers of 16 and above need a two-byte key: 189 gives (189 &lt;&lt; 3) | 0 =
        /// 1512, which is written as 0xE8 0x0B.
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
        /// Keeps unknown fields from a parsed payload so they are written back unchanged;
        /// protobuf-net allocates the store only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf. IExtension extensionObject;
        global::ProtoBuf. IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
