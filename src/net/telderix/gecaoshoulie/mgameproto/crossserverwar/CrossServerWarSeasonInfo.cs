/*
 * Describes one season: its id, a start and end value, the time from which rewards can be picked
 * up, and a last-updated stamp. All four time fields are longs written as varints, and the code
 * fixes no unit or epoch, so reader and sender must agree on that. Every member defaults to 0 and
 * zeros are not written, so a season with every field at 0 serializes empty and cannot be told
 * from a missing one.
 */
namespace net.telderix.gecaoshoulie.mgameproto.crossserverwar
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CrossServerWarSeasonInfo")]
  public class CrossServerWarSeasonInfo : global::ProtoBuf.IExtensible
  {
    public CrossServerWarSeasonInfo() {}
    
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    /// <summary>
    /// startDate and endDate are independent fields, and nothing here checks that the start comes
    /// before the end.
    /// </summary>
    private long _startDate = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"startDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long startDate
    {
      get { return _startDate; }
      set { _startDate = value; }
    }
    private long _endDate = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long endDate
    {
      get { return _endDate; }
      set { _endDate = value; }
    }
    private int _seasonId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"seasonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seasonId
    {
      get { return _seasonId; }
      set { _seasonId = value; }
    }
    /// <summary>
    /// Field 5 has the one-byte key (5 &lt;&lt; 3) | 0 = 40, followed by the value as a varint. A
    /// large positive long such as 2^40 takes six bytes, while any negative value takes ten.
    /// </summary>
    private long _canPickUpRewardTime = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"canPickUpRewardTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long canPickUpRewardTime
    {
      get { return _canPickUpRewardTime; }
      set { _canPickUpRewardTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
