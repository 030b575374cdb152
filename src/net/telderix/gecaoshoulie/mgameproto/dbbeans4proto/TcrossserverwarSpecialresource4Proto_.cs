#pragma warning disable CS1591, CS0612, CS3021
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::ProtoBuf.ProtoContract(Name=@"TcrossserverwarSpecialresource4Proto")]
    [global::System.Serializable]
    public class TcrossserverwarSpecialresource4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Store for fields whose tags this class does not declare; it stays null until
        /// protobuf-net needs it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        public TcrossserverwarSpecialresource4Proto() {}

        
        private int _specialResource;
        /// <summary>
        /// Tag 1 is required, so it is always written, even at 0. As a two's-complement varint, a
        /// value of 300 costs one key byte plus two value bytes, and any negative value costs ten
        /// value bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"specialResource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int specialResource
        {
            get { return _specialResource; }
            set { _specialResource = value; }
        }

        /// <summary>
        /// Optional strings start as string.Empty to match their DefaultValue, so a value of "" is
        /// left off the wire and an absent field reads back as empty instead of null.
        /// </summary>
        private string _actResource = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"actResource", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string actResource
        {
            get { return _actResource; }
            set { _actResource = value; }
        }

        private string _actResource1 = string.Empty;
        /// <summary>
        /// Tag 5 is declared between tags 2 and 3, but protobuf-net writes fields by tag number, so
        /// moving this declaration does not change the wire format and changing the number does.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"actResource1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string actResource1
        {
            get { return _actResource1; }
            set { _actResource1 = value; }
        }

        private string _refreshArea = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"refreshArea", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string refreshArea
        {
            get { return _refreshArea; }
            set { _refreshArea = value; }
        }

        private string _refreshNum = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"refreshNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string refreshNum
        {
            get { return _refreshNum; }
            set { _refreshNum = value; }
        }

        private long _added_time_long = default(long);
        /// <summary>
        /// Tags above 15 need a two-byte key; for tag 189 the key is (189 &lt;&lt; 3) | 0 = 1512,
        /// which is two varint bytes. A value of 0 equals the DefaultValue and is skipped on write.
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
        /// With createIfMissing false, this returns null when no unknown fields were read.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"TcrossserverwarSpecialresource4ProtoArray")]
    [global::System.Serializable]
    public class TcrossserverwarSpecialresource4ProtoArray : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The list is readonly and created with the object, so it is never null. Because there is
        /// no setter, protobuf-net adds deserialized items to this same instance, and callers fill
        /// it with Add.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TcrossserverwarSpecialresource4Proto> _tcrossserverwarSpecialresourceItems = new global::System.Collections.Generic.List<TcrossserverwarSpecialresource4Proto>();
        /// <summary>
        /// Each record is written as its own length-prefixed entry under tag 2, and an empty list
        /// writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"tcrossserverwarSpecialresourceItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TcrossserverwarSpecialresource4Proto> tcrossserverwarSpecialresourceItems
        {
            get { return _tcrossserverwarSpecialresourceItems; }
        }
  
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        private long _lastUpdatedTime = default(long);
        /// <summary>
        /// This is a separate field from lastUpdateTime, carried under tag 8 instead of tag 1. Both
        /// are skipped on write while they are 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"TcrossserverwarSpecialresource4ProtoDataPage")]
    [global::System.Serializable]
    public class TcrossserverwarSpecialresource4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unlike the list inside it, this field has no initializer and is null until assigned or
        /// read from the wire.
        /// </summary>
        private TcrossserverwarSpecialresource4ProtoArray _tcrossserverwarSpecialresourceArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tcrossserverwarSpecialresourceArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TcrossserverwarSpecialresource4ProtoArray tcrossserverwarSpecialresourceArray
        {
            get { return _tcrossserverwarSpecialresourceArray; }
            set { _tcrossserverwarSpecialresourceArray = value; }
        }
        /// <summary>
        /// The array and these three ints are all required and are written even at 0. The class
        /// does not check them against each other, for example totalCount against the list length.
        /// </summary>
        private int _totalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021
