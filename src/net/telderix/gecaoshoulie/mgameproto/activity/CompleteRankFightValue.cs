/*
 * Describes a fight-value ranking activity as a protobuf-net message: a long lastUpdatedTime, an
 * int activitySeq and a list of ranking config rows nested as length-delimited messages. Both
 * scalars are omitted from the wire when zero, so a receiver sees 0 whether the sender set 0 or
 * never set the field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
  [Serializable, ProtoContract(Name="CompleteRankFightValue")]
  public class CompleteRankFightValue : IExtensible
  {
    private long _lastUpdatedTime;
    private int _activitySeq;
    private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcompeterankFightvaluerank4Proto> _configArray = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcompeterankFightvaluerank4Proto>();
    private IExtension extensionObject;

    /// <summary>
    /// Under TwosComplement on a long, a negative value such as -1 costs ten varint bytes, while a
    /// small positive value costs one.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activitySeq", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int activitySeq
    {
      get { return _activitySeq; }
      set { _activitySeq = value; }
    }
    /// <summary>
    /// This getter-only property sits over a readonly list, so it is never null, and an empty list
    /// writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"configArray", DataFormat = DataFormat.Default)]
    public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcompeterankFightvaluerank4Proto> configArray
    {
      get { return _configArray; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
