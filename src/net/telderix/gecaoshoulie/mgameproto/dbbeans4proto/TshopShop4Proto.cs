/*
 * Holds one shop's settings as a protobuf-net message. Each public property wraps a private field,
 * and each ProtoMember attribute ties a member to a fixed wire field number, so renumbering breaks
 * data that is already stored. The attributes alone drive serialization: a value equal to its
 * declared default is left off the wire and reads back as that default. Wire fields that no member
 * claims are kept in an extension object, so they survive a read followed by a write.
 */
#pragma warning disable 1591, 0612, 3021
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  /// <summary>
  /// The ProtoContract sets the message name protobuf-net uses. With no implicit-field option,
  /// protobuf-net writes and reads only the members that carry a ProtoMember attribute.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TshopShop4Proto")]
  public class TshopShop4Proto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// protobuf-net needs this parameterless constructor to create the instance before filling it
    /// from the wire. A field that is absent from the data keeps its initializer value.
    /// </summary>
    public TshopShop4Proto() {}
    
    private int _shopId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int shopId {
      get { return _shopId; }
      set { _shopId = value; }
    }
    /// <summary>
    /// Initialized to empty so that it matches DefaultValue(""). An empty name is not written, and
    /// a message without field 2 reads back as empty rather than null.
    /// </summary>
    private string _shopName = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shopName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string shopName
    {
      get { return _shopName; }
      set { _shopName = value; }
    }
    private int _shopLevel;
    /// <summary>
    /// ZigZag keeps small negative numbers short: 0→0, -1→1, 1→2, -2→3. A level of -2 therefore
    /// costs one payload byte, where a plain varint would cost ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"shopLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int shopLevel
    {
      get { return _shopLevel; }
      set { _shopLevel = value; }
    }
    /// <summary>
    /// position1 through position8 use fields 4 to 11 and all follow this pattern. An unset slot
    /// stays empty, costs no bytes and reads back as empty.
    /// </summary>
    private string _position1 = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"position1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string position1
    {
      get { return _position1; }
      set { _position1 = value; }
    }
    private string _position2 = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"position2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string position2
    {
      get { return _position2; }
      set { _position2 = value; }
    }
    private string _position3 = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"position3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string position3
    {
      get { return _position3; }
      set { _position3 = value; }
    }
    private string _position4 = string.Empty;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"position4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string position4
    {
      get { return _position4; }
      set { _position4 = value; }
    }
    private string _position5 = string.Empty;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"position5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string position5
    {
      get { return _position5; }
      set { _position5 = value; }
    }
    private string _position6 = string.Empty;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"position6", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string position6
    {
      get { return _position6; }
      set { _position6 = value; }
    }
    private string _position7 = string.Empty;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"position7", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string position7
    {
      get { return _position7; }
      set { _position7 = value; }
    }
    private string _position8 = string.Empty;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"position8", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string position8
    {
      get { return _position8; }
      set { _position8 = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so protobuf-net adds each field-12 entry to the
    /// existing list in wire order. Deserializing into an instance that already holds entries
    /// appends to them instead of replacing them. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _refreshTime = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(12, Name=@"refreshTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> refreshTime
    {
      get { return _refreshTime; }
    }
  

    /// <summary>
    /// expendDiamond1 to expendDiamond9 sit on fields 13 to 21, all ZigZag with a default of 0, so
    /// a 0 is never written. The tag for field 16 is 16&lt;&lt;3 = 128, which needs two varint
    /// bytes. From expendDiamond4 onward, each written field therefore costs one more tag byte than
    /// fields 1 to 15.
    /// </summary>
    private int _expendDiamond1;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"expendDiamond1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendDiamond1
    {
      get { return _expendDiamond1; }
      set { _expendDiamond1 = value; }
    }
    private int _expendDiamond2;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"expendDiamond2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendDiamond2
    {
      get { return _expendDiamond2; }
      set { _expendDiamond2 = value; }
    }
    private int _expendDiamond3;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"expendDiamond3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendDiamond3
    {
      get { return _expendDiamond3; }
      set { _expendDiamond3 = value; }
    }
    private int _expendDiamond4;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"expendDiamond4", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendDiamond4
    {
      get { return _expendDiamond4; }
      set { _expendDiamond4 = value; }
    }
    private int _expendDiamond5;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"expendDiamond5", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendDiamond5
    {
      get { return _expendDiamond5; }
      set { _expendDiamond5 = value; }
    }
    private int _expendDiamond6;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"expendDiamond6", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendDiamond6
    {
      get { return _expendDiamond6; }
      set { _expendDiamond6 = value; }
    }
    private int _expendDiamond7;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"expendDiamond7", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendDiamond7
    {
      get { return _expendDiamond7; }
      set { _expendDiamond7 = value; }
    }
    private int _expendDiamond8;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"expendDiamond8", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendDiamond8
    {
      get { return _expendDiamond8; }
      set { _expendDiamond8 = value; }
    }
    private int _expendDiamond9;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"expendDiamond9", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendDiamond9
    {
      get { return _expendDiamond9; }
      set { _expendDiamond9 = value; }
    }
    /// <summary>
    /// refreshItemid and refreshNum follow the same ZigZag, default-zero rule on fields 22 and 23.
    /// On the wire, a zero in either one cannot be told apart from a missing value.
    /// </summary>
    private int _refreshItemid;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"refreshItemid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int refreshItemid
    {
      get { return _refreshItemid; }
      set { _refreshItemid = value; }
    }
    private int _refreshNum;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"refreshNum", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int refreshNum
    {
      get { return _refreshNum; }
      set { _refreshNum = value; }
    }
    /// <summary>
    /// Fields 189 to 191 use plain two's-complement varints. A zero is skipped as the default, a
    /// large positive long takes up to nine bytes, and any negative value takes ten.
    /// </summary>
    private long _added_time_long;
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// Because the format is TwosComplement, a negative int is sign-extended to 64 bits and costs
    /// ten bytes. A 0 is omitted as the default.
    /// </summary>
    private int _del_flag;
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Stores wire fields whose numbers match no ProtoMember here. protobuf-net fills this store on
    /// read and writes its contents back on serialize, so those fields stay intact across a round
    /// trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface member, reachable only through IExtensible.
    /// Extensible.GetExtensionObject creates the store lazily when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

#pragma warning restore 1591, 0612, 3021
