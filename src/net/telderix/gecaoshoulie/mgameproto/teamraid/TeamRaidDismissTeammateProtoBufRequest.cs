/*
 * The request lists teammate ids, zone ids and FellowIdZonePair entries in three separate lists.
 * Each list is created at construction and has no setter. Like the other messages, it keeps
 * unrecognized fields in extensionObject so they survive a round trip.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamRaidDismissTeammateProtoBufRequest")]
  public class TeamRaidDismissTeammateProtoBufRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Never null; callers fill it with Add.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _targetTeammateId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"targetTeammateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> targetTeammateId
    {
      get { return _targetTeammateId; }
    }

    /// <summary>
    /// Independent of targetTeammateId; nothing here ties its length or order to that list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _fellowZoneId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"fellowZoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> fellowZoneId
    {
      get { return _fellowZoneId; }
    }

    /// <summary>
    /// Holds FellowIdZonePair entries alongside the two int lists above, and like them starts empty
    /// and is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.teamraid.FellowIdZonePair> _fellowIdZonePair = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.teamraid.FellowIdZonePair>();
    [global::ProtoBuf.ProtoMember(3, Name=@"fellowIdZonePair", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.teamraid.FellowIdZonePair> fellowIdZonePair
    {
      get { return _fellowIdZonePair; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
