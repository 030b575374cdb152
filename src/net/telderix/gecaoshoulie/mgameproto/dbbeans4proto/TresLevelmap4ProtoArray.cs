/*
 * Holds a batch of level map records together with two long timestamps, and plugs into
 * protobuf-net as an extensible contract: lastUpdateTime (tag 1), the item list (tag 2) and
 * lastUpdatedTime (tag 8). The item list is created once with the object and filled in place.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [ProtoContract(Name="TresLevelmap4ProtoArray")]
  [Serializable]
  public class TresLevelmap4ProtoArray : IExtensible
  {
    private readonly List<TresLevelmap4Proto> _tresLevelmapItems = new List<TresLevelmap4Proto>();
    private long _lastUpdateTime;
    private long _lastUpdatedTime;
    
    [ProtoMember(1, IsRequired = false, Name="lastUpdateTime", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    [ProtoMember(2, Name="tresLevelmapItems", DataFormat = DataFormat.Default)]
    public List<TresLevelmap4Proto> tresLevelmapItems
    {
      get { return _tresLevelmapItems; }
    }

    [ProtoMember(8, IsRequired = false, Name="lastUpdatedTime", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private IExtension extensionObject;

    /// <summary>
    /// Lets protobuf-net keep fields it doesn't recognise in extensionObject, which is created only
    /// when createIfMissing is true, so those fields are written back when the object is serialized
    /// again.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
