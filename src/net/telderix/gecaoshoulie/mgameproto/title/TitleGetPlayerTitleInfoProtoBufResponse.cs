/*
 * Reply to the title info query, holding only the query it answers. Because the query has no
 * fields, a present echo writes the two-byte key for tag 199 plus a one-byte length of 0, three
 * bytes in all.
 */
namespace net.telderix.gecaoshoulie.mgameproto.title {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TitleGetPlayerTitleInfoProtoBufResponse")]
  public partial class TitleGetPlayerTitleInfoProtoBufResponse : global::ProtoBuf.IExtensible {
      private TitleGetPlayerTitleInfoProtoBufRequest _orgReqObj;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
    public TitleGetPlayerTitleInfoProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
