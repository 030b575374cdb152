/*
 * Request carrying a single title id. The id is an optional varint with default 0, so with no
 * unknown fields held, a request for id 0 serializes to an empty message and reads back the same
 * as one with no id set.
 */
namespace net.telderix.gecaoshoulie.mgameproto.title {
  //添加title
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TitleAtiveTitleProtoBufRequest")]
  public partial class TitleAtiveTitleProtoBufRequest : global::ProtoBuf.IExtensible {
    private int _titleId = default(int);
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int titleId
    {
      get { return _titleId; }
      set { _titleId = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
