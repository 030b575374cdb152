/*
 * Defines three protobuf-net message contracts that nest one inside another. The first is a record
 * of integer, string and repeated integer fields. The second is an array message holding a list of
 * those records plus two long timestamps. The third is a paging message that wraps one array with
 * total, size and number counters. The wire identity of every member comes from its ProtoMember
 * number, not from its name or where it is declared, so changing a number breaks exchange with
 * peers or stored data that use the old one. Each class also keeps an extension object, so fields
 * it does not recognise can be carried through a read-then-write round trip.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  #region Messages
        //===============以下是实体的proto协议===============
  [global::ProtoBuf.ProtoContract(Name=@"TcommMoneyenumeration4Proto")]
  [global::System.Serializable]
  public class TcommMoneyenumeration4Proto : global::ProtoBuf.IExtensible {
    public TcommMoneyenumeration4Proto() {}
    
    /// <summary>
    /// Field 1 is marked required and has no DefaultValue, so it is written even when it is 0. For
    /// example, moneyId = 0 still costs a tag byte 0x08 (1&lt;&lt;3|0) plus a value byte 0x00.
    /// </summary>
    private int _moneyId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"moneyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int moneyId {
      get { return _moneyId; }
      set { _moneyId = value; }
    }

    /// <summary>
    /// Strings start as string.Empty, so a fresh instance never returns null here. Because
    /// DefaultValue is "", an empty string is left off the wire and reads back as empty.
    /// </summary>
    private string _moneyName = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"moneyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string moneyName {
      get { return _moneyName; }
      set { _moneyName = value; }
    }

    private string _moneyEnum = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"moneyEnum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string moneyEnum {
      get { return _moneyEnum; }
      set { _moneyEnum = value; }
    }

    private string _moneyIcon = string.Empty;
    /// <summary>
    /// Field numbers are neither contiguous nor in declaration order (6 comes after 3, and 15, 21
    /// and 4 follow). protobuf-net orders the wire by number, so moving declarations around is
    /// harmless, but renumbering is not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"moneyIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string moneyIcon {
      get { return _moneyIcon; }
      set { _moneyIcon = value; }
    }

    private string _moneyTopIcon = string.Empty;
    /// <summary>
    /// Field 15 is the highest number whose tag fits in one byte: 15&lt;&lt;3|2 = 122, which is
    /// below 128. Field 17 below needs 17&lt;&lt;3|0 = 136, which takes two varint bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"moneyTopIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string moneyTopIcon {
      get { return _moneyTopIcon; }
      set { _moneyTopIcon = value; }
    }

    private string _superIcon = string.Empty;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"superIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string superIcon {
      get { return _superIcon; }
      set { _superIcon = value; }
    }

    private string _moneyDesc = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"moneyDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string moneyDesc {
      get { return _moneyDesc; }
      set { _moneyDesc = value; }
    }

    private string _moneyEffect = string.Empty;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"moneyEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string moneyEffect {
      get { return _moneyEffect; }
      set { _moneyEffect = value; }
    }

    /// <summary>
    /// Integer fields use TwosComplement, a plain varint. Small non-negative values take one or two
    /// bytes, but any negative value takes ten. A value equal to the default 0 is not written at
    /// all.
    /// </summary>
    private int _initNum = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"initNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int initNum {
      get { return _initNum; }
      set { _initNum = value; }
    }

    private int _resumeIntervalTime = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"resumeIntervalTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int resumeIntervalTime {
      get { return _resumeIntervalTime; }
      set { _resumeIntervalTime = value; }
    }

    private int _resumeNum = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"resumeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int resumeNum {
      get { return _resumeNum; }
      set { _resumeNum = value; }
    }

    private int _buyNum = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"buyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buyNum {
      get { return _buyNum; }
      set { _buyNum = value; }
    }

    /// <summary>
    /// Repeated fields are getter-only lists backed by readonly fields. Deserialization adds items
    /// into the existing list, so reading into an already populated instance appends rather than
    /// replaces. No IsPacked is set, so each element is written with its own tag.
    /// </summary>
    private readonly scg::List<int> _buyGet = new scg::List<int>();
    [global::ProtoBuf.ProtoMember(10, Name=@"buyGet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> buyGet {
      get { return _buyGet; }
    }
  
    /// <summary>
    /// Nothing in this class keeps expendMoneyType and expendMoneyNum, or buyNumReward and
    /// rewardId, at equal lengths. Callers that pair them by index must keep the lengths in step
    /// themselves.
    /// </summary>
    private readonly scg::List<int> _expendMoneyType = new scg::List<int>();
    [global::ProtoBuf.ProtoMember(11, Name=@"expendMoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> expendMoneyType {
      get { return _expendMoneyType; }
    }
  
    private readonly scg::List<int> _expendMoneyNum = new scg::List<int>();
    [global::ProtoBuf.ProtoMember(12, Name=@"expendMoneyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> expendMoneyNum {
      get { return _expendMoneyNum; }
    }
  
    private readonly scg::List<int> _buyNumReward = new scg::List<int>();
    [global::ProtoBuf.ProtoMember(13, Name=@"buyNumReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> buyNumReward {
      get { return _buyNumReward; }
    }
  
    private readonly scg::List<int> _rewardId = new scg::List<int>();
    [global::ProtoBuf.ProtoMember(14, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> rewardId {
      get { return _rewardId; }
    }
  
    private string _rtx = string.Empty;
    /// <summary>
    /// Declared late but numbered 5, so on the wire it sits between moneyDesc (4) and moneyIcon
    /// (6).
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rtx", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rtx {
      get { return _rtx; }
      set { _rtx = value; }
    }

    private int _quality = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int quality {
      get { return _quality; }
      set { _quality = value; }
    }

    private string _moneyQuality = string.Empty;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"moneyQuality", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string moneyQuality {
      get { return _moneyQuality; }
      set { _moneyQuality = value; }
    }

    private string _moneyDescribe = string.Empty;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"moneyDescribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string moneyDescribe {
      get { return _moneyDescribe; }
      set { _moneyDescribe = value; }
    }

    private string _jumpDestination = string.Empty;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"jumpDestination", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string jumpDestination {
      get { return _jumpDestination; }
      set { _jumpDestination = value; }
    }

    /// <summary>
    /// The three fields numbered 189 to 191 sit far above the rest, and each of their tags takes
    /// two bytes. For example, 189&lt;&lt;3|0 = 1512 is encoded as the varint bytes 0xE8 0x0B.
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

    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }

    /// <summary>
    /// Holds fields read from the wire that match no ProtoMember number, so they survive a
    /// read-then-write round trip. GetExtensionObject creates the store lazily only when
    /// createIfMissing is true; otherwise it can hand back null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"TcommMoneyenumeration4ProtoArray")]
  [global::System.Serializable]
  public class TcommMoneyenumeration4ProtoArray : global::ProtoBuf.IExtensible {
    public TcommMoneyenumeration4ProtoArray() {}
    
    /// <summary>
    /// Items are field 2, and each is written as a length-delimited nested record message. As with
    /// the integer lists, the list instance is fixed and deserialization appends to it.
    /// </summary>
    private readonly scg::List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommMoneyenumeration4Proto> _tcommMoneyenumerationItems = new scg::List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommMoneyenumeration4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tcommMoneyenumerationItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommMoneyenumeration4Proto> tcommMoneyenumerationItems {
      get { return _tcommMoneyenumerationItems; }
    }
  
    private long _lastUpdateTime = default(long);
    /// <summary>
    /// lastUpdateTime (field 1) and lastUpdatedTime (field 8) are separate members, and no code
    /// here links them. Setting one leaves the other unchanged, and each is omitted from the wire
    /// while it stays 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"TcommMoneyenumeration4ProtoDataPage")]
  [global::System.Serializable]
  public class TcommMoneyenumeration4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TcommMoneyenumeration4ProtoDataPage() {}
    
    /// <summary>
    /// Starts null with no initializer, unlike the lists in the array class. Reading this property
    /// on a freshly built page yields null until a caller assigns an array.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommMoneyenumeration4ProtoArray _tcommMoneyenumerationArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tcommMoneyenumerationArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommMoneyenumeration4ProtoArray tcommMoneyenumerationArray {
      get { return _tcommMoneyenumerationArray; }
      set { _tcommMoneyenumerationArray = value; }
    }

    private int _totalCount;
    /// <summary>
    /// totalCount, pageSize and pageNo are all required and carry no DefaultValue, so zeros are
    /// still written. Nothing here checks that the item count matches pageSize or that pageNo stays
    /// within totalCount.
    /// </summary>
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

    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }

    /// <summary>
    /// Each of the three classes keeps its own extension store. Unknown fields at the page level
    /// are kept apart from those inside the nested array or its items.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}

#endregion Designer generated code
