/*
 * Describes one small emoticon entry for protobuf-net: a required id, an optional icon string and
 * three optional bookkeeping fields for added time, last update time and a deletion flag. The
 * optional members carry DefaultValue attributes, so protobuf-net leaves them out of the stream
 * when they hold their defaults, and a reader gets those defaults back.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TchatChatsmallemotion4Proto")]
  public class TchatChatsmallemotion4Proto : global::ProtoBuf.IExtensible
  {
    public TchatChatsmallemotion4Proto() {}
    
    private int _emotionId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"emotionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int emotionId
    {
      get { return _emotionId; }
      set { _emotionId = value; }
    }
    /// <summary>
    /// Starts as empty rather than null; an empty icon matches the default and so is not written.
    /// </summary>
    private string _emotionIcon = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"emotionIcon", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string emotionIcon
    {
      get { return _emotionIcon; }
      set { _emotionIcon = value; }
    }
    private long _added_time_long = default(long);
    /// <summary>
    /// Tags 189 to 191 are above 15, so each field key takes two bytes instead of one; for tag 189
    /// the key is 189*8 = 1512, which is a two-byte varint.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
