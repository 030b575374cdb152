/*
 * Holds one guide definition row as a protobuf-net message. It has a required guideId,
 * guidePriority and finishStep as ints, and most other settings (types, trigger data, steps,
 * position) as raw strings that this class never parses. Properties are plain get/set over backing
 * fields, and the serializer matches them by ProtoMember tag, not by declaration order. Tags 189
 * to 191 carry the same bookkeeping fields, with the same numbers, as the function-unlock row
 * type. Unknown fields read from the data are kept in the extension object for round-tripping.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TguideinfoGuideinfo4Proto")]
  public class TguideinfoGuideinfo4Proto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Runs the field initializers, so an instance read from data that lacks some optional tags
    /// still has empty strings, not nulls, for those members.
    /// </summary>
    public TguideinfoGuideinfo4Proto() {}
    
    private int _guideId;
    /// <summary>
    /// Always written because it is required. As a TwosComplement varint, 0 costs one byte and a
    /// negative id costs ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guideId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guideId {
      get { return _guideId; }
      set { _guideId = value; }
    }
    private string _guideName = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guideName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guideName {
      get { return _guideName; }
      set { _guideName = value; }
    }
    private string _triggerParam = string.Empty;
    /// <summary>
    /// Kept as an opaque string with no parsing here. An empty value equals the DefaultValue and is
    /// omitted on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"triggerParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string triggerParam {
      get { return _triggerParam; }
      set { _triggerParam = value; }
    }
    private string _url = string.Empty;
    /// <summary>
    /// Tag 18 is above 15, so its field key takes two bytes: (18 &lt;&lt; 3) | 2 = 146, which
    /// exceeds 127.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string url {
      get { return _url; }
      set { _url = value; }
    }
    private int _guidePriority = default(int);
    /// <summary>
    /// Declared between tags 18 and 17. Only the tag numbers matter to the serializer, so keep them
    /// unchanged when moving members.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"guidePriority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guidePriority {
      get { return _guidePriority; }
      set { _guidePriority = value; }
    }
    private string _autoCloseTime = string.Empty;
    /// <summary>
    /// A time value held as text rather than a number. It is encoded length-prefixed, and this
    /// class applies no format or range check to it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"autoCloseTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string autoCloseTime {
      get { return _autoCloseTime; }
      set { _autoCloseTime = value; }
    }
    private string _guideType = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"guideType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guideType {
      get { return _guideType; }
      set { _guideType = value; }
    }
    private string _skipType = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"skipType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string skipType {
      get { return _skipType; }
      set { _skipType = value; }
    }
    private string _stopType = string.Empty;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"stopType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string stopType {
      get { return _stopType; }
      set { _stopType = value; }
    }
    private string _screenType = string.Empty;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"screenType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string screenType {
      get { return _screenType; }
      set { _screenType = value; }
    }
    private int _finishStep = default(int);
    /// <summary>
    /// An int, unlike the surrounding step and trigger strings. A value of 0 is the default and is
    /// skipped on write, so an explicit 0 and an absent field read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"finishStep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int finishStep {
      get { return _finishStep; }
      set { _finishStep = value; }
    }
    private string _triggerPoints = string.Empty;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"triggerPoints", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string triggerPoints {
      get { return _triggerPoints; }
      set { _triggerPoints = value; }
    }
    private string _triggerRestrictions = string.Empty;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"triggerRestrictions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string triggerRestrictions {
      get { return _triggerRestrictions; }
      set { _triggerRestrictions = value; }
    }
    private string _guideStep = string.Empty;
    /// <summary>
    /// Tags 12 and 13 pair the step data with its text. They are independent strings, and nothing
    /// here keeps them consistent with each other or with finishStep.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"guideStep", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guideStep {
      get { return _guideStep; }
      set { _guideStep = value; }
    }
    private string _guideStepTxt = string.Empty;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"guideStepTxt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guideStepTxt {
      get { return _guideStepTxt; }
      set { _guideStepTxt = value; }
    }
    private string _dialogPosition = string.Empty;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"dialogPosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string dialogPosition {
      get { return _dialogPosition; }
      set { _dialogPosition = value; }
    }
    private long _added_time_long = default(long);
    /// <summary>
    /// Each bookkeeping tag from 189 to 191 needs a two-byte key, since 189 &lt;&lt; 3 = 1512 is
    /// above the one-byte limit of 127.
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
    /// Holds fields this class does not declare and is created only when requested with
    /// createIfMissing true. Those fields are written back when the message is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
