/*
 * Defines three protobuf-net message contracts: TblskillSkillinfo4Proto holds one row of scalar,
 * string and list fields, TblskillSkillinfo4ProtoArray wraps a list of those rows with two long
 * fields, and TblskillSkillinfo4ProtoDataPage wraps one array with three paging integers. Data
 * nests downward from page to array to rows, and each nested level is written as a length-prefixed
 * sub-message inside the level above it. Every property is a plain accessor over a backing field,
 * so the wire layout is set entirely by the ProtoMember numbers and data formats. Each class keeps
 * an extension object so that fields it does not declare survive a read followed by a rewrite.
 */
using System;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	/// <summary>
	/// One row of the contract. On the wire each value is identified by its ProtoMember number, not
	/// by its property name. A property can be renamed without breaking stored or sent data, but
	/// its number must never change or be reused. Numbers here run 1 to 46 and then jump to 189 to
	/// 191. The declaration order below does not follow the numbering.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblskillSkillinfo4Proto")]
	public class TblskillSkillinfo4Proto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The field initializers, not this empty constructor, set the starting values that the
		/// DefaultValue attributes are compared against.
		/// </summary>
		public TblskillSkillinfo4Proto() {}
		
		/// <summary>
		/// id is the only member of this class marked IsRequired, so it is written even when it is
		/// 0. It has no initializer, so a new object starts at 0. For example, id 300 goes out as
		/// key byte 0x08 (field 1 shifted left by 3, wire type 0) followed by the varint bytes 0xAC
		/// 0x02.
		/// </summary>
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// The optional ints all follow one pattern: the initializer and DefaultValue both give 0,
		/// so protobuf-net leaves a 0 off the wire, and a reader that finds the field absent keeps
		/// the initializer's 0. If one of the two were changed without the other, a value equal to
		/// DefaultValue would be skipped on write and then read back as the different initializer
		/// value.
		/// </summary>
		private int _subskillOrderSeq = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"subskillOrderSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int subskillOrderSeq
		{
			get { return _subskillOrderSeq; }
			set { _subskillOrderSeq = value; }
		}
		/// <summary>
		/// Optional strings use the same rule with the empty string. An empty value is omitted on
		/// write, and an absent field reads back as the initializer's value, so the encoded form
		/// does not distinguish the two cases.
		/// </summary>
		private string _mingcheng = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mingcheng", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string mingcheng
		{
			get { return _mingcheng; }
			set { _mingcheng = value; }
		}
		private string _miaoshu = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"miaoshu", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string miaoshu
		{
			get { return _miaoshu; }
			set { _miaoshu = value; }
		}
		private string _shuzhimiaoshu = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"shuzhimiaoshu", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string shuzhimiaoshu
		{
			get { return _shuzhimiaoshu; }
			set { _shuzhimiaoshu = value; }
		}
		/// <summary>
		/// TwosComplement means a plain varint. Values from 0 to 127 take one byte after the key,
		/// but a negative int is sign-extended to 64 bits and always takes ten bytes.
		/// </summary>
		private int _jinengleixing = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"jinengleixing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int jinengleixing
		{
			get { return _jinengleixing; }
			set { _jinengleixing = value; }
		}
		private string _jinengtubiao = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"jinengtubiao", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string jinengtubiao
		{
			get { return _jinengtubiao; }
			set { _jinengtubiao = value; }
		}
		private string _animationId = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"animationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string animationId
		{
			get { return _animationId; }
			set { _animationId = value; }
		}
		private int _shifouzidongxuandi = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"shifouzidongxuandi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int shifouzidongxuandi
		{
			get { return _shifouzidongxuandi; }
			set { _shifouzidongxuandi = value; }
		}
		private int _jinengxiaohaoleixing = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"jinengxiaohaoleixing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int jinengxiaohaoleixing
		{
			get { return _jinengxiaohaoleixing; }
			set { _jinengxiaohaoleixing = value; }
		}
		private int _xiaohaocanshu = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"xiaohaocanshu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int xiaohaocanshu
		{
			get { return _xiaohaocanshu; }
			set { _xiaohaocanshu = value; }
		}
		private int _cd = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int cd
		{
			get { return _cd; }
			set { _cd = value; }
		}
		private int _jinengjinzhizhuangtaizu = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"jinengjinzhizhuangtaizu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int jinengjinzhizhuangtaizu
		{
			get { return _jinengjinzhizhuangtaizu; }
			set { _jinengjinzhizhuangtaizu = value; }
		}
		private int _jituigailu = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"jituigailu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int jituigailu
		{
			get { return _jituigailu; }
			set { _jituigailu = value; }
		}
		private string _zhenhu1 = "";
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"zhenhu1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string zhenhu1
		{
			get { return _zhenhu1; }
			set { _zhenhu1 = value; }
		}
		private int _jidaogailu = default(int);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"jidaogailu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int jidaogailu
		{
			get { return _jidaogailu; }
			set { _jidaogailu = value; }
		}
		private string _zhenhu2 = "";
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"zhenhu2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string zhenhu2
		{
			get { return _zhenhu2; }
			set { _zhenhu2 = value; }
		}
		private int _jifeigailv = default(int);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"jifeigailv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int jifeigailv
		{
			get { return _jifeigailv; }
			set { _jifeigailv = value; }
		}
		private string _zhenhu3 = "";
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"zhenhu3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string zhenhu3
		{
			get { return _zhenhu3; }
			set { _zhenhu3 = value; }
		}
		/// <summary>
		/// This is field 20 and is independent of jifeigailv (field 18) despite the shared stem.
		/// The same holds for the other numbered pairs such as yingzhigailv and yingzhigailv1
		/// (fields 22 and 26).
		/// </summary>
		private int _jifeigailv1 = default(int);
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"jifeigailv1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int jifeigailv1
		{
			get { return _jifeigailv1; }
			set { _jifeigailv1 = value; }
		}
		private string _zhenhu4 = "";
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"zhenhu4", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string zhenhu4
		{
			get { return _zhenhu4; }
			set { _zhenhu4 = value; }
		}
		private int _yingzhigailv = default(int);
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"yingzhigailv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int yingzhigailv
		{
			get { return _yingzhigailv; }
			set { _yingzhigailv = value; }
		}
		private int _zhongjigailv = default(int);
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"zhongjigailv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int zhongjigailv
		{
			get { return _zhongjigailv; }
			set { _zhongjigailv = value; }
		}
		private int _qingjigailv = default(int);
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"qingjigailv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int qingjigailv
		{
			get { return _qingjigailv; }
			set { _qingjigailv = value; }
		}
		private string _zhenhu5 = "";
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"zhenhu5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string zhenhu5
		{
			get { return _zhenhu5; }
			set { _zhenhu5 = value; }
		}
		private int _yingzhigailv1 = default(int);
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"yingzhigailv1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int yingzhigailv1
		{
			get { return _yingzhigailv1; }
			set { _yingzhigailv1 = value; }
		}
		private int _zhongjigailv1 = default(int);
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"zhongjigailv1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int zhongjigailv1
		{
			get { return _zhongjigailv1; }
			set { _zhongjigailv1 = value; }
		}
		private int _qingjigailv1 = default(int);
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"qingjigailv1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int qingjigailv1
		{
			get { return _qingjigailv1; }
			set { _qingjigailv1 = value; }
		}
		private string _zhenhu6 = "";
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"zhenhu6", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string zhenhu6
		{
			get { return _zhenhu6; }
			set { _zhenhu6 = value; }
		}
		private int _powatizhi = default(int);
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"powatizhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int powatizhi
		{
			get { return _powatizhi; }
			set { _powatizhi = value; }
		}
		private int _huinengzhi = default(int);
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"huinengzhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int huinengzhi
		{
			get { return _huinengzhi; }
			set { _huinengzhi = value; }
		}
		private int _zhandoulibiaoji = default(int);
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"zhandoulibiaoji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int zhandoulibiaoji
		{
			get { return _zhandoulibiaoji; }
			set { _zhandoulibiaoji = value; }
		}
		private int _guanlianbeidong1 = default(int);
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"guanlianbeidong1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int guanlianbeidong1
		{
			get { return _guanlianbeidong1; }
			set { _guanlianbeidong1 = value; }
		}
		private int _guanlianbeidong2 = default(int);
		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"guanlianbeidong2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int guanlianbeidong2
		{
			get { return _guanlianbeidong2; }
			set { _guanlianbeidong2 = value; }
		}
		private int _jianceguize = default(int);
		[global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"jianceguize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int jianceguize
		{
			get { return _jianceguize; }
			set { _jianceguize = value; }
		}
		/// <summary>
		/// FixedSize makes this a 4-byte IEEE float with wire type 5. Its key is (36 &lt;&lt; 3) |
		/// 5 = 293, which is above 127 and so needs two varint bytes. A value of 0f matches
		/// DefaultValue and is omitted.
		/// </summary>
		private float _jianceshijian = default(float);
		[global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"jianceshijian", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float jianceshijian
		{
			get { return _jianceshijian; }
			set { _jianceshijian = value; }
		}
		/// <summary>
		/// Field 40 is declared ahead of fields 37 to 39. Only the number decides which field the
		/// value travels under; the position in the class does not.
		/// </summary>
		private string _effectName = "";
		[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"effectName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effectName
		{
			get { return _effectName; }
			set { _effectName = value; }
		}
		/// <summary>
		/// zidanid (field 37) and bulletId (field 41) are separate fields, and setting one does not
		/// affect the other.
		/// </summary>
		private int _zidanid = default(int);
		[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"zidanid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int zidanid
		{
			get { return _zidanid; }
			set { _zidanid = value; }
		}
		private int _bulletId = default(int);
		[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"bulletId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int bulletId
		{
			get { return _bulletId; }
			set { _bulletId = value; }
		}
		/// <summary>
		/// Nothing in this class checks bulletNum against the length of bulletIds or launchTime.
		/// The three are stored and encoded independently.
		/// </summary>
		private int _bulletNum = default(int);
		[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"bulletNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int bulletNum
		{
			get { return _bulletNum; }
			set { _bulletNum = value; }
		}
		/// <summary>
		/// Repeated fields have no setter. The list is created once with the object, and the
		/// serializer adds each element it reads to that same instance. Deserializing into an
		/// object that already holds items therefore extends the list instead of replacing it. An
		/// empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _bulletIds = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(46, Name=@"bulletIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> bulletIds
		{
			get { return _bulletIds; }
		}
		
		/// <summary>
		/// Without IsPacked, each float element carries its own key. For field 43 with wire type 5
		/// the key is (43 &lt;&lt; 3) | 5 = 349, which takes two bytes, so every element costs 6
		/// bytes: 2 for the key plus 4 for the value.
		/// </summary>
		private readonly global::System.Collections.Generic.List<float> _launchTime = new global::System.Collections.Generic.List<float>();
		[global::ProtoBuf.ProtoMember(43, Name=@"launchTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public global::System.Collections.Generic.List<float> launchTime
		{
			get { return _launchTime; }
		}
		
		private int _launchType = default(int);
		[global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"launchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int launchType
		{
			get { return _launchType; }
			set { _launchType = value; }
		}
		private int _launchPara1 = default(int);
		[global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"launchPara1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int launchPara1
		{
			get { return _launchPara1; }
			set { _launchPara1 = value; }
		}

		/// <summary>
		/// This list follows the same rules as bulletIds: it is read-only, appended to on read, and
		/// written one keyed varint per element.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _jinengxiaoguozu = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(38, Name=@"jinengxiaoguozu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> jinengxiaoguozu
		{
			get { return _jinengxiaoguozu; }
		}
		
		private int _shexiangjiyidongguijiid = default(int);
		[global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"shexiangjiyidongguijiid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int shexiangjiyidongguijiid
		{
			get { return _shexiangjiyidongguijiid; }
			set { _shexiangjiyidongguijiid = value; }
		}
		/// <summary>
		/// The long fields use the same varint rules as the ints. The key for field 189 is (189
		/// &lt;&lt; 3) | 0 = 1512, encoded as 0xE8 0x0B, so each of the three trailing fields costs
		/// at least three bytes when it is non-zero.
		/// </summary>
		private long _added_time_long = default(long);
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		private long _lastupdated_time_long = default(long);
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		/// <summary>
		/// del_flag is an optional int like the others, so 0 is omitted on write and an absent
		/// field reads back as 0.
		/// </summary>
		private int _del_flag = default(int);
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// Holds fields the reader did not recognise, such as numbers not declared in this
		/// contract, so they can be written back out unchanged. It stays null until the library
		/// requests it with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This is an explicit interface implementation, so it is reachable only through an
		/// IExtensible reference. The library helper creates the backing object on demand and
		/// stores it through the ref parameter.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	
	/// <summary>
	/// Container message pairing a list of rows with two long fields. Nothing here relates the
	/// longs to the rows or to each other.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblskillSkillinfo4ProtoArray")]
	public class TblskillSkillinfo4ProtoArray : global::ProtoBuf.IExtensible
	{
		public TblskillSkillinfo4ProtoArray() {}
		
		/// <summary>
		/// Field 1. This class has no initializer-versus-default mismatch: 0 is omitted on write
		/// and reads back as 0.
		/// </summary>
		private long _lastUpdateTime = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// Each row is written as its own length-prefixed sub-message under key byte 0x12, which is
		/// (2 &lt;&lt; 3) | 2. As with the row's own lists, there is no setter, and reading into an
		/// existing object appends to the rows already present.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TblskillSkillinfo4Proto> _tblskillSkillinfoItems = new global::System.Collections.Generic.List<TblskillSkillinfo4Proto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"tblskillSkillinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TblskillSkillinfo4Proto> tblskillSkillinfoItems
		{
			get { return _tblskillSkillinfoItems; }
		}
		
		/// <summary>
		/// Field 8 is independent of lastUpdateTime (field 1): a value set on one is not reflected
		/// in the other. Numbers 3 to 7 are not assigned in this class.
		/// </summary>
		private long _lastUpdatedTime = default(long);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	
	/// <summary>
	/// Wraps one array with paging numbers. Nothing here computes or checks them against each other
	/// or against the number of rows in the array.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblskillSkillinfo4ProtoDataPage")]
	public class TblskillSkillinfo4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		public TblskillSkillinfo4ProtoDataPage() {}
		
		/// <summary>
		/// This field is marked required, unlike the list inside it. It starts null, so a page
		/// built with the parameterless constructor holds no array until one is assigned.
		/// </summary>
		private TblskillSkillinfo4ProtoArray _tblskillSkillinfoArray;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tblskillSkillinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TblskillSkillinfo4ProtoArray tblskillSkillinfoArray
		{
			get { return _tblskillSkillinfoArray; }
			set { _tblskillSkillinfoArray = value; }
		}
		/// <summary>
		/// All three paging ints are required, so each is written even when it is 0. A page with
		/// totalCount 0 therefore still carries that field's key and value.
		/// </summary>
		private int _totalCount;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		private int _pageSize;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		/// <summary>
		/// Nothing in this class shows whether pageNo counts from 0 or from 1.
		/// </summary>
		private int _pageNo;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		/// <summary>
		/// Same extension mechanism as in the row and array classes, kept separately for the page
		/// level.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
