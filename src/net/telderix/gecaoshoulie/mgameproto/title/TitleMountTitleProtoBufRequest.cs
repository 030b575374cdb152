/*
 * Request naming the title to mount by id, the same shape as TitleAtiveTitleProtoBufRequest.
 * Because the id is an optional varint defaulting to 0, an id of 0 is left off and, with no
 * unknown fields held, the message encodes to zero bytes.
 */
namespace net.telderix.gecaoshoulie.mgameproto.title {
  //佩戴称号
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TitleMountTitleProtoBufRequest")]
  public partial class TitleMountTitleProtoBufRequest : global::ProtoBuf.IExtensible {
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
