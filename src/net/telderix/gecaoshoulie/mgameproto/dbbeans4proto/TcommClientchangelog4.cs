/*
 * Declares three nested protobuf-net messages for client change-log data: a single entry, an array
 * holding a list of entries plus two timestamps, and a data page that wraps one array with paging
 * counters. A page writes its array as a sub-message under tag 1, and the array writes each entry
 * as a repeated sub-message under tag 2. Only id and the four page fields are required. Every
 * other field carries a DefaultValue equal to its starting value, so a freshly built entry puts
 * just its id on the wire.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TcommClientchangelog4Proto")]
    public partial class TcommClientchangelog4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// String fields start as string.Empty rather than null, so they equal their declared
        /// DefaultValue of "" and stay out of the output until a caller sets real text.
        /// </summary>
        private int _id;
        private string _clientPlatform = string.Empty;
        private int _clientVersionCode;
        private string _rtx4Gamdesign = string.Empty;
        private string _rtx4Dev = string.Empty;
        private string _rtx4Art = string.Empty;
        private string _rtx4Op = string.Empty;
        private string _updateList = string.Empty;
        private string _bugfixList = string.Empty;
        private string _updateTimestr = string.Empty;

        /// <summary>
        /// Marked required, so id is written even when it is zero; with TwosComplement an id of 150
        /// encodes as the varint bytes 0x96 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// With IsRequired false and a DefaultValue of "", protobuf-net skips this field whenever
        /// it equals the empty string, so a reader cannot tell an empty platform from an unset one.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"clientPlatform", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string clientPlatform
        {
            get { return _clientPlatform; }
            set { _clientPlatform = value; }
        }
        /// <summary>
        /// A version code of 0 matches the default and is omitted, so an explicit 0 and an absent
        /// value read back the same.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"clientVersionCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int clientVersionCode
        {
            get { return _clientVersionCode; }
            set { _clientVersionCode = value; }
        }
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"rtx4Gamdesign", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string rtx4Gamdesign
        {
            get { return _rtx4Gamdesign; }
            set { _rtx4Gamdesign = value; }
        }
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"rtx4Dev", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string rtx4Dev
        {
            get { return _rtx4Dev; }
            set { _rtx4Dev = value; }
        }
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"rtx4Art", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string rtx4Art
        {
            get { return _rtx4Art; }
            set { _rtx4Art = value; }
        }
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"rtx4Op", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string rtx4Op
        {
            get { return _rtx4Op; }
            set { _rtx4Op = value; }
        }
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"updateList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string updateList
        {
            get { return _updateList; }
            set { _updateList = value; }
        }
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"bugfixList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string bugfixList
        {
            get { return _bugfixList; }
            set { _bugfixList = value; }
        }
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"updateTimestr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string updateTimestr
        {
            get { return _updateTimestr; }
            set { _updateTimestr = value; }
        }
        private long _added_time_long;

        /// <summary>
        /// Tags 189 to 191 sit far above the 1 to 10 block, and any tag above 15 needs a two-byte
        /// key: tag 189 with varint wire type gives key 189 × 8 = 1512, encoded as 0xE8 0x0B.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long;

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag;

        /// <summary>
        /// Zero is the default and is not written, so only nonzero values of del_flag reach the
        /// wire.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Each instance keeps its own store of unrecognised wire fields, so unknown data read into
        /// one entry is written back out with that same entry.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TcommClientchangelog4ProtoArray")]
    public partial class TcommClientchangelog4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Sits under tag 1 of the array message. The separate lastUpdatedTime field uses tag 8,
        /// and setting one of the two leaves the other unchanged.
        /// </summary>
        private long _lastUpdateTime;

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Readonly and getter-only, so protobuf-net fills this list in place by adding each
        /// decoded entry. Merging into an instance that already holds entries appends to them
        /// rather than replacing them. An empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TcommClientchangelog4Proto> _tcommClientchangelogItems = new global::System.Collections.Generic.List<TcommClientchangelog4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"tcommClientchangelogItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TcommClientchangelog4Proto> tcommClientchangelogItems
        {
            get { return _tcommClientchangelogItems; }
        }

        private long _lastUpdatedTime;

        /// <summary>
        /// Like lastUpdateTime, a value of 0 is treated as the default and left out of the output.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TcommClientchangelog4ProtoDataPage")]
    public partial class TcommClientchangelog4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null until it is assigned or read from the wire; as a required member it is
        /// written under tag 1 as a nested sub-message.
        /// </summary>
        private TcommClientchangelog4ProtoArray _tcommClientchangelogArray;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tcommClientchangelogArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TcommClientchangelog4ProtoArray tcommClientchangelogArray
        {
            get { return _tcommClientchangelogArray; }
            set { _tcommClientchangelogArray = value; }
        }

        /// <summary>
        /// The three counters are required, so a page whose counters are all zero still writes tags
        /// 2, 3 and 4, each as a one-byte key followed by a one-byte zero.
        /// </summary>
        private int _totalCount;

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
        /// <summary>
        /// This extension store belongs to the page only; the wrapped array and its entries each
        /// keep their own.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
