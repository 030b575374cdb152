/*
 * Holds one function-unlock guide row as a protobuf-net message. It has a required guideId,
 * optional display strings, integer conditions and flags, and three bookkeeping fields numbered
 * like those on the guide record type. Every property is a plain get/set over a private backing
 * field, so the class does no validation. The serializer matches fields by ProtoMember tag number
 * when encoding and decoding. Fields it does not recognise while reading are kept in the extension
 * object, so they survive a read-modify-write cycle.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TguideinfoFunctionopen4Proto")]
  public class TguideinfoFunctionopen4Proto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The serializer creates an instance through this constructor before filling it, so field
    /// initializers run and any field absent from the data keeps its default.
    /// </summary>
    public TguideinfoFunctionopen4Proto() {}
    
    private int _guideId;
    /// <summary>
    /// IsRequired means the value is written even when it is 0. TwosComplement encodes it as a
    /// varint: 100 takes one byte, while -1 takes ten because negatives are sign-extended to 64
    /// bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guideId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guideId {
      get { return _guideId; }
      set { _guideId = value; }
    }
    private string _guideName = string.Empty;
    /// <summary>
    /// Starts as an empty string, so a message without tag 2 leaves the property empty rather than
    /// null. An empty value matches the DefaultValue and is left out when writing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guideName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guideName {
      get { return _guideName; }
      set { _guideName = value; }
    }
    private int _functionPriority = default(int);
    /// <summary>
    /// Tag 11 is declared between tags 2 and 3. The serializer identifies a field by its tag
    /// number, not its position, so members can be reordered but renumbering breaks existing data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"functionPriority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int functionPriority {
      get { return _functionPriority; }
      set { _functionPriority = value; }
    }
    private int _openLevelCondition;
    /// <summary>
    /// This backing field has no initializer, but an int starts at 0, which matches the
    /// DefaultValue, so it behaves like its neighbours.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"openLevelCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int openLevelCondition {
      get { return _openLevelCondition; }
      set { _openLevelCondition = value; }
    }
    private int _openMissionCondition = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"openMissionCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int openMissionCondition {
      get { return _openMissionCondition; }
      set { _openMissionCondition = value; }
    }
    private int _isClosed = default(int);
    /// <summary>
    /// The flag is held as an int. A value of 0 equals the DefaultValue and is omitted on write,
    /// and a reader that sees no tag 13 also gets 0, so an explicit zero and an absent field cannot
    /// be told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"isClosed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isClosed {
      get { return _isClosed; }
      set { _isClosed = value; }
    }
    private string _closedReason = string.Empty;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"closedReason", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string closedReason {
      get { return _closedReason; }
      set { _closedReason = value; }
    }
    private int _openVipCondition = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"openVipCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int openVipCondition {
      get { return _openVipCondition; }
      set { _openVipCondition = value; }
    }
    private int _isUnion = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isUnion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isUnion {
      get { return _isUnion; }
      set { _isUnion = value; }
    }
    private int _isShow = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isShow {
      get { return _isShow; }
      set { _isShow = value; }
    }
    private string _iconName = string.Empty;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"iconName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string iconName {
      get { return _iconName; }
      set { _iconName = value; }
    }
    private string _functionDescription = string.Empty;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"functionDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string functionDescription {
      get { return _functionDescription; }
      set { _functionDescription = value; }
    }
    private int _unlockWithoutAnimation = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"unlockWithoutAnimation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unlockWithoutAnimation {
      get { return _unlockWithoutAnimation; }
      set { _unlockWithoutAnimation = value; }
    }
    private long _added_time_long = default(long);
    /// <summary>
    /// Tags 189 to 191 need a two-byte key. A field key is (tag &lt;&lt; 3) | wire type, and 189
    /// &lt;&lt; 3 = 1512, which is above the 127 that fits in one varint byte; tags 1 to 15 fit in
    /// one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Store for fields this class does not declare. It stays null until something asks for it with
    /// createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation, reachable only through the interface. The helper takes
    /// the field by ref so it can create and store the extension on first demand.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
