/*
 * Bundles activity reward state into one protobuf-net message: two lists of reward ids, a list of
 * task progress entries and a list of activity config rows, with each nested entry written
 * length-delimited. All four lists are created empty and have no setters, so deserializing adds
 * decoded items to them, and merging into an existing instance appends instead of replacing. Wire
 * order follows tag numbers, not declaration order, so configArray (tag 2) is written before
 * AvailableReward (tag 3).
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.task;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
  [Serializable, ProtoContract(Name="ActiveRewardInfoArrayV2")]
  public class ActiveRewardInfoArrayV2 : IExtensible
  {
    private readonly List<int> _ReceivedRewardId = new List<int>();
    private readonly List<int> _AvailableReward = new List<int>();
    private readonly List<net.telderix.gecaoshoulie.mgameproto.task.TaskProgressDetail> _finishStatus = new List<net.telderix.gecaoshoulie.mgameproto.task.TaskProgressDetail>();
    private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityActivetype4Proto> _configArray = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityActivetype4Proto>();
    private IExtension extensionObject;

    /// <summary>
    /// Packed: ids [5, 6, 7] become one field, 0x0A 0x03 0x05 0x06 0x07, five bytes in all.
    /// </summary>
    [ProtoMember(1, Name=@"ReceivedRewardId", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
    public List<int> ReceivedRewardId
    {
      get { return _ReceivedRewardId; }
    }

    /// <summary>
    /// Unlike tag 1, this list is not packed, so each id gets its own key: [5, 6, 7] becomes 0x18
    /// 0x05 0x18 0x06 0x18 0x07, six bytes.
    /// </summary>
    [ProtoMember(3, Name=@"AvailableReward", DataFormat = DataFormat.TwosComplement)]
    public List<int> AvailableReward
    {
      get { return _AvailableReward; }
    }

    /// <summary>
    /// Each TaskProgressDetail is written as its own length-delimited field under tag 4. An empty
    /// list writes nothing.
    /// </summary>
    [ProtoMember(4, Name=@"finishStatus", DataFormat = DataFormat.Default)]
    public List<net.telderix.gecaoshoulie.mgameproto.task.TaskProgressDetail> finishStatus
    {
      get { return _finishStatus; }
    }

    [ProtoMember(2, Name=@"configArray", DataFormat = DataFormat.Default)]
    public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityActivetype4Proto> configArray
    {
      get { return _configArray; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
