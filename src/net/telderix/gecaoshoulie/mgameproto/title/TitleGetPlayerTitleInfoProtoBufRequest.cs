/*
 * Title info query with no declared fields; with no extension data it serializes to zero bytes,
 * and any fields it receives are kept in the extension object rather than dropped.
 */
namespace net.telderix.gecaoshoulie.mgameproto.title {
  //---------------------------------------------------query api start---------------------------------------
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TitleGetPlayerTitleInfoProtoBufRequest")]
  public partial class TitleGetPlayerTitleInfoProtoBufRequest : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
