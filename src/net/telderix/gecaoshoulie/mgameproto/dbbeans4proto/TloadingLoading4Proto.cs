/*
 * Holds one loading-screen entry as a protobuf-net message. Each public property maps to a
 * numbered field, and protobuf-net reads and writes the fields through the getters and setters,
 * filling the two lists in place. Only id is always written. Every other scalar is skipped on
 * write when it equals its declared default, and is left at that default when it is absent on
 * read. Fields that the contract does not name are kept by the extension object, so they survive a
 * read followed by a rewrite.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TloadingLoading4Proto")]
  public class TloadingLoading4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Protobuf-net needs this parameterless constructor to create the instance before it sets
    /// members; the field initialisers give the strings an empty value and the lists an empty list.
    /// </summary>
    public TloadingLoading4Proto() {}
    private int _id;
    private int _intervalTime;
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    /// <summary>
    /// Required, so id is written even when it is 0; as a two's-complement varint, a negative id
    /// takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Starts empty to match DefaultValue(""), so an untouched value is left off the wire and a
    /// message without field 2 reads back as empty rather than null.
    /// </summary>
    private string _appearPosition = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"appearPosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string appearPosition
    {
      get { return _appearPosition; }
      set { _appearPosition = value; }
    }
    private string _intoScene = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"intoScene", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string intoScene
    {
      get { return _intoScene; }
      set { _intoScene = value; }
    }
    private string _usePicture = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"usePicture", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string usePicture
    {
      get { return _usePicture; }
      set { _usePicture = value; }
    }
    /// <summary>
    /// Read-only with no setter: protobuf-net adds decoded items to this same list, so
    /// deserialising into an instance that already holds items appends to them rather than
    /// replacing them. Because the member is not marked packed, each item is written as its own
    /// field-7 entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _usePictureIndex = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"usePictureIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> usePictureIndex
    {
      get { return _usePictureIndex; }
    }
    private readonly global::System.Collections.Generic.List<int> _promptTextId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"promptTextId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> promptTextId
    {
      get { return _promptTextId; }
    }
    /// <summary>
    /// The tag, not the position in the class, fixes this field as number 5; an interval of 0
    /// equals the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"intervalTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int intervalTime
    {
      get { return _intervalTime; }
      set { _intervalTime = value; }
    }
    private string _loadingFxList = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"loadingFxList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string loadingFxList
    {
      get { return _loadingFxList; }
      set { _loadingFxList = value; }
    }
    /// <summary>
    /// Tags 189 to 191 need a two-byte field key: 189 shifted left three bits is 1512, which is
    /// above the one-byte varint limit of 127.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Backing store for unknown fields, created only when GetExtensionObject is called with
    /// createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
