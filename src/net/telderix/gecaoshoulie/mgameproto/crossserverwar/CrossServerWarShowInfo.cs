/*
 * Public card for one player, used for enemies, resource capturers and defence-log challengers. It
 * carries ids, name, zone name, main mecha, level, rank, points, the special fields, and the
 * player's teams. Because it embeds a list of TeamCaptureInfo, which in turn embeds MechaInfo
 * lists, a single card can be large. Strings default to the empty string and ints to 0, and
 * nothing is written at those values.
 */
namespace net.telderix.gecaoshoulie.mgameproto.crossserverwar
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CrossServerWarShowInfo")]
  public class CrossServerWarShowInfo : global::ProtoBuf.IExtensible
  {
    public CrossServerWarShowInfo() {}
    
    private int _playerId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private int _zoneId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int zoneId
    {
      get { return _zoneId; }
      set { _zoneId = value; }
    }
    /// <summary>
    /// The name is written as length-prefixed UTF-8. A reader that gets no field 3 keeps the
    /// initial empty string.
    /// </summary>
    private string _playerName = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string playerName
    {
      get { return _playerName; }
      set { _playerName = value; }
    }
    private int _mainMechaId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mainMechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mainMechaId
    {
      get { return _mainMechaId; }
      set { _mainMechaId = value; }
    }
    private int _playerLevel = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerLevel
    {
      get { return _playerLevel; }
      set { _playerLevel = value; }
    }
    /// <summary>
    /// This uses the same readonly-list pattern as the other classes: the list is filled in place
    /// and appended to on merge.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TeamCaptureInfo> _teamCaptureInfo = new global::System.Collections.Generic.List<TeamCaptureInfo>();
    [global::ProtoBuf.ProtoMember(6, Name=@"teamCaptureInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TeamCaptureInfo> teamCaptureInfo
    {
      get { return _teamCaptureInfo; }
    }
  
    private long _specialActiveTime = default(long);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"specialActiveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long specialActiveTime
    {
      get { return _specialActiveTime; }
      set { _specialActiveTime = value; }
    }
    /// <summary>
    /// These are the card's own rank and getPoint. CrossServerWarPlayerInfo declares fields with
    /// the same names under different numbers (12 and 5 there, 8 and 9 here), so the numbers must
    /// not be mixed up when editing either class.
    /// </summary>
    private int _rank = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private int _getPoint = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"getPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int getPoint
    {
      get { return _getPoint; }
      set { _getPoint = value; }
    }
    private int _specialCombinationId = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"specialCombinationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int specialCombinationId
    {
      get { return _specialCombinationId; }
      set { _specialCombinationId = value; }
    }
    /// <summary>
    /// zoneName is field 11, after the ints, and has the same empty-string default as playerName.
    /// </summary>
    private string _zoneName = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"zoneName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string zoneName
    {
      get { return _zoneName; }
      set { _zoneName = value; }
    }
    /// <summary>
    /// Unknown fields read into a card are kept here and written back when the card is serialized
    /// again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
