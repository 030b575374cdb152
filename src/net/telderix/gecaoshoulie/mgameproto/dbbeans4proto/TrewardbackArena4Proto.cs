/*
 * Describes one arena reward-return rule: a serial number, a type and a player level, a
 * description, diamond and gold costs and rewards, and creation and update times plus a delete
 * flag. Tags 1 to 3 and 5 to 8 are optional ints that protobuf-net drops when zero, and the
 * description is tag 4. The shared
 * bookkeeping fields use the same tags 189 to 191 as the ground box record.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [ProtoContract(Name="TrewardbackArena4Proto")]
  [Serializable]
  public class TrewardbackArena4Proto : IExtensible
  {
    private int _serialNumber;
    private int _rewardBackType;
    private int _playerLevel;
    private string _arenaDescribe = string.Empty;
    private int _arenaDiamondsCost;
    private int _arenaDiamondsReward;
    private int _arenaGoldCost;
    private int _arenaGoldReward;
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    
    /// <summary>
    /// Unlike the fields after it, this one has no DefaultValue attribute but is still optional, so
    /// a message without tag 1 leaves it at 0.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name="serialNumber", DataFormat = DataFormat.TwosComplement)]
    public int serialNumber
    {
      get { return _serialNumber; }
      set { _serialNumber = value; }
    }

    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name="rewardBackType", DataFormat = DataFormat.TwosComplement)]
    public int rewardBackType
    {
      get { return _rewardBackType; }
      set { _rewardBackType = value; }
    }

    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name="playerLevel", DataFormat = DataFormat.TwosComplement)]
    public int playerLevel
    {
      get { return _playerLevel; }
      set { _playerLevel = value; }
    }

    [ProtoMember(4, IsRequired = false, Name="arenaDescribe", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string arenaDescribe
    {
      get { return _arenaDescribe; }
      set { _arenaDescribe = value; }
    }

    /// <summary>
    /// Costs and rewards are kept as separate fields for each currency, so one rule can charge
    /// diamonds and pay gold; none of the four is checked for sign here.
    /// </summary>
    [DefaultValue(default(int))]
    [ProtoMember(5, IsRequired = false, Name="arenaDiamondsCost", DataFormat = DataFormat.TwosComplement)]
    public int arenaDiamondsCost
    {
      get { return _arenaDiamondsCost; }
      set { _arenaDiamondsCost = value; }
    }

    [DefaultValue(default(int))]
    [ProtoMember(6, IsRequired = false, Name="arenaDiamondsReward", DataFormat = DataFormat.TwosComplement)]
    public int arenaDiamondsReward
    {
      get { return _arenaDiamondsReward; }
      set { _arenaDiamondsReward = value; }
    }

    [DefaultValue(default(int))]
    [ProtoMember(7, IsRequired = false, Name="arenaGoldCost", DataFormat = DataFormat.TwosComplement)]
    public int arenaGoldCost
    {
      get { return _arenaGoldCost; }
      set { _arenaGoldCost = value; }
    }

    [DefaultValue(default(int))]
    [ProtoMember(8, IsRequired = false, Name="arenaGoldReward", DataFormat = DataFormat.TwosComplement)]
    public int arenaGoldReward
    {
      get { return _arenaGoldReward; }
      set { _arenaGoldReward = value; }
    }

    [ProtoMember(189, IsRequired = false, Name="added_time_long", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }

    [ProtoMember(190, IsRequired = false, Name="lastupdated_time_long", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }

    [DefaultValue(default(int))]
    [ProtoMember(191, IsRequired = false, Name="del_flag", DataFormat = DataFormat.TwosComplement)]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
