/*
 * Reply to a resonate call: a MechaInfo at tag 3, resonanceSeq at 4, conditionSeq at 5 and the
 * request object at 199. No member uses tags 1 and 2, so bytes under them go into the extension
 * object and not into a property.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Security;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowMechaResonateProtoBufResponse")]
  public class HeroGrowMechaResonateProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public HeroGrowMechaResonateProtoBufResponse() {}
    
    private MechaInfo _mechaInfo = null;
    private int _resonanceSeq = default(int);
    private int _conditionSeq = default(int);
    private HeroGrowMechaResonateProtoBufRequest _orgReqObj = null;
    private global::ProtoBuf.IExtension extensionObject;
    
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mechaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public MechaInfo mechaInfo
    {
      get { return _mechaInfo; }
      set { _mechaInfo = value; }
    }
    /// <summary>
    /// Same name as the request's field but tag 4 instead of 2; protobuf-net matches only tags, so
    /// request bytes decoded as this class would not fill it. A value of 7 here encodes as 0x20
    /// 0x07.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"resonanceSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int resonanceSeq
    {
      get { return _resonanceSeq; }
      set { _resonanceSeq = value; }
    }
    /// <summary>
    /// Tag 5 (key 0x28), where the request uses tag 3; like resonanceSeq, 0 is the default and is
    /// left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"conditionSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int conditionSeq
    {
      get { return _conditionSeq; }
      set { _conditionSeq = value; }
    }
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public HeroGrowMechaResonateProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    #region IExtensible members
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}
