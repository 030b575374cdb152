/*
 * Defines three protobuf-net message contracts that nest inside one another: a flat record with an
 * int key and mostly string fields, a wrapper holding a list of those records plus two long
 * stamps, and a page holding one wrapper plus three int counters. To serialize, records are added
 * to the wrapper's list and the wrapper is assigned to the page; the page then writes the wrapper
 * as a nested message, and the wrapper writes each record as a nested message. The classes only
 * store values. All wire behaviour comes from the tags, the required flags and the default values
 * on the attributes.
 */
using System;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  /// <summary>
  /// The contract Name is the message name protobuf-net uses for this type. The Serializable flag
  /// is a separate .NET marker and has no effect on the protobuf encoding.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TbasetaskBasetask4Proto")]
  public class TbasetaskBasetask4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net builds the instance through this constructor and then assigns only the fields
    /// present on the wire. The field initializers below are therefore the values that absent
    /// fields keep.
    /// </summary>
    public TbasetaskBasetask4Proto() {}
    
    private int _baseTaskId;
    /// <summary>
    /// Required, so the id is written even when it is 0. With TwosComplement varint encoding, a
    /// negative id such as -1 takes ten bytes on the wire, while small positive ids take one or two
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"baseTaskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int baseTaskId
    {
      get { return _baseTaskId; }
      set { _baseTaskId = value; }
    }
    /// <summary>
    /// The string.Empty initializer matches DefaultValue(""), so an empty name is not written and a
    /// missing name reads back as "" rather than null. Assigning null also leaves the field off the
    /// wire, so the receiver sees "".
    /// </summary>
    private string _baseTaskName = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"baseTaskName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string baseTaskName
    {
      get { return _baseTaskName; }
      set { _baseTaskName = value; }
    }
    private string _baseTaskDescribe = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"baseTaskDescribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string baseTaskDescribe
    {
      get { return _baseTaskDescribe; }
      set { _baseTaskDescribe = value; }
    }
    private int _receiveNpc = default(int);
    /// <summary>
    /// A value equal to the declared default of 0 is omitted when writing. A receiver therefore
    /// cannot tell an explicit 0 from a field that was never set.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"receiveNpc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int receiveNpc
    {
      get { return _receiveNpc; }
      set { _receiveNpc = value; }
    }
    private int _submitNpc = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"submitNpc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int submitNpc
    {
      get { return _submitNpc; }
      set { _submitNpc = value; }
    }
    private string _submitNpcDescribe = string.Empty;
    /// <summary>
    /// Tag 16 needs a two-byte field key, whereas tags 1 to 15 need one byte. Declaration order
    /// here does not follow tag order, and protobuf-net writes members in ascending tag order.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"submitNpcDescribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string submitNpcDescribe
    {
      get { return _submitNpcDescribe; }
      set { _submitNpcDescribe = value; }
    }
    private string _receiveTaskTargetDescribe = string.Empty;
    /// <summary>
    /// Tags 8, 10, 12 and 15 are not used by this message. The tag numbers, not the property names,
    /// identify fields in stored or sent bytes, so renumbering a member breaks reading of existing
    /// data.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"receiveTaskTargetDescribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string receiveTaskTargetDescribe
    {
      get { return _receiveTaskTargetDescribe; }
      set { _receiveTaskTargetDescribe = value; }
    }
    private string _taskTargetDescribe = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"taskTargetDescribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string taskTargetDescribe
    {
      get { return _taskTargetDescribe; }
      set { _taskTargetDescribe = value; }
    }
    private string _targetAppearPosition = string.Empty;
    /// <summary>
    /// Tag 9 sits between tags 7 and 11 on the wire, even though this member is declared after tag
    /// 6.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"targetAppearPosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string targetAppearPosition
    {
      get { return _targetAppearPosition; }
      set { _targetAppearPosition = value; }
    }
    private string _completeTaskTargetDescribe = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"completeTaskTargetDescribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string completeTaskTargetDescribe
    {
      get { return _completeTaskTargetDescribe; }
      set { _completeTaskTargetDescribe = value; }
    }
    private string _completeCondition = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"completeCondition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string completeCondition
    {
      get { return _completeCondition; }
      set { _completeCondition = value; }
    }
    private string _taskDialogue = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"taskDialogue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string taskDialogue
    {
      get { return _taskDialogue; }
      set { _taskDialogue = value; }
    }
    private string _scheduleDescription = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"scheduleDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string scheduleDescription
    {
      get { return _scheduleDescription; }
      set { _scheduleDescription = value; }
    }
    private int _randomCoordinateId = default(int);
    /// <summary>
    /// Tag 18 is the highest tag among the record's data fields. Like tag 16, it needs a two-byte
    /// key.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"randomCoordinateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int randomCoordinateId
    {
      get { return _randomCoordinateId; }
      set { _randomCoordinateId = value; }
    }
    /// <summary>
    /// There is no initializer, but the implicit 0 equals DefaultValue(default(long)), so absent
    /// and zero behave the same. For tag 189 the key is 189 &lt;&lt; 3 = 1512, which is written as
    /// the varint bytes 0xE8 0x0B.
    /// </summary>
    private long _added_time_long;
    [global::ProtoBuf.ProtoMemberAttribute(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMemberAttribute(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag = default(int);
    /// <summary>
    /// Tag 191 uses the same zero-is-omitted rule as the other optional ints.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare. They are written
    /// back out on serialization, so a read-modify-write keeps fields this class does not know
    /// about.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so the member is not part of the class's
    /// public surface. The store is created on demand only when createIfMissing is true; otherwise
    /// the call can return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TbasetaskBasetask4ProtoArray")]
  public class TbasetaskBasetask4ProtoArray : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates the wrapper through this constructor before filling its list and
    /// stamps.
    /// </summary>
    public TbasetaskBasetask4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    /// <summary>
    /// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are two independent fields. Each is
    /// written only when nonzero.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so the deserializer adds items to this existing
    /// list. Reading into an instance that already holds items appends to them. The list is never
    /// null, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TbasetaskBasetask4Proto> _tbasetaskBasetaskItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TbasetaskBasetask4Proto>();
    /// <summary>
    /// Each list element is written as its own tag-2, length-delimited nested message, in list
    /// order.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"tbasetaskBasetaskItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TbasetaskBasetask4Proto> tbasetaskBasetaskItems
    {
      get { return _tbasetaskBasetaskItems; }
    }
  
    private long _lastUpdatedTime = default(long);
    /// <summary>
    /// Tag 8 leaves tags 3 to 7 unused in this message.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TbasetaskBasetask4ProtoDataPage")]
  public class TbasetaskBasetask4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The page is created through this constructor with a null array reference and zero counters
    /// until they are assigned or read.
    /// </summary>
    public TbasetaskBasetask4ProtoDataPage() {}
    
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TbasetaskBasetask4ProtoArray _tbasetaskBasetaskArray;
    /// <summary>
    /// The only reference member in the page. It starts as null and is filled by assignment or by
    /// reading tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"tbasetaskBasetaskArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TbasetaskBasetask4ProtoArray tbasetaskBasetaskArray
    {
      get { return _tbasetaskBasetaskArray; }
      set { _tbasetaskBasetaskArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// totalCount, pageSize and pageNo are all required, so each is written even when it is 0. No
    /// rule linking them is checked here; for example, pageSize 0 with totalCount 50 is stored as
    /// given.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
