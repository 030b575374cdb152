/*
 * Holds one record as a protobuf-net message. Each value is a plain property over a private
 * backing field, bound to a fixed wire tag by its ProtoMember attribute, with no logic or checks
 * between set and get. The tag numbers, not the property names, decide how bytes map to fields, so
 * renumbering a tag breaks the reading of data written earlier. Only id is marked required and
 * always written. Every other member carries a DefaultValue matching its initial value: it is left
 * out of the output when it equals that default, and it keeps the initializer's value when absent
 * on read. Tags not declared here are kept in the extension object, so they survive a
 * read-and-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	/// <summary>
    /// [OOD] TblfightNpcinfo4Proto
    /// </summary>
	[Serializable,ProtoContract(Name=@"TblfightNpcinfo4Proto")]
	public class TblfightNpcinfo4Proto : IExtensible {
		
		/**
         * Id
         */
        private int _id;
        /// <summary>
        /// Required, so protobuf-net writes this tag even when the value is 0. Tag 1 with varint
        /// wire type gives the one-byte key 0x08, and an id of 300 follows it as the two bytes 0xAC
        /// 0x02.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id {
            get { return _id; }
            // The setter accepts any int, including negatives, which TwosComplement sign-extends
            // into a ten-byte varint.
            set { _id = value; }
        }
		
		/**
         * 资源名称
         */
        private string _assetName = string.Empty;
        /// <summary>
        /// DefaultValue matches the string.Empty initializer. An empty string is skipped when
        /// writing, and an absent tag leaves the empty string in place after reading, so callers
        /// cannot tell empty from missing. A non-empty value goes out under key 0x12 (tag 2,
        /// length-delimited), then a length varint, then the UTF-8 bytes, so "abc" takes 5 bytes.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name=@"assetName", DataFormat = DataFormat.Default)]
        public string assetName {
            get { return _assetName; }
            // There is no null check. A null assigned here is not written, so after a round trip
            // the property reads back as an empty string rather than null.
            set { _assetName = value; }
        }
		
		/**
         * NPC说明
         */
        private string _npcDescription = string.Empty;
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name=@"npcDescription", DataFormat = DataFormat.Default)]
        public string npcDescription {
            get { return _npcDescription; }
            set { _npcDescription = value; }
        }
		
		/**
         * 头像
         */
        private string _headIcon = string.Empty;
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name=@"headIcon", DataFormat = DataFormat.Default)]
        public string headIcon {
            get { return _headIcon; }
            set { _headIcon = value; }
        }
		
		/**
         * 等级
         */
        private long _dengji;
        /// <summary>
        /// Zero is omitted on the wire. A negative value is still legal, but TwosComplement
        /// sign-extends it to a ten-byte varint, so -1 costs 11 bytes with its key while 1 costs 2.
        /// </summary>
        [DefaultValue(default(long))]
        [ProtoMember(5, IsRequired = false, Name=@"dengji", DataFormat = DataFormat.TwosComplement)]
        public long dengji {
            get { return _dengji; }
            set { _dengji = value; }
        }
		
		/**
         * 名称
         */
        private string _npcmingcheng = string.Empty;
        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name=@"npcmingcheng", DataFormat = DataFormat.Default)]
        public string npcmingcheng {
            get { return _npcmingcheng; }
            set { _npcmingcheng = value; }
        }
		
        /// <summary>
        /// This field has no note; like the other optional ints it is varint-encoded under its tag
        /// (7) and omitted when 0.
        /// </summary>
        private int _aileixing;
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name=@"aileixing", DataFormat = DataFormat.TwosComplement)]
        public int aileixing {
            get { return _aileixing; }
            set { _aileixing = value; }
        }
		
		/**
         * 模型id
         */
        private int _moxingid;
        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name=@"moxingid", DataFormat = DataFormat.TwosComplement)]
        public int moxingid {
            get { return _moxingid; }
            set { _moxingid = value; }
        }
		
		/**
         * 速度
         */
        private float _runSpeed;
        /// <summary>
        /// FixedSize stores the float as four little-endian bytes after the one-byte key 0x4D (tag
        /// 9, wire type 5). Any non-zero speed therefore costs 5 bytes whatever its magnitude, and
        /// 0.0 is not written.
        /// </summary>
        [DefaultValue(default(float))]
        [ProtoMember(9, IsRequired = false, Name=@"runSpeed", DataFormat = DataFormat.FixedSize)]
        public float runSpeed {
            get { return _runSpeed; }
            set { _runSpeed = value; }
        }
		
		/**
         * 是否程序移动
1：否；2：是
         */
        private int _isMoveByProgram;
        /// <summary>
        /// Because 0 is the DefaultValue, an unset or absent field reads as 0, which is neither of
        /// the two values listed in the note above, so readers of this value meet 0 as a separate
        /// case.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(10, IsRequired = false, Name=@"isMoveByProgram", DataFormat = DataFormat.TwosComplement)]
        public int isMoveByProgram {
            get { return _isMoveByProgram; }
            set { _isMoveByProgram = value; }
        }
		
		/**
         * 登场方式
         */
        private int _dengchangfangshi;
        [DefaultValue(default(int))]
        [ProtoMember(11, IsRequired = false, Name=@"dengchangfangshi", DataFormat = DataFormat.TwosComplement)]
        public int dengchangfangshi {
            get { return _dengchangfangshi; }
            set { _dengchangfangshi = value; }
        }
		
        /// <summary>
        /// This field and the next two (tags 12 to 14) have no note; each is a varint that is
        /// dropped from the output when 0.
        /// </summary>
        private int _npcleixingbiaozhi;
        [DefaultValue(default(int))]
        [ProtoMember(12, IsRequired = false, Name=@"npcleixingbiaozhi", DataFormat = DataFormat.TwosComplement)]
        public int npcleixingbiaozhi {
            get { return _npcleixingbiaozhi; }
            set { _npcleixingbiaozhi = value; }
        }
		
        private int _yuansubiaozhi;
        [DefaultValue(default(int))]
        [ProtoMember(13, IsRequired = false, Name=@"yuansubiaozhi", DataFormat = DataFormat.TwosComplement)]
        public int yuansubiaozhi {
            get { return _yuansubiaozhi; }
            set { _yuansubiaozhi = value; }
        }
		
        private int _shanghaiLeixing;
        [DefaultValue(default(int))]
        [ProtoMember(14, IsRequired = false, Name=@"shanghaiLeixing", DataFormat = DataFormat.TwosComplement)]
        public int shanghaiLeixing {
            get { return _shanghaiLeixing; }
            set { _shanghaiLeixing = value; }
        }
		
		/**
         * 生命上限
         */
        private long _attrShengmingshangxian;
        [DefaultValue(default(long))]
        [ProtoMember(15, IsRequired = false, Name=@"attrShengmingshangxian", DataFormat = DataFormat.TwosComplement)]
        public long attrShengmingshangxian {
            get { return _attrShengmingshangxian; }
            set { _attrShengmingshangxian = value; }
        }
		
		/**
         * 物理攻击
         */
        private long _attrWuligongji;
        /// <summary>
        /// Tag 16 is the first tag here whose key does not fit in one byte: (16 &lt;&lt; 3) | 0 =
        /// 128 encodes as 0x80 0x01, so every field from here on that gets written pays a two-byte
        /// key.
        /// </summary>
        [DefaultValue(default(long))]
        [ProtoMember(16, IsRequired = false, Name=@"attrWuligongji", DataFormat = DataFormat.TwosComplement)]
        public long attrWuligongji {
            get { return _attrWuligongji; }
            set { _attrWuligongji = value; }
        }
		
		/**
         * 能量攻击
         */
        private long _attrNenglianggongji;
        [DefaultValue(default(long))]
        [ProtoMember(17, IsRequired = false, Name=@"attrNenglianggongji", DataFormat = DataFormat.TwosComplement)]
        public long attrNenglianggongji {
            get { return _attrNenglianggongji; }
            set { _attrNenglianggongji = value; }
        }
		
		/**
         * 物理防御
         */
        private long _attrWulifangyu;
        [DefaultValue(default(long))]
        [ProtoMember(18, IsRequired = false, Name=@"attrWulifangyu", DataFormat = DataFormat.TwosComplement)]
        public long attrWulifangyu {
            get { return _attrWulifangyu; }
            set { _attrWulifangyu = value; }
        }
		
		/**
         * 能量防御
         */
        private long _attrNengliangfangyu;
        [DefaultValue(default(long))]
        [ProtoMember(19, IsRequired = false, Name=@"attrNengliangfangyu", DataFormat = DataFormat.TwosComplement)]
        public long attrNengliangfangyu {
            get { return _attrNengliangfangyu; }
            set { _attrNengliangfangyu = value; }
        }
		
		/**
         * 物理穿透
         */
        private long _attrWulichuantou;
        [DefaultValue(default(long))]
        [ProtoMember(20, IsRequired = false, Name=@"attrWulichuantou", DataFormat = DataFormat.TwosComplement)]
        public long attrWulichuantou {
            get { return _attrWulichuantou; }
            set { _attrWulichuantou = value; }
        }
		
		/**
         * 能量穿透
         */
        private long _attrNengliangchuantou;
        [DefaultValue(default(long))]
        [ProtoMember(21, IsRequired = false, Name=@"attrNengliangchuantou", DataFormat = DataFormat.TwosComplement)]
        public long attrNengliangchuantou {
            get { return _attrNengliangchuantou; }
            set { _attrNengliangchuantou = value; }
        }
		
		/**
         * 暴击(千分比)
         */
        private long _attrBaoji;
        /// <summary>
        /// The value is stored as a whole number with TwosComplement. No per-mille scaling happens
        /// in this class; the long read back is exactly the long that was set.
        /// </summary>
        [DefaultValue(default(long))]
        [ProtoMember(22, IsRequired = false, Name=@"attrBaoji", DataFormat = DataFormat.TwosComplement)]
        public long attrBaoji {
            get { return _attrBaoji; }
            set { _attrBaoji = value; }
        }
		
		/**
         * 暴击伤害(千分比)
         */
        private long _attrBaojishanghai;
        [DefaultValue(default(long))]
        [ProtoMember(23, IsRequired = false, Name=@"attrBaojishanghai", DataFormat = DataFormat.TwosComplement)]
        public long attrBaojishanghai {
            get { return _attrBaojishanghai; }
            set { _attrBaojishanghai = value; }
        }
		
		/**
         * 暴击抵抗(千分比)
         */
        private long _attrBaojidikang;
        [DefaultValue(default(long))]
        [ProtoMember(24, IsRequired = false, Name=@"attrBaojidikang", DataFormat = DataFormat.TwosComplement)]
        public long attrBaojidikang {
            get { return _attrBaojidikang; }
            set { _attrBaojidikang = value; }
        }
		
		/**
         * 暴击伤害减免(千分比)
         */
        private long _attrBaoshangjianmian;
        [DefaultValue(default(long))]
        [ProtoMember(25, IsRequired = false, Name=@"attrBaoshangjianmian", DataFormat = DataFormat.TwosComplement)]
        public long attrBaoshangjianmian {
            get { return _attrBaoshangjianmian; }
            set { _attrBaoshangjianmian = value; }
        }
		
		/**
         * 战力表计值
         */
        private long _zhanlibiaoji;
        [DefaultValue(default(long))]
        [ProtoMember(26, IsRequired = false, Name=@"zhanlibiaoji", DataFormat = DataFormat.TwosComplement)]
        public long zhanlibiaoji {
            // This value and zhanlishuzhi (tag 27) are plain stored numbers. Nothing in this class
            // recomputes them from the attribute fields, so changing a stat leaves both untouched.
            get { return _zhanlibiaoji; }
            set { _zhanlibiaoji = value; }
        }
		
		/**
         * 战力数值
         */
        private long _zhanlishuzhi;
        [DefaultValue(default(long))]
        [ProtoMember(27, IsRequired = false, Name=@"zhanlishuzhi", DataFormat = DataFormat.TwosComplement)]
        public long zhanlishuzhi {
            get { return _zhanlishuzhi; }
            set { _zhanlishuzhi = value; }
        }
		
		/**
         * 能量上限
         */
        private long _attrNengliangshangxian;
        [DefaultValue(default(long))]
        [ProtoMember(28, IsRequired = false, Name=@"attrNengliangshangxian", DataFormat = DataFormat.TwosComplement)]
        public long attrNengliangshangxian {
            get { return _attrNengliangshangxian; }
            set { _attrNengliangshangxian = value; }
        }
		
		/**
         * 每分钟能量恢复率(千分比)，每多少秒恢复1点
         */
        private float _meimiaonenglianghuifulv;
        /// <summary>
        /// Unlike the long-valued per-mille fields above, this is a float with FixedSize (wire type
        /// 5), so fractional values survive. 0.0 counts as the default and is not written.
        /// </summary>
        [DefaultValue(default(float))]
        [ProtoMember(29, IsRequired = false, Name=@"meimiaonenglianghuifulv", DataFormat = DataFormat.FixedSize)]
        public float meimiaonenglianghuifulv {
            get { return _meimiaonenglianghuifulv; }
            set { _meimiaonenglianghuifulv = value; }
        }
		
		/**
         * 基础移动速度
         */
        private float _jichuyidongsudu;
        [DefaultValue(default(float))]
        [ProtoMember(30, IsRequired = false, Name=@"jichuyidongsudu", DataFormat = DataFormat.FixedSize)]
        public float jichuyidongsudu {
            get { return _jichuyidongsudu; }
            set { _jichuyidongsudu = value; }
        }
		
		/**
         * 控制时间缩减指数(千分比)
         */
        private float _kongzhishijianshuaijianzhishu;
        [DefaultValue(default(float))]
        [ProtoMember(31, IsRequired = false, Name=@"kongzhishijianshuaijianzhishu", DataFormat = DataFormat.FixedSize)]
        public float kongzhishijianshuaijianzhishu {
            get { return _kongzhishijianshuaijianzhishu; }
            set { _kongzhishijianshuaijianzhishu = value; }
        }
		
		/**
         * 出生携带效果1
         */
        private int _chushengxiedaixiaoguo1;
        /// <summary>
        /// Each of the three slots (tags 32 to 34) is independent. A 0 in any slot is omitted on
        /// the wire and reads back as 0, and the class does not require the slots to be filled in
        /// order.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(32, IsRequired = false, Name=@"chushengxiedaixiaoguo1", DataFormat = DataFormat.TwosComplement)]
        public int chushengxiedaixiaoguo1 {
            get { return _chushengxiedaixiaoguo1; }
            set { _chushengxiedaixiaoguo1 = value; }
        }
		
		/**
         * 出生携带效果2
         */
        private int _chushengxiedaixiaoguo2;
        [DefaultValue(default(int))]
        [ProtoMember(33, IsRequired = false, Name=@"chushengxiedaixiaoguo2", DataFormat = DataFormat.TwosComplement)]
        public int chushengxiedaixiaoguo2 {
            get { return _chushengxiedaixiaoguo2; }
            set { _chushengxiedaixiaoguo2 = value; }
        }
		
		/**
         * 出生携带效果3
         */
        private int _chushengxiedaixiaoguo3;
        [DefaultValue(default(int))]
        [ProtoMember(34, IsRequired = false, Name=@"chushengxiedaixiaoguo3", DataFormat = DataFormat.TwosComplement)]
        public int chushengxiedaixiaoguo3 {
            get { return _chushengxiedaixiaoguo3; }
            set { _chushengxiedaixiaoguo3 = value; }
        }
		
		/**
         * 几飞距离
         */
        private float _jifeijuli;
        [DefaultValue(default(float))]
        [ProtoMember(35, IsRequired = false, Name=@"jifeijuli", DataFormat = DataFormat.FixedSize)]
        public float jifeijuli {
            get { return _jifeijuli; }
            set { _jifeijuli = value; }
        }
		
		/**
         * 即退距离
         */
        private float _jituijuli;
        [DefaultValue(default(float))]
        [ProtoMember(36, IsRequired = false, Name=@"jituijuli", DataFormat = DataFormat.FixedSize)]
        public float jituijuli {
            get { return _jituijuli; }
            set { _jituijuli = value; }
        }
		
		/**
         * 飞行高度
         */
        private float _feixinggaodu;
        [DefaultValue(default(float))]
        [ProtoMember(37, IsRequired = false, Name=@"feixinggaodu", DataFormat = DataFormat.FixedSize)]
        public float feixinggaodu {
            get { return _feixinggaodu; }
            set { _feixinggaodu = value; }
        }
		
		/**
         * 霸体值
         */
        private int _batizhi;
        [DefaultValue(default(int))]
        [ProtoMember(38, IsRequired = false, Name=@"batizhi", DataFormat = DataFormat.TwosComplement)]
        public int batizhi {
            get { return _batizhi; }
            set { _batizhi = value; }
        }
		
		/**
         * 护盾脱战恢复时间
         */
        private int _timetorecover;
        [DefaultValue(default(int))]
        [ProtoMember(39, IsRequired = false, Name=@"timetorecover", DataFormat = DataFormat.TwosComplement)]
        public int timetorecover {
            get { return _timetorecover; }
            set { _timetorecover = value; }
        }
		
		/**
         * 慢速恢复速度
         */
        private int _slowshiedrecoverspeed;
        [DefaultValue(default(int))]
        [ProtoMember(40, IsRequired = false, Name=@"slowshiedrecoverspeed", DataFormat = DataFormat.TwosComplement)]
        public int slowshiedrecoverspeed {
            get { return _slowshiedrecoverspeed; }
            set { _slowshiedrecoverspeed = value; }
        }
		
		/**
         * 脱战快速恢复时间
         */
        private int _timetofastrecover;
        [DefaultValue(default(int))]
        [ProtoMember(41, IsRequired = false, Name=@"timetofastrecover", DataFormat = DataFormat.TwosComplement)]
        public int timetofastrecover {
            get { return _timetofastrecover; }
            set { _timetofastrecover = value; }
        }
		
		/**
         * 快速恢复速度
         */
        private int _fastshiedrecoverspeed;
        [DefaultValue(default(int))]
        [ProtoMember(42, IsRequired = false, Name=@"fastshiedrecoverspeed", DataFormat = DataFormat.TwosComplement)]
        public int fastshiedrecoverspeed {
            get { return _fastshiedrecoverspeed; }
            set { _fastshiedrecoverspeed = value; }
        }
		
		/**
         * 脱离杀气范围1z
         */
        private int _qijue1Shangxian;
        /// <summary>
        /// The four qijue1/qijue2 Shangxian/Xiaxian ints (tags 43 to 46) are separate fields. This
        /// class neither orders nor relates their values, and any of them may be absent on its own.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(43, IsRequired = false, Name=@"qijue1Shangxian", DataFormat = DataFormat.TwosComplement)]
        public int qijue1Shangxian {
            get { return _qijue1Shangxian; }
            set { _qijue1Shangxian = value; }
        }
		
		/**
         * 脱离杀气范围1s
         */
        private int _qijue1Xiaxian;
        [DefaultValue(default(int))]
        [ProtoMember(44, IsRequired = false, Name=@"qijue1Xiaxian", DataFormat = DataFormat.TwosComplement)]
        public int qijue1Xiaxian {
            get { return _qijue1Xiaxian; }
            set { _qijue1Xiaxian = value; }
        }
		
		/**
         * 脱离杀气范围2z
         */
        private int _qijue2Shangxian;
        [DefaultValue(default(int))]
        [ProtoMember(45, IsRequired = false, Name=@"qijue2Shangxian", DataFormat = DataFormat.TwosComplement)]
        public int qijue2Shangxian {
            get { return _qijue2Shangxian; }
            set { _qijue2Shangxian = value; }
        }
		
		/**
         * 脱离杀气范围2s
         */
        private int _qijue2Xiaxian;
        [DefaultValue(default(int))]
        [ProtoMember(46, IsRequired = false, Name=@"qijue2Xiaxian", DataFormat = DataFormat.TwosComplement)]
        public int qijue2Xiaxian {
            get { return _qijue2Xiaxian; }
            set { _qijue2Xiaxian = value; }
        }
		
		/**
         * 士兵buff效果id
         */
        private int _qijuebuff;
        [DefaultValue(default(int))]
        [ProtoMember(47, IsRequired = false, Name=@"qijuebuff", DataFormat = DataFormat.TwosComplement)]
        public int qijuebuff {
            get { return _qijuebuff; }
            set { _qijuebuff = value; }
        }
		
		/**
         * 出生特效
         */
        private string _initEffect = string.Empty;
        /// <summary>
        /// This string gets the same empty-string default handling as the other string fields. Its
        /// key, (48 &lt;&lt; 3) | 2 = 386, needs two bytes: 0x82 0x03.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(48, IsRequired = false, Name=@"initEffect", DataFormat = DataFormat.Default)]
        public string initEffect {
            get { return _initEffect; }
            set { _initEffect = value; }
        }
		
		/**
         * 血量
         */
        private int _bloodVolume;
        /// <summary>
        /// This is an int while the stat fields above use long, so values past 2,147,483,647 cannot
        /// be held here.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(49, IsRequired = false, Name=@"bloodVolume", DataFormat = DataFormat.TwosComplement)]
        public int bloodVolume {
            get { return _bloodVolume; }
            set { _bloodVolume = value; }
        }
		
		/**
         * 创建时间
         */
        private long _added_time_long;
        /// <summary>
        /// Tags jump from 49 to 189. Numbers in between map to no property here, so if incoming
        /// data carries them they land in the extension object. Tag 189 with varint wire type gives
        /// key 1512, encoded as 0xE8 0x0B.
        /// </summary>
        [DefaultValue(default(long))]
        [ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = DataFormat.TwosComplement)]
        public long added_time_long {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
		
		/**
         * 修改时间
         */
        private long _lastupdated_time_long;
        [DefaultValue(default(long))]
        [ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
        public long lastupdated_time_long {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
		
		/**
         * 删除标志
         */
        private int _del_flag;
        /// <summary>
        /// 0 is the default, so a record with this flag at 0 carries no tag 191 at all; any
        /// non-zero value is written.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = DataFormat.TwosComplement)]
        public int del_flag {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
	#region IExtensible		
	/// <summary>
	/// Holds the unknown fields met during deserialization. It stays null until protobuf-net asks
	/// for it with createIfMissing set to true.
	/// </summary>
	private IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, reachable only through an IExtensible
    /// reference. Extensible.GetExtensionObject creates the store on demand when createIfMissing is
    /// true and otherwise returns whatever is already held, possibly null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }		
	#endregion		
	}
}
