/*
 * Holds one skill-trigger row as a protobuf-net message. Each property wraps a private field and
 * carries the tag number and integer encoding used on the wire. Fields the class does not declare
 * are kept through the IExtensible hook. The serializer creates an empty instance, fills it
 * property by property, and uses it as a list item inside the array message.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [Serializable, ProtoContract(Name=@"TtransformerSkilltriggerinfo4Proto")]
  public class TtransformerSkilltriggerinfo4Proto : IExtensible
  {
    public TtransformerSkilltriggerinfo4Proto() {}
    
    private int _id;
    /// <summary>
    /// ZigZag keeps small negatives short: -1 is written as 1 and 1 as 2. A negative int under
    /// TwosComplement takes a ten-byte varint instead.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _mechaId;
    /// <summary>
    /// Tag numbers identify fields on the wire, not property names, so changing any tag here breaks
    /// exchange with a peer that uses the old number. mechaId uses TwosComplement, so a negative
    /// value costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mechaId
    {
      get { return _mechaId; }
      set { _mechaId = value; }
    }
    private int _skillSeq;
    /// <summary>
    /// With DefaultValue 0, a zero is left out when writing and a missing field reads back as 0, so
    /// the two cannot be told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"skillSeq", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillSeq
    {
      get { return _skillSeq; }
      set { _skillSeq = value; }
    }
    private int _crystalClass;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"crystalClass", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int crystalClass
    {
      get { return _crystalClass; }
      set { _crystalClass = value; }
    }
    private int _mechaStar;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"mechaStar", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mechaStar
    {
      get { return _mechaStar; }
      set { _mechaStar = value; }
    }
    private long _added_time_long;
    /// <summary>
    /// Tags 189 to 191 are above 15, so each takes a two-byte key on the wire.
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
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Creates the holder for unknown fields only when createIfMissing is true, so such fields
    /// survive a read followed by a write.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
}
