/*
 * Reply to the open check: an error record, the int isOpen, and the request object under field
 * 199. isOpen is an int rather than a bool, so the message sets no limit on its values and callers
 * compare numbers.
 */
namespace net.telderix.gecaoshoulie.mgameproto.crossserverwar
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CrossServerWarIsOpenProtoBufResponse")]
  public class CrossServerWarIsOpenProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public CrossServerWarIsOpenProtoBufResponse() {}
    
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    /// <summary>
    /// 0 is the declared default and is therefore never written, so a reply with isOpen set to 0
    /// and one that omits the field read back the same. A nonzero value such as 1 is written as two
    /// bytes: key 0x10 ((2 &lt;&lt; 3) | 0) followed by 0x01.
    /// </summary>
    private int _isOpen = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isOpen
    {
      get { return _isOpen; }
      set { _isOpen = value; }
    }
    private CrossServerWarIsOpenProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CrossServerWarIsOpenProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
