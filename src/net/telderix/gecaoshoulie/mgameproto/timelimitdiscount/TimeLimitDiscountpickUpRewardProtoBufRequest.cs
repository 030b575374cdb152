/*
 * Request to collect a reward from the time-limited discount, sending an error block plus two
 * ints, type and pickUpFightValue. Each int is optional with default 0, so a 0 is never put on the
 * wire and the receiver reads an absent field as 0.
 */
namespace net.telderix.gecaoshoulie.mgameproto.timelimitdiscount {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimeLimitDiscountpickUpRewardProtoBufRequest")]
  public partial class TimeLimitDiscountpickUpRewardProtoBufRequest : global::ProtoBuf.IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
    /// <summary>
    /// Both ints use varint encoding, so a small value such as 5 takes one byte, while a negative
    /// value takes ten bytes because the int is widened to 64 bits first.
    /// </summary>
    private int _type = default(int);
    private int _pickUpFightValue = default(int);
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pickUpFightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int pickUpFightValue
    {
      get { return _pickUpFightValue; }
      set { _pickUpFightValue = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
