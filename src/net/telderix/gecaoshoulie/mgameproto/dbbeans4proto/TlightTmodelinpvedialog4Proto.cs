/*
 * Defines a protobuf-net message for one model record. It holds a required int id, four optional
 * strings at fields 2 to 5, a float at field 6, two long values at fields 189 and 190, and an int
 * at field 191. Records are collected in TlightTmodelinpvedialog4ProtoArray, which
 * TlightTmodelinpvedialog4ProtoDataPage wraps with paging counters. Encoding rules follow entirely
 * from the attributes.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlightTmodelinpvedialog4Proto")]
  public class TlightTmodelinpvedialog4Proto : global::ProtoBuf.IExtensible
  {
    public TlightTmodelinpvedialog4Proto() {}
    
    /// <summary>
    /// Because id is required, it is always written, even when it is 0. TwosComplement varint
    /// encoding makes a negative id take ten payload bytes.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Strings default to "" with a matching DefaultValue, so an empty value is omitted on write
    /// and an absent field reads back as "". The same holds for fields 3 to 5.
    /// </summary>
    private string _modelName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"modelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string modelName
    {
      get { return _modelName; }
      set { _modelName = value; }
    }
    private string _modelPosition = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"modelPosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string modelPosition
    {
      get { return _modelPosition; }
      set { _modelPosition = value; }
    }
    private string _modelRotation = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"modelRotation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string modelRotation
    {
      get { return _modelRotation; }
      set { _modelRotation = value; }
    }
    /// <summary>
    /// This field is a single string, so any list it holds is built and split by code outside this
    /// class. The serializer treats it as opaque text.
    /// </summary>
    private string _lightIdList = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lightIdList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string lightIdList
    {
      get { return _lightIdList; }
      set { _lightIdList = value; }
    }
    private float _outlineIntensity = default(float);
    /// <summary>
    /// FixedSize stores the float as four bytes after key 0x35 (field 6, wire type 5), regardless
    /// of magnitude. A value of 0 matches the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"outlineIntensity", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float outlineIntensity
    {
      get { return _outlineIntensity; }
      set { _outlineIntensity = value; }
    }
    private long _added_time_long = default(long);
    /// <summary>
    /// The high field numbers 189 to 191 take a two-byte key, for example 1512 encoded as 0xE8 0x0B
    /// for field 189. Each value skips serialization when it is 0.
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
    /// This slot keeps fields with undeclared numbers across a read and write round trip. It is
    /// created only when a call passes createIfMissing as true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
