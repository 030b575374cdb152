/*
 * Defines three protobuf-net contracts that nest: a page object holds one list container, and the
 * container holds any number of flat records made of integers and strings. Each record keeps its
 * values in private fields behind plain get/set properties, and its strings start as empty rather
 * than null. The container adds two separate long timestamps beside its item list, and the page
 * adds a total count, a page size and a page number. Every class keeps its own extension buffer,
 * so field numbers that protobuf-net does not recognize survive a read followed by a write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  #region Messages

  [global::System.Serializable, ProtoContract(Name = @"TroleadvancedAdvancedeffect4Proto")]
  public  class TroleadvancedAdvancedeffect4Proto : global::ProtoBuf.IExtensible {
    public TroleadvancedAdvancedeffect4Proto() {
    }
    
    private int _id;
    private int _roleId;
    /// <summary>
    /// Every string field starts as string.Empty, so a freshly constructed record never returns
    /// null, but the setters accept null without any check.
    /// </summary>
    private string _juesemingcheng = string.Empty;
    private int _orderId;
    private string _orderName = string.Empty;
    private string _behindEffect = string.Empty;
    private string _bodyEffect = string.Empty;
    private string _apertureModleEffect = string.Empty;
    private string _weaponEffect = string.Empty;
    private string _soleEffect = string.Empty;
    private string _behindEffectCity = string.Empty;
    private string _bodyEffectCity = string.Empty;
    private string _apertureModleEffectCity = string.Empty;
    private string _weaponEffectCity = string.Empty;
    private string _soleEffectCity = string.Empty;
    private string _behindEffectBattle = string.Empty;
    private string _bodyEffectBattle = string.Empty;
    private string _apertureModleEffectBattle = string.Empty;
    private string _weaponEffectBattle = string.Empty;
    private string _soleEffectBattle = string.Empty;
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    /// <summary>
    /// Starts null and is filled only through GetExtensionObject; it holds the raw bytes of unknown
    /// field numbers met while reading this message.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Passes the backing field by ref so the shared helper can create and store a buffer on first
    /// use when createIfMissing is true. When createIfMissing is false and nothing was stored, it
    /// hands back the null field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

		
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }

		[ProtoMember(2, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int roleId {
      get { return _roleId; }
      set { _roleId = value; }
    }

		[ProtoMember(3, IsRequired = false, Name=@"juesemingcheng", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string juesemingcheng {
      get { return _juesemingcheng; }
      set { _juesemingcheng = value; }
    }

    [ProtoMember(4, IsRequired = false, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int orderId {
      get { return _orderId; }
      set { _orderId = value; }
    }

    [ProtoMember(5, IsRequired = false, Name=@"orderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string orderName {
      get { return _orderName; }
      set { _orderName = value; }
    }

    [ProtoMember(6, IsRequired = false, Name=@"behindEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string behindEffect {
      get { return _behindEffect; }
      set { _behindEffect = value; }
    }

    [ProtoMember(7, IsRequired = false, Name=@"bodyEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string bodyEffect {
      get { return _bodyEffect; }
      set { _bodyEffect = value; }
    }

    [ProtoMember(8, IsRequired = false, Name=@"apertureModleEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string apertureModleEffect {
      get { return _apertureModleEffect; }
      set { _apertureModleEffect = value; }
    }

    [ProtoMember(9, IsRequired = false, Name=@"weaponEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string weaponEffect {
      get { return _weaponEffect; }
      set { _weaponEffect = value; }
    }

    [ProtoMember(10, IsRequired = false, Name=@"soleEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string soleEffect {
      get { return _soleEffect; }
      set { _soleEffect = value; }
    }

    [ProtoMember(11, IsRequired = false, Name=@"behindEffectCity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string behindEffectCity {
      get { return _behindEffectCity; }
      set { _behindEffectCity = value; }
    }

    [ProtoMember(12, IsRequired = false, Name=@"bodyEffectCity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string bodyEffectCity {
      get { return _bodyEffectCity; }
      set { _bodyEffectCity = value; }
    }

    [ProtoMember(13, IsRequired = false, Name=@"apertureModleEffectCity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string apertureModleEffectCity {
      get { return _apertureModleEffectCity; }
      set { _apertureModleEffectCity = value; }
    }

    [ProtoMember(14, IsRequired = false, Name=@"weaponEffectCity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string weaponEffectCity {
      get { return _weaponEffectCity; }
      set { _weaponEffectCity = value; }
    }

    [ProtoMember(15, IsRequired = false, Name=@"soleEffectCity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string soleEffectCity {
      get { return _soleEffectCity; }
      set { _soleEffectCity = value; }
    }

    [ProtoMember(16, IsRequired = false, Name=@"behindEffectBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string behindEffectBattle {
      get { return _behindEffectBattle; }
      set { _behindEffectBattle = value; }
    }

    [ProtoMember(17, IsRequired = false, Name=@"bodyEffectBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string bodyEffectBattle {
      get { return _bodyEffectBattle; }
      set { _bodyEffectBattle = value; }
    }

    [ProtoMember(18, IsRequired = false, Name=@"apertureModleEffectBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string apertureModleEffectBattle {
      get { return _apertureModleEffectBattle; }
      set { _apertureModleEffectBattle = value; }
    }

    [ProtoMember(19, IsRequired = false, Name=@"weaponEffectBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string weaponEffectBattle {
      get { return _weaponEffectBattle; }
      set { _weaponEffectBattle = value; }
    }

    [ProtoMember(20, IsRequired = false, Name=@"soleEffectBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string soleEffectBattle {
      get { return _soleEffectBattle; }
      set { _soleEffectBattle = value; }
    }

		/// <summary>
		/// Tag 189 with wire type 0 gives a field key of (189 &lt;&lt; 3) | 0 = 1512, which takes
		/// two varint bytes. Because IsRequired is false and the declared default is 0, a value of
		/// 0 is left out of the output and reads back as 0 anyway.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }

		/// <summary>
		/// Follows the same rule as added_time_long on tag 190: written only when nonzero, and a
		/// negative value costs ten bytes as a plain varint.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }

		/// <summary>
		/// The int is widened to 64 bits on the wire, so -1 is written as ten bytes, while 0 is
		/// omitted because it matches the default.
		/// </summary>
		[ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
  }

  [global::System.Serializable, ProtoContract(Name = @"TroleadvancedAdvancedeffect4ProtoArray")]
  public  class TroleadvancedAdvancedeffect4ProtoArray : global::ProtoBuf.IExtensible {
    public TroleadvancedAdvancedeffect4ProtoArray() {
    }
    
    private long _lastUpdateTime;
    /// <summary>
    /// The list is readonly and created up front, so it is never null; callers change its contents
    /// with Add or Clear rather than replacing it. Reading into an instance that already has items
    /// appends the new ones after them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TroleadvancedAdvancedeffect4Proto> _troleadvancedAdvancedeffectItems = new global::System.Collections.Generic.List<TroleadvancedAdvancedeffect4Proto>();
    private long _lastUpdatedTime;
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

		
    /// <summary>
    /// Tag 1 and tag 8 are two independent fields; setting one never changes the other, and each is
    /// omitted when it is 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    /// <summary>
    /// DataFormat.Default writes each record as its own length-delimited sub-message under tag 2,
    /// in list order. An empty list writes nothing, and reading leaves the list empty rather than
    /// null.
    /// </summary>
    [ProtoMember(2, Name=@"troleadvancedAdvancedeffectItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TroleadvancedAdvancedeffect4Proto> troleadvancedAdvancedeffectItems {
      get { return _troleadvancedAdvancedeffectItems; }
    }

		[ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
  }

  [global::System.Serializable, ProtoContract(Name = @"TroleadvancedAdvancedeffect4ProtoDataPage")]
  public  class TroleadvancedAdvancedeffect4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TroleadvancedAdvancedeffect4ProtoDataPage() {
    }
    
    /// <summary>
    /// Starts null, so a page built in code carries no container until one is assigned, and readers
    /// must check before reaching the items.
    /// </summary>
    private TroleadvancedAdvancedeffect4ProtoArray _troleadvancedAdvancedeffectArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

		
		[ProtoMember(1, IsRequired = false, Name=@"troleadvancedAdvancedeffectArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public TroleadvancedAdvancedeffect4ProtoArray troleadvancedAdvancedeffectArray {
      get { return _troleadvancedAdvancedeffectArray; }
      set { _troleadvancedAdvancedeffectArray = value; }
    }

		/// <summary>
		/// IsRequired = true makes protobuf-net write the field even when it is 0, so an empty
		/// result still sends totalCount = 0.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }

		[ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }

		/// <summary>
		/// Nothing in these classes ties totalCount, pageSize and pageNo to one another or to how
		/// many items the container holds.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
  }


  #endregion

}
