/*
 * Defines three protobuf-net contracts for the Ttestcup Worldcup table: a single record, an array
 * wrapper with a list of records plus timestamps, and a page wrapper with one array plus paging
 * counts. On write and on read, data nests from page to array to record list, and each level
 * travels as a length-delimited sub-message inside its parent. Every class keeps an extension
 * object, so unknown tags met while reading are kept and written back out instead of being
 * dropped.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [Serializable, ProtoContract(Name=@"TtestcupWorldcup4Proto")]
  public partial class TtestcupWorldcup4Proto : IExtensible
  {
    /// <summary>
    /// Tag 1 is required, so id is always written, even as 0. The other scalars are optional and
    /// are skipped on write when they equal their DefaultValue.
    /// </summary>
    private int _id;
    /// <summary>
    /// Initialised to string.Empty to match DefaultValue(""), so a message that omits the tag reads
    /// back as an empty string rather than null.
    /// </summary>
    private string _configValue = string.Empty;
    private string _configDesc = string.Empty;
    /// <summary>
    /// Tags 189 to 191 also hold these audit fields in the other table record, so they keep the
    /// same wire numbers across tables. Changing a tag number stops older data from reading back
    /// into the same property.
    /// </summary>
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
		/// <summary>
		/// Filled lazily through GetExtensionObject; protobuf-net stores tags it cannot map here
		/// and writes them again on the next serialize.
		/// </summary>
		private IExtension extensionObject;
		
		/// <summary>
		/// With createIfMissing false this hands back the current store or null, so nothing is
		/// allocated when no unknown tags were read.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoMember(2, IsRequired = false, Name=@"configValue", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string configValue
    {
      get { return _configValue; }
      set { _configValue = value; }
    }
    [ProtoMember(3, IsRequired = false, Name=@"configDesc", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string configDesc
    {
      get { return _configDesc; }
      set { _configDesc = value; }
    }
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
  }
  
  [Serializable, ProtoContract(Name=@"TtestcupWorldcup4ProtoArray")]
  public partial class TtestcupWorldcup4ProtoArray : IExtensible
  {
    private long _lastUpdateTime;
    /// <summary>
    /// Readonly and exposed with no setter: protobuf-net adds decoded items into this same list, so
    /// deserializing into an existing instance appends to its contents, and callers change the list
    /// rather than replace it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TtestcupWorldcup4Proto> _ttestcupWorldcupItems = new global::System.Collections.Generic.List<TtestcupWorldcup4Proto>();
    /// <summary>
    /// Tag 8 is separate from lastUpdateTime on tag 1; the two hold independent values, and a
    /// sender that sets only one leaves the other at 0.
    /// </summary>
    private long _lastUpdatedTime;
  private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"ttestcupWorldcupItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TtestcupWorldcup4Proto> ttestcupWorldcupItems
    {
      get { return _ttestcupWorldcupItems; }
    }
  
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
  }
  
  [Serializable, ProtoContract(Name=@"TtestcupWorldcup4ProtoDataPage")]
  public partial class TtestcupWorldcup4ProtoDataPage : IExtensible
  {
    /// <summary>
    /// Optional, so it stays null when tag 1 is absent; code reading a page must check it before
    /// reaching ttestcupWorldcupItems.
    /// </summary>
    private TtestcupWorldcup4ProtoArray _ttestcupWorldcupArray;
    /// <summary>
    /// The three paging counts are required and always written, even as 0. TwosComplement is a
    /// plain varint, so 0 to 127 take one byte while -1 takes ten.
    /// </summary>
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [ProtoMember(1, IsRequired = false, Name=@"ttestcupWorldcupArray", DataFormat = DataFormat.Default)]
    public TtestcupWorldcup4ProtoArray ttestcupWorldcupArray
    {
      get { return _ttestcupWorldcupArray; }
      set { _ttestcupWorldcupArray = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    [ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    [ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
  }
  
}
