/*
 * Daily record of currency purchases: a repeated list of BuyMoneyTimes at tag 1, an int dayStamp
 * at tag 2 and a long lastUpdatedTime at tag 99. The list is never null and gets one entry for
 * each element the sender writes.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyMoneyTimesDayInfo")]
  public class BuyMoneyTimesDayInfo : global::ProtoBuf.IExtensible
  {
    public BuyMoneyTimesDayInfo() {}
    
    /// <summary>
    /// Readonly, so decoding adds to this instance, and an empty list writes no bytes. This class
    /// does not check the entries for repeated moneyType values.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BuyMoneyTimes> _buyMoneyTimesList = new global::System.Collections.Generic.List<BuyMoneyTimes>();
    private int _dayStamp = default(int);
    private long _lastUpdatedTime = default(long);
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, Name=@"buyMoneyTimesList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BuyMoneyTimes> buyMoneyTimesList
    {
      get { return _buyMoneyTimesList; }
    }
  
    /// <summary>
    /// An int varint; the class stores it as given and does not compare it with any clock.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dayStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int dayStamp
    {
      get { return _dayStamp; }
      set { _dayStamp = value; }
    }
    /// <summary>
    /// Tag 99 needs a two-byte key: 99&lt;&lt;3 = 792, above 127.
    /// </summary>
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    #region IExtensible members
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}
