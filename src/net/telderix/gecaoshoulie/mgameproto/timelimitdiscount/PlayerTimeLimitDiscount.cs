/*
 * Snapshot of one player's time-limited discount: a last-update stamp, start and end times, two
 * int flags and a list of collected reward ids. Every scalar is a varint with default 0, so zero
 * values are left off the wire, and a decoded message with those fields absent reads them as 0.
 */
namespace net.telderix.gecaoshoulie.mgameproto.timelimitdiscount {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerTimeLimitDiscount")]
  public partial class PlayerTimeLimitDiscount : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Has no explicit initializer, but as a long it still starts at 0, which matches its
    /// DefaultValue.
    /// </summary>
    private long _lastUpdatedTime;
    private long _startTime = default(long);
    private long _endTime = default(long);
    /// <summary>
    /// Kept as an int rather than a bool; 0 is the default and is left out when written.
    /// </summary>
    private int _isBuyed = default(int);
    private int _isPickUpedMecha = default(int);
    /// <summary>
    /// Readonly and created up front, so the list is never null. protobuf-net fills it through the
    /// getter by adding elements, and deserializing into an instance that already holds items
    /// appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _pickUpedReward = new global::System.Collections.Generic.List<int>();
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// TwosComplement is plain varint: a value such as 300 takes two bytes, while any negative long
    /// takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
    public long startTime
    {
      get { return _startTime; }
      set { _startTime = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
    public long endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isBuyed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int isBuyed
    {
      get { return _isBuyed; }
      set { _isBuyed = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isPickUpedMecha", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int isPickUpedMecha
    {
      get { return _isPickUpedMecha; }
      set { _isPickUpedMecha = value; }
    }
    [global::ProtoBuf.ProtoMember(6, Name=@"pickUpedReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> pickUpedReward
    {
      get { return _pickUpedReward; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
