/*
 * Declares protobuf-net message contracts for two server tables, rank tiers and per-map raid loot
 * settings, each as a row type, a list type and a page type. Reading a page goes from the page's
 * array property to the array's readonly item list to each row. Every field is a plain stored
 * value with no checks or derived results, so any limits or meanings come from the code that fills
 * the tables. No state is shared between instances: each object has its own store for fields with
 * tags it does not declare.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    #region TstarcraftDantable4Proto
    /// <summary>
    /// Only the ProtoMember tag numbers identify fields on the wire, so changing a tag breaks
    /// exchange with the server while renaming a property does not.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TstarcraftDantable4Proto")]
    public class TstarcraftDantable4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this parameterless constructor before reading
        /// members, so the field initialisers give the values seen for any field missing from a
        /// message.
        /// </summary>
        public TstarcraftDantable4Proto() {}
        
        //段位的ID
        private int _id;
        /// <summary>
        /// IsRequired true means the id is written even when it is 0, unlike the optional members
        /// below, which are left out when they equal their DefaultValue; TwosComplement is a plain
        /// varint, so a negative id costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        //段位的名称
        private string _danName = string.Empty;
        /// <summary>
        /// An empty name is not written, and a message without tag 2 keeps string.Empty from the
        /// initialiser, so readers get an empty string rather than null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"danName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string danName
        {
            get { return _danName; }
            set { _danName = value; }
        }
        //勋章下限
        private int _medalLowerLimit = default(int);
        /// <summary>
        /// Zero is the DefaultValue, so a lower bound of 0 never goes on the wire and reads back as
        /// 0 from the initialiser.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"medalLowerLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int medalLowerLimit
        {
            get { return _medalLowerLimit; }
            set { _medalLowerLimit = value; }
        }
        //勋章上限,小于0值恒表达有限制性
        private int _medalUpperLimit = default(int);
        /// <summary>
        /// The setter stores any value, negatives included, and nothing in this class compares it
        /// with medalLowerLimit, so the order of the two bounds rests on whoever fills the table; a
        /// negative value takes ten bytes in varint form.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"medalUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int medalUpperLimit
        {
            get { return _medalUpperLimit; }
            set { _medalUpperLimit = value; }
        }
        //增加的段数，从攻击段位计算2晋级到匹配起始段的相差段数
        private int _danPlus = default(int);
        /// <summary>
        /// A signed count with no range check; 0 is left out of the message and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"danPlus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int danPlus
        {
            get { return _danPlus; }
            set { _danPlus = value; }
        }
        //显示所需的色彩
        private string _danColor = string.Empty;
        /// <summary>
        /// Tags 6 to 8 are skipped; fields with those tags that arrive from the server are kept in
        /// the extension store, not lost. The colour string is stored as received, with no parsing
        /// here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"danColor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string danColor
        {
            get { return _danColor; }
            set { _danColor = value; }
        }
        //世界时间戳毫秒表达，added_time
        private long _added_time_long = default(long);
        /// <summary>
        /// Tags 189 to 191 need two-byte keys, since a one-byte key holds tags only up to 15; a
        /// time of 0 is not written, so an unset time and one stored as 0 read back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        //世界时间戳毫秒表达，lastupdated_time
        private long _lastupdated_time_long = default(long);
        /// <summary>
        /// Nothing here keeps this value at or after added_time_long; both are set independently.
        /// </summary>
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        //java.lang.Integer对应于protobuf的int32,del_flag
        private int _del_flag = default(int);
        /// <summary>
        /// Only a nonzero flag is written; the class gives its values no meaning.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Holds fields read with tags this contract does not declare, so they can be written back
        /// when the object is serialised again; stays null until such a field is read or the store
        /// is requested with createIfMissing.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface member, reachable only through IExtensible; with createIfMissing true
        /// the store is created on demand, otherwise the current one, possibly null, is returned.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    #endregion

    #region TstarcraftDantable4ProtoArray
    /// <summary>
    /// List message for rank rows: a readonly item list between two timestamp fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TstarcraftDantable4ProtoArray")]
    public class TstarcraftDantable4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TstarcraftDantable4ProtoArray() {}
        
        private long _lastUpdateTime = default(long);
        /// <summary>
        /// lastUpdateTime at tag 1 and lastUpdatedTime at tag 8 are separate fields; the class does
        /// not keep them in step, and each is left out when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// The list is created with the object and the field is readonly, so there is no setter;
        /// protobuf-net adds each decoded row to this list, so reading into an instance that
        /// already holds rows appends to them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TstarcraftDantable4Proto> _tstarcraftDantableItems = new global::System.Collections.Generic.List<TstarcraftDantable4Proto>();
        /// <summary>
        /// An empty list writes nothing, and a message with no tag 2 gives an empty list, never
        /// null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"tstarcraftDantableItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TstarcraftDantable4Proto> tstarcraftDantableItems
        {
            // Callers change the returned list in place, and those changes are what the next
            // serialisation writes.
            get { return _tstarcraftDantableItems; }
        }

        private long _lastUpdatedTime = default(long);
        /// <summary>
        /// Tag 8 leaves tags 3 to 7 unused; fields arriving with them go to the extension store.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Unknown fields of the list message itself, kept apart from the stores of the rows inside
        /// it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region TstarcraftDantable4ProtoDataPage
    /// <summary>
    /// Paged reply for rank rows: one list message plus counts for paging.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TstarcraftDantable4ProtoDataPage")]
    public class TstarcraftDantable4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TstarcraftDantable4ProtoDataPage() {}
        
        /// <summary>
        /// Starts null and a null array is not written, so a page read without tag 1 has a null
        /// array; check it before reaching the items.
        /// </summary>
        private TstarcraftDantable4ProtoArray _tstarcraftDantableArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tstarcraftDantableArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TstarcraftDantable4ProtoArray tstarcraftDantableArray
        {
            get { return _tstarcraftDantableArray; }
            set { _tstarcraftDantableArray = value; }
        }

        private int _totalCount = default(int);
        /// <summary>
        /// totalCount, pageSize and pageNo are required, so all three are written even when 0; a
        /// page with no rows still sends them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize = default(int);
        /// <summary>
        /// No check for zero or negative sizes; code that divides totalCount by pageSize has to
        /// guard against 0 itself, and nothing here ties the item count to pageSize.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        private int _pageNo = default(int);
        /// <summary>
        /// Stored as received; this class does not fix whether pages count from 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// Unknown fields of the page message.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region TstarcraftLoottable4Proto
    /// <summary>
    /// Loot settings row. id is always written; every other setting is an optional int left out
    /// when 0, so a setting of 0 and one never sent both read back as 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TstarcraftLoottable4Proto")]
    public class TstarcraftLoottable4Proto : global::ProtoBuf.IExtensible
    {
        public TstarcraftLoottable4Proto() {}
        
        //奖励表ID，掠夺ID
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        //战场，对应map_id地图ID
        private int _mapId = default(int);
        /// <summary>
        /// Plain int; no link to any map record is checked here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }
        //战斗时间
        private int _battleTime = default(int);
        /// <summary>
        /// Stored as a bare int; this class applies no unit or bound.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battleTime
        {
            get { return _battleTime; }
            set { _battleTime = value; }
        }
        //未收集掠夺的比例
        private int _uncollectedPredatoryRatio = default(int);
        /// <summary>
        /// Stored as a bare int with no scale applied; nothing here checks it against the player
        /// proportions.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"uncollectedPredatoryRatio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int uncollectedPredatoryRatio
        {
            get { return _uncollectedPredatoryRatio; }
            set { _uncollectedPredatoryRatio = value; }
        }
        //掠夺玩家所占比例1
        private int _predatoryPlayerProportion1 = default(int);
        /// <summary>
        /// The ten proportion fields use consecutive tags, so proportion n sits at tag n + 4; for
        /// example predatoryPlayerProportion7 is tag 11. Nothing here sums them or limits their
        /// range.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"predatoryPlayerProportion1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int predatoryPlayerProportion1
        {
            get { return _predatoryPlayerProportion1; }
            set { _predatoryPlayerProportion1 = value; }
        }
        //掠夺玩家所占比例2
        private int _predatoryPlayerProportion2 = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"predatoryPlayerProportion2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int predatoryPlayerProportion2
        {
            get { return _predatoryPlayerProportion2; }
            set { _predatoryPlayerProportion2 = value; }
        }
        //掠夺玩家所占比例3
        private int _predatoryPlayerProportion3 = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"predatoryPlayerProportion3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int predatoryPlayerProportion3
        {
            get { return _predatoryPlayerProportion3; }
            set { _predatoryPlayerProportion3 = value; }
        }
        //掠夺玩家所占比例4
        private int _predatoryPlayerProportion4 = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"predatoryPlayerProportion4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int predatoryPlayerProportion4
        {
            get { return _predatoryPlayerProportion4; }
            set { _predatoryPlayerProportion4 = value; }
        }
        //掠夺玩家所占比例5
        private int _predatoryPlayerProportion5 = default(int);
        /// <summary>
        /// Like the other proportions, any int value is accepted and 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"predatoryPlayerProportion5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int predatoryPlayerProportion5
        {
            get { return _predatoryPlayerProportion5; }
            set { _predatoryPlayerProportion5 = value; }
        }
        //掠夺玩家所占比例6
        private int _predatoryPlayerProportion6 = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"predatoryPlayerProportion6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int predatoryPlayerProportion6
        {
            get { return _predatoryPlayerProportion6; }
            set { _predatoryPlayerProportion6 = value; }
        }
        //掠夺玩家所占比例7
        private int _predatoryPlayerProportion7 = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"predatoryPlayerProportion7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int predatoryPlayerProportion7
        {
            get { return _predatoryPlayerProportion7; }
            set { _predatoryPlayerProportion7 = value; }
        }
        //掠夺玩家所占比例8
        private int _predatoryPlayerProportion8 = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"predatoryPlayerProportion8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int predatoryPlayerProportion8
        {
            get { return _predatoryPlayerProportion8; }
            set { _predatoryPlayerProportion8 = value; }
        }
        //掠夺玩家所占比例9
        private int _predatoryPlayerProportion9 = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"predatoryPlayerProportion9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int predatoryPlayerProportion9
        {
            get { return _predatoryPlayerProportion9; }
            set { _predatoryPlayerProportion9 = value; }
        }
        //掠夺玩家所占比例10
        private int _predatoryPlayerProportion10 = default(int);
        /// <summary>
        /// Tag 14, the last of the proportion block; replacing these ten fields with a list would
        /// change the wire layout.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"predatoryPlayerProportion10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int predatoryPlayerProportion10
        {
            get { return _predatoryPlayerProportion10; }
            set { _predatoryPlayerProportion10 = value; }
        }
        //保护时间
        private int _protectionTime = default(int);
        /// <summary>
        /// Tag 15 is the highest tag that still fits a one-byte key with the varint wire type.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"protectionTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int protectionTime
        {
            get { return _protectionTime; }
            set { _protectionTime = value; }
        }
        //敌对上限
        private int _enemyUpperLimit = default(int);
        /// <summary>
        /// From this tag, 16, onward every key takes two bytes, because a one-byte key holds tag
        /// numbers only up to 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"enemyUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enemyUpperLimit
        {
            get { return _enemyUpperLimit; }
            set { _enemyUpperLimit = value; }
        }
        //搜索数目
        private int _searchNum = default(int);
        /// <summary>
        /// Plain int with no bound; 0 is left out and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"searchNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int searchNum
        {
            get { return _searchNum; }
            set { _searchNum = value; }
        }
        //搜索竞技场
        private int _searchArena = default(int);
        /// <summary>
        /// Stored as an int and not interpreted here; a value of 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"searchArena", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int searchArena
        {
            get { return _searchArena; }
            set { _searchArena = value; }
        }
        //掠夺基地
        private int _predatoryBase = default(int);
        /// <summary>
        /// Tag 19 is the last setting tag; tags 20 to 188 are unused, and fields arriving with them
        /// go to the extension store.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"predatoryBase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int predatoryBase
        {
            get { return _predatoryBase; }
            set { _predatoryBase = value; }
        }
        //世界时间戳毫秒表达，added_time
        private long _added_time_long = default(long);
        /// <summary>
        /// Uses the same tags, 189 and 190, as the rank row, so both row types share the layout of
        /// these time fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        //世界时间戳毫秒表达，lastupdated_time
        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        //java.lang.Integer对应于protobuf的int32,del_flag
        private int _del_flag = default(int);
        /// <summary>
        /// Same tag 191 and default 0 as in the rank row; only nonzero values are written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Unknown fields of one loot row.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    #endregion

    #region TstarcraftLoottable4ProtoArray
    /// <summary>
    /// List message for loot rows, with the same tags 1, 2 and 8 as the rank list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TstarcraftLoottable4ProtoArray")]
    public class TstarcraftLoottable4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TstarcraftLoottable4ProtoArray() {}
        
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Readonly list that decoded rows are appended to; never null, empty when no rows arrive.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TstarcraftLoottable4Proto> _tstarcraftLoottableItems = new global::System.Collections.Generic.List<TstarcraftLoottable4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tstarcraftLoottableItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TstarcraftLoottable4Proto> tstarcraftLoottableItems
        {
            get { return _tstarcraftLoottableItems; }
        }

        private long _lastUpdatedTime = default(long);
        /// <summary>
        /// Independent of lastUpdateTime at tag 1; each is written only when nonzero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Unknown fields of the loot list message.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region TstarcraftLoottable4ProtoDataPage
    /// <summary>
    /// Paged reply for loot rows, laid out like the rank page.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TstarcraftLoottable4ProtoDataPage")]
    public class TstarcraftLoottable4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TstarcraftLoottable4ProtoDataPage() {}
        
        /// <summary>
        /// Null unless set or read from tag 1, so the items are out of reach until a non-null array
        /// is present.
        /// </summary>
        private TstarcraftLoottable4ProtoArray _tstarcraftLoottableArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tstarcraftLoottableArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TstarcraftLoottable4ProtoArray tstarcraftLoottableArray
        {
            get { return _tstarcraftLoottableArray; }
            set { _tstarcraftLoottableArray = value; }
        }

        private int _totalCount = default(int);
        /// <summary>
        /// Always written, even 0; nothing here compares it with the number of rows in the array.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize = default(int);
        /// <summary>
        /// Required like totalCount; zero is accepted and stored.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        private int _pageNo = default(int);
        /// <summary>
        /// Required; stored without any range check against totalCount and pageSize.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// Unknown fields of the loot page message.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
}
