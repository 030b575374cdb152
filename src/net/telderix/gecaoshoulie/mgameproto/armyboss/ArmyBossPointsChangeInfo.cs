/*
 * Records a single points change between two players as a protobuf-net message: two player ids, a
 * time and a signed amount, plus an extension store for undeclared tags. Every field is optional,
 * has a plain get and set, and is left off the wire when its value is 0.
 */
using System;
namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyBossPointsChangeInfo")]
  public class ArmyBossPointsChangeInfo : global::ProtoBuf.IExtensible
  {
    public ArmyBossPointsChangeInfo() {}
    
    private int _spoliatingPlayer = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"spoliatingPlayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spoliatingPlayer
    {
      get { return _spoliatingPlayer; }
      set { _spoliatingPlayer = value; }
    }
    private int _spoliatedPlayer = default(int);
    /// <summary>
    /// Tag 6 follows tag 1, and tags 3 and 5 are unused. Tag numbers must be unique within a
    /// message, so any new field must avoid 1, 2, 4 and 6.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"spoliatedPlayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spoliatedPlayer
    {
      get { return _spoliatedPlayer; }
      set { _spoliatedPlayer = value; }
    }
    private long _happendTime = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"happendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long happendTime
    {
      get { return _happendTime; }
      set { _happendTime = value; }
    }
    private int _pointsChange = default(int);
    /// <summary>
    /// This field is signed. With TwosComplement, a negative amount still reads back exactly but
    /// takes ten bytes on the wire; for example, -5 is written as a 10-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pointsChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pointsChange
    {
      get { return _pointsChange; }
      set { _pointsChange = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
