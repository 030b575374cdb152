/*
 * Wraps a list of scene records and two timestamps in one protobuf-net message. Each list item is
 * encoded as a nested message under repeated tag 2. The list has no setter, so decoding adds items
 * to the existing list rather than replacing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable]
  [ProtoContract(Name="TcommLogicsceneinfo4ProtoArray")]
  public class TcommLogicsceneinfo4ProtoArray : IExtensible
  {
    private long _lastUpdateTime;
    /// <summary>
    /// Created up front and never reassigned, so it is never null. Merging a second message into
    /// the same object appends its items after the ones already present.
    /// </summary>
    private readonly List<TcommLogicsceneinfo4Proto> _tcommLogicsceneinfoItems = new List<TcommLogicsceneinfo4Proto>();
    private long _lastUpdatedTime;
    private IExtension extensionObject;

    [DefaultValue(0L)]
    [ProtoMember(1, IsRequired=false, Name="lastUpdateTime", DataFormat=DataFormat.TwosComplement)]
    public long lastUpdateTime
    {
      get
      {
        return this._lastUpdateTime;
      }
      set
      {
        this._lastUpdateTime = value;
      }
    }

    [ProtoMember(2, Name="tcommLogicsceneinfoItems", DataFormat=DataFormat.Default)]
    public List<TcommLogicsceneinfo4Proto> tcommLogicsceneinfoItems
    {
      get
      {
        return this._tcommLogicsceneinfoItems;
      }
    }

    /// <summary>
    /// A separate field from lastUpdateTime at tag 1. The two values are stored and encoded
    /// independently, and each is skipped on the wire when it is 0.
    /// </summary>
    [ProtoMember(8, IsRequired=false, Name="lastUpdatedTime", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public long lastUpdatedTime
    {
      get
      {
        return this._lastUpdatedTime;
      }
      set
      {
        this._lastUpdatedTime = value;
      }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
