/*
 * Holds a list of schedule rows together with two long timestamps, lastUpdateTime as field 1 and
 * lastUpdatedTime as field 8. Both default to 0 and are left out of the output while they stay 0.
 * The row list is fixed at construction and filled in place, and a page object points to one of
 * these arrays.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::ProtoBuf.ProtoContract(Name = @"TwebadminToperationactionschedule4ProtoArray")]
  [Serializable]
  public class TwebadminToperationactionschedule4ProtoArray : global::ProtoBuf.IExtensible
  {
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Created with the instance and never replaced, so this list is never null; an empty list is
    /// the empty case.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TwebadminToperationactionschedule4Proto> _twebadminToperationactionscheduleItems = new global::System.Collections.Generic.List<TwebadminToperationactionschedule4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name = @"twebadminToperationactionscheduleItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TwebadminToperationactionschedule4Proto> twebadminToperationactionscheduleItems
    {
      get { return _twebadminToperationactionscheduleItems; }
    }

    /// <summary>
    /// Separate from lastUpdateTime above: the two have different field numbers, so setting one
    /// never changes the other.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }

    /// <summary>
    /// Stores field numbers this class does not read, so that they are written back out unchanged;
    /// the store is created only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
