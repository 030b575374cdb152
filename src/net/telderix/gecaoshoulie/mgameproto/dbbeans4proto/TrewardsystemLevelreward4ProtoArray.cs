/*
 * Carries a list of level reward rows with two timestamp fields, in the same layout as the
 * combat-power array message. Rows sit in a readonly list that protobuf-net fills through the
 * getter, so callers add to it rather than replace it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable]
  [ProtoContract(Name = "TrewardsystemLevelreward4ProtoArray")]
  public class TrewardsystemLevelreward4ProtoArray : IExtensible
  {
    private readonly List<TrewardsystemLevelreward4Proto> _trewardsystemLevelrewardItems = new List<TrewardsystemLevelreward4Proto>();
    private long _lastUpdateTime;
    private long _lastUpdatedTime;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name = "lastUpdateTime", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(0L)]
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

    /// <summary>
    /// No IsRequired or default is given: an empty list writes nothing, and each row is written as
    /// a nested message under tag 2.
    /// </summary>
    [ProtoMember(2, Name = "trewardsystemLevelrewardItems", DataFormat = DataFormat.Default)]
    public List<TrewardsystemLevelreward4Proto> trewardsystemLevelrewardItems
    {
      get
      {
        return this._trewardsystemLevelrewardItems;
      }
    }

    /// <summary>
    /// Separate from lastUpdateTime at tag 1. Each is stored on its own, and neither is set from
    /// the other.
    /// </summary>
    [DefaultValue(0L)]
    [ProtoMember(8, IsRequired = false, Name = "lastUpdatedTime", DataFormat = DataFormat.ZigZag)]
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
