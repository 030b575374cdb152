/*
 * Holds a batch of scene ground box records and two long timestamps, laid out like the level map
 * array: the timestamps at tags 1 and 8 and the list at tag 2. The readonly list is allocated
 * once and never replaced, so callers add to it rather than assigning it.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [ProtoContract(Name="TresScenegroundbox4ProtoArray")]
  [Serializable]
  public class TresScenegroundbox4ProtoArray : IExtensible
  {
    private readonly List<TresScenegroundbox4Proto> _tresScenegroundboxItems = new List<TresScenegroundbox4Proto>();
    private long _lastUpdateTime;
    private long _lastUpdatedTime;
    
    /// <summary>
    /// A DefaultValue of zero lets protobuf-net omit the field when the time is 0, and a reader
    /// that finds it missing keeps 0.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name="lastUpdateTime", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    [ProtoMember(2, Name="tresScenegroundboxItems", DataFormat = DataFormat.Default)]
    public List<TresScenegroundbox4Proto> tresScenegroundboxItems
    {
      get { return _tresScenegroundboxItems; }
    }

    [ProtoMember(8, IsRequired = false, Name="lastUpdatedTime", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
