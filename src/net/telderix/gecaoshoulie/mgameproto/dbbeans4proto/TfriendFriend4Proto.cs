/*
 * Holds one player's friend settings for protobuf-net transfer: friend and blacklist limits, gift
 * counts, a currency type and amount, two long timestamps and del_flag. Only id is required. Every
 * other field is optional with a default of zero, so a zero value is left off the wire and comes
 * back as zero when read. Unknown tags are kept in the extension store so they survive a
 * read-then-write round trip.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TfriendFriend4Proto")]
  public class TfriendFriend4Proto : global::ProtoBuf.IExtensible {
    public TfriendFriend4Proto() {}
    
    private int _id;
    /// <summary>
    /// id is required, so it is written on every serialization even when it is zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _friendMax = default(int);
    /// <summary>
    /// Because IsRequired is false and DefaultValue is zero, protobuf-net skips writing friendMax
    /// when it equals zero. A reader cannot tell an unset field from one that was set to zero. The
    /// same holds for every optional field below.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friendMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friendMax {
      get { return _friendMax; }
      set { _friendMax = value; }
    }
    private int _receivingGiftsNum = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"receivingGiftsNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int receivingGiftsNum {
      get { return _receivingGiftsNum; }
      set { _receivingGiftsNum = value; }
    }
    private int _getGiftsNum = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"getGiftsNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int getGiftsNum {
      get { return _getGiftsNum; }
      set { _getGiftsNum = value; }
    }
    private int _currencyType = default(int);
    /// <summary>
    /// currencyType and currencyNum are separate fields. The type is a plain int with no enum
    /// mapping in this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"currencyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int currencyType {
      get { return _currencyType; }
      set { _currencyType = value; }
    }
    private int _currencyNum = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"currencyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int currencyNum {
      get { return _currencyNum; }
      set { _currencyNum = value; }
    }
    private int _presentGiftsFriendsValue = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"presentGiftsFriendsValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int presentGiftsFriendsValue {
      get { return _presentGiftsFriendsValue; }
      set { _presentGiftsFriendsValue = value; }
    }
    private int _receivingGiftsFriendsValue = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"receivingGiftsFriendsValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int receivingGiftsFriendsValue {
      get { return _receivingGiftsFriendsValue; }
      set { _receivingGiftsFriendsValue = value; }
    }
    private int _blacklistMax = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"blacklistMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int blacklistMax {
      get { return _blacklistMax; }
      set { _blacklistMax = value; }
    }
    private long _added_time_long = default(long);
    /// <summary>
    /// Tags from 16 upward need a two-byte key, so tags 189 to 191 each cost one extra byte per
    /// field compared with tags 1 to 9. A timestamp of zero is not sent at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    /// <summary>
    /// These fields are encoded as signed varints of type long, so any value that fits in 64 bits
    /// round-trips unchanged. No unit or epoch is fixed in this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag = default(int);
    /// <summary>
    /// del_flag is an int field like the others, not a bool, so values other than zero and one are
    /// kept as they are.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The store is filled during deserialization with any tag this class does not declare, such as
    /// a tag added by a peer. It is then replayed when the object is serialized again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
