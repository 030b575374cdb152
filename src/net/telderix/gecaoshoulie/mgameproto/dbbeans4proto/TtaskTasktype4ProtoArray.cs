/*
 * Wraps a list of task-type records together with two timestamp fields at tags 1 and 8. The list
 * is created once and exposed without a setter, so callers fill it in place with Add or Clear, and
 * any held reference to it stays the same object.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"TtaskTasktype4ProtoArray")]
  public partial class TtaskTasktype4ProtoArray : global::ProtoBuf.IExtensible
  {
    private long _lastUpdateTime;
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Readonly, so the list instance never changes for the life of this object and is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TtaskTasktype4Proto> _ttaskTasktypeItems = new global::System.Collections.Generic.List<TtaskTasktype4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name = @"ttaskTasktypeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TtaskTasktype4Proto> ttaskTasktypeItems
    {
      get { return _ttaskTasktypeItems; }
    }
  
    /// <summary>
    /// A separate value from lastUpdateTime at tag 1; the two are read and written independently,
    /// and neither is derived from the other.
    /// </summary>
    private long _lastUpdatedTime;
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
