/*
 * Holds two int reward fields and a long lastUpdatedTime as one protobuf-net message. Every member
 * is a scalar varint whose zero value is omitted from the wire, so an untouched instance encodes
 * to zero bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
  [Serializable, ProtoContract(Name="FaceBookActivity")]
  public class FaceBookActivity : IExtensible
  {
    private int _followReward;
    private int _commentReward;
    private long _lastUpdatedTime;
    private IExtension extensionObject;

    /// <summary>
    /// followReward and commentReward are independent ints at tags 1 and 2, and nothing in the
    /// class ties one to the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"followReward", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int followReward
    {
      get { return _followReward; }
      set { _followReward = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commentReward", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int commentReward
    {
      get { return _commentReward; }
      set { _commentReward = value; }
    }
    /// <summary>
    /// As a long at tag 3, values beyond the int range still fit in one varint, at most ten bytes.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
