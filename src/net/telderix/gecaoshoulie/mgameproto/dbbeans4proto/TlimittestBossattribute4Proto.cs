/*
 * Describes one boss attribute row for a challenge mode: an id, a level, combat stats, movement
 * and control-time values, a blood volume, and bookkeeping timestamps plus a delete flag.
 * protobuf-net reads and writes the members that carry ProtoMember by field number, encoding
 * integers as varints and floats as four fixed bytes. Optional members with a DefaultValue of zero
 * are skipped on write, so a missing field and a zero field read back the same. Field numbers are
 * what identify each value on the wire, so they must stay unique and unchanged for stored data to
 * keep decoding.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlimittestBossattribute4Proto")]
  public class TlimittestBossattribute4Proto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// This is the only required member, so protobuf-net always writes it, even as 0. It gets a
    /// one-byte key of 8: field 1 shifted left three bits, with wire type 0.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Optional varint field 2, so a level of 0 is not written at all. A negative level would take
    /// ten bytes, since TwosComplement does not zigzag-encode.
    /// </summary>
    private int _bossLevel = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossLevel {
      get { return _bossLevel; }
      set { _bossLevel = value; }
    }
    private int _belongChallengeType = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"belongChallengeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int belongChallengeType {
      get { return _belongChallengeType; }
      set { _belongChallengeType = value; }
    }
    /// <summary>
    /// Starts as an empty string rather than null, so reading the property never yields null until
    /// something assigns null.
    /// </summary>
    private string _challengeTypeName = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"challengeTypeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string challengeTypeName {
      get { return _challengeTypeName; }
      set { _challengeTypeName = value; }
    }
    /// <summary>
    /// The combat stats from here through field 15 are longs. As varints, a value up to 127 takes
    /// one byte and a value of 300 takes two, while 0 is omitted.
    /// </summary>
    private long _attrShengmingshangxian = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attrShengmingshangxian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrShengmingshangxian {
      get { return _attrShengmingshangxian; }
      set { _attrShengmingshangxian = value; }
    }
    private long _attrWuligongji = default(long);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"attrWuligongji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrWuligongji {
      get { return _attrWuligongji; }
      set { _attrWuligongji = value; }
    }
    private long _attrNenglianggongji = default(long);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attrNenglianggongji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrNenglianggongji {
      get { return _attrNenglianggongji; }
      set { _attrNenglianggongji = value; }
    }
    private long _attrWulifangyu = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attrWulifangyu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrWulifangyu {
      get { return _attrWulifangyu; }
      set { _attrWulifangyu = value; }
    }
    private long _attrNengliangfangyu = default(long);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attrNengliangfangyu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrNengliangfangyu {
      get { return _attrNengliangfangyu; }
      set { _attrNengliangfangyu = value; }
    }
    private long _attrWulichuantou = default(long);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"attrWulichuantou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrWulichuantou {
      get { return _attrWulichuantou; }
      set { _attrWulichuantou = value; }
    }
    private long _attrNengliangchuantou = default(long);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"attrNengliangchuantou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrNengliangchuantou {
      get { return _attrNengliangchuantou; }
      set { _attrNengliangchuantou = value; }
    }
    /// <summary>
    /// Fields 1 to 15 get a one-byte key; for field 12 with wire type 0, the key is 12 &lt;&lt; 3 =
    /// 96.
    /// </summary>
    private long _attrBaoji = default(long);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"attrBaoji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrBaoji {
      get { return _attrBaoji; }
      set { _attrBaoji = value; }
    }
    private long _attrBaojishanghai = default(long);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"attrBaojishanghai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrBaojishanghai {
      get { return _attrBaojishanghai; }
      set { _attrBaojishanghai = value; }
    }
    private long _attrBaojidikang = default(long);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"attrBaojidikang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrBaojidikang {
      get { return _attrBaojidikang; }
      set { _attrBaojidikang = value; }
    }
    /// <summary>
    /// Field 15 is the last one whose key fits in one byte: 15 &lt;&lt; 3 = 120, which is below
    /// 128.
    /// </summary>
    private long _attrBaoshangjianmian = default(long);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"attrBaoshangjianmian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrBaoshangjianmian {
      get { return _attrBaoshangjianmian; }
      set { _attrBaoshangjianmian = value; }
    }
    /// <summary>
    /// FixedSize writes the float as four raw bytes plus its key. Field 18 with wire type 5 gives a
    /// key of 18 &lt;&lt; 3 | 5 = 149, which needs two bytes, so each non-zero float here costs six
    /// bytes.
    /// </summary>
    private float _jichuyidongsudu = default(float);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"jichuyidongsudu", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float jichuyidongsudu {
      get { return _jichuyidongsudu; }
      set { _jichuyidongsudu = value; }
    }
    /// <summary>
    /// Written like field 18, as four fixed bytes. The value keeps only single precision, so a
    /// value such as 0.1 is held approximately.
    /// </summary>
    private float _kongzhishijianshuaijianzhishu = default(float);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"kongzhishijianshuaijianzhishu", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float kongzhishijianshuaijianzhishu {
      get { return _kongzhishijianshuaijianzhishu; }
      set { _kongzhishijianshuaijianzhishu = value; }
    }
    /// <summary>
    /// An int, unlike the long stats above, so values beyond about 2.1 billion cannot be held here.
    /// </summary>
    private int _bloodVolume = default(int);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"bloodVolume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bloodVolume {
      get { return _bloodVolume; }
      set { _bloodVolume = value; }
    }
    private long _zhanlibiaoji = default(long);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"zhanlibiaoji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long zhanlibiaoji {
      get { return _zhanlibiaoji; }
      set { _zhanlibiaoji = value; }
    }
    private long _zhanlishuzhi = default(long);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"zhanlishuzhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long zhanlishuzhi {
      get { return _zhanlishuzhi; }
      set { _zhanlishuzhi = value; }
    }
    private int _batizhi = default(int);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"batizhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int batizhi {
      get { return _batizhi; }
      set { _batizhi = value; }
    }
    private int _timeToQuick = default(int);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"timeToQuick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int timeToQuick {
      get { return _timeToQuick; }
      set { _timeToQuick = value; }
    }
    /// <summary>
    /// Slow and fast recovery speeds sit in separate ints, both starting at zero; this class holds
    /// them side by side and chooses neither.
    /// </summary>
    private int _slowShiedRecoverSpeed = default(int);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"slowShiedRecoverSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slowShiedRecoverSpeed {
      get { return _slowShiedRecoverSpeed; }
      set { _slowShiedRecoverSpeed = value; }
    }
    private int _fastShiedRecoverSpeed = default(int);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"fastShiedRecoverSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fastShiedRecoverSpeed {
      get { return _fastShiedRecoverSpeed; }
      set { _fastShiedRecoverSpeed = value; }
    }
    private int _timetofastrecover = default(int);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"timetofastrecover", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int timetofastrecover {
      get { return _timetofastrecover; }
      set { _timetofastrecover = value; }
    }
    /// <summary>
    /// The bookkeeping fields use the high numbers 189 to 191, whose keys take two bytes: 189
    /// &lt;&lt; 3 = 1512, well above 127.
    /// </summary>
    private long _added_time_long = default(long);
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    /// <summary>
    /// Varint long, and a zero timestamp is omitted, so after a round trip a row with no update
    /// time cannot be told apart from one updated at 0.
    /// </summary>
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// Stored as a plain int with zero as its default, so a row written without this field reads
    /// back with del_flag 0.
    /// </summary>
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Keeps fields whose numbers this class does not declare, so reading and rewriting a row
    /// passes them through. It is created only when protobuf-net asks with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
