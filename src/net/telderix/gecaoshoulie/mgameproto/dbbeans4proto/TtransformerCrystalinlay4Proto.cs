/*
 * Defines one crystal-inlay table row as a protobuf-net message. It holds the crystal's class, two
 * text fields, id and amount values, two integer lists, and three trailing long or int columns.
 * protobuf-net reads and writes the public properties by their numeric tags. Records travel inside
 * TtransformerCrystalinlay4ProtoArray.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  /// <summary>
  /// The contract name is only the message name protobuf-net uses for schemas. Bytes on the wire
  /// depend on the member tags alone, so tags must never be renumbered or reused once data exists.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TtransformerCrystalinlay4Proto")]
  public class TtransformerCrystalinlay4Proto : IExtensible
  {
    private int _crystalClass;
    /// <summary>
    /// Both strings start as empty rather than null, so a fresh record returns "" before any data
    /// is read.
    /// </summary>
    private string _crystalShanghai = string.Empty;
    private int _expendNum1;
    private string _crystalProp = string.Empty;
    private int _expendNum2;
    private int _crystalId3;
    private int _expendNum3;
    private int _crystalId4;
    private int _expendNum4;
    private int _crystalId5;
    private int _expendNum5;
    private int _crystalId6;
    private int _expendNum6;
    private readonly List<int> _propTypeArr = new List<int>();
    private readonly List<int> _propNumArr = new List<int>();
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    private IExtension extensionObject;

    /// <summary>
    /// ZigZag encodes the int as sint32, which keeps small negatives short: -1 becomes 1 and 1
    /// becomes 2, one byte each, where plain varint spends ten bytes on -1. IsRequired writes the
    /// tag even when the value is 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"crystalClass", DataFormat = DataFormat.ZigZag)]
    public int crystalClass
    {
      get { return _crystalClass; }
      set { _crystalClass = value; }
    }

    /// <summary>
    /// The field is required, so the string is written even when it equals "". The DefaultValue
    /// attribute only matters for members that are not required.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"crystalShanghai", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string crystalShanghai
    {
      get { return _crystalShanghai; }
      set { _crystalShanghai = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"expendNum1", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int expendNum1
    {
      get { return _expendNum1; }
      set { _expendNum1 = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"crystalProp", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string crystalProp
    {
      get { return _crystalProp; }
      set { _crystalProp = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"expendNum2", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int expendNum2
    {
      get { return _expendNum2; }
      set { _expendNum2 = value; }
    }

    /// <summary>
    /// Ids interleave with amounts by tag: crystalId3 is 6, expendNum3 is 7, and so on up to 13.
    /// All are required ZigZag ints, so every pair is sent on each record even when zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"crystalId3", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int crystalId3
    {
      get { return _crystalId3; }
      set { _crystalId3 = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"expendNum3", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int expendNum3
    {
      get { return _expendNum3; }
      set { _expendNum3 = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"crystalId4", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int crystalId4
    {
      get { return _crystalId4; }
      set { _crystalId4 = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"expendNum4", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int expendNum4
    {
      get { return _expendNum4; }
      set { _expendNum4 = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"crystalId5", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int crystalId5
    {
      get { return _crystalId5; }
      set { _crystalId5 = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"expendNum5", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int expendNum5
    {
      get { return _expendNum5; }
      set { _expendNum5 = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"crystalId6", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int crystalId6
    {
      get { return _crystalId6; }
      set { _crystalId6 = value; }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"expendNum6", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int expendNum6
    {
      get { return _expendNum6; }
      set { _expendNum6 = value; }
    }

    /// <summary>
    /// The list is get-only over a readonly field, so it is never null. protobuf-net fills it by
    /// adding to the existing list. As a repeated field, an empty list writes nothing despite
    /// IsRequired.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"propTypeArr", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public List<int> propTypeArr
    {
      get { return _propTypeArr; }
    }

    /// <summary>
    /// Nothing here keeps this list's length in step with propTypeArr. Code that reads them side by
    /// side must not assume equal counts.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"propNumArr", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public List<int> propNumArr
    {
      get { return _propNumArr; }
    }

    /// <summary>
    /// Tags jump to 189-191 for these three columns. They are optional TwosComplement, so 0 is left
    /// off the wire and reads back as 0, while a negative costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }

    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }

    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// When createIfMissing is true, this lazily creates the store protobuf-net keeps for tags this
    /// class does not declare. Those fields then survive a read-and-write round trip.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
