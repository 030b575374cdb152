/*
 * Holds lastUpdatedTime at tag 1, activitySeq at tag 2 and a list of level ranking config rows at
 * tag 3, with each row a nested message. Zero scalars are left off the wire and the list starts
 * empty, so a freshly constructed instance serializes to zero bytes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
  [Serializable, ProtoContract(Name="CompleteRankLevel")]
  public class CompleteRankLevel : IExtensible
  {
    private long _lastUpdatedTime;
    private int _activitySeq;
    private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcompeterankLevelrank4Proto> _configArray = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcompeterankLevelrank4Proto>();
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    /// <summary>
    /// activitySeq 2 encodes as 0x10 0x02, where the key byte is (2 &lt;&lt; 3) | 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activitySeq", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int activitySeq
    {
      get { return _activitySeq; }
      set { _activitySeq = value; }
    }
    /// <summary>
    /// Decoded rows are added to this existing list, so deserializing onto an instance that already
    /// holds rows keeps the old ones.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"configArray", DataFormat = DataFormat.Default)]
    public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcompeterankLevelrank4Proto> configArray
    {
      get { return _configArray; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
