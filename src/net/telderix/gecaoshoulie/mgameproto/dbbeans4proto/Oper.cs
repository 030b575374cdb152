/*
 * Defines protobuf-net contracts for two kinds of event data, conditions and opening rules, each
 * in three layers. The first layer is a single record. The second is an Array wrapper that holds a
 * list of records plus two update timestamps. The third is a DataPage that wraps one Array
 * together with totalCount, pageSize and pageNo. A reply is read from the outside in: the
 * DataPage, then its Array, then each record in the list. Every class implements IExtensible and
 * owns its own extension object, so no state is shared between instances.
 */
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	
  /// <summary>
  /// One event condition record. Text fields start as string.Empty and numbers as 0, so a new or
  /// partly filled record holds no null strings unless a caller assigns null.
  /// </summary>
  [ProtoContract(Name=@"ToperateactivityActivitycondition4Proto")]
  [global::System.Serializable]
  public class ToperateactivityActivitycondition4Proto : IExtensible {
    /// <summary>
    /// This field has no initialiser, but as a C# int field it still starts at 0, the same as the
    /// fields set with default(int).
    /// </summary>
    private int _conditionId;
    /// <summary>
    /// default(int) is 0 and matches the DefaultValueAttribute on conditionType. Because the two
    /// agree, the starting value is also the value protobuf-net treats as not worth writing.
    /// </summary>
    private int _conditionType = default(int);
    private string _typeParam = string.Empty;
    private string _txt = string.Empty;
    private string _url = string.Empty;
    private string _itemReward = string.Empty;
    private int _integral;
    private long _added_time_long = default(long);
    private long _lastupdated_time_long = default(long);
    private int _del_flag = default(int);
    /// <summary>
    /// Holds wire fields that match none of this type's ProtoMember tags, so they survive a read
    /// and rewrite. It stays null until protobuf-net asks for it with createIfMissing true.
    /// </summary>
    private IExtension extensionObject;

    public ToperateactivityActivitycondition4Proto() {}

    [ProtoMember(1, IsRequired = false, Name=@"conditionId", DataFormat = DataFormat.TwosComplement)]
    public int conditionId {
      get { return _conditionId; }
      set { _conditionId = value; }
    }

    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoMember(2, IsRequired = false, Name=@"conditionType", DataFormat = DataFormat.TwosComplement)]
    public int conditionType {
      get { return _conditionType; }
      set { _conditionType = value; }
    }

    [ProtoMember(3, IsRequired = false, Name=@"typeParam", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string typeParam {
      get { return _typeParam; }
      set { _typeParam = value; }
    }
    [ProtoMember(4, IsRequired = false, Name=@"txt", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string txt {
      get { return _txt; }
      set { _txt = value; }
    }
    [ProtoMember(5, IsRequired = false, Name=@"url", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string url {
      get { return _url; }
      set { _url = value; }
    }
    [global::System.ComponentModel.DefaultValueAttribute("")]
    [ProtoMember(6, IsRequired = false, Name=@"itemReward", DataFormat = DataFormat.Default)]
    public string itemReward {
      get { return _itemReward; }
      set { _itemReward = value; }
    }
    [ProtoMember(7, IsRequired = false, Name=@"integral", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int integral {
      get { return _integral; }
      set { _integral = value; }
    }

    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    [ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = DataFormat.TwosComplement)]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    [ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = DataFormat.TwosComplement)]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
  
    /// <summary>
    /// Explicit interface implementation, reachable only through IExtensible.
    /// Extensible.GetExtensionObject fills the ref field lazily, so with createIfMissing false it
    /// can return null when no unknown fields were read.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Groups condition records with two timestamps. The opening-rule types further down repeat this
  /// same shape.
  /// </summary>
  [ProtoContract(Name=@"ToperateactivityActivitycondition4ProtoArray")]
  [global::System.Serializable]
	public class ToperateactivityActivitycondition4ProtoArray : IExtensible {
		/// <summary>
		/// The field is readonly and created with the object, and the property below has no setter.
		/// The list is therefore never null, and callers add to it or clear it rather than replace
		/// it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ToperateactivityActivitycondition4Proto> _toperateactivityActivityconditionItems = new global::System.Collections.Generic.List<ToperateactivityActivitycondition4Proto>();
    private long _lastUpdateTime = default(long);
    private long _lastUpdatedTime = default(long);
    private IExtension extensionObject;

    public ToperateactivityActivitycondition4ProtoArray() {}

    /// <summary>
    /// lastUpdateTime uses tag 1 and lastUpdatedTime uses tag 8. The names differ by a single
    /// letter, so read whichever one the sender actually fills. Both are left out when 0.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
  
    [ProtoMember(2, Name=@"toperateactivityActivityconditionItems", DataFormat = DataFormat.Default)]
    public global::System.Collections.Generic.List<ToperateactivityActivitycondition4Proto> toperateactivityActivityconditionItems {
      get { return _toperateactivityActivityconditionItems; }
    }

    [ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// One page of condition results. The array reference is separate from the paging numbers, so a
  /// page can carry counts with no records attached.
  /// </summary>
  [ProtoContract(Name=@"ToperateactivityActivitycondition4ProtoDataPage")]
  [global::System.Serializable]
  public class ToperateactivityActivitycondition4ProtoDataPage : IExtensible {
    /// <summary>
    /// Starts null and is only set through the property. Code that reads a page must check it
    /// before touching its items.
    /// </summary>
    private ToperateactivityActivitycondition4ProtoArray _toperateactivityActivityconditionArray = null;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private IExtension extensionObject;

    public ToperateactivityActivitycondition4ProtoDataPage() {}
  
    [ProtoMember(1, IsRequired = false, Name=@"toperateactivityActivityconditionArray", DataFormat = DataFormat.Default)]
    public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityActivitycondition4ProtoArray toperateactivityActivityconditionArray {
      get { return _toperateactivityActivityconditionArray; }
      set { _toperateactivityActivityconditionArray = value; }
    }
    /// <summary>
    /// All three paging fields are IsRequired and carry no DefaultValueAttribute, so protobuf-net
    /// writes them even when they are 0, unlike the optional fields in the record types.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    [ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    [ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
	

  /// <summary>
  /// One opening-rule record. startTime and endTime are held as strings, and nothing here parses
  /// them or checks them against openTime or continueTime.
  /// </summary>
  [ProtoContract(Name=@"ToperateactivityActivityopen4Proto")]
  [global::System.Serializable]
  public class ToperateactivityActivityopen4Proto : IExtensible {
    private int _activityTypeId;
    private string _activityIcon = string.Empty;
    private string _activityTitle = string.Empty;
    private string _activityDesc = string.Empty;
    private int _openTimeType = default(int);
    private int _openTime = default(int);
    private int _continueTime = default(int);
    private string _startTime = string.Empty;
    private string _endTime = string.Empty;
    private int _hot = default(int);
    private int _sortingOrder = default(int);
    private int _openLevel = default(int);
    private long _added_time_long = default(long);
    private long _lastupdated_time_long = default(long);
    private int _del_flag = default(int);
    private IExtension extensionObject;

    public ToperateactivityActivityopen4Proto() {}
  
    /// <summary>
    /// The backing field has no initialiser but starts at 0 like every int field. No range is
    /// enforced, so any int, negative ones included, is stored as given.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"activityTypeId", DataFormat = DataFormat.TwosComplement)]
    public int activityTypeId {
      get { return _activityTypeId; }
      set { _activityTypeId = value; }
    }

    [ProtoMember(2, IsRequired = false, Name=@"activityIcon", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string activityIcon {
      get { return _activityIcon; }
      set { _activityIcon = value; }
    }
    [ProtoMember(3, IsRequired = false, Name=@"activityTitle", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string activityTitle {
      get { return _activityTitle; }
      set { _activityTitle = value; }
    }
    [ProtoMember(4, IsRequired = false, Name=@"activityDesc", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string activityDesc {
      get { return _activityDesc; }
      set { _activityDesc = value; }
    }

    /// <summary>
    /// openTimeType, openTime and continueTime are separate plain ints. This class applies no rule
    /// that links them; any such rule lives with whoever reads them.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"openTimeType", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int openTimeType {
      get { return _openTimeType; }
      set { _openTimeType = value; }
    }

    [ProtoMember(6, IsRequired = false, Name=@"openTime", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int openTime {
      get { return _openTime; }
      set { _openTime = value; }
    }

    [ProtoMember(7, IsRequired = false, Name=@"continueTime", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int continueTime {
      get { return _continueTime; }
      set { _continueTime = value; }
    }
    [ProtoMember(8, IsRequired = false, Name=@"startTime", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string startTime {
      get { return _startTime; }
      set { _startTime = value; }
    }
    [ProtoMember(9, IsRequired = false, Name=@"endTime", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string endTime {
      get { return _endTime; }
      set { _endTime = value; }
    }

    [ProtoMember(10, IsRequired = false, Name=@"hot", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int hot {
      get { return _hot; }
      set { _hot = value; }
    }

    [ProtoMember(11, IsRequired = false, Name=@"sortingOrder", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int sortingOrder {
      get { return _sortingOrder; }
      set { _sortingOrder = value; }
    }

    /// <summary>
    /// No bounds are enforced here either: a 0 openLevel is just the default value, with no special
    /// handling in this class.
    /// </summary>
    [ProtoMember(12, IsRequired = false, Name=@"openLevel", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int openLevel {
      get { return _openLevel; }
      set { _openLevel = value; }
    }

    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    [ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = DataFormat.TwosComplement)]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    [ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = DataFormat.TwosComplement)]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
  
    /// <summary>
    /// Same lazy extension store as in the other classes. Each instance keeps its own unknown
    /// fields, which are never shared across records.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Groups opening-rule records with the same two timestamps as the condition Array.
  /// </summary>
  [ProtoContract(Name=@"ToperateactivityActivityopen4ProtoArray")]
  [global::System.Serializable]
	public class ToperateactivityActivityopen4ProtoArray : IExtensible {
		/// <summary>
		/// Readonly and created up front, so the list is always present. Callers mutate it in place
		/// because the property has no setter.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ToperateactivityActivityopen4Proto> _toperateactivityActivityopenItems = new global::System.Collections.Generic.List<ToperateactivityActivityopen4Proto>();
    private long _lastUpdateTime = default(long);
    private long _lastUpdatedTime = default(long);
    private IExtension extensionObject;

    public ToperateactivityActivityopen4ProtoArray() {}

    /// <summary>
    /// Tag 1, omitted when 0. Don't confuse it with lastUpdatedTime at tag 8, which is stored and
    /// sent independently.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
  
    [ProtoMember(2, Name=@"toperateactivityActivityopenItems", DataFormat = DataFormat.Default)]
    public global::System.Collections.Generic.List<ToperateactivityActivityopen4Proto> toperateactivityActivityopenItems {
      get { return _toperateactivityActivityopenItems; }
    }

    /// <summary>
    /// Tag 8, signed varint, omitted when 0. It holds its own value and is never derived from
    /// lastUpdateTime.
    /// </summary>
    [ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// One page of opening-rule results, laid out exactly like the condition DataPage.
  /// </summary>
  [ProtoContract(Name=@"ToperateactivityActivityopen4ProtoDataPage")]
  [global::System.Serializable]
  public class ToperateactivityActivityopen4ProtoDataPage : IExtensible {
    /// <summary>
    /// Null until assigned. Check it before reading toperateactivityActivityopenItems, or the
    /// access throws a NullReferenceException.
    /// </summary>
    private ToperateactivityActivityopen4ProtoArray _toperateactivityActivityopenArray = null;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private IExtension extensionObject;

    public ToperateactivityActivityopen4ProtoDataPage() {}
  
    [ProtoMember(1, IsRequired = false, Name=@"toperateactivityActivityopenArray", DataFormat = DataFormat.Default)]
    public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityActivityopen4ProtoArray toperateactivityActivityopenArray {
      get { return _toperateactivityActivityopenArray; }
      set { _toperateactivityActivityopenArray = value; }
    }
    /// <summary>
    /// Required, so it is always written even when 0. Like pageSize and pageNo, it is stored as
    /// given and never checked against the number of items in the array.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    [ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    [ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
