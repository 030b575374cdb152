/*
 * Defines a protobuf-net message for one light record. It holds a required int id, seven optional
 * strings at fields 2 to 8, two optional long values at fields 189 and 190, and an optional int at
 * field 191. Records of this type are gathered in TlightTlight4ProtoArray, and
 * TlightTlight4ProtoDataPage wraps that array with paging counters. No member does more than store
 * a value. Wire behaviour comes from the attributes and the extension hook.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlightTlight4Proto")]
  public class TlightTlight4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net calls this parameterless constructor before it reads any fields, so a field
    /// absent from the stream keeps its initializer value ("" for strings, 0 for numbers).
    /// </summary>
    public TlightTlight4Proto() {}

    private int _id;
    /// <summary>
    /// Because id is required, it is written on every serialization, even when it is 0: key byte
    /// 0x08 (field 1, varint) then 0x00. TwosComplement makes a negative id cost ten payload bytes,
    /// as with -1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Each string starts as "" and carries DefaultValue(""). An empty value is therefore left out
    /// of the output, and an absent field reads back as "". Field 2 uses key 0x12
    /// (length-delimited), and the same rules hold for the string fields 3 to 8.
    /// </summary>
    private string _heroName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"heroName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string heroName
    {
      get { return _heroName; }
      set { _heroName = value; }
    }
    private string _type = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string type
    {
      get { return _type; }
      set { _type = value; }
    }
    private string _lightPosition = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lightPosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string lightPosition
    {
      get { return _lightPosition; }
      set { _lightPosition = value; }
    }
    private string _color = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string color
    {
      get { return _color; }
      set { _color = value; }
    }
    private string _lightRange = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lightRange", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string lightRange
    {
      get { return _lightRange; }
      set { _lightRange = value; }
    }
    private string _intensity = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"intensity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string intensity
    {
      get { return _intensity; }
      set { _intensity = value; }
    }
    private string _rotation = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rotation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rotation
    {
      get { return _rotation; }
      set { _rotation = value; }
    }
    private long _added_time_long = default(long);
    /// <summary>
    /// Field numbers 189 to 191 need a two-byte key. For field 189 as a varint, 189 &lt;&lt; 3 is
    /// 1512, written as 0xE8 0x0B. A value of 0 matches the declared default and is not written.
    /// Changing any field number stops previously encoded data from reading into the same property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// This slot holds fields whose numbers the contract does not declare, so protobuf-net keeps
    /// them on read and writes them back on the next serialization. It stays null until a call
    /// passes createIfMissing as true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
