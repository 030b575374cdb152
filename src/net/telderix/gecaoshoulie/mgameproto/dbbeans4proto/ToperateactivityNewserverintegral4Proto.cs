/*
 * Defines one new-server integral entry for protobuf-net: a required id, an int active value, an
 * itemReward string, and the same long and int fields at 189 to 191 that the new-server activity
 * entry uses. Members left at zero or the empty string are skipped on write and keep their
 * initializer values when absent on read. After parsing, a zero and a missing value cannot be told
 * apart.
 */
using System;
using ProtoBuf;
#pragma warning disable CS1591, CS0612
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityNewserverintegral4Proto")]
    public partial class ToperateactivityNewserverintegral4Proto : global::ProtoBuf.IExtensible
    {
        public ToperateactivityNewserverintegral4Proto() {}
        
        /// <summary>
        /// id is always written because it is required. For example, id 300 is encoded as key 0x08
        /// followed by the varint bytes 0xAC 0x02.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        private int _active = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int active
        {
            get { return _active; }
            set { _active = value; }
        }
        /// <summary>
        /// itemReward travels as a length-delimited UTF-8 string under key 0x1A, and this class
        /// does not parse its contents.
        /// </summary>
        private string _itemReward = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemReward
        {
            get { return _itemReward; }
            set { _itemReward = value; }
        }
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
        /// <summary>
        /// del_flag is a plain int on the wire, so any value, not only 0 or 1, round-trips
        /// unchanged; a value of 0 is omitted.
        /// </summary>
        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
#pragma warning restore CS1591, CS0612
