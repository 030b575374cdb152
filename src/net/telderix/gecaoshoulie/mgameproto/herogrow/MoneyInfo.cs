/*
 * One entry of a player's money list: an int moneyType at tag 1, a long moneyCount at tag 2 and a
 * long lastCalcTimeLong at tag 3. ConsumptionGoodsInfo holds a list of these, and any member at 0
 * is left out.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Security;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MoneyInfo")]
  public class MoneyInfo : global::ProtoBuf.IExtensible
  {
    public MoneyInfo() {}
    
    /// <summary>
    /// 0 is the default, so an entry of type 0 is written without its type field and still reads
    /// back as type 0.
    /// </summary>
    private int _moneyType = default(int);
    private long _moneyCount = default(long);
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
    /// Example: moneyType 3 and moneyCount 500 encode as 08 03 10 F4 03, five bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"moneyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long moneyCount
    {
      get { return _moneyCount; }
      set { _moneyCount = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lastCalcTimeLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
