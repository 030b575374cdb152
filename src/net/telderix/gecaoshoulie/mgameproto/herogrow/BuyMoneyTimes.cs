/*
 * Purchase count for one money type: moneyType and buyTimes as ints at tags 1 and 2, a repeated
 * int list pickUpedReward at tag 3 and a long lastCalcTimeLong at tag 4. BuyMoneyTimesDayInfo
 * keeps a list of these.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyMoneyTimes")]
  public class BuyMoneyTimes : global::ProtoBuf.IExtensible
  {
    public BuyMoneyTimes() {}
    
    private int _moneyType = default(int);
    private int _buyTimes = default(int);
    /// <summary>
    /// Never null; decoded values are appended, so duplicates in the input stay as duplicates.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _pickUpedReward = new global::System.Collections.Generic.List<int>();
    private long _lastCalcTimeLong = default(long);
    private global::ProtoBuf.IExtension extensionObject;
    
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"moneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int moneyType
    {
      get { return _moneyType; }
      set { _moneyType = value; }
    }
    /// <summary>
    /// A buyTimes of 0 is left out and reads back as 0, the same as when the field is missing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int buyTimes
    {
      get { return _buyTimes; }
      set { _buyTimes = value; }
    }
    /// <summary>
    /// Written unpacked, each int with its own key: the list 3, 7 becomes 18 03 18 07, four bytes.
    /// On read, protobuf-net accepts packed or unpacked input for the same tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"pickUpedReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> pickUpedReward
    {
      get { return _pickUpedReward; }
    }
  
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lastCalcTimeLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastCalcTimeLong
    {
      get { return _lastCalcTimeLong; }
      set { _lastCalcTimeLong = value; }
    }
    #region IExtensible members
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}
