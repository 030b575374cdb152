/*
 * Defines the protobuf-net wire contracts for paged lists of TblskillTargetselect4Proto records.
 * TblskillTargetselect4ProtoArray holds the record list together with two independent long
 * timestamps. TblskillTargetselect4ProtoDataPage wraps one such array with total, size and number
 * counters. Every value is a plain property with no logic, and protobuf-net reads and writes each
 * member by its tag number. Each class also keeps protobuf-net's extension store, so fields that
 * this contract does not know survive a read-then-write round trip.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblskillTargetselect4ProtoArray")]
  public partial class TblskillTargetselect4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TblskillTargetselect4ProtoArray() {}

    private long _lastUpdateTime;
    /// <summary>
    /// The tag is 1 and the declared default is zero, so protobuf-net writes nothing when the value
    /// is 0. A reader therefore sees 0 both for an explicit zero and for an absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The field is readonly and created here, so the list is never null and has no setter.
    /// protobuf-net fills it by calling Add on this instance, so deserializing into an object that
    /// already holds items appends to them instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillTargetselect4Proto> _tblskillTargetselectItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillTargetselect4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tblskillTargetselectItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillTargetselect4Proto> tblskillTargetselectItems
    {
      get { return _tblskillTargetselectItems; }
    }
  
    private long _lastUpdatedTime;
    /// <summary>
    /// This member uses tag 8, so the number must stay 8 for stored data to land here. It is
    /// separate from lastUpdateTime at tag 1, and no code here keeps the two in step.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblskillTargetselect4ProtoDataPage")]
  public partial class TblskillTargetselect4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TblskillTargetselect4ProtoDataPage() {}
    
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillTargetselect4ProtoArray _tblskillTargetselectArray;
    /// <summary>
    /// The page members are all marked required, so the int counters below are written even when
    /// they are 0. Nothing here checks that totalCount, pageSize or pageNo agree with the number of
    /// items in the array.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tblskillTargetselectArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillTargetselect4ProtoArray tblskillTargetselectArray
    {
      get { return _tblskillTargetselectArray; }
      set { _tblskillTargetselectArray = value; }
    }
    private int _totalCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
