/*
 * Defines one protobuf-net message record whose public properties each wrap a private backing
 * field and carry a fixed tag number, wire format and default. The serializer creates an instance
 * with the parameterless constructor, then fills each property whose tag appears in the input. It
 * writes members in ascending tag order, whatever their order in the source, and skips any member
 * whose value equals its declared default. Tags it does not recognise are kept in the extension
 * object, so they survive a read followed by a write. The peer on the other end must agree on
 * every tag number and wire format, but not on the property names.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformerPropertyinfo4Proto")]
  public partial class TtransformerPropertyinfo4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs this parameterless constructor to create instances while deserializing.
    /// Removing it, or adding only constructors that take arguments, breaks reading unless the
    /// contract is changed to skip construction.
    /// </summary>
    public TtransformerPropertyinfo4Proto() {}

    private int _mechaId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mechaId
    {
      get { return _mechaId; }
      set { _mechaId = value; }
    }
    /// <summary>
    /// The "" initializer matches the DefaultValue("") below, and that match matters. An empty
    /// string is never written, so a reader that gets no tag 2 keeps this initializer and sees ""
    /// again. If the two differed, an empty title would come back as the initializer value instead.
    /// </summary>
    private string _mechaTitle = "";
    /// <summary>
    /// A string goes out length-prefixed under wire type 2, so its key is 2&lt;&lt;3|2 = 18, a
    /// single byte. The serializer does not write a null value, so a receiver that gets nothing for
    /// this tag reads back "" rather than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mechaTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mechaTitle
    {
      get { return _mechaTitle; }
      set { _mechaTitle = value; }
    }
    private string _mechaName = "";
    /// <summary>
    /// Messages are matched by tag 3, not by the name mechaName. Renaming the property leaves the
    /// wire format unchanged. Changing the number makes old and new peers read each other's data
    /// into the wrong field, or drop it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mechaName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mechaName
    {
      get { return _mechaName; }
      set { _mechaName = value; }
    }
    /// <summary>
    /// Declared before propType but tagged 5 against its 4, so the source order here has no effect
    /// on the bytes written.
    /// </summary>
    private int _publicOpen;
    /// <summary>
    /// For int, DataFormat.Default is plain varint, the same encoding as TwosComplement. The value
    /// 0 equals the default and is omitted, so the receiver cannot tell an explicit 0 from a
    /// missing field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"publicOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int publicOpen
    {
      get { return _publicOpen; }
      set { _publicOpen = value; }
    }
    private int _propType;
    /// <summary>
    /// TwosComplement writes a negative int sign-extended to 64 bits, so -1 takes ten varint bytes,
    /// while 1 takes one. Switching to ZigZag would shrink negatives but changes the bytes, so both
    /// ends would have to change together.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"propType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int propType
    {
      get { return _propType; }
      set { _propType = value; }
    }
    private int _shanghaiType;
    /// <summary>
    /// Tag 6 is the last of the low tags in this record. Every tag from 1 to 15 needs only a
    /// one-byte key; tag 1 is not used here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"shanghaiType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int shanghaiType
    {
      get { return _shanghaiType; }
      set { _shanghaiType = value; }
    }
    /// <summary>
    /// This is the first member of the contiguous tag run from 59 through 117. No member in this
    /// record has tags 7 to 58, so data under those tags goes to the extension object.
    /// </summary>
    private string _potential = "";
    /// <summary>
    /// Tags above 15 need a two-byte key. Here the key is 59&lt;&lt;3|2 = 474, which encodes as the
    /// bytes 0xDA 0x03 ahead of the length and the text.
    /// </summary>
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"potential", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string potential
    {
      get { return _potential; }
      set { _potential = value; }
    }
    /// <summary>
    /// The long backing fields start at 0, which is also their declared default, so a record built
    /// and sent unchanged writes none of them.
    /// </summary>
    private long _attrShengmingzizhi;
    /// <summary>
    /// A long in TwosComplement is a varint, so 300 is written as 0xAC 0x02 after the two-byte key
    /// for tag 60. Any negative value takes the full ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"attrShengmingzizhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrShengmingzizhi
    {
      get { return _attrShengmingzizhi; }
      set { _attrShengmingzizhi = value; }
    }
    private long _attrGongjizizhi;
    [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"attrGongjizizhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrGongjizizhi
    {
      get { return _attrGongjizizhi; }
      set { _attrGongjizizhi = value; }
    }
    private long _attrChuantouzizhi;
    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"attrChuantouzizhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrChuantouzizhi
    {
      get { return _attrChuantouzizhi; }
      set { _attrChuantouzizhi = value; }
    }
    private long _attrFangyuzizhi;
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"attrFangyuzizhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrFangyuzizhi
    {
      get { return _attrFangyuzizhi; }
      set { _attrFangyuzizhi = value; }
    }
    private long _attrBaojizizhi;
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"attrBaojizizhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrBaojizizhi
    {
      get { return _attrBaojizizhi; }
      set { _attrBaojizizhi = value; }
    }
    private long _attrBaoshangzizhi;
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"attrBaoshangzizhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrBaoshangzizhi
    {
      get { return _attrBaoshangzizhi; }
      set { _attrBaoshangzizhi = value; }
    }
    /// <summary>
    /// The long type holds values up to 9223372036854775807, so a value above int.MaxValue
    /// (2147483647) fits without overflow. Casting it into an int elsewhere would truncate it.
    /// </summary>
    private long _attrNengliangshangxian;
    [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"attrNengliangshangxian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrNengliangshangxian
    {
      get { return _attrNengliangshangxian; }
      set { _attrNengliangshangxian = value; }
    }
    private long _attrShengmingshangxian;
    [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"attrShengmingshangxian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrShengmingshangxian
    {
      get { return _attrShengmingshangxian; }
      set { _attrShengmingshangxian = value; }
    }
    /// <summary>
    /// Tags 67 to 77 form one run of eleven long attributes, from attrShengmingshangxian to
    /// attrBaoshangjianmian.
    /// </summary>
    private long _attrWuligongji;
    [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"attrWuligongji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrWuligongji
    {
      get { return _attrWuligongji; }
      set { _attrWuligongji = value; }
    }
    private long _attrNenglianggongji;
    [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"attrNenglianggongji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrNenglianggongji
    {
      get { return _attrNenglianggongji; }
      set { _attrNenglianggongji = value; }
    }
    private long _attrWulifangyu;
    [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"attrWulifangyu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrWulifangyu
    {
      get { return _attrWulifangyu; }
      set { _attrWulifangyu = value; }
    }
    private long _attrNengliangfangyu;
    [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"attrNengliangfangyu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrNengliangfangyu
    {
      get { return _attrNengliangfangyu; }
      set { _attrNengliangfangyu = value; }
    }
    private long _attrWulichuantou;
    [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"attrWulichuantou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrWulichuantou
    {
      get { return _attrWulichuantou; }
      set { _attrWulichuantou = value; }
    }
    private long _attrNengliangchuantou;
    [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"attrNengliangchuantou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrNengliangchuantou
    {
      get { return _attrNengliangchuantou; }
      set { _attrNengliangchuantou = value; }
    }
    private long _attrBaoji;
    [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"attrBaoji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrBaoji
    {
      get { return _attrBaoji; }
      set { _attrBaoji = value; }
    }
    private long _attrBaojishanghai;
    [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"attrBaojishanghai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrBaojishanghai
    {
      get { return _attrBaojishanghai; }
      set { _attrBaojishanghai = value; }
    }
    private long _attrBaojidikang;
    [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"attrBaojidikang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrBaojidikang
    {
      get { return _attrBaojidikang; }
      set { _attrBaojidikang = value; }
    }
    private long _attrBaoshangjianmian;
    [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name=@"attrBaoshangjianmian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrBaoshangjianmian
    {
      get { return _attrBaoshangjianmian; }
      set { _attrBaoshangjianmian = value; }
    }
    /// <summary>
    /// This starts a second run of eleven longs, tags 78 to 88. Each starAttr member has the same
    /// suffix as the attr member whose tag is exactly 11 lower; for example, 78 pairs with 67 and
    /// 88 pairs with 77.
    /// </summary>
    private long _starAttrShengmingshangxian;
    /// <summary>
    /// The star and plain attributes are independent tags. Setting one never touches its
    /// counterpart, and either one can be absent on the wire while the other is present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"starAttrShengmingshangxian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long starAttrShengmingshangxian
    {
      get { return _starAttrShengmingshangxian; }
      set { _starAttrShengmingshangxian = value; }
    }
    private long _starAttrWuligongji;
    [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"starAttrWuligongji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long starAttrWuligongji
    {
      get { return _starAttrWuligongji; }
      set { _starAttrWuligongji = value; }
    }
    private long _starAttrNenglianggongji;
    [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"starAttrNenglianggongji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long starAttrNenglianggongji
    {
      get { return _starAttrNenglianggongji; }
      set { _starAttrNenglianggongji = value; }
    }
    private long _starAttrWulifangyu;
    [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"starAttrWulifangyu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long starAttrWulifangyu
    {
      get { return _starAttrWulifangyu; }
      set { _starAttrWulifangyu = value; }
    }
    private long _starAttrNengliangfangyu;
    [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"starAttrNengliangfangyu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long starAttrNengliangfangyu
    {
      get { return _starAttrNengliangfangyu; }
      set { _starAttrNengliangfangyu = value; }
    }
    private long _starAttrWulichuantou;
    [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"starAttrWulichuantou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long starAttrWulichuantou
    {
      get { return _starAttrWulichuantou; }
      set { _starAttrWulichuantou = value; }
    }
    private long _starAttrNengliangchuantou;
    [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"starAttrNengliangchuantou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long starAttrNengliangchuantou
    {
      get { return _starAttrNengliangchuantou; }
      set { _starAttrNengliangchuantou = value; }
    }
    private long _starAttrBaoji;
    [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"starAttrBaoji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long starAttrBaoji
    {
      get { return _starAttrBaoji; }
      set { _starAttrBaoji = value; }
    }
    private long _starAttrBaojishanghai;
    [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"starAttrBaojishanghai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long starAttrBaojishanghai
    {
      get { return _starAttrBaojishanghai; }
      set { _starAttrBaojishanghai = value; }
    }
    private long _starAttrBaojidikang;
    [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"starAttrBaojidikang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long starAttrBaojidikang
    {
      get { return _starAttrBaojidikang; }
      set { _starAttrBaojidikang = value; }
    }
    private long _starAttrBaoshangjianmian;
    [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"starAttrBaoshangjianmian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long starAttrBaoshangjianmian
    {
      get { return _starAttrBaoshangjianmian; }
      set { _starAttrBaoshangjianmian = value; }
    }
    /// <summary>
    /// After the star run, the plain long attributes resume at tag 89 and continue through 95. The
    /// later ints and strings start at 96.
    /// </summary>
    private long _attrNenglianghuifusudu;
    [global::ProtoBuf.ProtoMember(89, IsRequired = false, Name=@"attrNenglianghuifusudu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrNenglianghuifusudu
    {
      get { return _attrNenglianghuifusudu; }
      set { _attrNenglianghuifusudu = value; }
    }
    private long _attrGongjihuifunengliang;
    [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"attrGongjihuifunengliang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrGongjihuifunengliang
    {
      get { return _attrGongjihuifunengliang; }
      set { _attrGongjihuifunengliang = value; }
    }
    private long _attrYidongsudu;
    [global::ProtoBuf.ProtoMember(91, IsRequired = false, Name=@"attrYidongsudu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrYidongsudu
    {
      get { return _attrYidongsudu; }
      set { _attrYidongsudu = value; }
    }
    private long _attrHudun;
    [global::ProtoBuf.ProtoMember(92, IsRequired = false, Name=@"attrHudun", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrHudun
    {
      get { return _attrHudun; }
      set { _attrHudun = value; }
    }
    private long _attrTipo;
    [global::ProtoBuf.ProtoMember(93, IsRequired = false, Name=@"attrTipo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrTipo
    {
      get { return _attrTipo; }
      set { _attrTipo = value; }
    }
    private long _attrKongzhishuaijianzhishu;
    [global::ProtoBuf.ProtoMember(94, IsRequired = false, Name=@"attrKongzhishuaijianzhishu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrKongzhishuaijianzhishu
    {
      get { return _attrKongzhishuaijianzhishu; }
      set { _attrKongzhishuaijianzhishu = value; }
    }
    private long _attrJinzhanshanghaijianmian;
    [global::ProtoBuf.ProtoMember(95, IsRequired = false, Name=@"attrJinzhanshanghaijianmian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long attrJinzhanshanghaijianmian
    {
      get { return _attrJinzhanshanghaijianmian; }
      set { _attrJinzhanshanghaijianmian = value; }
    }
    /// <summary>
    /// initLevel and initStarLevel are ints, so they are written as varints. A value of 0 is never
    /// sent and reads back as 0.
    /// </summary>
    private int _initLevel;
    /// <summary>
    /// Tag 96 is above 15, so its key is two bytes: 96&lt;&lt;3|0 = 768, which encodes as 0x80
    /// 0x06.
    /// </summary>
    [global::ProtoBuf.ProtoMember(96, IsRequired = false, Name=@"initLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int initLevel
    {
      get { return _initLevel; }
      set { _initLevel = value; }
    }
    private int _initStarLevel;
    [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name=@"initStarLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int initStarLevel
    {
      get { return _initStarLevel; }
      set { _initStarLevel = value; }
    }
    private int _initColour;
    [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name=@"initColour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int initColour
    {
      get { return _initColour; }
      set { _initColour = value; }
    }
    private int _starType;
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"starType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int starType
    {
      get { return _starType; }
      set { _starType = value; }
    }
    /// <summary>
    /// Like every string here, outputDesc defaults to "" both in the initializer and in the
    /// DefaultValue attribute, so an empty description costs no bytes.
    /// </summary>
    private string _outputDesc = "";
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"outputDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string outputDesc
    {
      get { return _outputDesc; }
      set { _outputDesc = value; }
    }
    /// <summary>
    /// expendCard, expendId and num sit on consecutive tags 101 to 103. Each is an independent
    /// varint with no check tying one to another.
    /// </summary>
    private int _expendCard;
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"expendCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendCard
    {
      get { return _expendCard; }
      set { _expendCard = value; }
    }
    private int _expendId;
    [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name=@"expendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendId
    {
      get { return _expendId; }
      set { _expendId = value; }
    }
    private int _num;
    [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    /// <summary>
    /// aileixing is an int like its neighbours. Any constraint on its values would live in the code
    /// that reads it, not in this record.
    /// </summary>
    private int _aileixing;
    [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"aileixing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aileixing
    {
      get { return _aileixing; }
      set { _aileixing = value; }
    }
    private string _headIcon = "";
    [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"headIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string headIcon
    {
      get { return _headIcon; }
      set { _headIcon = value; }
    }
    /// <summary>
    /// resource and resource1 are separate tags, 106 and 107. Filling one never fills the other.
    /// </summary>
    private string _resource = "";
    [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"resource", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string resource
    {
      get { return _resource; }
      set { _resource = value; }
    }
    private string _resource1 = "";
    [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"resource1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string resource1
    {
      get { return _resource1; }
      set { _resource1 = value; }
    }
    private string _modelName = "";
    [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"modelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string modelName
    {
      get { return _modelName; }
      set { _modelName = value; }
    }
    /// <summary>
    /// The float backing fields start at 0f, which matches their DefaultValue(default(float)). A 0
    /// size or offset is therefore omitted and reads back as 0.
    /// </summary>
    private float _modelSize;
    /// <summary>
    /// FixedSize makes each float a four-byte fixed32 under wire type 5. The key is 109&lt;&lt;3|5
    /// = 877, which takes two bytes, so any non-zero modelSize always costs six bytes no matter its
    /// magnitude.
    /// </summary>
    [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"modelSize", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float modelSize
    {
      get { return _modelSize; }
      set { _modelSize = value; }
    }
    /// <summary>
    /// The three zhanshi offsets, tags 110 to 112, are encoded exactly like modelSize. Their unit
    /// comes from whoever reads them.
    /// </summary>
    private float _zhanshiXoffset;
    [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"zhanshiXoffset", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float zhanshiXoffset
    {
      get { return _zhanshiXoffset; }
      set { _zhanshiXoffset = value; }
    }
    private float _zhanshiYoffset;
    [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name=@"zhanshiYoffset", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float zhanshiYoffset
    {
      get { return _zhanshiYoffset; }
      set { _zhanshiYoffset = value; }
    }
    private float _zhanshiZoffset;
    [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name=@"zhanshiZoffset", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float zhanshiZoffset
    {
      get { return _zhanshiZoffset; }
      set { _zhanshiZoffset = value; }
    }
    /// <summary>
    /// teamModelSize and teamOffsetY, tags 113 and 114, are also fixed32 floats. They are stored
    /// apart from modelSize and the zhanshi offsets and never derived from them.
    /// </summary>
    private float _teamModelSize;
    [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name=@"teamModelSize", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float teamModelSize
    {
      get { return _teamModelSize; }
      set { _teamModelSize = value; }
    }
    private float _teamOffsetY;
    [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name=@"teamOffsetY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float teamOffsetY
    {
      get { return _teamOffsetY; }
      set { _teamOffsetY = value; }
    }
    /// <summary>
    /// teamIdleName follows the same empty-string default rule as the other strings, so "" and a
    /// missing tag look the same.
    /// </summary>
    private string _teamIdleName = "";
    [global::ProtoBuf.ProtoMember(115, IsRequired = false, Name=@"teamIdleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string teamIdleName
    {
      get { return _teamIdleName; }
      set { _teamIdleName = value; }
    }
    /// <summary>
    /// mobai is a varint int on tag 116, with 0 omitted like the other ints.
    /// </summary>
    private int _mobai;
    [global::ProtoBuf.ProtoMember(116, IsRequired = false, Name=@"mobai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mobai
    {
      get { return _mobai; }
      set { _mobai = value; }
    }
    /// <summary>
    /// Tag 117 ends the contiguous run. This record assigns nothing to tags 118 to 188.
    /// </summary>
    private string _mechaTxt = "";
    [global::ProtoBuf.ProtoMember(117, IsRequired = false, Name=@"mechaTxt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mechaTxt
    {
      get { return _mechaTxt; }
      set { _mechaTxt = value; }
    }
    /// <summary>
    /// added_time_long and lastupdated_time_long are plain longs. Nothing here checks their order
    /// or their unit, and a value of 0 is not written.
    /// </summary>
    private long _added_time_long;
    /// <summary>
    /// Tag 189 jumps well past the attribute run. Its key is two bytes: 189&lt;&lt;3|0 = 1512,
    /// which encodes as 0xE8 0x0B.
    /// </summary>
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
    /// del_flag is a varint int on tag 191. A value of 0 is omitted, so an absent tag and an
    /// explicit 0 read back the same.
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
    /// This starts as null and is only allocated when the serializer meets an unknown tag or a
    /// caller asks with createIfMissing set. It is not shared between instances.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The implementation is explicit, so it is reachable only through IExtensible. With
    /// createIfMissing false it can return null when no unknown data was seen. With true, the call
    /// stores a new extension in the field passed by ref, and later calls reuse it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
