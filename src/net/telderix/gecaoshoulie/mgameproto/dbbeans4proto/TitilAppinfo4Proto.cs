/*
 * Describes an app-info record with sixteen fields that are mostly strings and three bookkeeping
 * fields at high tags, a list wrapper over those records, and a page wrapper with paging counters.
 * Only appid is required. Every other scalar is skipped on output while it holds its default of ""
 * or 0, so a receiver cannot tell an explicit empty or zero value from one never sent. Unknown
 * tags land in each instance's extension store, and the page class reaches records only through
 * its nested array.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TitilAppinfo4Proto")]
    public class TitilAppinfo4Proto : global::ProtoBuf.IExtensible
    {
        public TitilAppinfo4Proto() {}
        
        private int _appid;
        /// <summary>
        /// Required, so it is written even when 0; it is the only field of this record that is.
        /// Because it is a varint, a negative id costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "appid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int appid
        {
            get { return _appid; }
            set { _appid = value; }
        }

        /// <summary>
        /// The "" initializer matches the DefaultValue, so a new or decoded record returns null
        /// here only if a caller assigns null, and an empty value is not written. The same pairing
        /// holds for every string field through tag 16.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _product = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"product", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string product
        {
            get { return _product; }
            set { _product = value; }
        }

        private string _shortName = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"shortName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string shortName
        {
            get { return _shortName; }
            set { _shortName = value; }
        }

        private string _type = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _dis = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"dis", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dis
        {
            get { return _dis; }
            set { _dis = value; }
        }

        private string _mark = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mark", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mark
        {
            get { return _mark; }
            set { _mark = value; }
        }

        private string _git = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"git", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string git
        {
            get { return _git; }
            set { _git = value; }
        }

        private string _url = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }

        private string _codePath = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"codePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string codePath
        {
            get { return _codePath; }
            set { _codePath = value; }
        }

        private string _warmUpUrl = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"warmUpUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string warmUpUrl
        {
            get { return _warmUpUrl; }
            set { _warmUpUrl = value; }
        }

        private string _updateTime = "";
        /// <summary>
        /// Carried as a string with no parsing here, unlike the long-valued added_time_long and
        /// lastupdated_time_long at tags 189 and 190, so callers interpret its format themselves.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"updateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string updateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }

        private string _fScript = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"fScript", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string fScript
        {
            get { return _fScript; }
            set { _fScript = value; }
        }

        private string _bScript = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"bScript", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bScript
        {
            get { return _bScript; }
            set { _bScript = value; }
        }

        private string _path = "";
        /// <summary>
        /// Tag 15 is the last tag whose key fits in one byte: (15 &lt;&lt; 3) | 2 = 122.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"path", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string path
        {
            get { return _path; }
            set { _path = value; }
        }

        private string _domainName = "";
        /// <summary>
        /// From tag 16 on, the key needs two bytes: (16 &lt;&lt; 3) | 2 = 130, which exceeds 127.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"domainName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string domainName
        {
            get { return _domainName; }
            set { _domainName = value; }
        }

        private long _added_time_long;
        /// <summary>
        /// Tags 17 to 188 are unused in this record, so a new field can take a number in that gap
        /// without clashing with these. The key here is (189 &lt;&lt; 3) | 0 = 1512, which takes
        /// two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        private long _lastupdated_time_long;
        /// <summary>
        /// There is no initializer, but default(long) is 0, so the DefaultValue still matches and a
        /// 0 is not sent.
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
        /// A record whose del_flag is 0 carries no tag 191 on the wire. Only the raw value is
        /// stored, and nothing here filters records on it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Keeps unrecognised fields so that extra tags from a sender are not lost when this record
        /// is decoded and re-encoded.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TitilAppinfo4ProtoArray")]
    public class TitilAppinfo4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TitilAppinfo4ProtoArray() {}
        
        private long _lastUpdateTime = default(long);
        /// <summary>
        /// Same pairing as the invitation-code array: tag 1 and tag 8 are separate timestamps, both
        /// optional and omitted at 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Items are nested TitilAppinfo4Proto messages, one length-delimited entry per record
        /// under tag 2. The list is created with the instance, cannot be replaced, and receives
        /// decoded records appended by protobuf-net.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TitilAppinfo4Proto> _titilAppinfoItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TitilAppinfo4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"titilAppinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TitilAppinfo4Proto> titilAppinfoItems
        {
            get { return _titilAppinfoItems; }
        }

        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TitilAppinfo4ProtoDataPage")]
    public class TitilAppinfo4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TitilAppinfo4ProtoDataPage() {}
        
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TitilAppinfo4ProtoArray _titilAppinfoArray;
        /// <summary>
        /// Null until set, yet marked required on the contract, so assign it before encoding and
        /// check it for null after decoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"titilAppinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TitilAppinfo4ProtoArray titilAppinfoArray
        {
            get { return _titilAppinfoArray; }
            set { _titilAppinfoArray = value; }
        }

        private int _totalCount;
        /// <summary>
        /// totalCount, pageSize and pageNo are all required ints, written even when zero, and
        /// nothing here checks that they agree with the number of items in the array.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

        /// <summary>
        /// Each class has its own extension store, so unknown fields on the page stay on the page
        /// and are not moved into the nested array.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
