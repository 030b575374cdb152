/*
 * Describes one player's army boss state as a protobuf-net message: seven optional integer
 * scalars, two repeated int lists and a repeated list of FoeInfo sub-messages. The scalars have
 * plain get and set, and a value of 0 is left off the wire. Each list is a read-only field created
 * with the object, so callers fill it with Add and cannot replace it. Deserializing into an
 * existing instance appends to the lists rather than clearing them.
 */
using System;
namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyBossPlayerInfo")]
  public class ArmyBossPlayerInfo : global::ProtoBuf.IExtensible
  {
    public ArmyBossPlayerInfo() {}
    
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
    /// Members are declared in tag order 1, 6, 7, 2, 4, 5, 3, 8, 10, 9. protobuf-net matches fields
    /// by tag number, so reordering the members here changes nothing on the wire. Changing a tag
    /// number, however, breaks the reading of data written with the old one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"currentPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int currentPoints
    {
      get { return _currentPoints; }
      set { _currentPoints = value; }
    }
    private int _isBeingSpoliating = default(int);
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
    /// This list has no IsRequired or DefaultValue. An empty list writes nothing, and an absent
    /// field leaves the list empty. Packing is not enabled, so each element is written under its
    /// own tag 8.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _foe = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(8, Name=@"foe", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> foe
    {
      get { return _foe; }
    }
  
    /// <summary>
    /// DataFormat.Default writes each FoeInfo as a length-delimited nested message under tag 10. An
    /// element whose fields are all 0 is still written as an empty entry, and it reads back as a
    /// FoeInfo holding zeroes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FoeInfo> _foeInfo = new global::System.Collections.Generic.List<FoeInfo>();
    [global::ProtoBuf.ProtoMember(10, Name=@"foeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FoeInfo> foeInfo
    {
      get { return _foeInfo; }
    }
  
    /// <summary>
    /// Tag 9 is declared after tag 10. ArmyBossPlayerInfoBackUp has no member with this tag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _mechas = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(9, Name=@"mechas", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> mechas
    {
      get { return _mechas; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
