/*
 * One entry in a player's defence history: when it happened, a defenceSuccess value, the
 * challenger's card, the defending team number, and the points lost. Entries appear as repeated
 * field 9 of CrossServerWarPlayerInfo. The challenger is a nested CrossServerWarShowInfo and stays
 * null when not sent.
 */
namespace net.telderix.gecaoshoulie.mgameproto.crossserverwar
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CrossServerWarDefenceLog")]
  public class CrossServerWarDefenceLog : global::ProtoBuf.IExtensible
  {
    public CrossServerWarDefenceLog() {}
    
    private long _captureTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"captureTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long captureTime
    {
      get { return _captureTime; }
      set { _captureTime = value; }
    }
    /// <summary>
    /// defenceSuccess is a long, not a bool. Its values are not constrained here, and 0 is left off
    /// the wire.
    /// </summary>
    private long _defenceSuccess = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"defenceSuccess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long defenceSuccess
    {
      get { return _defenceSuccess; }
      set { _defenceSuccess = value; }
    }
    /// <summary>
    /// Check this for null before use. An entry without it still carries the time, team number and
    /// points lost.
    /// </summary>
    private CrossServerWarShowInfo _challengePlayerShowInfo = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"challengePlayerShowInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CrossServerWarShowInfo challengePlayerShowInfo
    {
      get { return _challengePlayerShowInfo; }
      set { _challengePlayerShowInfo = value; }
    }
    private int _playerTeamNo = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerTeamNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerTeamNo
    {
      get { return _playerTeamNo; }
      set { _playerTeamNo = value; }
    }
    /// <summary>
    /// Each entry's lostPoint is separate from the player-level lostPoint, and nothing here sums
    /// the entries into that total.
    /// </summary>
    private int _lostPoint = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lostPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lostPoint
    {
      get { return _lostPoint; }
      set { _lostPoint = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
