/*
 * Reply to the title request, carrying only the request it answers under tag 199; it has no error
 * block of its own.
 */
namespace net.telderix.gecaoshoulie.mgameproto.title {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TitleAtiveTitleProtoBufResponse")]
  public partial class TitleAtiveTitleProtoBufResponse : global::ProtoBuf.IExtensible {
      private TitleAtiveTitleProtoBufRequest _orgReqObj;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// When orgReqObj is null nothing is written, and with no unknown fields held the reply encodes
    /// to zero bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
    public TitleAtiveTitleProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
