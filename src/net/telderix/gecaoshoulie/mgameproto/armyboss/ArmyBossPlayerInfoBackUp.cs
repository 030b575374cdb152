/*
 * Mirrors ArmyBossPlayerInfo field for field under the same tags 1 to 8 and 10, but has no tag 9
 * list. Because protobuf matches fields by tag, bytes written by either class can be read by the
 * other. When such bytes are read here, tag 9 values land in the extension store and are written
 * back out when this object is serialized. When bytes from this class are read as
 * ArmyBossPlayerInfo, mechas stays empty. The lists are created once, are read-only, and are
 * appended to on deserialization.
 */
using System;
namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyBossPlayerInfoBackUp")]
  public class ArmyBossPlayerInfoBackUp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net calls this parameterless constructor before filling in the fields.
    /// </summary>
    public ArmyBossPlayerInfoBackUp() {}
    
    private int _playerId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private int _currentPoints = default(int);
    /// <summary>
    /// Tag 6 must match the tag used in ArmyBossPlayerInfo for the shared layout to hold. The same
    /// applies to every other tag in this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"currentPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int currentPoints
    {
      get { return _currentPoints; }
      set { _currentPoints = value; }
    }
    private int _isBeingSpoliating = default(int);
    /// <summary>
    /// This is stored as an int, not a bool, so any value round-trips unchanged. Because 0 is never
    /// written, an absent field and an explicit 0 read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isBeingSpoliating", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isBeingSpoliating
    {
      get { return _isBeingSpoliating; }
      set { _isBeingSpoliating = value; }
    }
    private long _lastChallengeTime = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastChallengeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastChallengeTime
    {
      get { return _lastChallengeTime; }
      set { _lastChallengeTime = value; }
    }
    private long _lastSpoliatedTime = default(long);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lastSpoliatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastSpoliatedTime
    {
      get { return _lastSpoliatedTime; }
      set { _lastSpoliatedTime = value; }
    }
    private long _lastSpoliatingTime = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lastSpoliatingTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastSpoliatingTime
    {
      get { return _lastSpoliatingTime; }
      set { _lastSpoliatingTime = value; }
    }
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    /// <summary>
    /// The property has only a getter, so deserialization adds to this existing list. Merging a
    /// second payload into the same instance appends to its entries instead of replacing them,
    /// unless the caller clears the list first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _foe = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(8, Name=@"foe", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> foe
    {
      get { return _foe; }
    }
  
    private readonly global::System.Collections.Generic.List<FoeInfo> _foeInfo = new global::System.Collections.Generic.List<FoeInfo>();
    [global::ProtoBuf.ProtoMember(10, Name=@"foeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FoeInfo> foeInfo
    {
      get { return _foeInfo; }
    }
  
    /// <summary>
    /// Holds unknown tags, including tag 9 from ArmyBossPlayerInfo data, so they survive a read
    /// followed by a rewrite.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
