/*
 * Holds one passive-skill unlock record as a protobuf-net message: a required id, four optional
 * integers at tags 2 to 5, and the same bookkeeping fields at tags 189 to 191 as the passive-skill
 * record. The properties are plain wrappers with no validation, so any int is kept, and optional
 * fields left at 0 are omitted when writing. An extension object retains fields this class does
 * not declare, so data written with extra fields survives being read and written again.
 */
using System;
using UnityEngine;
using ProtoBuf;
using System.ComponentModel;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TassistantPassiveskillunlock4Proto")]
  public class TassistantPassiveskillunlock4Proto : global::ProtoBuf.IExtensible
  {

    public TassistantPassiveskillunlock4Proto() {}
    
    private int _id = default(int);
    /// <summary>
    /// Required, so it is always written, even as 0, unlike the optional fields below.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _assisId = default(int);
    /// <summary>
    /// Optional with a default of 0: a value of 0 is skipped on write, and reading a message that
    /// lacks tag 2 yields 0 from the initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"assisId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int assisId
    {
      get { return _assisId; }
      set { _assisId = value; }
    }
    private int _skillSlot = default(int);
    /// <summary>
    /// Tags 2 to 5 follow declaration order here. Changing any of these numbers breaks reading
    /// bytes that were written with the old one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skillSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int skillSlot
    {
      get { return _skillSlot; }
      set { _skillSlot = value; }
    }
    private int _assisLevel = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"assisLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int assisLevel
    {
      get { return _assisLevel; }
      set { _assisLevel = value; }
    }
    private int _assisStar = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"assisStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int assisStar
    {
      get { return _assisStar; }
      set { _assisStar = value; }
    }
    private long _added_time_long = default(long);
    /// <summary>
    /// Uses the same tag numbers, 189 to 191, as the passive-skill record, so both types keep these
    /// three fields at matching positions on the wire.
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
    /// This is an explicit interface method, reachable only through an IExtensible reference. It
    /// delegates to protobuf-net, which creates the holder on first request when createIfMissing is
    /// true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
#pragma warning restore 1591
