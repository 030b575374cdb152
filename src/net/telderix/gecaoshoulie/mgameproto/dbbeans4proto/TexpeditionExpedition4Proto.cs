/*
 * Defines protobuf-net wire contracts for one expedition floor record, a list wrapper around many
 * records and a paged wrapper around one list. The ProtoMember tag numbers, not the property names
 * or their order, set the binary layout, so any tag change must match the peer's schema. Optional
 * members carry a DefaultValue, so a member still at its default is left off the wire and reads
 * back as that default when absent. Each class keeps an extension object, so fields it has no
 * property for can be carried through a read and a later write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  /// <summary>
  /// One floor record: integer settings, two long timestamps and a del_flag, each under its own
  /// tag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TexpeditionExpedition4Proto")]
  public class TexpeditionExpedition4Proto : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Has no initializer because id is a required member and is always written.
    /// </summary>
    private int _id;
    private int _playlevel = default(int);
    private int _checkpointId = default(int);
    private int _mapId = default(int);
    private int _limitTime = default(int);
    private int _guardinterval1 = default(int);
    private int _guardinterval2 = default(int);
    private int _levelrewardId = default(int);
    private long _added_time_long = default(long);
    private long _lastupdated_time_long = default(long);
    private int _del_flag = default(int);
    /// <summary>
    /// Holds members read from the wire that match no tag declared here. It is created lazily by
    /// GetExtensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    public TexpeditionExpedition4Proto() {}
    
    /// <summary>
    /// Tag 10 with IsRequired, so id is serialized even when it is 0, unlike the optional members
    /// below.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Optional with DefaultValue 0, so a playlevel of 0 is not written. A message without tag 1
    /// leaves the field at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int playlevel
    {
      get { return _playlevel; }
      set { _playlevel = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"checkpointId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int checkpointId
    {
      get { return _checkpointId; }
      set { _checkpointId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int mapId
    {
      get { return _mapId; }
      set { _mapId = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"limitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int limitTime
    {
      get { return _limitTime; }
      set { _limitTime = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"guardinterval1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int guardinterval1
    {
      get { return _guardinterval1; }
      set { _guardinterval1 = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"guardinterval2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int guardinterval2
    {
      get { return _guardinterval2; }
      set { _guardinterval2 = value; }
    }
    /// <summary>
    /// Tag 9 follows tag 6 in this class. Tags 7 and 8 are not declared here, so data under them is
    /// kept only in the extension object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"levelrewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int levelrewardId
    {
      get { return _levelrewardId; }
      set { _levelrewardId = value; }
    }
    /// <summary>
    /// Tags 189–191 hold the timestamps and del_flag, and the sweep record uses the same tags for
    /// the same members.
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
    /// Explicit IExtensible implementation that protobuf-net calls to store or replay unknown
    /// fields. With createIfMissing false it can return null when nothing was stored.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TexpeditionExpedition4ProtoArray")]
  public class TexpeditionExpedition4ProtoArray : global::ProtoBuf.IExtensible
  {
    
    private long _lastUpdateTime = default(long);
    private long _lastUpdatedTime = default(long);
    /// <summary>
    /// Readonly and created up front, so the list is never null and callers change its contents,
    /// not the reference.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TexpeditionExpedition4Proto> _texpeditionExpeditionItems = new global::System.Collections.Generic.List<TexpeditionExpedition4Proto>();
    private global::ProtoBuf.IExtension extensionObject;

    public TexpeditionExpedition4ProtoArray() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Getter only: protobuf-net adds each decoded record to this existing list. Merging a second
    /// message into the same instance appends records and never replaces the ones already there.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"texpeditionExpeditionItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TexpeditionExpedition4Proto> texpeditionExpeditionItems
    {
      get { return _texpeditionExpeditionItems; }
    }
  
    /// <summary>
    /// Tag 8, a member separate from lastUpdateTime at tag 1. Each one is written only when it is
    /// nonzero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TexpeditionExpedition4ProtoDataPage")]
  public class TexpeditionExpedition4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Has no initializer, so it stays null until it is assigned or deserialized.
    /// </summary>
    private TexpeditionExpedition4ProtoArray _texpeditionExpeditionArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private global::ProtoBuf.IExtension extensionObject;
    public TexpeditionExpedition4ProtoDataPage() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"texpeditionExpeditionArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TexpeditionExpedition4ProtoArray texpeditionExpeditionArray
    {
      get { return _texpeditionExpeditionArray; }
      set { _texpeditionExpeditionArray = value; }
    }
    /// <summary>
    /// This and the two members below are required, so they are always written, including values of
    /// 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// Same extension handling as in the record class, kept per page instance.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
