/*
 * Defines one reward row as a protobuf-net message: a required id, a level, an item reward string,
 * two timestamps and a deletion marker. Every integer is sent as a ZigZag varint, and the optional
 * fields are left off the wire when they equal their defaults. Warnings about missing docs,
 * obsolete use, CLS attributes and naming are turned off for the file and turned back on at its
 * end.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::ProtoBuf.ProtoContract(Name = @"TcompeterankLevelreward4Proto")]
    [global::System.Serializable]
    public partial class TcompeterankLevelreward4Proto : global::ProtoBuf.IExtensible
    {
        private int _id;
        /// <summary>
        /// IsRequired makes the serializer write the id even when it is 0, so a row with id 0 still
        /// carries field 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _level = default(int);
        /// <summary>
        /// ZigZag maps signed values to small unsigned ones before varint encoding. For example, -1
        /// is sent as 1 and 1 as 2, so a negative level takes one byte instead of ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// The initializer and DefaultValue are both "", so an empty reward is not written, and a
        /// message without field 3 reads back as "". The two must stay equal or a round trip would
        /// change the value.
        /// </summary>
        private string _itemReward = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemReward
        {
            get { return _itemReward; }
            set { _itemReward = value; }
        }
        private long _added_time_long = default(long);
        /// <summary>
        /// Field numbers of 16 and above need a two-byte tag, so fields 189 to 191 each cost an
        /// extra byte when present.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
