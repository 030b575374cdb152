/*
 * Describes two protobuf-net message shapes for the consumer-rebate event. The first is a holder
 * that carries rebate entries with two timestamps, and the second is a page wrapper that adds
 * paging counts around one such holder. Both implement IExtensible, so unknown fields read from
 * the server are kept and written back. Optional fields are left off the wire when they equal
 * zero, while the paging counts are always written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityConsumerrebate4ProtoArray")]
public class ToperateactivityConsumerrebate4ProtoArray : global::ProtoBuf.IExtensible
{
  
  /// <summary>
  /// Tag 1 here and tag 8 below both hold a long timestamp under near-identical names; they are
  /// separate wire fields, so setting one never changes the other.
  /// </summary>
  private long _lastUpdateTime = default(long);
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(long))]
  public long lastUpdateTime
  {
    get { return _lastUpdateTime; }
    set { _lastUpdateTime = value; }
  }
  /// <summary>
  /// Readonly and created with the instance, so the list is never null; callers fill it with Add
  /// rather than assigning a new list.
  /// </summary>
  private readonly global::System.Collections.Generic.List<ToperateactivityConsumerrebate4Proto> _toperateactivityConsumerrebateItems = new global::System.Collections.Generic.List<ToperateactivityConsumerrebate4Proto>();
  [global::ProtoBuf.ProtoMember(2, Name=@"toperateactivityConsumerrebateItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ToperateactivityConsumerrebate4Proto> toperateactivityConsumerrebateItems
  {
    get { return _toperateactivityConsumerrebateItems; }
  }

  private long _lastUpdatedTime = default(long);
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(long))]
  public long lastUpdatedTime
  {
    get { return _lastUpdatedTime; }
    set { _lastUpdatedTime = value; }
  }
  /// <summary>
  /// Holds fields the contract does not declare; GetExtensionObject creates it on first use only
  /// when createIfMissing is true, otherwise it may hand back null.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
  
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityConsumerrebate4ProtoDataPage")]
public class ToperateactivityConsumerrebate4ProtoDataPage : global::ProtoBuf.IExtensible
{
  
  private ToperateactivityConsumerrebate4ProtoArray _toperateactivityConsumerrebateArray;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"toperateactivityConsumerrebateArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public ToperateactivityConsumerrebate4ProtoArray toperateactivityConsumerrebateArray
  {
    get { return _toperateactivityConsumerrebateArray; }
    set { _toperateactivityConsumerrebateArray = value; }
  }

  private int _totalCount;
  /// <summary>
  /// Required, so the count is written even when it is 0, unlike the optional timestamps of the
  /// holder above.
  /// </summary>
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
