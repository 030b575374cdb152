/*
 * Snapshot of one capturable resource: its id, two int type codes, when and by whom it was
 * captured, which team number holds it, and an isFighting value. The capturer is a nested
 * CrossServerWarShowInfo, so one ResourceInfo can carry a full player card with its own team list.
 * All fields are optional: ints and longs default to 0 and are left off the wire at that value,
 * and the nested object stays null when absent.
 */
namespace net.telderix.gecaoshoulie.mgameproto.crossserverwar
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourceInfo")]
  public class ResourceInfo : global::ProtoBuf.IExtensible
  {
    public ResourceInfo() {}
    
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private int _resourceId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"resourceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int resourceId
    {
      get { return _resourceId; }
      set { _resourceId = value; }
    }
    /// <summary>
    /// areaType and specialType are plain ints whose meanings are not defined in this class. A
    /// value of 0 reads back the same as an unset field.
    /// </summary>
    private int _areaType = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"areaType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int areaType
    {
      get { return _areaType; }
      set { _areaType = value; }
    }
    private int _specialType = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"specialType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int specialType
    {
      get { return _specialType; }
      set { _specialType = value; }
    }
    private long _captureTime = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"captureTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long captureTime
    {
      get { return _captureTime; }
      set { _captureTime = value; }
    }
    /// <summary>
    /// This is null when no capturer was sent, so code that reads playerName or other members
    /// through it has to check for null first.
    /// </summary>
    private CrossServerWarShowInfo _capturePlayerShowInfo = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"capturePlayerShowInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CrossServerWarShowInfo capturePlayerShowInfo
    {
      get { return _capturePlayerShowInfo; }
      set { _capturePlayerShowInfo = value; }
    }
    /// <summary>
    /// The team number is a field of ResourceInfo itself, not of the nested card, so it is still
    /// present when capturePlayerShowInfo is null.
    /// </summary>
    private int _playerTeamNo = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"playerTeamNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerTeamNo
    {
      get { return _playerTeamNo; }
      set { _playerTeamNo = value; }
    }
    /// <summary>
    /// isFighting is an int. The only value with special handling is 0, which is the default and is
    /// never written.
    /// </summary>
    private int _isFighting = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isFighting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isFighting
    {
      get { return _isFighting; }
      set { _isFighting = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
