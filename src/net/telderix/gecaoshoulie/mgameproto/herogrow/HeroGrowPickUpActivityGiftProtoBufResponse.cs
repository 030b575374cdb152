/*
 * A protobuf-net contract for a reply message with two optional fields, the activity array at tag
 * 1 and the echoed request at tag 199, so either may be null after deserializing; tags the class
 * does not declare are kept in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [Serializable, ProtoContract(Name=@"HeroGrowPickUpActivityGiftProtoBufResponse")]
  public class HeroGrowPickUpActivityGiftProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public HeroGrowPickUpActivityGiftProtoBufResponse() {}
    
    private PlayerActivityArray _activityArray = null;
    /// <summary>
    /// Left null, this tag is skipped on write because null matches the declared default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activityArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerActivityArray activityArray
    {
      get { return _activityArray; }
      set { _activityArray = value; }
    }
    private HeroGrowPickUpActivityGiftProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroGrowPickUpActivityGiftProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this to store or read fields it has no member for; the holder is created
    /// only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
