/*
 * Defines three nested protobuf-net contracts: a page object refers to one container, and the
 * container lists flat records made of integers, several int lists and one string. The list
 * members are readonly and exist from construction, while the scalar members sit behind plain
 * get/set properties. The container adds two independent long timestamps, and the page adds the
 * total count, page size and page number. Each class keeps its own extension buffer so
 * unrecognized field numbers are held through a read and written back on the next write. Callers
 * need no particular order of calls; protobuf-net reads and writes the attributed members
 * directly.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  #region Messages

  [global::System.Serializable, ProtoContract(Name = @"TroleadvancedExplore4Proto")]
  public  class TroleadvancedExplore4Proto : global::ProtoBuf.IExtensible {
    public TroleadvancedExplore4Proto() {
    }
    
    private int _id;
    private int _exploreNumber;
    private int _refineNumber;
    /// <summary>
    /// These six lists are created at construction and never replaced, so their getters never
    /// return null. Code that fills a record changes the lists in place, and reading into an
    /// existing record appends to whatever the lists already hold.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ordinaryConsumeMultiple = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _ordinaryConsumeWeight = new global::System.Collections.Generic.List<int>();
    private int _perfectConsumeWeight;
    private readonly global::System.Collections.Generic.List<int> _ordinaryConsumeCurrency = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _ordinaryConsumeNumber = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _perfectConsumeCurrency = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _perfectConsumeNumber = new global::System.Collections.Generic.List<int>();
    private int _resetCostCurrency;
    private int _resetCostNumber;
    private int _ordinaryDiscount;
    private int _ordinaryDiscountNumber;
    private int _perfectDiscount;
    private int _perfectDiscountNumber;
    private int _userGoodsId;
    private int _upgradePopup;
    /// <summary>
    /// Starts as string.Empty rather than null, although the setter stores null if given it.
    /// </summary>
    private string _activityDesc = string.Empty;
    private int _buyUpperLimit;
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    /// <summary>
    /// Holds the unknown-field bytes read for this record; it stays null until GetExtensionObject
    /// is asked to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Delegates to the shared helper by ref, so the buffer created on first request is stored on
    /// this record and reused by later calls.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

	    /// <summary>
	    /// With IsRequired = true the id is always written, even when it is 0. Tag 1 with wire type
	    /// 0 gives the one-byte key (1 &lt;&lt; 3) | 0 = 8.
	    /// </summary>
	    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }

    [ProtoMember(2, IsRequired = false, Name=@"exploreNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exploreNumber {
      get { return _exploreNumber; }
      set { _exploreNumber = value; }
    }

    [ProtoMember(3, IsRequired = false, Name=@"refineNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int refineNumber {
      get { return _refineNumber; }
      set { _refineNumber = value; }
    }

    /// <summary>
    /// IsPacked is not set, so each element goes out under its own tag-5 key, and duplicates and
    /// order are kept exactly as in the list. A list of three values therefore writes three
    /// key/value pairs, and an empty list writes nothing.
    /// </summary>
    [ProtoMember(5, Name=@"ordinaryConsumeMultiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ordinaryConsumeMultiple {
      get { return _ordinaryConsumeMultiple; }
    }

    /// <summary>
    /// Has the same per-element layout as tag 5. Nothing here checks that it has as many entries as
    /// ordinaryConsumeMultiple.
    /// </summary>
    [ProtoMember(6, Name=@"ordinaryConsumeWeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ordinaryConsumeWeight {
      get { return _ordinaryConsumeWeight; }
    }

    [ProtoMember(7, IsRequired = false, Name=@"perfectConsumeWeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int perfectConsumeWeight {
      get { return _perfectConsumeWeight; }
      set { _perfectConsumeWeight = value; }
    }

    /// <summary>
    /// Tags 8 and 9 are read independently, so their counts can differ; code that pairs them by
    /// index must check both Count values first.
    /// </summary>
    [ProtoMember(8, Name=@"ordinaryConsumeCurrency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ordinaryConsumeCurrency {
      get { return _ordinaryConsumeCurrency; }
    }

    [ProtoMember(9, Name=@"ordinaryConsumeNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ordinaryConsumeNumber {
      get { return _ordinaryConsumeNumber; }
    }

    /// <summary>
    /// Tags 10 and 11 have the same independence: no check keeps the two lists the same length, and
    /// either may arrive empty.
    /// </summary>
    [ProtoMember(10, Name=@"perfectConsumeCurrency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> perfectConsumeCurrency {
      get { return _perfectConsumeCurrency; }
    }

    [ProtoMember(11, Name=@"perfectConsumeNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> perfectConsumeNumber {
      get { return _perfectConsumeNumber; }
    }

    [ProtoMember(12, IsRequired = false, Name=@"resetCostCurrency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int resetCostCurrency {
      get { return _resetCostCurrency; }
      set { _resetCostCurrency = value; }
    }

    [ProtoMember(13, IsRequired = false, Name=@"resetCostNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int resetCostNumber {
      get { return _resetCostNumber; }
      set { _resetCostNumber = value; }
    }

    [ProtoMember(14, IsRequired = false, Name=@"ordinaryDiscount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ordinaryDiscount {
      get { return _ordinaryDiscount; }
      set { _ordinaryDiscount = value; }
    }

    [ProtoMember(15, IsRequired = false, Name=@"ordinaryDiscountNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ordinaryDiscountNumber {
      get { return _ordinaryDiscountNumber; }
      set { _ordinaryDiscountNumber = value; }
    }

    [ProtoMember(16, IsRequired = false, Name=@"perfectDiscount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int perfectDiscount {
      get { return _perfectDiscount; }
      set { _perfectDiscount = value; }
    }

    [ProtoMember(17, IsRequired = false, Name=@"perfectDiscountNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int perfectDiscountNumber {
      get { return _perfectDiscountNumber; }
      set { _perfectDiscountNumber = value; }
    }

    [ProtoMember(18, IsRequired = false, Name=@"userGoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int userGoodsId {
      get { return _userGoodsId; }
      set { _userGoodsId = value; }
    }

    [ProtoMember(19, IsRequired = false, Name=@"upgradePopup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int upgradePopup {
      get { return _upgradePopup; }
      set { _upgradePopup = value; }
    }

    [ProtoMember(20, IsRequired = false, Name=@"activityDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activityDesc {
      get { return _activityDesc; }
      set { _activityDesc = value; }
    }

    [ProtoMember(21, IsRequired = false, Name=@"buyUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buyUpperLimit {
      get { return _buyUpperLimit; }
      set { _buyUpperLimit = value; }
    }

		/// <summary>
		/// Omitted from the output when 0 because IsRequired is false and the default is 0. A
		/// negative value is sign-extended and takes ten bytes as a plain varint.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }

		[global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }

		/// <summary>
		/// Tag 191 follows the same omit-when-zero rule, and its key (191 &lt;&lt; 3) = 1528 needs
		/// two varint bytes.
		/// </summary>
		[ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
  }

  [global::System.Serializable, ProtoContract(Name = @"TroleadvancedExplore4ProtoArray")]
  public  class TroleadvancedExplore4ProtoArray : global::ProtoBuf.IExtensible {
    public TroleadvancedExplore4ProtoArray() {
    }
    
    private long _lastUpdateTime;
    /// <summary>
    /// Created once and readonly, so the container always has a list to add to; deserializing into
    /// a reused container appends records after the existing ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TroleadvancedExplore4Proto> _troleadvancedExploreItems = new global::System.Collections.Generic.List<TroleadvancedExplore4Proto>();
    private long _lastUpdatedTime;
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

		
    /// <summary>
    /// Kept apart from lastUpdatedTime on tag 8; the two longs are never synchronized by this
    /// class, and each is skipped when 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    /// <summary>
    /// Each record is written as a length-delimited sub-message under tag 2, in list order, and
    /// duplicates are kept.
    /// </summary>
    [ProtoMember(2, Name=@"troleadvancedExploreItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TroleadvancedExplore4Proto> troleadvancedExploreItems {
      get { return _troleadvancedExploreItems; }
    }

		[ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
  }

  [global::System.Serializable, ProtoContract(Name = @"TroleadvancedExplore4ProtoDataPage")]
  public  class TroleadvancedExplore4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TroleadvancedExplore4ProtoDataPage() {
    }
    
    /// <summary>
    /// Stays null until assigned or read from the wire, so consumers must null-check before reading
    /// items.
    /// </summary>
    private TroleadvancedExplore4ProtoArray _troleadvancedExploreArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

		
		[ProtoMember(1, IsRequired = false, Name=@"troleadvancedExploreArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public TroleadvancedExplore4ProtoArray troleadvancedExploreArray {
      get { return _troleadvancedExploreArray; }
      set { _troleadvancedExploreArray = value; }
    }

		/// <summary>
		/// Always written because IsRequired is true, so a page whose total is 0 still carries the
		/// field.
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
		/// No check here keeps pageNo or pageSize positive or consistent with totalCount.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
  }


  #endregion

}
