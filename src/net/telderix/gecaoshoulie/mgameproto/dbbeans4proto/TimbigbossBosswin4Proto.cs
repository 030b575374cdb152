/*
 * Holds one win-streak row as a protobuf-net message: a required id, two optional ints named
 * winStreak and winFactor, and the same bookkeeping tags 189 to 191 used by
 * TimbigbossBossopen4Proto. id is always written. The optional fields are omitted while they equal
 * zero, and a missing field leaves its backing field at zero, so a reader cannot tell zero from
 * absent.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  using System;
  using System.ComponentModel;
  using ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"TimbigbossBosswin4Proto")]
  public class TimbigbossBosswin4Proto : global::ProtoBuf.IExtensible {
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
	
    private int _winStreak;
    /// <summary>
    /// winStreak and winFactor are stored as given; this class does no lookup or arithmetic between
    /// them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"winStreak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int winStreak
    {
      get { return _winStreak; }
      set { _winStreak = value; }
    }
	
    private int _winFactor;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"winFactor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int winFactor
    {
      get { return _winFactor; }
      set { _winFactor = value; }
    }
	
    private long _added_time_long;
    /// <summary>
    /// A long in TwosComplement uses up to ten varint bytes; a value below 128 takes one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
	
    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
	
    private int _del_flag;
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
	
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Keeps fields from a newer schema that this class lacks, so they are written back rather than
    /// dropped; the store is created lazily on demand.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    public TimbigbossBosswin4Proto() {}
    

  }

}
