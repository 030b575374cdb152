/*
 * Describes one boss-opening record as a protobuf-net message: an id, an opening time, a string
 * named openBossLibrary and three bookkeeping fields at tags 189 to 191. Only id is required. Each
 * optional field has a DefaultValue equal to its initial value, so the serializer skips writing a
 * field that holds its default. A reader therefore sees an absent field and a defaulted one the
 * same way.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  using System;
  using System.ComponentModel;
  using ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"TimbigbossBossopen4Proto")]
  public class TimbigbossBossopen4Proto : global::ProtoBuf.IExtensible {
    
    private int _id;
    /// <summary>
    /// TwosComplement is a plain varint, so 1 takes one byte but -1 takes ten, because a negative
    /// int is sign-extended to 64 bits before encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
	
    private int _bossOpenTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossOpenTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossOpenTime
    {
      get { return _bossOpenTime; }
      set { _bossOpenTime = value; }
    }
	
    /// <summary>
    /// The initializer matches the DefaultValue below, so a message without tag 3 leaves this
    /// property non-null.
    /// </summary>
    private string _openBossLibrary = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"openBossLibrary", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string openBossLibrary
    {
      get { return _openBossLibrary; }
      set { _openBossLibrary = value; }
    }
	
    private long _added_time_long;
    /// <summary>
    /// Tags above 15 need a two-byte key: tag 189 with wire type 0 gives 189 &lt;&lt; 3 = 1512,
    /// which encodes as two varint bytes.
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
    /// <summary>
    /// del_flag is only stored and carried; nothing in this class filters or drops records by it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
	
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor before it assigns the
    /// fields read from the stream.
    /// </summary>
    public TimbigbossBossopen4Proto() {}
    

  }

}
