/*
 * Reply to the mount request, holding only that request under tag 199, which may be null after
 * decoding.
 */
namespace net.telderix.gecaoshoulie.mgameproto.title {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TitleMountTitleProtoBufResponse")]
  public partial class TitleMountTitleProtoBufResponse : global::ProtoBuf.IExtensible {
      private TitleMountTitleProtoBufRequest _orgReqObj;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// If present, the echo writes a two-byte key and a length byte. For a titleId such as 7 it
    /// then writes two bytes for field 1 (key 8 and value 7), so the length is 2 and the total is
    /// five bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
    public TitleMountTitleProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
