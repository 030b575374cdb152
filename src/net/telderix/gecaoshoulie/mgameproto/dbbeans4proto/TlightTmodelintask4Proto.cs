#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::ProtoBuf.ProtoContract(Name = @"TlightTmodelintask4Proto")]
    [global::System.Serializable]
    public class TlightTmodelintask4Proto : global::ProtoBuf.IExtensible
    {
        public TlightTmodelintask4Proto() {}
        private int _id;
        /// <summary>
        /// IsRequired makes tag 1 written on every serialize, even when id is 0; TwosComplement is
        /// a plain varint, so id 300 takes two bytes (0xAC 0x02) after a one-byte key, while a
        /// negative id takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _modelName = string.Empty;
        /// <summary>
        /// The string.Empty initializer matches DefaultValue(""), so an empty name is skipped on
        /// write and a reader that finds no tag 2 keeps the empty initializer; if the two differed,
        /// a value equal to the attribute would be dropped and read back as the initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"modelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string modelName
        {
            get { return _modelName; }
            set { _modelName = value; }
        }
        private string _modelPosition = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"modelPosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string modelPosition
        {
            get { return _modelPosition; }
            set { _modelPosition = value; }
        }
        private string _modelRotation = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"modelRotation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string modelRotation
        {
            get { return _modelRotation; }
            set { _modelRotation = value; }
        }
        private string _lightIdList = string.Empty;
        /// <summary>
        /// The light ids travel as one string, with no parsing here, unlike the hero record's three
        /// int light fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"lightIdList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string lightIdList
        {
            get { return _lightIdList; }
            set { _lightIdList = value; }
        }
        private float _outlineIntensity = default(float);
        /// <summary>
        /// FixedSize writes four bytes; 0f equals the default and is skipped, so 0 and absent read
        /// back alike.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"outlineIntensity", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float outlineIntensity
        {
            get { return _outlineIntensity; }
            set { _outlineIntensity = value; }
        }
        private long _added_time_long = default(long);
        /// <summary>
        /// Tags 189 to 191 exceed 15, so each key takes two bytes (189 shifted left by 3 is 1512),
        /// and tags 7 to 188 stay free for new data fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net's Extensible helper creates the store only when createIfMissing is true;
        /// otherwise it returns the current one, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"TlightTmodelintask4ProtoArray")]
    [global::System.Serializable]
    public class TlightTmodelintask4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TlightTmodelintask4ProtoArray() {}
        
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Readonly with no setter, so protobuf-net fills the list by adding; reading into an
        /// instance that already holds rows appends to them. Each row goes out as its own
        /// length-delimited entry under tag 7, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TlightTmodelintask4Proto> _tlightTmodelintaskItems = new global::System.Collections.Generic.List<TlightTmodelintask4Proto>();
        [global::ProtoBuf.ProtoMember(7, Name = @"tlightTmodelintaskItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TlightTmodelintask4Proto> tlightTmodelintaskItems
        {
            get { return _tlightTmodelintaskItems; }
        }
  
        /// <summary>
        /// Tag 8 is a field apart from tag 1; setting one leaves the other unchanged.
        /// </summary>
        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"TlightTmodelintask4ProtoDataPage")]
    [global::System.Serializable]
    public class TlightTmodelintask4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TlightTmodelintask4ProtoDataPage() {}
        
        /// <summary>
        /// Optional and null by default, so with no array tag 1 is omitted and a reader gets null;
        /// check before reaching the items list.
        /// </summary>
        private TlightTmodelintask4ProtoArray _tlightTmodelintaskArray = null;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tlightTmodelintaskArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TlightTmodelintask4ProtoArray tlightTmodelintaskArray
        {
            get { return _tlightTmodelintaskArray; }
            set { _tlightTmodelintaskArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// The paging counts are required, so they are written even as zeros and even when the
        /// array is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
