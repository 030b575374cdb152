/*
 * Defines a protobuf-net message contract that holds one record of role data: an integer id,
 * several strings, many int and float settings, three float lists and three trailing bookkeeping
 * values. Each private field backs a property, and the property's ProtoMember attribute fixes the
 * wire tag, the encoding and whether the value may be left out. The class has no logic of its own,
 * since protobuf-net reads and writes it through those properties. Scalars and strings are plain
 * get/set pairs, while the lists are exposed read-only and filled in place during deserialization.
 * Tags that a payload carries but this contract does not declare are kept in an extension object,
 * so they survive a round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  /// <summary>
  /// The contract Name and each member Name only label the schema. On the wire a member is
  /// identified solely by its tag number, so renaming a property leaves stored or sent data
  /// readable. Changing a tag number makes old payloads land on the wrong member or fall into the
  /// extension object.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TblfightRoleinfo4Proto")]
  public class TblfightRoleinfo4Proto : IExtensible
  {
    private int _id;
    /// <summary>
    /// String fields start as empty strings rather than null, so reading a message that omits the
    /// tag leaves a non-null value. This matches the DefaultValue of "" declared on each string
    /// property.
    /// </summary>
    private string _juesemingcheng = "";
    private string _assetName = "";
    private int _yuansushuxing;
    private string _headIcon = "";
    /// <summary>
    /// Float fields start at 0f, which is also each float property's DefaultValue. So a zero is not
    /// written, and reading a message without the tag leaves the field at 0f.
    /// </summary>
    private float _runSpeed;
    private int _attack01Skillid;
    private int _attack02Skillid;
    private int _attack03Skillid;
    private int _attack04Skillid;
    private int _attack05Skillid;
    private int _attack06Skillid;
    private int _skill01Skillid;
    private int _skill02Skillid;
    private int _skill03Skillid;
    private int _skill04Skillid;
    private int _skill05Skillid;
    private int _skill06Skillid;
    private int _skill07Skillid;
    private int _skill08Skillid;
    private string _shoujiEffect = "";
    private int _bossDekaronModelMsize;
    private float _feixinggaodu;
    private float _jituishijian;
    private float _jituisuducanshu;
    private float _jidaoshijian;
    private float _jidaosuducanshu;
    private float _qingshoujishijian;
    private float _qingshoujisuducanshu;
    private float _zhongshoujishijian;
    private float _zhongshoujisuducanshu;
    private float _jifeishijian;
    private float _jifeishuipingsuducanshu;
    private float _jifeichuizhisuducanshu;
    private float _jifeigaoduxianzhi;
    private float _ercijifeishuipinghuigunjuli;
    private float _ercijifeichuizhihuigunjuli;
    private float _jifeitanqishijian;
    private float _jifeitanqishuipingsuducanshu;
    private float _jifeitanqichuizhisuducanshu;
    private string _jifeidongzuoercijifeijiedian = "";
    private string _jifeidongzuozhuodijiedian = "";
    private float _shoujiguodushijianjiedian1;
    private float _shoujiguodushijianjiedian2;
    /// <summary>
    /// The list fields are readonly and created here because their properties have no setter.
    /// protobuf-net fills them by adding elements to the existing instance, so they are never null
    /// and a new object starts with empty lists.
    /// </summary>
    private readonly List<float> _shoujiquxianshuiping = new List<float>();
    private readonly List<float> _shoujiquxianchuizhi = new List<float>();
    private float _shoujijiange;
    private float _jifeijiange;
    private int _jifeitanqicishu;
    private float _jifeitanqibianjie;
    private float _jifeitanqibianjiexianzhi;
    private readonly List<float> _shanbicurves = new List<float>();
    private float _shadowRadius;
    private float _startFov;
    private float _startCamDingpingNormalizedTime;
    private float _startCamDingpingTime;
    private float _startCamFadeoutTime;
    /// <summary>
    /// The three trailing fields use tags 189 to 191, far above the rest. Their keys take two bytes
    /// each: for example, tag 189 with varint wire type gives (189 &lt;&lt; 3) | 0 = 1512, which
    /// needs two 7-bit groups.
    /// </summary>
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    /// <summary>
    /// Holds the unknown-tag data that protobuf-net captures, and stays null until
    /// GetExtensionObject is asked to create it.
    /// </summary>
    private IExtension extensionObject;

    /// <summary>
    /// protobuf-net uses this parameterless constructor to create an instance before assigning
    /// members. So the field initializers above decide every value that a payload leaves out.
    /// </summary>
    public TblfightRoleinfo4Proto() {}

    /// <summary>
    /// IsRequired = true makes id written even when it is 0, unlike the optional members, so every
    /// serialized record carries an explicit id. TwosComplement encodes it as a plain varint: for
    /// example, 150 becomes the bytes 0x96 0x01 after the one-byte key 1 &lt;&lt; 3 = 8.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Strings use DataFormat.Default, which is length-delimited UTF-8. An empty string equals the
    /// DefaultValue and is skipped on write. A null assigned through the setter is stored as is and
    /// returned by the getter.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"juesemingcheng", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string juesemingcheng
    {
      get { return _juesemingcheng; }
      set { _juesemingcheng = value; }
    }

    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"assetName", DataFormat = DataFormat.Default)]
    public string assetName
    {
      get { return _assetName; }
      set { _assetName = value; }
    }

    /// <summary>
    /// Tag 52 is declared between tags 3 and 4. The wire is keyed by tag, not by declaration order,
    /// so this position has no meaning for compatibility.
    /// </summary>
    [DefaultValue(0)]
    [ProtoMember(52, IsRequired = false, Name=@"yuansushuxing", DataFormat = DataFormat.TwosComplement)]
    public int yuansushuxing
    {
      get { return _yuansushuxing; }
      set { _yuansushuxing = value; }
    }

    [DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"headIcon", DataFormat = DataFormat.Default)]
    public string headIcon
    {
      get { return _headIcon; }
      set { _headIcon = value; }
    }

    /// <summary>
    /// FixedSize writes the float as 4 bytes after the one-byte key (5 &lt;&lt; 3) | 5 = 45, so
    /// runSpeed costs 5 bytes whenever it is non-zero.
    /// </summary>
    [DefaultValue(default(float))]
    [ProtoMember(5, IsRequired = false, Name=@"runSpeed", DataFormat = DataFormat.FixedSize)]
    public float runSpeed
    {
      get { return _runSpeed; }
      set { _runSpeed = value; }
    }

    /// <summary>
    /// TwosComplement stores a negative int as a ten-byte varint, so a negative skill id costs 11
    /// bytes with its key. Ids from 1 to 127 take 2 bytes, and 0 is not written because it matches
    /// DefaultValue(0).
    /// </summary>
    [DefaultValue(0)]
    [ProtoMember(6, IsRequired = false, Name=@"attack01Skillid", DataFormat = DataFormat.TwosComplement)]
    public int attack01Skillid
    {
      get { return _attack01Skillid; }
      set { _attack01Skillid = value; }
    }

    [DefaultValue(0)]
    [ProtoMember(7, IsRequired = false, Name=@"attack02Skillid", DataFormat = DataFormat.TwosComplement)]
    public int attack02Skillid
    {
      get { return _attack02Skillid; }
      set { _attack02Skillid = value; }
    }

    [DefaultValue(0)]
    [ProtoMember(8, IsRequired = false, Name=@"attack03Skillid", DataFormat = DataFormat.TwosComplement)]
    public int attack03Skillid
    {
      get { return _attack03Skillid; }
      set { _attack03Skillid = value; }
    }

    [DefaultValue(0)]
    [ProtoMember(9, IsRequired = false, Name=@"attack04Skillid", DataFormat = DataFormat.TwosComplement)]
    public int attack04Skillid
    {
      get { return _attack04Skillid; }
      set { _attack04Skillid = value; }
    }

    [DefaultValue(0)]
    [ProtoMember(10, IsRequired = false, Name=@"attack05Skillid", DataFormat = DataFormat.TwosComplement)]
    public int attack05Skillid
    {
      get { return _attack05Skillid; }
      set { _attack05Skillid = value; }
    }

    [DefaultValue(0)]
    [ProtoMember(11, IsRequired = false, Name=@"attack06Skillid", DataFormat = DataFormat.TwosComplement)]
    public int attack06Skillid
    {
      get { return _attack06Skillid; }
      set { _attack06Skillid = value; }
    }

    /// <summary>
    /// From tag 16 on, keys need two bytes, because (16 &lt;&lt; 3) | 0 = 128 is just past the
    /// single-byte varint limit of 127.
    /// </summary>
    [DefaultValue(0)]
    [ProtoMember(12, IsRequired = false, Name=@"skill01Skillid", DataFormat = DataFormat.TwosComplement)]
    public int skill01Skillid
    {
      get { return _skill01Skillid; }
      set { _skill01Skillid = value; }
    }

    [DefaultValue(0)]
    [ProtoMember(13, IsRequired = false, Name=@"skill02Skillid", DataFormat = DataFormat.TwosComplement)]
    public int skill02Skillid
    {
      get { return _skill02Skillid; }
      set { _skill02Skillid = value; }
    }

    [DefaultValue(0)]
    [ProtoMember(14, IsRequired = false, Name=@"skill03Skillid", DataFormat = DataFormat.TwosComplement)]
    public int skill03Skillid
    {
      get { return _skill03Skillid; }
      set { _skill03Skillid = value; }
    }

    [DefaultValue(0)]
    [ProtoMember(15, IsRequired = false, Name=@"skill04Skillid", DataFormat = DataFormat.TwosComplement)]
    public int skill04Skillid
    {
      get { return _skill04Skillid; }
      set { _skill04Skillid = value; }
    }

    [DefaultValue(0)]
    [ProtoMember(16, IsRequired = false, Name=@"skill05Skillid", DataFormat = DataFormat.TwosComplement)]
    public int skill05Skillid
    {
      get { return _skill05Skillid; }
      set { _skill05Skillid = value; }
    }

    [DefaultValue(0)]
    [ProtoMember(17, IsRequired = false, Name=@"skill06Skillid", DataFormat = DataFormat.TwosComplement)]
    public int skill06Skillid
    {
      get { return _skill06Skillid; }
      set { _skill06Skillid = value; }
    }

    [DefaultValue(0)]
    [ProtoMember(18, IsRequired = false, Name=@"skill07Skillid", DataFormat = DataFormat.TwosComplement)]
    public int skill07Skillid
    {
      get { return _skill07Skillid; }
      set { _skill07Skillid = value; }
    }

    [DefaultValue(0)]
    [ProtoMember(19, IsRequired = false, Name=@"skill08Skillid", DataFormat = DataFormat.TwosComplement)]
    public int skill08Skillid
    {
      get { return _skill08Skillid; }
      set { _skill08Skillid = value; }
    }

    [DefaultValue("")]
    [ProtoMember(20, IsRequired = false, Name=@"shoujiEffect", DataFormat = DataFormat.Default)]
    public string shoujiEffect
    {
      get { return _shoujiEffect; }
      set { _shoujiEffect = value; }
    }

    [DefaultValue(0)]
    [ProtoMember(21, IsRequired = false, Name=@"bossDekaronModelMsize", DataFormat = DataFormat.TwosComplement)]
    public int bossDekaronModelMsize
    {
      get { return _bossDekaronModelMsize; }
      set { _bossDekaronModelMsize = value; }
    }

    /// <summary>
    /// With tag 57 here, every tag from 1 to 57 is taken in this contract. A new member needs a
    /// number that no existing payload uses.
    /// </summary>
    [DefaultValue(default(float))]
    [ProtoMember(57, IsRequired = false, Name=@"feixinggaodu", DataFormat = DataFormat.FixedSize)]
    public float feixinggaodu
    {
      get { return _feixinggaodu; }
      set { _feixinggaodu = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(22, IsRequired = false, Name=@"jituishijian", DataFormat = DataFormat.FixedSize)]
    public float jituishijian
    {
      get { return _jituishijian; }
      set { _jituishijian = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(23, IsRequired = false, Name=@"jituisuducanshu", DataFormat = DataFormat.FixedSize)]
    public float jituisuducanshu
    {
      get { return _jituisuducanshu; }
      set { _jituisuducanshu = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(24, IsRequired = false, Name=@"jidaoshijian", DataFormat = DataFormat.FixedSize)]
    public float jidaoshijian
    {
      get { return _jidaoshijian; }
      set { _jidaoshijian = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(25, IsRequired = false, Name=@"jidaosuducanshu", DataFormat = DataFormat.FixedSize)]
    public float jidaosuducanshu
    {
      get { return _jidaosuducanshu; }
      set { _jidaosuducanshu = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(26, IsRequired = false, Name=@"qingshoujishijian", DataFormat = DataFormat.FixedSize)]
    public float qingshoujishijian
    {
      get { return _qingshoujishijian; }
      set { _qingshoujishijian = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(27, IsRequired = false, Name=@"qingshoujisuducanshu", DataFormat = DataFormat.FixedSize)]
    public float qingshoujisuducanshu
    {
      get { return _qingshoujisuducanshu; }
      set { _qingshoujisuducanshu = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(28, IsRequired = false, Name=@"zhongshoujishijian", DataFormat = DataFormat.FixedSize)]
    public float zhongshoujishijian
    {
      get { return _zhongshoujishijian; }
      set { _zhongshoujishijian = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(29, IsRequired = false, Name=@"zhongshoujisuducanshu", DataFormat = DataFormat.FixedSize)]
    public float zhongshoujisuducanshu
    {
      get { return _zhongshoujisuducanshu; }
      set { _zhongshoujisuducanshu = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(30, IsRequired = false, Name=@"jifeishijian", DataFormat = DataFormat.FixedSize)]
    public float jifeishijian
    {
      get { return _jifeishijian; }
      set { _jifeishijian = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(31, IsRequired = false, Name=@"jifeishuipingsuducanshu", DataFormat = DataFormat.FixedSize)]
    public float jifeishuipingsuducanshu
    {
      get { return _jifeishuipingsuducanshu; }
      set { _jifeishuipingsuducanshu = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(32, IsRequired = false, Name=@"jifeichuizhisuducanshu", DataFormat = DataFormat.FixedSize)]
    public float jifeichuizhisuducanshu
    {
      get { return _jifeichuizhisuducanshu; }
      set { _jifeichuizhisuducanshu = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(33, IsRequired = false, Name=@"jifeigaoduxianzhi", DataFormat = DataFormat.FixedSize)]
    public float jifeigaoduxianzhi
    {
      get { return _jifeigaoduxianzhi; }
      set { _jifeigaoduxianzhi = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(34, IsRequired = false, Name=@"ercijifeishuipinghuigunjuli", DataFormat = DataFormat.FixedSize)]
    public float ercijifeishuipinghuigunjuli
    {
      get { return _ercijifeishuipinghuigunjuli; }
      set { _ercijifeishuipinghuigunjuli = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(35, IsRequired = false, Name=@"ercijifeichuizhihuigunjuli", DataFormat = DataFormat.FixedSize)]
    public float ercijifeichuizhihuigunjuli
    {
      get { return _ercijifeichuizhihuigunjuli; }
      set { _ercijifeichuizhihuigunjuli = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(36, IsRequired = false, Name=@"jifeitanqishijian", DataFormat = DataFormat.FixedSize)]
    public float jifeitanqishijian
    {
      get { return _jifeitanqishijian; }
      set { _jifeitanqishijian = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(37, IsRequired = false, Name=@"jifeitanqishuipingsuducanshu", DataFormat = DataFormat.FixedSize)]
    public float jifeitanqishuipingsuducanshu
    {
      get { return _jifeitanqishuipingsuducanshu; }
      set { _jifeitanqishuipingsuducanshu = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(38, IsRequired = false, Name=@"jifeitanqichuizhisuducanshu", DataFormat = DataFormat.FixedSize)]
    public float jifeitanqichuizhisuducanshu
    {
      get { return _jifeitanqichuizhisuducanshu; }
      set { _jifeitanqichuizhisuducanshu = value; }
    }

    [DefaultValue("")]
    [ProtoMember(39, IsRequired = false, Name=@"jifeidongzuoercijifeijiedian", DataFormat = DataFormat.Default)]
    public string jifeidongzuoercijifeijiedian
    {
      get { return _jifeidongzuoercijifeijiedian; }
      set { _jifeidongzuoercijifeijiedian = value; }
    }

    [DefaultValue("")]
    [ProtoMember(40, IsRequired = false, Name=@"jifeidongzuozhuodijiedian", DataFormat = DataFormat.Default)]
    public string jifeidongzuozhuodijiedian
    {
      get { return _jifeidongzuozhuodijiedian; }
      set { _jifeidongzuozhuodijiedian = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(41, IsRequired = false, Name=@"shoujiguodushijianjiedian1", DataFormat = DataFormat.FixedSize)]
    public float shoujiguodushijianjiedian1
    {
      get { return _shoujiguodushijianjiedian1; }
      set { _shoujiguodushijianjiedian1 = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(42, IsRequired = false, Name=@"shoujiguodushijianjiedian2", DataFormat = DataFormat.FixedSize)]
    public float shoujiguodushijianjiedian2
    {
      get { return _shoujiguodushijianjiedian2; }
      set { _shoujiguodushijianjiedian2 = value; }
    }

    /// <summary>
    /// The lists have no IsPacked flag, so each element is written as its own key plus 4 bytes. For
    /// example, three values under tag 43 cost 3 × (2 + 4) = 18 bytes, since (43 &lt;&lt; 3) | 5 =
    /// 349 needs a two-byte key. Deserializing into an object that already holds values appends to
    /// them rather than replacing them.
    /// </summary>
    [ProtoMember(43, Name=@"shoujiquxianshuiping", DataFormat = DataFormat.FixedSize)]
    public List<float> shoujiquxianshuiping
    {
      get { return _shoujiquxianshuiping; }
    }

    /// <summary>
    /// This list is read and written independently of shoujiquxianshuiping; nothing here keeps the
    /// two lists the same length.
    /// </summary>
    [ProtoMember(44, Name=@"shoujiquxianchuizhi", DataFormat = DataFormat.FixedSize)]
    public List<float> shoujiquxianchuizhi
    {
      get { return _shoujiquxianchuizhi; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(45, IsRequired = false, Name=@"shoujijiange", DataFormat = DataFormat.FixedSize)]
    public float shoujijiange
    {
      get { return _shoujijiange; }
      set { _shoujijiange = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(46, IsRequired = false, Name=@"jifeijiange", DataFormat = DataFormat.FixedSize)]
    public float jifeijiange
    {
      get { return _jifeijiange; }
      set { _jifeijiange = value; }
    }

    [DefaultValue(0)]
    [ProtoMember(47, IsRequired = false, Name=@"jifeitanqicishu", DataFormat = DataFormat.TwosComplement)]
    public int jifeitanqicishu
    {
      get { return _jifeitanqicishu; }
      set { _jifeitanqicishu = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(48, IsRequired = false, Name=@"jifeitanqibianjie", DataFormat = DataFormat.FixedSize)]
    public float jifeitanqibianjie
    {
      get { return _jifeitanqibianjie; }
      set { _jifeitanqibianjie = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(49, IsRequired = false, Name=@"jifeitanqibianjiexianzhi", DataFormat = DataFormat.FixedSize)]
    public float jifeitanqibianjiexianzhi
    {
      get { return _jifeitanqibianjiexianzhi; }
      set { _jifeitanqibianjiexianzhi = value; }
    }

    /// <summary>
    /// Like the other lists, an empty shanbicurves writes nothing, so a reader cannot tell an empty
    /// list from an absent one.
    /// </summary>
    [ProtoMember(50, Name=@"shanbicurves", DataFormat = DataFormat.FixedSize)]
    public List<float> shanbicurves
    {
      get { return _shanbicurves; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(51, IsRequired = false, Name=@"shadowRadius", DataFormat = DataFormat.FixedSize)]
    public float shadowRadius
    {
      get { return _shadowRadius; }
      set { _shadowRadius = value; }
    }

    /// <summary>
    /// Tags 53 to 56 follow shadowRadius (51) in declaration, while 52 is declared near the top of
    /// the class.
    /// </summary>
    [DefaultValue(default(float))]
    [ProtoMember(53, IsRequired = false, Name=@"startFov", DataFormat = DataFormat.FixedSize)]
    public float startFov
    {
      get { return _startFov; }
      set { _startFov = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(54, IsRequired = false, Name=@"startCamDingpingNormalizedTime", DataFormat = DataFormat.FixedSize)]
    public float startCamDingpingNormalizedTime
    {
      get { return _startCamDingpingNormalizedTime; }
      set { _startCamDingpingNormalizedTime = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(55, IsRequired = false, Name=@"startCamDingpingTime", DataFormat = DataFormat.FixedSize)]
    public float startCamDingpingTime
    {
      get { return _startCamDingpingTime; }
      set { _startCamDingpingTime = value; }
    }

    [DefaultValue(default(float))]
    [ProtoMember(56, IsRequired = false, Name=@"startCamFadeoutTime", DataFormat = DataFormat.FixedSize)]
    public float startCamFadeoutTime
    {
      get { return _startCamFadeoutTime; }
      set { _startCamFadeoutTime = value; }
    }

    /// <summary>
    /// Long values are also varints, using one byte per 7 bits of magnitude. Larger positive values
    /// take more bytes, any negative value takes 10, and zero is not written.
    /// </summary>
    [DefaultValue(default(long))]
    [ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = DataFormat.TwosComplement)]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }

    [DefaultValue(default(long))]
    [ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }

    /// <summary>
    /// DefaultValue(default(int)) is the same as the DefaultValue(0) used elsewhere, so a del_flag
    /// of 0 is likewise not written.
    /// </summary>
    [DefaultValue(default(int))]
    [ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = DataFormat.TwosComplement)]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// This explicit IExtensible implementation is reachable only through the interface.
    /// protobuf-net calls it to store tags this contract does not declare and to write them back
    /// out.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // Extensible.GetExtensionObject takes the field by reference so it can allocate and assign
      // the extension on first request when createIfMissing is true. With false and nothing
      // stored, it returns null.
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
