/*
 * One title a player holds: its id, when it became active and when it expires. All three default
 * to 0, so a fresh TitleItem has id 0 and both times at 0.
 */
namespace net.telderix.gecaoshoulie.mgameproto.title {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TitleItem")]
  public partial class TitleItem : global::ProtoBuf.IExtensible {
    private int _titleId = default(int);
    /// <summary>
    /// activeTime and expireTime are raw long values with no checks, so nothing here keeps
    /// expireTime from being earlier than activeTime.
    /// </summary>
    private long _activeTime = default(long);
    private long _expireTime = default(long);
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int titleId
    {
      get { return _titleId; }
      set { _titleId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long activeTime
    {
      get { return _activeTime; }
      set { _activeTime = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"expireTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long expireTime
    {
      get { return _expireTime; }
      set { _expireTime = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
