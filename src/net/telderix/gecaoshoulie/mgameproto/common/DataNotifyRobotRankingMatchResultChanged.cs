/*
 * Bundles the data for one matched fight: an EnterFightData, a PlayerFightEntity, a
 * PKFightInitInfo and a teamId at protobuf fields 1 to 4. EnterFightData and PlayerFightEntity are
 * the same classes used when entering any fight, so a change to them also changes this message.
 * Each nested reference stays null until assigned or read, and null or zero members are not
 * written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.pve;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
  [ProtoContract(Name="DataNotifyRobotRankingMatchResultChanged")]
  [Serializable]
  public class DataNotifyRobotRankingMatchResultChanged : IExtensible
  {
    /// <summary>
    /// These three references are independent; the receiver can get any one of them without the
    /// others.
    /// </summary>
    private EnterFightData _enterFightData;
    private PlayerFightEntity _myHero;
    private PKFightInitInfo _pkFightInitInfo;
    private int _teamId;
    private IExtension extensionObject;
    
    public DataNotifyRobotRankingMatchResultChanged() {}
      
    [ProtoMember(1, IsRequired = false, Name="enterFightData", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.EnterFightData))]
    public EnterFightData enterFightData
    {
      get { return _enterFightData; }
      set { _enterFightData = value; }
    }
    
    [ProtoMember(2, IsRequired = false, Name="myHero", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.PlayerFightEntity))]
    public PlayerFightEntity myHero
    {
      get { return _myHero; }
      set { _myHero = value; }
    }
    
    [ProtoMember(3, IsRequired = false, Name="pkFightInitInfo", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(PKFightInitInfo))]
    public PKFightInitInfo pkFightInitInfo
    {
      get { return _pkFightInitInfo; }
      set { _pkFightInitInfo = value; }
    }
    
    /// <summary>
    /// An int carried at field 4 here and at field 5 in the fight report notification. The numbers
    /// differ per message, so the values cannot be copied by tag.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name="teamId", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int teamId
    {
      get { return _teamId; }
      set { _teamId = value; }
    }

    /// <summary>
    /// protobuf-net stores unrecognized incoming fields here and writes them back out unchanged.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
