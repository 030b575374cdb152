/*
 * Defines the protobuf-net wire shapes for recharge rebate records: a single record, a list that
 * adds two update timestamps, and a page that adds counts around one list. Data nests one way,
 * page to list to records. protobuf-net fills each level by calling the parameterless constructor,
 * then the setters by tag, and for the list it adds into the getter's instance. Every class keeps
 * an extension object, so fields this client does not know survive a read followed by a write. Tag
 * numbers, not property names, map bytes to members, so they must match the sender exactly.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using ProtoBuf;
  
  [global::ProtoBuf.ProtoContractAttribute(Name="ToperateactivityRechargerebate4Proto")]
  [global::System.Serializable]
  public class ToperateactivityRechargerebate4Proto : global::ProtoBuf.IExtensible {
    public ToperateactivityRechargerebate4Proto() {
    }
    
    private int _rechargeId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rechargeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rechargeId {
      get { return _rechargeId; }
      set { _rechargeId = value; }
    }
    private int _rechargeNumber = default(int);
    /// <summary>
    /// Tag 4 is this value's wire identity; renumbering it breaks reading of existing messages.
    /// TwosComplement writes a plain varint, so 300 costs two bytes after the key, while any
    /// negative value costs ten. The declared default and the field initializer are both 0.
    /// protobuf-net omits a 0 on write, and a reader that sees no tag 4 keeps 0, so unsent and zero
    /// read back alike; changing one without the other would break that match.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="rechargeNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int rechargeNumber {
      get { return _rechargeNumber; }
      set { _rechargeNumber = value; }
    }
    private string _itemReward = "";
    /// <summary>
    /// Strings start as "", matching the declared default. A record decoded without tag 6 exposes
    /// "" rather than null, and an empty value is never written. Nothing here parses or checks the
    /// content.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name="itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string itemReward {
      get { return _itemReward; }
      set { _itemReward = value; }
    }
    private string _connectInterface = "";
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name="connectInterface", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string connectInterface {
      get { return _connectInterface; }
      set { _connectInterface = value; }
    }
    private long _added_time_long = default(long);
    /// <summary>
    /// Tags 189 to 191 hold the same three bookkeeping fields with the same encodings as the
    /// schedule record in the other file. Their keys need two bytes each on the wire: 189 shifted
    /// left by 3 is 1512, which exceeds the 127 a single varint byte can hold.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(189, IsRequired = false, Name="added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMemberAttribute(190, IsRequired = false, Name="lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag = default(int);
    /// <summary>
    /// Only a nonzero flag ever appears on the wire, because 0 is the default and is dropped when
    /// writing.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(191, IsRequired = false, Name="del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Holds data for unrecognised tags captured while reading. GetExtensionObject creates it only
    /// when createIfMissing is true, so a message with no unknown fields allocates nothing.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name="ToperateactivityRechargerebate4ProtoArray")]
  [global::System.Serializable]
  public class ToperateactivityRechargerebate4ProtoArray : global::ProtoBuf.IExtensible {
    public ToperateactivityRechargerebate4ProtoArray() {
    }
    
    private long _lastUpdateTime = default(long);
    /// <summary>
    /// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are separate fields with nearly the same
    /// name; reading one never fills the other.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list is created once and has no setter, so protobuf-net appends each record decoded
    /// under tag 7 to this instance, in wire order. An empty list writes nothing. Merging into an
    /// object that already holds items adds to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ToperateactivityRechargerebate4Proto> _toperateactivityRechargerebateItems = new global::System.Collections.Generic.List<ToperateactivityRechargerebate4Proto>();
    [global::ProtoBuf.ProtoMemberAttribute(7, Name="toperateactivityRechargerebateItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ToperateactivityRechargerebate4Proto> toperateactivityRechargerebateItems {
      get { return _toperateactivityRechargerebateItems; }
    }
  
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name="lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name="ToperateactivityRechargerebate4ProtoDataPage")]
  [global::System.Serializable]
  public class ToperateactivityRechargerebate4ProtoDataPage : global::ProtoBuf.IExtensible {
    public ToperateactivityRechargerebate4ProtoDataPage() {
    }
    
    /// <summary>
    /// Starts null and stays null when tag 1 is absent, so callers must check it before reaching
    /// the items. A null value is not written.
    /// </summary>
    private ToperateactivityRechargerebate4ProtoArray _toperateactivityRechargerebateArray = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="toperateactivityRechargerebateArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ToperateactivityRechargerebate4ProtoArray toperateactivityRechargerebateArray {
      get { return _toperateactivityRechargerebateArray; }
      set { _toperateactivityRechargerebateArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// IsRequired makes protobuf-net write the three counts even when they are 0, unlike the
    /// optional fields above, which drop their defaults. A page with totalCount 0 therefore still
    /// carries tags 2, 3 and 4.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name="totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name="pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name="pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
}
