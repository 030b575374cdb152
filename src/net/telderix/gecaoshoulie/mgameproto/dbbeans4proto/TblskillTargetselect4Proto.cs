/*
 * Defines the protobuf-net contract for one target-selection row: an id, a description, an enum
 * name, and timestamp and deletion fields at tags 189 to 191. It has the same layout as the
 * target-condition record minus the two parameter lists. Unknown tags are kept in an extension
 * object so they survive round trips.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{    
  [Serializable, ProtoContract(Name=@"TblskillTargetselect4Proto")]
  public class TblskillTargetselect4Proto : IExtensible
  {
    public TblskillTargetselect4Proto() {}
    
    private int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Empty by default to match DefaultValue, so an empty value is skipped on write and never
    /// reads back as null.
    /// </summary>
    private string _selectDesc = "";
    [ProtoMember(2, IsRequired = false, Name=@"selectDesc", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string selectDesc
    {
      get { return _selectDesc; }
      set { _selectDesc = value; }
    }
    private string _enumName = "";
    [ProtoMember(3, IsRequired = false, Name=@"enumName", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string enumName
    {
      get { return _enumName; }
      set { _enumName = value; }
    }
    /// <summary>
    /// Tags 189 to 191 match those of the target-condition record, so both row types number their
    /// timestamp and deletion fields the same way. Zero values are omitted on write.
    /// </summary>
    private long _added_time_long;
    [ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag;
    [ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Created only when needed, to hold unknown fields met while reading so they are written back
    /// on the next serialization.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
