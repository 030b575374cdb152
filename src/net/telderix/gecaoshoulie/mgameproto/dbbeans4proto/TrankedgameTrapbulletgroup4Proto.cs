/*
 * Describes one trap bullet group as a protobuf-net message: an integer id, ten repeated
 * per-bullet value lists, and three bookkeeping fields for the added time, the last update time
 * and a deletion flag. All lists are get-only and the reader fills them in place, so each record
 * should be read into a fresh instance. Nothing here ties the lists to one another, and their
 * lengths are whatever the sender wrote.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankedgameTrapbulletgroup4Proto")]
  public class TrankedgameTrapbulletgroup4Proto : global::ProtoBuf.IExtensible
  {
    public TrankedgameTrapbulletgroup4Proto() {}
    
    /// <summary>
    /// The id is required, so it is always written, zero included; with no initializer, a new
    /// instance starts at zero.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Tag 2 and the other repeated int lists use plain varints: a non-negative value under 128
    /// takes one byte, but any negative int takes ten bytes. These lists are not marked packed, so
    /// each element is written with its own tag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _bulletids = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"bulletids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> bulletids
    {
      get { return _bulletids; }
    }
  
    /// <summary>
    /// ZigZag maps signed values to small unsigned ones before varint encoding, so a position of -1
    /// becomes 1 and fits in one byte, where two's complement would spend ten; this keeps
    /// coordinates below zero compact.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _bulletpositionxs = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(3, Name=@"bulletpositionxs", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public global::System.Collections.Generic.List<long> bulletpositionxs
    {
      get { return _bulletpositionxs; }
    }
  
    /// <summary>
    /// Encoded the same way as the x list, under tag 4.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _bulletpositionzs = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(4, Name=@"bulletpositionzs", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public global::System.Collections.Generic.List<long> bulletpositionzs
    {
      get { return _bulletpositionzs; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _damagepercentages = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"damagepercentages", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> damagepercentages
    {
      get { return _damagepercentages; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _damageintervals = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"damageintervals", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> damageintervals
    {
      get { return _damageintervals; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _bulletradius = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(7, Name=@"bulletradius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> bulletradius
    {
      get { return _bulletradius; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _bulletscales = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(8, Name=@"bulletscales", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> bulletscales
    {
      get { return _bulletscales; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _kuosanspeeds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(9, Name=@"kuosanspeeds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> kuosanspeeds
    {
      get { return _kuosanspeeds; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _xuanzhuanspeeds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(10, Name=@"xuanzhuanspeeds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> xuanzhuanspeeds
    {
      get { return _xuanzhuanspeeds; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _fashedelays = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(11, Name=@"fashedelays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> fashedelays
    {
      get { return _fashedelays; }
    }

    /// <summary>
    /// Tags 189 to 191 are above 15, so each key takes two bytes on the wire instead of one; all
    /// three fields are optional with a zero default and are left out when zero.
    /// </summary>
    private long _added_time_long = default(long);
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
    /// <summary>
    /// Any int is accepted, but a zero is not written and a missing tag reads back as zero, so a
    /// reader cannot tell zero from absent.
    /// </summary>
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// protobuf-net creates this lazily, only when called with createIfMissing true; it keeps
    /// unrecognized tags from the input so they survive being written again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
