/*
 * Holds one passive-skill record as a protobuf-net message: a required id, three optional
 * integers, and the shared bookkeeping fields under tags 189 to 191. Fields this class does not
 * declare are kept in an extension object, so reading and rewriting a message does not drop them.
 * Instances come from the parameterless constructor and are filled through setters, either by
 * caller code or by protobuf-net while reading. Each property wraps its field with no checks, so
 * any int or long is accepted as given, including negative values.
 */
using System;
using UnityEngine;
using ProtoBuf;
using System.ComponentModel;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TassistantPassiveskill4Proto")]
  public class TassistantPassiveskill4Proto : global::ProtoBuf.IExtensible
  {

    public TassistantPassiveskill4Proto() {}
    
    private int _id = default(int);
    /// <summary>
    /// IsRequired means the id is written even when it is 0. Tag 1 must stay fixed, because stored
    /// or sent bytes identify the field only by this number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _perks = default(int);
    /// <summary>
    /// With IsRequired false and a DefaultValue of 0, a value of 0 is not written at all. A reader
    /// then falls back to the field initializer, so an absent field and 0 cannot be told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"perks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int perks
    {
      get { return _perks; }
      set { _perks = value; }
    }
    private int _skillGroup = default(int);
    /// <summary>
    /// Tag 5 is declared before tag 4. On the wire only the number matters, so reordering these
    /// properties changes nothing, but renumbering one does.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skillGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int skillGroup
    {
      get { return _skillGroup; }
      set { _skillGroup = value; }
    }
    private int _weightValue = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"weightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int weightValue
    {
      get { return _weightValue; }
      set { _weightValue = value; }
    }
    private long _added_time_long = default(long);
    /// <summary>
    /// TwosComplement is plain varint encoding. A negative long here costs ten bytes, while a value
    /// from 0 to 127 takes one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this to store or fetch unread fields. With createIfMissing false it
    /// returns whatever holder exists, which is null if none was ever made. With true, it creates
    /// the holder on first use.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
#pragma warning restore 1591
