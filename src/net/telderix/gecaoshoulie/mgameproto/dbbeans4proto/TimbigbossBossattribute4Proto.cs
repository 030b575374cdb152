/*
 * Maps one row of boss attributes to a protobuf-net message, with each property bound to a fixed
 * wire tag. The int and long properties use plain varints, and the three float properties use the
 * fixed 4-byte encoding. Three more properties sit apart on tags 189 to 191. Apart from id, every
 * member is optional with a default of zero, so a zero value is left off the wire and reads back
 * as zero. Tags absent from the contract are kept in the extension object.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimbigbossBossattribute4Proto")]
  public class TimbigbossBossattribute4Proto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// All backing fields start at zero, which matches each optional member's declared default. A
    /// freshly built instance therefore serializes to only the required id: key byte 0x08 (tag 1
    /// times 8, wire type 0) followed by value byte 0x00.
    /// </summary>
    private int _id;
    private int _bossLevel;
    private int _medalLowerLimit;
    private int _medalUpperLimit;
    private int _bossRank;
    private long _attrShengmingshangxian;
    private long _attrWuligongji;
    private long _attrNenglianggongji;
    private long _attrWulifangyu;
    private long _attrNengliangfangyu;
    private long _attrWulichuantou;
    private long _attrNengliangchuantou;
    private long _attrBaoji;
    private long _attrBaojishanghai;
    private long _attrBaojidikang;
    private long _attrBaoshangjianmian;
    private long _attrNengliangshangxian;
    private float _meimiaonenglianghuifulv;
    private float _jichuyidongsudu;
    private float _kongzhishijianshuaijianzhishu;
    private int _bloodVolume;
    private long _zhanlibiaoji;
    private long _zhanlishuzhi;
    private int _ballReplyPoint;
    private int _batizhi;
    private int _timeToQuick;
    private int _slowShiedRecoverSpeed;
    private int _fastShiedRecoverSpeed;
    private int _timetofastrecover;
    private int _bossIntialEnergy;
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    /// <summary>
    /// Required, so id is written on every serialize even when it is 0. It is the only member here
    /// that is not omitted at its default value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// DefaultValue works together with IsRequired = false. When bossLevel equals 0 the field is
    /// skipped on write, so a reader cannot tell an explicit 0 from a field that was never set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossLevel {
      get { return _bossLevel; }
      set { _bossLevel = value; }
    }
    /// <summary>
    /// Nothing keeps medalLowerLimit at or below medalUpperLimit. Both setters store whatever value
    /// they are given, and each limit is omitted on the wire when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"medalLowerLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int medalLowerLimit {
      get { return _medalLowerLimit; }
      set { _medalLowerLimit = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"medalUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int medalUpperLimit {
      get { return _medalUpperLimit; }
      set { _medalUpperLimit = value; }
    }
    /// <summary>
    /// Tag 21 is out of step with this property's place among the declarations. Only the tag number
    /// identifies it on the wire, so moving the declaration changes nothing, but renumbering it
    /// breaks the reading of data already written. Because the tag is above 15, its key (21 times 8
    /// = 168) needs two varint bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"bossRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int bossRank {
      get { return _bossRank; }
      set { _bossRank = value; }
    }
    /// <summary>
    /// The long attributes on tags 5 to 16 use plain varints. A value of 1000 encodes in 2 bytes,
    /// while any negative value takes 10 bytes because TwosComplement does not zigzag-encode.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attrShengmingshangxian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrShengmingshangxian {
      get { return _attrShengmingshangxian; }
      set { _attrShengmingshangxian = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"attrWuligongji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrWuligongji {
      get { return _attrWuligongji; }
      set { _attrWuligongji = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attrNenglianggongji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long attrNenglianggongji {
      get { return _attrNenglianggongji; }
      set { _attrNenglianggongji = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attrWulifangyu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long attrWulifangyu {
      get { return _attrWulifangyu; }
      set { _attrWulifangyu = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attrNengliangfangyu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long attrNengliangfangyu {
      get { return _attrNengliangfangyu; }
      set { _attrNengliangfangyu = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"attrWulichuantou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrWulichuantou {
      get { return _attrWulichuantou; }
      set { _attrWulichuantou = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"attrNengliangchuantou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long attrNengliangchuantou {
      get { return _attrNengliangchuantou; }
      set { _attrNengliangchuantou = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"attrBaoji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrBaoji {
      get { return _attrBaoji; }
      set { _attrBaoji = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"attrBaojishanghai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrBaojishanghai {
      get { return _attrBaojishanghai; }
      set { _attrBaojishanghai = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"attrBaojidikang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long attrBaojidikang {
      get { return _attrBaojidikang; }
      set { _attrBaojidikang = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"attrBaoshangjianmian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long attrBaoshangjianmian {
      get { return _attrBaoshangjianmian; }
      set { _attrBaoshangjianmian = value; }
    }
    /// <summary>
    /// Tag 16 is the first in this block whose key no longer fits in one byte. Its key is 16 times
    /// 8 = 128, which needs two varint bytes, whereas tag 15 gives 120 and fits in one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"attrNengliangshangxian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long attrNengliangshangxian {
      get { return _attrNengliangshangxian; }
      set { _attrNengliangshangxian = value; }
    }
    /// <summary>
    /// FixedSize makes each of the three floats take exactly 4 bytes of payload whenever it is
    /// written, whatever its magnitude. A value of 0 matches the default and is skipped entirely.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"meimiaonenglianghuifulv", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float meimiaonenglianghuifulv {
      get { return _meimiaonenglianghuifulv; }
      set { _meimiaonenglianghuifulv = value; }
    }
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"jichuyidongsudu", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float jichuyidongsudu {
      get { return _jichuyidongsudu; }
      set { _jichuyidongsudu = value; }
    }
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"kongzhishijianshuaijianzhishu", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float kongzhishijianshuaijianzhishu {
      get { return _kongzhishijianshuaijianzhishu; }
      set { _kongzhishijianshuaijianzhishu = value; }
    }
    /// <summary>
    /// Unlike the long attributes above it, bloodVolume is an int, so it holds at most
    /// 2,147,483,647. It is still written as a varint, so a small value such as 50 takes one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"bloodVolume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bloodVolume {
      get { return _bloodVolume; }
      set { _bloodVolume = value; }
    }
    /// <summary>
    /// Tags 1 to 30 are each used exactly once in this contract. A new field must therefore take a
    /// number from 31 upward, and tags 189 to 191 are also already taken.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"zhanlibiaoji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long zhanlibiaoji {
      get { return _zhanlibiaoji; }
      set { _zhanlibiaoji = value; }
    }
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"zhanlishuzhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long zhanlishuzhi {
      get { return _zhanlishuzhi; }
      set { _zhanlishuzhi = value; }
    }
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"ballReplyPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ballReplyPoint {
      get { return _ballReplyPoint; }
      set { _ballReplyPoint = value; }
    }
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"batizhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int batizhi {
      get { return _batizhi; }
      set { _batizhi = value; }
    }
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"timeToQuick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int timeToQuick {
      get { return _timeToQuick; }
      set { _timeToQuick = value; }
    }
    /// <summary>
    /// As an int with TwosComplement, a negative value such as -5 is sign-extended and written in
    /// 10 bytes. Nothing relates this value to fastShiedRecoverSpeed; each is stored as given.
    /// </summary>
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"slowShiedRecoverSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int slowShiedRecoverSpeed {
      get { return _slowShiedRecoverSpeed; }
      set { _slowShiedRecoverSpeed = value; }
    }
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"fastShiedRecoverSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int fastShiedRecoverSpeed {
      get { return _fastShiedRecoverSpeed; }
      set { _fastShiedRecoverSpeed = value; }
    }
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"timetofastrecover", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int timetofastrecover {
      get { return _timetofastrecover; }
      set { _timetofastrecover = value; }
    }
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"bossIntialEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int bossIntialEnergy {
      get { return _bossIntialEnergy; }
      set { _bossIntialEnergy = value; }
    }
    /// <summary>
    /// Tags 189 to 191 stand apart from the attribute block, and each key needs two bytes. For
    /// example, 189 times 8 = 1512, which encodes as 0xE8 0x0B.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// del_flag is an int whose default is 0, so only a nonzero flag appears on the wire. An absent
    /// field reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Receives any tags not declared above. A message from a schema with extra fields therefore
    /// keeps those fields when this instance is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, reachable only through IExtensible. With createIfMissing
    /// false it returns the stored object, which is null if no unknown field has been kept.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
