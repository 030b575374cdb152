#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    /// <summary>
    /// The contract name fixes the message name protobuf-net uses for this type in schemas,
    /// independent of the CLR namespace. Serializable additionally lets the .NET runtime
    /// serializers copy the private fields directly.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TblskillAnimationinfo4Proto")]
    [global::System.Serializable]
    public class TblskillAnimationinfo4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net needs a parameterless constructor to create an instance before it reads
        /// fields into it. Creating the object this way runs the field initializers, so every list
        /// starts empty and every string starts as "".
        /// </summary>
        public TblskillAnimationinfo4Proto() {}
        
        /// <summary>
        /// This is the only member of the record marked IsRequired, and it has no DefaultValue, so
        /// it is written even when it is 0. For example, value 5 on tag 1 encodes as key 0x08
        /// followed by 0x05, which is 2 bytes. Value 0 still costs 2 bytes, 0x08 then 0x00.
        /// </summary>
        private int _animationId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"animationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int animationId
        {
            get { return _animationId; }
            set { _animationId = value; }
        }
        /// <summary>
        /// The "" initializer matches DefaultValue(""), and that match matters. The writer skips a
        /// value equal to the default, and the reader leaves an absent field untouched, so both
        /// sides agree on "". For example, "abc" on tag 2 costs key 0x12, length 3 and 3 bytes,
        /// which is 5 bytes, while "" costs nothing. If the two defaults differed, a round trip
        /// would silently change the value.
        /// </summary>
        private string _modelName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"modelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string modelName
        {
            get { return _modelName; }
            set { _modelName = value; }
        }
        private string _actionName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"actionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string actionName
        {
            get { return _actionName; }
            set { _actionName = value; }
        }
        /// <summary>
        /// Optional ints follow the same default rule, so 0 is never written and reads back as 0
        /// from the initializer. TwosComplement means a plain varint, which makes negative numbers
        /// expensive. For example, -1 on tag 4 takes a 1-byte key plus 10 bytes, 11 in total, while
        /// 3 takes just 2 bytes.
        /// </summary>
        private int _jinengBiaoshi = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"jinengBiaoshi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int jinengBiaoshi
        {
            get { return _jinengBiaoshi; }
            set { _jinengBiaoshi = value; }
        }
        private int _jinyongYaogan = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"jinyongYaogan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int jinyongYaogan
        {
            get { return _jinyongYaogan; }
            set { _jinyongYaogan = value; }
        }
        /// <summary>
        /// FixedSize floats are written as fixed32, so any nonzero value costs exactly 4 bytes plus
        /// the key. On tag 6 the key is 0x35, giving 5 bytes per value. The value 0 equals the
        /// default and is skipped.
        /// </summary>
        private float _qianyaoEndNormalizedTime = default(float);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"qianyaoEndNormalizedTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float qianyaoEndNormalizedTime
        {
            get { return _qianyaoEndNormalizedTime; }
            set { _qianyaoEndNormalizedTime = value; }
        }
        private float _houyaoBeginNormalizedTime = default(float);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"houyaoBeginNormalizedTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float houyaoBeginNormalizedTime
        {
            get { return _houyaoBeginNormalizedTime; }
            set { _houyaoBeginNormalizedTime = value; }
        }
        private float _huiguiBeginNormalizedTime = default(float);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"huiguiBeginNormalizedTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float huiguiBeginNormalizedTime
        {
            get { return _huiguiBeginNormalizedTime; }
            set { _huiguiBeginNormalizedTime = value; }
        }
        /// <summary>
        /// Tags 9 to 11 are three independent optional ints under the same rules. Nothing in this
        /// class relates their values to each other or to the float members above.
        /// </summary>
        private int _qianyaoDaduanLeixing = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"qianyaoDaduanLeixing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int qianyaoDaduanLeixing
        {
            get { return _qianyaoDaduanLeixing; }
            set { _qianyaoDaduanLeixing = value; }
        }
        private int _shifaDaduanLeixing = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"shifaDaduanLeixing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shifaDaduanLeixing
        {
            get { return _shifaDaduanLeixing; }
            set { _shifaDaduanLeixing = value; }
        }
        private int _houyaoDaduanLeixing = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"houyaoDaduanLeixing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int houyaoDaduanLeixing
        {
            get { return _houyaoDaduanLeixing; }
            set { _houyaoDaduanLeixing = value; }
        }
        /// <summary>
        /// The list is readonly and has no setter, so it is never null and callers fill it in
        /// place. When data is read into an existing instance, elements are appended to what is
        /// already there rather than replacing it. The member requests no packing, so each element
        /// is written with its own key. On tag 12 the key is 0x65, so a list of 3 floats costs 3 ×
        /// 5 = 15 bytes, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<float> _shanghaizhenzu1 = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(12, Name=@"shanghaizhenzu1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> shanghaizhenzu1
        {
            get { return _shanghaizhenzu1; }
        }
  
        private readonly global::System.Collections.Generic.List<float> _shanghaizhenzu2 = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(13, Name=@"shanghaizhenzu2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> shanghaizhenzu2
        {
            get { return _shanghaizhenzu2; }
        }
  
        private readonly global::System.Collections.Generic.List<float> _shanghaizhenzu3 = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(14, Name=@"shanghaizhenzu3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> shanghaizhenzu3
        {
            get { return _shanghaizhenzu3; }
        }
  
        private readonly global::System.Collections.Generic.List<float> _shanghaizhenzu4 = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(15, Name=@"shanghaizhenzu4", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> shanghaizhenzu4
        {
            get { return _shanghaizhenzu4; }
        }
  
        /// <summary>
        /// From tag 16 upward the field key no longer fits in one varint byte. For example,
        /// 16&lt;&lt;3|5 = 133 needs two bytes, so each element of this list and the ones after it
        /// costs 6 bytes instead of 5.
        /// </summary>
        private readonly global::System.Collections.Generic.List<float> _shanghaizhen5 = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(16, Name=@"shanghaizhen5", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> shanghaizhen5
        {
            get { return _shanghaizhen5; }
        }
  
        private readonly global::System.Collections.Generic.List<float> _shanghaizhen6 = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(17, Name=@"shanghaizhen6", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> shanghaizhen6
        {
            get { return _shanghaizhen6; }
        }
  
        private readonly global::System.Collections.Generic.List<float> _shanghaizhen7 = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(18, Name=@"shanghaizhen7", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> shanghaizhen7
        {
            get { return _shanghaizhen7; }
        }
  
        private readonly global::System.Collections.Generic.List<float> _shanghaizhen8 = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(19, Name=@"shanghaizhen8", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> shanghaizhen8
        {
            get { return _shanghaizhen8; }
        }
  
        private readonly global::System.Collections.Generic.List<float> _shanghaizhen9 = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(20, Name=@"shanghaizhen9", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> shanghaizhen9
        {
            get { return _shanghaizhen9; }
        }
  
        private readonly global::System.Collections.Generic.List<float> _shanghaizhen10 = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(21, Name=@"shanghaizhen10", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> shanghaizhen10
        {
            get { return _shanghaizhen10; }
        }
  
        /// <summary>
        /// Tag 22 is the last repeated float member and follows the same rules: append on merge,
        /// one 2-byte key per element, nothing written when empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<float> _teshudunzhenzu = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(22, Name=@"teshudunzhenzu", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> teshudunzhenzu
        {
            get { return _teshudunzhenzu; }
        }
  
        /// <summary>
        /// Tags 23 and 24 are optional varint ints. The value 0 is omitted, and no code here
        /// restricts which values they may hold.
        /// </summary>
        private int _dunzhenDecision = default(int);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"dunzhenDecision", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dunzhenDecision
        {
            get { return _dunzhenDecision; }
            set { _dunzhenDecision = value; }
        }
        private int _yinxiaoType = default(int);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"yinxiaoType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int yinxiaoType
        {
            get { return _yinxiaoType; }
            set { _yinxiaoType = value; }
        }
        /// <summary>
        /// Tags 25 to 40 alternate a float and a string in eight numbered pairs. Each half is
        /// optional on its own, so a pair with 0 and "" writes nothing at all. Nothing in this
        /// class requires both halves of a pair to be set together.
        /// </summary>
        private float _yinxiaoTime1 = default(float);
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"yinxiaoTime1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float yinxiaoTime1
        {
            get { return _yinxiaoTime1; }
            set { _yinxiaoTime1 = value; }
        }
        private string _yinxiaoName1 = "";
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"yinxiaoName1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string yinxiaoName1
        {
            get { return _yinxiaoName1; }
            set { _yinxiaoName1 = value; }
        }
        private float _yinxiaoTime2 = default(float);
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"yinxiaoTime2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float yinxiaoTime2
        {
            get { return _yinxiaoTime2; }
            set { _yinxiaoTime2 = value; }
        }
        private string _yinxiaoName2 = "";
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"yinxiaoName2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string yinxiaoName2
        {
            get { return _yinxiaoName2; }
            set { _yinxiaoName2 = value; }
        }
        private float _yinxiaoTime3 = default(float);
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"yinxiaoTime3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float yinxiaoTime3
        {
            get { return _yinxiaoTime3; }
            set { _yinxiaoTime3 = value; }
        }
        private string _yinxiaoName3 = "";
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"yinxiaoName3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string yinxiaoName3
        {
            get { return _yinxiaoName3; }
            set { _yinxiaoName3 = value; }
        }
        private float _yinxiaoTime4 = default(float);
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"yinxiaoTime4", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float yinxiaoTime4
        {
            get { return _yinxiaoTime4; }
            set { _yinxiaoTime4 = value; }
        }
        private string _yinxiaoName4 = "";
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"yinxiaoName4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string yinxiaoName4
        {
            get { return _yinxiaoName4; }
            set { _yinxiaoName4 = value; }
        }
        private float _yinxiaoTime5 = default(float);
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"yinxiaoTime5", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float yinxiaoTime5
        {
            get { return _yinxiaoTime5; }
            set { _yinxiaoTime5 = value; }
        }
        private string _yinxiaoName5 = "";
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"yinxiaoName5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string yinxiaoName5
        {
            get { return _yinxiaoName5; }
            set { _yinxiaoName5 = value; }
        }
        private float _yinxiaoTime6 = default(float);
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"yinxiaoTime6", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float yinxiaoTime6
        {
            get { return _yinxiaoTime6; }
            set { _yinxiaoTime6 = value; }
        }
        private string _yinxiaoName6 = "";
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"yinxiaoName6", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string yinxiaoName6
        {
            get { return _yinxiaoName6; }
            set { _yinxiaoName6 = value; }
        }
        private float _yinxiaoTime7 = default(float);
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"yinxiaoTime7", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float yinxiaoTime7
        {
            get { return _yinxiaoTime7; }
            set { _yinxiaoTime7 = value; }
        }
        private string _yinxiaoName7 = "";
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"yinxiaoName7", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string yinxiaoName7
        {
            get { return _yinxiaoName7; }
            set { _yinxiaoName7 = value; }
        }
        private float _yinxiaoTime8 = default(float);
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"yinxiaoTime8", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float yinxiaoTime8
        {
            get { return _yinxiaoTime8; }
            set { _yinxiaoTime8 = value; }
        }
        private string _yinxiaoName8 = "";
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"yinxiaoName8", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string yinxiaoName8
        {
            get { return _yinxiaoName8; }
            set { _yinxiaoName8 = value; }
        }
        /// <summary>
        /// Tags 41 to 43 are plain optional floats. Each nonzero value costs a 1-byte key plus 4
        /// bytes, and 0 is skipped.
        /// </summary>
        private float _jifeibeilv = default(float);
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"jifeibeilv", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float jifeibeilv
        {
            get { return _jifeibeilv; }
            set { _jifeibeilv = value; }
        }
        private float _jifeigaodubeilv = default(float);
        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"jifeigaodubeilv", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float jifeigaodubeilv
        {
            get { return _jifeigaodubeilv; }
            set { _jifeigaodubeilv = value; }
        }
        private float _jituibeilv = default(float);
        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"jituibeilv", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float jituibeilv
        {
            get { return _jituibeilv; }
            set { _jituibeilv = value; }
        }
        /// <summary>
        /// These members are ints, not bools, so any int value round-trips unchanged. Only 0 is
        /// left off the wire.
        /// </summary>
        private int _isblocked = default(int);
        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"isblocked", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isblocked
        {
            get { return _isblocked; }
            set { _isblocked = value; }
        }
        private int _iscanthrow = default(int);
        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"iscanthrow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int iscanthrow
        {
            get { return _iscanthrow; }
            set { _iscanthrow = value; }
        }
        /// <summary>
        /// Tag 46 is another optional float, with 0 as both its initial value and its skipped
        /// default.
        /// </summary>
        private float _cameraFov = default(float);
        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"cameraFov", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float cameraFov
        {
            get { return _cameraFov; }
            set { _cameraFov = value; }
        }
        private float _tuiqiuxiaoguoStarttime = default(float);
        [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"tuiqiuxiaoguoStarttime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float tuiqiuxiaoguoStarttime
        {
            get { return _tuiqiuxiaoguoStarttime; }
            set { _tuiqiuxiaoguoStarttime = value; }
        }
        private float _tuiqiuxiaoguoEndtime = default(float);
        [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"tuiqiuxiaoguoEndtime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float tuiqiuxiaoguoEndtime
        {
            get { return _tuiqiuxiaoguoEndtime; }
            set { _tuiqiuxiaoguoEndtime = value; }
        }
        /// <summary>
        /// Tag 49 is an optional float. Like every float here, a value of 0 and an absent field
        /// cannot be told apart after reading.
        /// </summary>
        private float _animationLength = default(float);
        [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"animationLength", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float animationLength
        {
            get { return _animationLength; }
            set { _animationLength = value; }
        }
        /// <summary>
        /// Tags 50 to 55 are consecutive optional floats, each encoded as a 1-byte key plus 4 bytes
        /// when nonzero.
        /// </summary>
        private float _camEffectDelay = default(float);
        [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"camEffectDelay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float camEffectDelay
        {
            get { return _camEffectDelay; }
            set { _camEffectDelay = value; }
        }
        private float _camDingpingDelay = default(float);
        [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"camDingpingDelay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float camDingpingDelay
        {
            get { return _camDingpingDelay; }
            set { _camDingpingDelay = value; }
        }
        private float _camDingpingTime = default(float);
        [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"camDingpingTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float camDingpingTime
        {
            get { return _camDingpingTime; }
            set { _camDingpingTime = value; }
        }
        private float _camHeipingDelay = default(float);
        [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"camHeipingDelay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float camHeipingDelay
        {
            get { return _camHeipingDelay; }
            set { _camHeipingDelay = value; }
        }
        private float _camHeipingTime = default(float);
        [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"camHeipingTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float camHeipingTime
        {
            get { return _camHeipingTime; }
            set { _camHeipingTime = value; }
        }
        private float _camHeipingHuidu = default(float);
        [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"camHeipingHuidu", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float camHeipingHuidu
        {
            get { return _camHeipingHuidu; }
            set { _camHeipingHuidu = value; }
        }
        /// <summary>
        /// Tag 56 is an optional varint int and the last member of the contiguous run that starts
        /// at tag 1.
        /// </summary>
        private int _camUseWorldCoordinate = default(int);
        [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"camUseWorldCoordinate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int camUseWorldCoordinate
        {
            get { return _camUseWorldCoordinate; }
            set { _camUseWorldCoordinate = value; }
        }
        /// <summary>
        /// The numbering jumps from 56 to 189, so tags 57 to 188 are unused by this class. A field
        /// arriving on one of those tags is kept in the extension object rather than bound to a
        /// member. The key for tag 189 is 189&lt;&lt;3 = 1512, written as the two bytes 0xE8 0x0B.
        /// Tags must never be renumbered, since the tag and not the name identifies a field on the
        /// wire.
        /// </summary>
        private long _added_time_long = default(long);
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        /// <summary>
        /// Tag 190 is an optional long encoded as a varint. The value 0 is skipped, and no
        /// conversion is applied to it anywhere in this class.
        /// </summary>
        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        /// <summary>
        /// Tag 191 is an optional int. This class holds the value without acting on it.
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
        /// The field starts null. The helper takes it by ref so that, when createIfMissing is true,
        /// it can create and store the holder on first need. During reading, undeclared tags are
        /// stored here, and during writing they are emitted again, which preserves them across a
        /// round trip. The explicit interface implementation keeps this method off the class's
        /// public surface.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Collects records into a single repeated field and adds two long members. Each item is nested
    /// inside it as a length-prefixed sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TblskillAnimationinfo4ProtoArray")]
    [global::System.Serializable]
    public class TblskillAnimationinfo4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TblskillAnimationinfo4ProtoArray() {}
        
        /// <summary>
        /// Tag 1 is an optional varint long. The value 0 is omitted, and nothing here updates it
        /// automatically when the item list changes.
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
        /// Each item is written as key 0x12, a length and the encoded record. For example, a record
        /// with only animationId = 5 is 2 bytes, so its entry costs 1 + 1 + 2 = 4 bytes. The list
        /// is get-only and never null. Reading into an existing instance appends records instead of
        /// replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TblskillAnimationinfo4Proto> _tblskillAnimationinfoItems = new global::System.Collections.Generic.List<TblskillAnimationinfo4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tblskillAnimationinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TblskillAnimationinfo4Proto> tblskillAnimationinfoItems
        {
            get { return _tblskillAnimationinfoItems; }
        }
  
        /// <summary>
        /// Tag 8 is a separate long from the tag-1 member above, and no code keeps the two in step.
        /// Tags 3 to 7 are undeclared here, so incoming fields on them go to the extension object.
        /// </summary>
        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// This works the same as in the record class: a lazily created holder for undeclared
        /// fields, reached only through the IExtensible interface.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Wraps one wrapper object together with three required counters. All four members are marked
    /// required, so each is written even when it holds its default.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TblskillAnimationinfo4ProtoDataPage")]
    [global::System.Serializable]
    public class TblskillAnimationinfo4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TblskillAnimationinfo4ProtoDataPage() {}
        
        /// <summary>
        /// Unlike the lists, this field has no initializer. It stays null until a caller assigns a
        /// wrapper or a read supplies one, so code building a page must create the wrapper before
        /// adding records to it.
        /// </summary>
        private TblskillAnimationinfo4ProtoArray _tblskillAnimationinfoArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tblskillAnimationinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TblskillAnimationinfo4ProtoArray tblskillAnimationinfoArray
        {
            get { return _tblskillAnimationinfoArray; }
            set { _tblskillAnimationinfoArray = value; }
        }
        /// <summary>
        /// Required ints are always written, so 0 still costs key plus 0x00, which is 2 bytes.
        /// Nothing here checks this count against the number of items actually present in the
        /// wrapper's list.
        /// </summary>
        private int _totalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        /// <summary>
        /// This value is carried exactly as the sender set it. The class does not relate it to the
        /// item count or to the other counters.
        /// </summary>
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        /// <summary>
        /// No base or range is enforced on this counter. Whatever int is assigned is what goes on
        /// the wire.
        /// </summary>
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// This uses the same pattern as the other two classes. Undeclared fields read into a page
        /// are kept here and written back out when the page is written.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
