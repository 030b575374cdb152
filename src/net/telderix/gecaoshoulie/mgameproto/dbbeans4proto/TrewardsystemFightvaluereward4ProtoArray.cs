/*
 * Holds a list of combat-power reward records plus two long timestamps, which protobuf-net writes
 * and reads as one message. The list is created with the object and has no setter, so
 * deserialization appends into it and the items property is never null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable]
  [ProtoContract(Name = "TrewardsystemFightvaluereward4ProtoArray")]
  public class TrewardsystemFightvaluereward4ProtoArray : IExtensible
  {
    /// <summary>
    /// Readonly, so the list instance never changes; protobuf-net fills it through the getter when
    /// reading.
    /// </summary>
    private readonly List<TrewardsystemFightvaluereward4Proto> _trewardsystemFightvaluerewardItems = new List<TrewardsystemFightvaluereward4Proto>();
    private long _lastUpdateTime;
    private long _lastUpdatedTime;
    private IExtension extensionObject;

    /// <summary>
    /// ZigZag keeps negative values short. A value of 0 equals the default, so it is left out of
    /// the output.
    /// </summary>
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

    [ProtoMember(2, Name = "trewardsystemFightvaluerewardItems", DataFormat = DataFormat.Default)]
    public List<TrewardsystemFightvaluereward4Proto> trewardsystemFightvaluerewardItems
    {
      get
      {
        return this._trewardsystemFightvaluerewardItems;
      }
    }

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
    
    /// <summary>
    /// Stores fields with tags this class does not declare, so reading and then writing a message
    /// keeps them.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
