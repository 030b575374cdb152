/*
 * Two protobuf-net contracts for claiming an item reward: the request carries an error block and
 * an integer type, and the reply carries an error block plus the request it answers at tag 199.
 * Both messages put the error block at tag 1, and fields they do not declare survive a round trip
 * through each class's extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [Serializable, ProtoContract(Name=@"HeroGrowPickUpActivityItemRewardProtoBufRequest")]
  public class HeroGrowPickUpActivityItemRewardProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public HeroGrowPickUpActivityItemRewardProtoBufRequest() {}
    
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    private int _activityType;
    /// <summary>
    /// TwosComplement writes the int as a plain varint, so a negative type costs ten bytes; zero
    /// equals the declared default and is not written, reading back as zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int activityType
    {
      get { return _activityType; }
      set { _activityType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"HeroGrowPickUpActivityItemRewardProtoBufResponse")]
  public class HeroGrowPickUpActivityItemRewardProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public HeroGrowPickUpActivityItemRewardProtoBufResponse() {}
    
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    private HeroGrowPickUpActivityItemRewardProtoBufRequest _orgReqObj = null;
    /// <summary>
    /// A nested message written under tag 199; when null it is omitted, and the reader leaves the
    /// property null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroGrowPickUpActivityItemRewardProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The extension holder starts null and is built only when asked with createIfMissing true,
    /// which keeps unknown tags from the incoming data.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
