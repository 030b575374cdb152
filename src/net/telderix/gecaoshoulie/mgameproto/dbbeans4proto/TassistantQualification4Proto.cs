/*
 * Describes one assistant record as a protobuf-net message: an id, five numbered min/max aptitude
 * pairs, two long timestamps and a flag. Only the id at field 1 is required, and every other
 * member is optional with a declared default of zero. A zero value is therefore left off the wire,
 * and a reader that finds the field missing keeps the zero from the initializer. The type does no
 * validation, so nothing ensures a min stays at or below its max.
 */
using System;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TassistantQualification4Proto")]
  public class TassistantQualification4Proto : global::ProtoBuf.IExtensible
  {
    public TassistantQualification4Proto() {}

    private int _assisId;
    /// <summary>
    /// Required, so it is always written, even as 0. Its field number and every number below are
    /// the wire identity and must not change once data exists in that shape.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"assisId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int assisId
    {
      get {return _assisId;}
      set {_assisId = value;}
    }
    /// <summary>
    /// The initializer and the DefaultValue attribute must agree. protobuf-net skips writing a
    /// value equal to the attribute's default, and the reader then relies on the initializer to
    /// restore it. For example, aptitudeMin1 = 0 produces no bytes, and decoding yields 0 again.
    /// </summary>
    private int _aptitudeMin1 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"aptitudeMin1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aptitudeMin1
    {
      get {return _aptitudeMin1;}
      set {_aptitudeMin1 = value;}
    }
    /// <summary>
    /// The pairs use consecutive field numbers 2 to 11, min before max; for example, aptitudeMax1
    /// is field 3 and aptitudeMin2 is field 4.
    /// </summary>
    private int _aptitudeMax1 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"aptitudeMax1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aptitudeMax1
    {
      get {return _aptitudeMax1;}
      set {_aptitudeMax1 = value;}
    }
    private int _aptitudeMin2 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"aptitudeMin2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aptitudeMin2
    {
      get {return _aptitudeMin2;}
      set {_aptitudeMin2 = value;}
    }
    private int _aptitudeMax2 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"aptitudeMax2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aptitudeMax2
    {
      get {return _aptitudeMax2;}
      set {_aptitudeMax2 = value;}
    }
    private int _aptitudeMin3 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"aptitudeMin3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aptitudeMin3
    {
      get {return _aptitudeMin3;}
      set {_aptitudeMin3 = value;}
    }
    private int _aptitudeMax3 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"aptitudeMax3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aptitudeMax3
    {
      get {return _aptitudeMax3;}
      set {_aptitudeMax3 = value;}
    }
    private int _aptitudeMin4 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"aptitudeMin4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aptitudeMin4
    {
      get {return _aptitudeMin4;}
      set {_aptitudeMin4 = value;}
    }
    private int _aptitudeMax4 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"aptitudeMax4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aptitudeMax4
    {
      get {return _aptitudeMax4;}
      set {_aptitudeMax4 = value;}
    }
    private int _aptitudeMin5 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"aptitudeMin5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aptitudeMin5
    {
      get {return _aptitudeMin5;}
      set {_aptitudeMin5 = value;}
    }
    private int _aptitudeMax5 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"aptitudeMax5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aptitudeMax5
    {
      get {return _aptitudeMax5;}
      set {_aptitudeMax5 = value;}
    }
    /// <summary>
    /// The timestamps jump to fields 189 and 190, which need a two-byte tag because numbers above
    /// 15 do not fit in one. As longs under TwosComplement they are written as plain varints, so a
    /// positive value up to 2^35−1 takes five bytes.
    /// </summary>
    private long _added_time_long = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long added_time_long
    {
      get {return _added_time_long;}
      set {_added_time_long = value;}
    }
    private long _lastupdated_time_long = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastupdated_time_long
    {
      get {return _lastupdated_time_long;}
      set {_lastupdated_time_long = value;}
    }
    /// <summary>
    /// This is an optional int at field 191. A value of 0 is not sent, so only a nonzero flag adds
    /// bytes to the message.
    /// </summary>
    private int _del_flag = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int del_flag
    {
      get {return _del_flag;}
      set {_del_flag = value;}
    }
    /// <summary>
    /// Keeps unrecognised fields from the incoming data, so re-serialising this object writes them
    /// back unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
