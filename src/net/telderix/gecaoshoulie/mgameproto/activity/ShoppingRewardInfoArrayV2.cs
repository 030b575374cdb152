/*
 * Combines received reward ids, shopping records and buy-reward config rows as one protobuf-net
 * message, with every member a getter-only list that starts empty. Decoding appends to these
 * lists. By tag number, the wire order is ReceivedRewardId, then configArray, then shoppingRecord.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
  [Serializable, ProtoContract(Name="ShoppingRewardInfoArrayV2")]
  public class ShoppingRewardInfoArrayV2 : IExtensible
  {
    private readonly List<int> _ReceivedRewardId = new List<int>();
    private readonly List<ShoppingRecord> _shoppingRecord = new List<ShoppingRecord>();
    private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityBuyreward4Proto> _configArray = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityBuyreward4Proto>();
    private IExtension extensionObject;

    /// <summary>
    /// Packed ids share one length-delimited field, so [8, 9] is written as 0x0A 0x02 0x08 0x09.
    /// </summary>
    [ProtoMember(1, Name=@"ReceivedRewardId", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
    public List<int> ReceivedRewardId
    {
      get { return _ReceivedRewardId; }
    }

    /// <summary>
    /// Each record is a nested message under tag 3. The class keeps no link between these records
    /// and ReceivedRewardId.
    /// </summary>
    [ProtoMember(3, Name=@"shoppingRecord", DataFormat = DataFormat.Default)]
    public List<ShoppingRecord> shoppingRecord
    {
      get { return _shoppingRecord; }
    }

    [ProtoMember(2, Name=@"configArray", DataFormat = DataFormat.Default)]
    public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityBuyreward4Proto> configArray
    {
      get { return _configArray; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
