/*
 * Defines protobuf-net message classes for two configuration tables, one row type per table, plus
 * a wrapper that holds a list of rows and a page wrapper around that list. Data flows inward: a
 * page owns one list object, the list owns many rows, and protobuf-net fills them all in one pass
 * when reading bytes and walks the same chain when writing. Each class keeps a private extension
 * object, so fields read from the wire that match no declared tag are held and written back out.
 * The classes have no behaviour beyond storing values, and the tag numbers, not the property
 * names, decide how stored bytes map back onto fields.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// One table row; protobuf-net matches wire data to properties by the numeric tag in each
    /// ProtoMember, so changing a tag makes data already written under the old tag unreadable into
    /// that property.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="TassistantBaptizeodds4Proto")]  
    [global::System.Serializable]  
    public class TassistantBaptizeodds4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts as an empty string rather than null, so a message with no tag 13 reads back as
        /// empty, the same value it would have if the empty string had been sent.
        /// </summary>
        private string _lockText = string.Empty;
        /// <summary>
        /// Created lazily by GetExtensionObject below and stays null until unknown fields turn up
        /// or a caller asks for it with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Required, so protobuf-net writes it even when it is 0; the optional ints below are
        /// skipped when they equal their default of 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"luckLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int luckLevel
        {
            get { return _luckLevel; }
            set { _luckLevel = value; }
        }
        private int _luckLevel;
        /// <summary>
        /// With DefaultValue 0 and IsRequired false, a value of 0 is not written, and on reading a
        /// missing tag leaves the field at its initial 0, so "absent" and "0" cannot be told apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"levelExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int levelExp
        {
            get { return _levelExp; }
            set { _levelExp = value; }
        }
        private int _levelExp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"luckExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int luckExp
        {
            get { return _luckExp; }
            set { _luckExp = value; }
        }
        private int _luckExp;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lockMaxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int lockMaxNum
        {
            get { return _lockMaxNum; }
            set { _lockMaxNum = value; }
        }
        private int _lockMaxNum;
        /// <summary>
        /// Tag 13 is declared between tags 4 and 5; order of declaration does not affect the
        /// encoding, which goes only by tag number, and protobuf-net does not require the tags to
        /// be contiguous.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"lockText", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string lockText
        {
            get { return _lockText; }
            set { _lockText = value; }
        }
        /// <summary>
        /// TwosComplement is plain varint encoding: small non-negative values take one or two
        /// bytes, but a negative int takes ten, since it is sign-extended to 64 bits first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skillOdds1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int skillOdds1
        {
            get { return _skillOdds1; }
            set { _skillOdds1 = value; }
        }
        private int _skillOdds1;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"skillOdds2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int skillOdds2
        {
            get { return _skillOdds2; }
            set { _skillOdds2 = value; }
        }
        private int _skillOdds2;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"skillOdds3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int skillOdds3
        {
            get { return _skillOdds3; }
            set { _skillOdds3 = value; }
        }
        private int _skillOdds3;
        /// <summary>
        /// The five quality values, like the three skill values, are separate independent fields;
        /// nothing here checks their sum or range, so any int is stored and sent as given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"qualityOdds1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int qualityOdds1
        {
            get { return _qualityOdds1; }
            set { _qualityOdds1 = value; }
        }
        private int _qualityOdds1;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"qualityOdds2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int qualityOdds2
        {
            get { return _qualityOdds2; }
            set { _qualityOdds2 = value; }
        }
        private int _qualityOdds2;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"qualityOdds3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int qualityOdds3
        {
            get { return _qualityOdds3; }
            set { _qualityOdds3 = value; }
        }
        private int _qualityOdds3;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"qualityOdds4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int qualityOdds4
        {
            get { return _qualityOdds4; }
            set { _qualityOdds4 = value; }
        }
        private int _qualityOdds4;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"qualityOdds5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int qualityOdds5
        {
            get { return _qualityOdds5; }
            set { _qualityOdds5 = value; }
        }
        private int _qualityOdds5;
        /// <summary>
        /// Tags 189 to 191 are above 15, so each key takes two bytes on the wire instead of one;
        /// tags up to 2047 fit in two bytes. The unit of this long is not fixed by this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _added_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private long _lastupdated_time_long;
        /// <summary>
        /// Stored as a plain int; 0 is the default and is omitted when writing, so only a nonzero
        /// flag appears in the encoded message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        private int _del_flag;
        /// <summary>
        /// Returns the stored extension, creating it first when it is null and createIfMissing is
        /// true; with createIfMissing false and none stored it returns null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Groups many rows of the class above into one message along with two timestamp fields.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="TassistantBaptizeodds4ProtoArray")]  
    [global::System.Serializable]  
    public class TassistantBaptizeodds4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backs tag 1; the similarly named _lastUpdatedTime backs tag 8, and the two are stored
        /// and encoded separately, so setting one leaves the other unchanged.
        /// </summary>
        private long _lastUpdateTime;
        /// <summary>
        /// Readonly and created up front, so the list is never null; protobuf-net adds decoded rows
        /// to this same instance instead of replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantBaptizeodds4Proto> _tassistantBaptizeoddsItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantBaptizeodds4Proto>();
        private long _lastUpdatedTime;
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Skipped on write when 0, like the optional row fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// A repeated field with no setter: each row is written as its own tag 2 entry, an empty
        /// list writes nothing, and reading into an object that already has rows appends to them,
        /// so clear the list first if a fresh result is wanted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"tassistantBaptizeoddsItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantBaptizeodds4Proto> tassistantBaptizeoddsItems
        {
            get { return _tassistantBaptizeoddsItems; }
        }
  
        /// <summary>
        /// Tag 8 with tags 3 to 7 unused; the gap costs nothing on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Unknown tags read into this list wrapper, including any numbered 3 to 7, are kept here
        /// rather than dropped.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// One page of results: a list wrapper plus three paging counters, all marked required.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="TassistantBaptizeodds4ProtoDataPage")]  
    [global::System.Serializable]  
    public class TassistantBaptizeodds4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unlike the list inside the array class, this reference starts null and stays null until
        /// set or filled by deserialization.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantBaptizeodds4ProtoArray _tassistantBaptizeoddsArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Marked required, so whenever the reference is set the nested list message is always
        /// written, even if it holds no rows.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tassistantBaptizeoddsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantBaptizeodds4ProtoArray tassistantBaptizeoddsArray
        {
            get { return _tassistantBaptizeoddsArray; }
            set { _tassistantBaptizeoddsArray = value; }
        }
        /// <summary>
        /// The three counters are stored as given with no check between them; for example
        /// totalCount 45, pageSize 20, pageNo 3 is kept exactly, and nothing here recomputes or
        /// limits pageNo.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// A second table row, sharing the tag layout of the first row class for its level-experience
    /// field (2) and its timestamp and flag fields (189 to 191).
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="TassistantLevel4Proto")]  
    [global::System.Serializable]  
    public class TassistantLevel4Proto : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Required, so a level of 0 is still written, unlike levelExp which is omitted at 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _level;
        /// <summary>
        /// Reads back as 0 when the tag is absent, because the backing field starts at 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"levelExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int levelExp
        {
            get { return _levelExp; }
            set { _levelExp = value; }
        }
        private int _levelExp;
        /// <summary>
        /// Same tag, type and default handling as the matching field in the first row class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _added_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private long _lastupdated_time_long;
        /// <summary>
        /// Optional with default 0, so only a nonzero value is encoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        private int _del_flag;
        /// <summary>
        /// Keeps unknown fields for this row so a read-then-write round trip does not lose them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Wrapper for level rows, shaped like the first array class: tag 1 and tag 8 timestamps around
    /// a repeated tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="TassistantLevel4ProtoArray")]  
    [global::System.Serializable]  
    public class TassistantLevel4ProtoArray : global::ProtoBuf.IExtensible
    {
        private long _lastUpdateTime;
        /// <summary>
        /// Never null and never replaced; decoding appends into it, so reusing one wrapper for two
        /// reads mixes rows from both.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantLevel4Proto> _tassistantLevelItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantLevel4Proto>();
        private long _lastUpdatedTime;
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Each level row becomes a separate tag 2 entry, in list order, and is read back in that
        /// same order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"tassistantLevelItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantLevel4Proto> tassistantLevelItems
        {
            get { return _tassistantLevelItems; }
        }
  
        /// <summary>
        /// Independent of lastUpdateTime on tag 1; both are optional and omitted at 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Page wrapper for level rows with the same required counters as the first page class.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="TassistantLevel4ProtoDataPage")]  
    [global::System.Serializable]  
    public class TassistantLevel4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantLevel4ProtoArray _tassistantLevelArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Starts null; the list it points to is not created by this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tassistantLevelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantLevel4ProtoArray tassistantLevelArray
        {
            get { return _tassistantLevelArray; }
            set { _tassistantLevelArray = value; }
        }
        /// <summary>
        /// Always written because required, so a totalCount of 0 still appears in the encoded page.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        /// <summary>
        /// Taken as given; whether counting starts at 0 or 1 is not settled by this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// Holds any unrecognised page-level fields between reading and writing.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
