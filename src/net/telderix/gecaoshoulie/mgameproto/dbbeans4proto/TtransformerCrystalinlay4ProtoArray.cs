/*
 * Groups crystal-inlay records into one message with two separate timestamp fields. It is the
 * payload that TtransformerCrystalinlay4ProtoDataPage carries.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable, ProtoContract(Name=@"TtransformerCrystalinlay4ProtoArray")]
  public class TtransformerCrystalinlay4ProtoArray : IExtensible
  {
    private long _lastUpdateTime;
    private long _lastUpdatedTime;
    private readonly List<TtransformerCrystalinlay4Proto> _ttransformerCrystalinlayItems = new List<TtransformerCrystalinlay4Proto>();
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    /// <summary>
    /// Each record is written as a nested length-delimited message under tag 2. The list is
    /// get-only and never null, so merging into an existing instance appends records rather than
    /// replacing them.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"ttransformerCrystalinlayItems", DataFormat = DataFormat.Default)]
    public List<TtransformerCrystalinlay4Proto> ttransformerCrystalinlayItems
    {
      get { return _ttransformerCrystalinlayItems; }
    }

    /// <summary>
    /// This is a distinct field from lastUpdateTime at tag 1. Both are omitted when 0, so a zero
    /// read back cannot tell "unset" from "sent as 0".
    /// </summary>
    [ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
