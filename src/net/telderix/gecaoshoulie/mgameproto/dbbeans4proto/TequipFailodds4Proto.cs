/*
 * Declares the protobuf-net contracts for a record made of integer fields, a list wrapper that
 * adds timestamps, and a page wrapper that adds paging counters. Data moves from the page into its
 * single array message and then into each record in the list. Unrecognized tags on any of the
 * three are kept through the IExtensible storage so they can be written back out. The classes are
 * partial, so other files may add members without touching these generated declarations.
 */
#pragma warning disable CS1591, CS0612
#region Designer generated code

using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, ProtoBuf.ProtoContract(Name="TequipFailodds4Proto")]
  public partial class TequipFailodds4Proto : global::ProtoBuf.IExtensible {
    public TequipFailodds4Proto() {}
    
    /// <summary>
    /// This is the one required record field: it is always written, even when it is 0, while every
    /// optional int beside it is skipped at 0.
    /// </summary>
    private int _rateProgressType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rateProgressType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rateProgressType {
      get { return _rateProgressType; }
      set { _rateProgressType = value; }
    }
    /// <summary>
    /// With DefaultValue(0) and an initializer of 0, an absent field and a stored 0 give the same
    /// result after reading.
    /// </summary>
    private int _rateProgress = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rateProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rateProgress {
      get { return _rateProgress; }
      set { _rateProgress = value; }
    }
    /// <summary>
    /// Declared third but tagged 13, so it is written after odds5 (tag 12). Readers match fields by
    /// tag, so declaration order has no effect on compatibility, but tag numbers do.
    /// </summary>
    private int _falloff = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"falloff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int falloff {
      get { return _falloff; }
      set { _falloff = value; }
    }
    /// <summary>
    /// Tags 3–12 alternate between the fail and odds fields. Each of these tags fits in a one-byte
    /// key, for example tag 3 gives (3&lt;&lt;3)|0 = 0x18.
    /// </summary>
    private int _fail1 = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fail1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fail1 {
      get { return _fail1; }
      set { _fail1 = value; }
    }
    private int _odds1 = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"odds1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int odds1 {
      get { return _odds1; }
      set { _odds1 = value; }
    }
    /// <summary>
    /// TwosComplement stores the value as a varint, so 300 takes two bytes (0xAC 0x02) and any
    /// negative value takes ten.
    /// </summary>
    private int _fail2 = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fail2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fail2 {
      get { return _fail2; }
      set { _fail2 = value; }
    }
    private int _odds2 = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"odds2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int odds2 {
      get { return _odds2; }
      set { _odds2 = value; }
    }
    private int _fail3 = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fail3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fail3 {
      get { return _fail3; }
      set { _fail3 = value; }
    }
    private int _odds3 = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"odds3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int odds3 {
      get { return _odds3; }
      set { _odds3 = value; }
    }
    /// <summary>
    /// Like the other optional ints, this field is left out of the stream entirely when it is 0.
    /// </summary>
    private int _fail4 = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"fail4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fail4 {
      get { return _fail4; }
      set { _fail4 = value; }
    }
    private int _odds4 = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"odds4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int odds4 {
      get { return _odds4; }
      set { _odds4 = value; }
    }
    private int _fail5 = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"fail5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fail5 {
      get { return _fail5; }
      set { _fail5 = value; }
    }
    private int _odds5 = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"odds5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int odds5 {
      get { return _odds5; }
      set { _odds5 = value; }
    }
    /// <summary>
    /// Tags 189–191 need two-byte keys: tag 190 gives 1520, which encodes as 0xF0 0x0B.
    /// </summary>
    private long _added_time_long = default(long);
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// An optional int with the same rule as the rest: it is written only when it is non-zero.
    /// </summary>
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// This holds any fields read under tags that no member declares. It stays null until
    /// GetExtensionObject is called with createIfMissing true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TequipFailodds4ProtoArray")]
  public partial class TequipFailodds4ProtoArray : global::ProtoBuf.IExtensible {
    /// <summary>
    /// A message carrying a list of records plus two separately tagged timestamps.
    /// </summary>
    public TequipFailodds4ProtoArray() {}
    
    /// <summary>
    /// Tags 1 and 8 are two independent fields, and each is skipped when it is 0.
    /// </summary>
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so deserialization appends to this instance. Reading
    /// into an object that already holds items adds to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TequipFailodds4Proto> _tequipFailoddsItems = new global::System.Collections.Generic.List<TequipFailodds4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tequipFailoddsItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TequipFailodds4Proto> tequipFailoddsItems {
      get { return _tequipFailoddsItems; }
    }
  
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TequipFailodds4ProtoDataPage")]
  public partial class TequipFailodds4ProtoDataPage : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The page wrapper that pairs one array message with its paging numbers.
    /// </summary>
    public TequipFailodds4ProtoDataPage() {}
    
    /// <summary>
    /// Marked required but starts null because this class never creates it, so callers assign the
    /// array before using the page.
    /// </summary>
    private TequipFailodds4ProtoArray _tequipFailoddsArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tequipFailoddsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TequipFailodds4ProtoArray tequipFailoddsArray {
      get { return _tequipFailoddsArray; }
      set { _tequipFailoddsArray = value; }
    }
    /// <summary>
    /// Required fields are always written, so a page with a totalCount of 0 still sends tag 2 with
    /// the value 0.
    /// </summary>
    private int _totalCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    /// <summary>
    /// pageNo is carried exactly as it is set. Nothing here fixes whether numbering starts at 0 or
    /// 1, or checks it against totalCount and pageSize.
    /// </summary>
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// Each of the three classes keeps its own extension storage, so unknown fields are kept at the
    /// level where they were read.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#endregion
#pragma warning restore CS1591, CS0612
