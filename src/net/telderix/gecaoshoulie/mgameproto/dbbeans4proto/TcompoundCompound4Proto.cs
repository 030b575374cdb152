/*
 * Describes one crafting rule as a protobuf-net message. It holds a required source item id, how
 * many of that item are needed, the target item and the count produced, a currency type and
 * amount, a level limit, and the shared timestamp and deletion fields. Each item id has a name
 * string beside it. The class holds data only and does no checking or arithmetic, so values such
 * as a zero or negative needItemNum pass through unchanged. Optional fields equal to their
 * defaults are omitted, and fields it does not declare are kept through the extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::ProtoBuf.ProtoContract(Name = @"TcompoundCompound4Proto")]
    [global::System.Serializable]
    public partial class TcompoundCompound4Proto : global::ProtoBuf.IExtensible
    {
        private int _itemId;
        /// <summary>
        /// Required with no initializer, so it starts at 0 and is always written. If field 1 is
        /// absent on read the value stays 0, and this class alone cannot tell that case apart from
        /// item 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
        private string _itemName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"itemName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }
        /// <summary>
        /// Counts and amounts are ints, so nothing above 2,147,483,647 can be held. ZigZag also
        /// keeps small positive counts short: for example, 5 encodes as 10, which is one byte.
        /// </summary>
        private int _needItemNum = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"needItemNum", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int needItemNum
        {
            get { return _needItemNum; }
            set { _needItemNum = value; }
        }
        private int _targetItemId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"targetItemId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targetItemId
        {
            get { return _targetItemId; }
            set { _targetItemId = value; }
        }
        private string _targetItemName = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"targetItemName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string targetItemName
        {
            get { return _targetItemName; }
            set { _targetItemName = value; }
        }
        private int _targetItemNum = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"targetItemNum", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targetItemNum
        {
            get { return _targetItemNum; }
            set { _targetItemNum = value; }
        }
        /// <summary>
        /// The meaning of the int code is not defined in this class. Since 0 is the default, a 0
        /// type is never written and reads back as 0.
        /// </summary>
        private int _currencyType = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"currencyType", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currencyType
        {
            get { return _currencyType; }
            set { _currencyType = value; }
        }
        private int _currencyNum = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"currencyNum", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currencyNum
        {
            get { return _currencyNum; }
            set { _currencyNum = value; }
        }
        /// <summary>
        /// A limitLevel of 0 is likewise omitted on the wire, so a reader sees the same 0 whether
        /// it was set or never touched.
        /// </summary>
        private int _limitLevel = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"limitLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int limitLevel
        {
            get { return _limitLevel; }
            set { _limitLevel = value; }
        }
        private long _added_time_long = default(long);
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
        /// <summary>
        /// del_flag uses field number 191, as the reward row does, keeping the shared trailing
        /// fields at 189 to 191 in both types.
        /// </summary>
        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Holds fields read from the wire that this class does not declare, so they survive when
        /// the object is written back out. With createIfMissing false, the getter returns null when
        /// nothing was stored.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
