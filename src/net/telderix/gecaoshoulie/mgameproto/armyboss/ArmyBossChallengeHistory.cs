/*
 * Holds one army boss challenge record as a protobuf-net message: seven optional integer fields
 * under tags 1 to 7, plus a store for fields the contract does not declare. Each value sits in a
 * private field behind a plain property with no checks, so any int or long is accepted, negatives
 * included. A value equal to its DefaultValue of 0 is left off the wire, so a reader cannot tell
 * an explicit 0 from an absent field; both come back as 0.
 */
using System;
namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyBossChallengeHistory")]
  public class ArmyBossChallengeHistory : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs this parameterless constructor to create the object before it fills in
    /// the fields it reads.
    /// </summary>
    public ArmyBossChallengeHistory() {}
    
    private long _lastFinishedRaidTime = default(long);
    /// <summary>
    /// Tag 1, not the property name, identifies this field on the wire. TwosComplement writes the
    /// value as a plain varint, so a negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastFinishedRaidTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastFinishedRaidTime
    {
      get { return _lastFinishedRaidTime; }
      set { _lastFinishedRaidTime = value; }
    }
    private int _lastBossLevel = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastBossLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lastBossLevel
    {
      get { return _lastBossLevel; }
      set { _lastBossLevel = value; }
    }
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private int _isStillOnHunting = default(int);
    /// <summary>
    /// This is an int, not a bool, so any nonzero value round-trips unchanged. Because 0 is never
    /// written, a cleared value and a missing one read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isStillOnHunting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isStillOnHunting
    {
      get { return _isStillOnHunting; }
      set { _isStillOnHunting = value; }
    }
    private int _weaknessType = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"weaknessType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int weaknessType
    {
      get { return _weaknessType; }
      set { _weaknessType = value; }
    }
    private int _weaknessRate = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"weaknessRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int weaknessRate
    {
      get { return _weaknessRate; }
      set { _weaknessRate = value; }
    }
    private int _mapId = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mapId
    {
      get { return _mapId; }
      set { _mapId = value; }
    }
    /// <summary>
    /// Keeps fields read from the wire whose tags match no member here, so they are written out
    /// again when this object is serialized.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this to reach that store. With createIfMissing false it returns whatever
    /// extensionObject already holds, which may be null. With true, it creates the store and keeps
    /// it in extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
  }
  
}
