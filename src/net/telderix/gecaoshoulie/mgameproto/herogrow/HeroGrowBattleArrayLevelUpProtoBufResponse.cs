/*
 * Server reply to a battle-array level-up. It holds the leader's updated state and the original
 * request, echoed as field 199. Both are optional references that stay null unless set or read
 * from the wire, and unknown fields go to the extension object.
 */
namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowBattleArrayLevelUpProtoBufResponse")]
  public class HeroGrowBattleArrayLevelUpProtoBufResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null until assigned, so callers must check it before reading the leader state.
    /// </summary>
    private MechaLeaderInfo _leaderInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"leaderInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public MechaLeaderInfo leaderInfo
    {
      get { return _leaderInfo; }
      set { _leaderInfo = value; }
    }
    /// <summary>
    /// Echoes the level-up request. It is optional, so it is null when the server leaves it out.
    /// </summary>
    private HeroGrowBattleArrayLevelUpProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public HeroGrowBattleArrayLevelUpProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return GetExtensionObject(createIfMissing); }
  }
  
}
