#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    /// <summary>
    /// ProtoContract makes the type known to protobuf-net. Serializable also lets .NET runtime
    /// serializers walk its private fields, so renaming a backing field affects that format even
    /// though it leaves the protobuf wire format untouched.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TguardbaseGuardbase4Proto")]
    public class TguardbaseGuardbase4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The public parameterless constructor lets the serializer create an empty instance before
        /// filling it. It relies on the field initializers, so every string starts as "" and every
        /// list starts empty rather than null.
        /// </summary>
        public TguardbaseGuardbase4Proto() {}
        
        /// <summary>
        /// Zero is a legitimate value here, because chapterId carries no DefaultValue to compare
        /// against.
        /// </summary>
        private int _chapterId;
        /// <summary>
        /// IsRequired = true makes protobuf-net write this field even when it is 0, unlike the
        /// optional ints below. Field 1 with varint wire type gives tag byte 0x08, so chapterId =
        /// 300 encodes as 0x08 0xAC 0x02 and chapterId = 0 as 0x08 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"chapterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int chapterId
        {
            get { return _chapterId; }
            set { _chapterId = value; }
        }
        /// <summary>
        /// Strings start as string.Empty to match DefaultValue(""), so an empty value is skipped on
        /// write and reads back as "" rather than null. The setter has no check, so code that
        /// assigns null replaces this default.
        /// </summary>
        private string _chapterName = string.Empty;
        /// <summary>
        /// A string uses the length-delimited wire type. chapterName = "ab" becomes tag 0x12 (field
        /// 2, wire type 2), then length 0x02, then the two UTF-8 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chapterName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string chapterName
        {
            get { return _chapterName; }
            set { _chapterName = value; }
        }
        /// <summary>
        /// Field number 80 sits far above its neighbours even though it is declared third. Only the
        /// number matters on the wire. Its tag is (80 &lt;&lt; 3) | 2 = 642, which needs two varint
        /// bytes (0x82 0x05), because only field numbers 1 to 15 fit a one-byte tag.
        /// </summary>
        private string _getRewardChapter1 = string.Empty;
        [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"getRewardChapter1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string getRewardChapter1
        {
            get { return _getRewardChapter1; }
            set { _getRewardChapter1 = value; }
        }
        private string _buyBuffChapter1 = string.Empty;
        [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"buyBuffChapter1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string buyBuffChapter1
        {
            get { return _buyBuffChapter1; }
            set { _buyBuffChapter1 = value; }
        }
        /// <summary>
        /// DefaultValue(default(int)) tells protobuf-net to omit this field when it holds 0. A
        /// reader then sees 0 from the field initializer, so an explicit zero and an absent value
        /// cannot be told apart after a round trip.
        /// </summary>
        private int _rewardItemId;
        /// <summary>
        /// TwosComplement encodes the int as a plain varint. Small non-negative values such as 5
        /// take one byte, while any negative value is sign-extended to 64 bits and always takes ten
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardItemId
        {
            get { return _rewardItemId; }
            set { _rewardItemId = value; }
        }
        /// <summary>
        /// Repeated int lists are readonly with getter-only properties, so the serializer fills
        /// them through the getter with Add instead of assigning a new list. Deserializing into an
        /// instance that already holds items therefore appends to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _buffPropType = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// This list has no packed option, so each element is written as its own tagged varint.
        /// buffPropType = [5, 7] becomes 0x20 0x05 0x20 0x07. An empty list writes nothing and
        /// reads back as an empty list, never null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"buffPropType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> buffPropType
        {
            get { return _buffPropType; }
        }
  
        /// <summary>
        /// buffPropHousandtimes is a separate list from buffPropType. Nothing in this type keeps
        /// their lengths equal, so any pairing by index is left to the code that fills or reads
        /// them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _buffPropHousandtimes = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(5, Name=@"buffPropHousandtimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> buffPropHousandtimes
        {
            get { return _buffPropHousandtimes; }
        }
  
        /// <summary>
        /// expendStarNum follows the same rules as the two lists above it: it is appended to on
        /// read, and written unpacked with one tag per element.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _expendStarNum = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(6, Name=@"expendStarNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> expendStarNum
        {
            get { return _expendStarNum; }
        }
  
        /// <summary>
        /// rewardId is separate from rewardItemId (field 3). The two use different field numbers,
        /// so swapping which property holds which value would silently change the data other
        /// readers decode.
        /// </summary>
        private int _rewardId;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardId
        {
            get { return _rewardId; }
            set { _rewardId = value; }
        }
        private int _battleNum;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"battleNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battleNum
        {
            get { return _battleNum; }
            set { _battleNum = value; }
        }
        /// <summary>
        /// generalMultiple, difficultMultiple (17) and purgatoryMultiple (61) are plain optional
        /// ints. Each is omitted from the output when it is 0.
        /// </summary>
        private int _generalMultiple;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"generalMultiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int generalMultiple
        {
            get { return _generalMultiple; }
            set { _generalMultiple = value; }
        }
        /// <summary>
        /// monsterPropText opens the first of six groups, three monster and three mecha. Each group
        /// holds a text, a type, a num and a Housandtimes scalar, plus three int lists. The groups
        /// are independent fields with no cross-checks between them.
        /// </summary>
        private string _monsterPropText = string.Empty;
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"monsterPropText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string monsterPropText
        {
            get { return _monsterPropText; }
            set { _monsterPropText = value; }
        }
        /// <summary>
        /// Field 36 needs a two-byte tag: (36 &lt;&lt; 3) | 0 = 288 encodes as 0xA0 0x02. This is
        /// the same cost as every other field numbered 16 or higher in this type.
        /// </summary>
        private int _monsterPropType1;
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"monsterPropType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int monsterPropType1
        {
            get { return _monsterPropType1; }
            set { _monsterPropType1 = value; }
        }
        private int _monsterPropNum1;
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"monsterPropNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int monsterPropNum1
        {
            get { return _monsterPropNum1; }
            set { _monsterPropNum1 = value; }
        }
        private int _monsterPropHousandtimes1;
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"monsterPropHousandtimes1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int monsterPropHousandtimes1
        {
            get { return _monsterPropHousandtimes1; }
            set { _monsterPropHousandtimes1 = value; }
        }
        /// <summary>
        /// monsterPropType11, monsterPropNum11 and monsterPropHousandtimes11 use fields 62 to 64.
        /// Those numbers are taken after the higher-numbered scalar groups. Reusing any number in
        /// the range 1 to 84 or 189 to 191 for a new member would collide with an existing one.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _monsterPropType11 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(62, Name=@"monsterPropType11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> monsterPropType11
        {
            get { return _monsterPropType11; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _monsterPropNum11 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(63, Name=@"monsterPropNum11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> monsterPropNum11
        {
            get { return _monsterPropNum11; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _monsterPropHousandtimes11 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(64, Name=@"monsterPropHousandtimes11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> monsterPropHousandtimes11
        {
            get { return _monsterPropHousandtimes11; }
        }
  
        /// <summary>
        /// The mecha group for index 1 uses fields 39 to 42 for its scalars and 65 to 67 for its
        /// lists, mirroring the monster group's layout.
        /// </summary>
        private string _mechaPropText = string.Empty;
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"mechaPropText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mechaPropText
        {
            get { return _mechaPropText; }
            set { _mechaPropText = value; }
        }
        private int _mechaPropType1;
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"mechaPropType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mechaPropType1
        {
            get { return _mechaPropType1; }
            set { _mechaPropType1 = value; }
        }
        private int _mechaPropNum1;
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"mechaPropNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mechaPropNum1
        {
            get { return _mechaPropNum1; }
            set { _mechaPropNum1 = value; }
        }
        private int _mechaPropHousandtimes1;
        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"mechaPropHousandtimes1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mechaPropHousandtimes1
        {
            get { return _mechaPropHousandtimes1; }
            set { _mechaPropHousandtimes1 = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _mechaPropType11 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(65, Name=@"mechaPropType11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaPropType11
        {
            get { return _mechaPropType11; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _mechaPropNum11 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(66, Name=@"mechaPropNum11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaPropNum11
        {
            get { return _mechaPropNum11; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _mechaPropHousandtimes11 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(67, Name=@"mechaPropHousandtimes11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaPropHousandtimes11
        {
            get { return _mechaPropHousandtimes11; }
        }
  
        /// <summary>
        /// difficultMultiple is declared between the index-1 and index-2 groups but has field 17.
        /// Serialization ignores declaration position, so reordering these declarations does not
        /// change the bytes.
        /// </summary>
        private int _difficultMultiple;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"difficultMultiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int difficultMultiple
        {
            get { return _difficultMultiple; }
            set { _difficultMultiple = value; }
        }
        /// <summary>
        /// The index-2 groups use fields 43 to 50 for scalars and 68 to 73 for lists. Their types
        /// and rules match the index-1 groups.
        /// </summary>
        private string _monsterPropText2 = string.Empty;
        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"monsterPropText2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string monsterPropText2
        {
            get { return _monsterPropText2; }
            set { _monsterPropText2 = value; }
        }
        private int _monsterPropType2;
        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"monsterPropType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int monsterPropType2
        {
            get { return _monsterPropType2; }
            set { _monsterPropType2 = value; }
        }
        private int _monsterPropNum2;
        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"monsterPropNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int monsterPropNum2
        {
            get { return _monsterPropNum2; }
            set { _monsterPropNum2 = value; }
        }
        private int _monsterPropHousandtimes2;
        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"monsterPropHousandtimes2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int monsterPropHousandtimes2
        {
            get { return _monsterPropHousandtimes2; }
            set { _monsterPropHousandtimes2 = value; }
        }
        /// <summary>
        /// As with every list here, a merge into a non-empty instance appends. Clear these lists
        /// first when an existing object is reused as a deserialization target.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _monsterPropType22 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(68, Name=@"monsterPropType22", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> monsterPropType22
        {
            get { return _monsterPropType22; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _monsterPropNum22 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(69, Name=@"monsterPropNum22", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> monsterPropNum22
        {
            get { return _monsterPropNum22; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _monsterPropHousandtimes22 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(70, Name=@"monsterPropHousandtimes22", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> monsterPropHousandtimes22
        {
            get { return _monsterPropHousandtimes22; }
        }
  
        private string _mechaPropText2 = string.Empty;
        [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"mechaPropText2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mechaPropText2
        {
            get { return _mechaPropText2; }
            set { _mechaPropText2 = value; }
        }
        private int _mechaPropType2;
        [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"mechaPropType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mechaPropType2
        {
            get { return _mechaPropType2; }
            set { _mechaPropType2 = value; }
        }
        private int _mechaPropNum2;
        [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"mechaPropNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mechaPropNum2
        {
            get { return _mechaPropNum2; }
            set { _mechaPropNum2 = value; }
        }
        private int _mechaPropHousandtimes2;
        [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"mechaPropHousandtimes2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mechaPropHousandtimes2
        {
            get { return _mechaPropHousandtimes2; }
            set { _mechaPropHousandtimes2 = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _mechaPropType22 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(71, Name=@"mechaPropType22", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaPropType22
        {
            get { return _mechaPropType22; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _mechaPropNum22 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(72, Name=@"mechaPropNum22", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaPropNum22
        {
            get { return _mechaPropNum22; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _mechaPropHousandtimes22 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(73, Name=@"mechaPropHousandtimes22", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaPropHousandtimes22
        {
            get { return _mechaPropHousandtimes22; }
        }
  
        /// <summary>
        /// purgatoryMultiple has field 61, which sits between the last scalar group (58) and the
        /// first list group (62).
        /// </summary>
        private int _purgatoryMultiple;
        [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"purgatoryMultiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int purgatoryMultiple
        {
            get { return _purgatoryMultiple; }
            set { _purgatoryMultiple = value; }
        }
        /// <summary>
        /// The index-3 groups complete the set, with scalars on fields 51 to 58 and lists on fields
        /// 74 to 79.
        /// </summary>
        private string _monsterPropText3 = string.Empty;
        [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"monsterPropText3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string monsterPropText3
        {
            get { return _monsterPropText3; }
            set { _monsterPropText3 = value; }
        }
        private int _monsterPropType3;
        [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"monsterPropType3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int monsterPropType3
        {
            get { return _monsterPropType3; }
            set { _monsterPropType3 = value; }
        }
        private int _monsterPropNum3;
        [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"monsterPropNum3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int monsterPropNum3
        {
            get { return _monsterPropNum3; }
            set { _monsterPropNum3 = value; }
        }
        private int _monsterPropHousandtimes3;
        [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"monsterPropHousandtimes3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int monsterPropHousandtimes3
        {
            get { return _monsterPropHousandtimes3; }
            set { _monsterPropHousandtimes3 = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _monsterPropType33 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(74, Name=@"monsterPropType33", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> monsterPropType33
        {
            get { return _monsterPropType33; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _monsterPropNum33 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(75, Name=@"monsterPropNum33", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> monsterPropNum33
        {
            get { return _monsterPropNum33; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _monsterPropHousandtimes33 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(76, Name=@"monsterPropHousandtimes33", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> monsterPropHousandtimes33
        {
            get { return _monsterPropHousandtimes33; }
        }
  
        private string _mechaPropText3 = string.Empty;
        [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"mechaPropText3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mechaPropText3
        {
            get { return _mechaPropText3; }
            set { _mechaPropText3 = value; }
        }
        private int _mechaPropType3;
        [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"mechaPropType3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mechaPropType3
        {
            get { return _mechaPropType3; }
            set { _mechaPropType3 = value; }
        }
        private int _mechaPropNum3;
        [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"mechaPropNum3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mechaPropNum3
        {
            get { return _mechaPropNum3; }
            set { _mechaPropNum3 = value; }
        }
        private int _mechaPropHousandtimes3;
        [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"mechaPropHousandtimes3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mechaPropHousandtimes3
        {
            get { return _mechaPropHousandtimes3; }
            set { _mechaPropHousandtimes3 = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _mechaPropType33 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(77, Name=@"mechaPropType33", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaPropType33
        {
            get { return _mechaPropType33; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _mechaPropNum33 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(78, Name=@"mechaPropNum33", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaPropNum33
        {
            get { return _mechaPropNum33; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _mechaPropHousandtimes33 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(79, Name=@"mechaPropHousandtimes33", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaPropHousandtimes33
        {
            get { return _mechaPropHousandtimes33; }
        }
  
        /// <summary>
        /// recommendText, immunePropType and immunePropText use fields 21 to 23. Empty text and a
        /// zero type are both left off the wire.
        /// </summary>
        private string _recommendText = string.Empty;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"recommendText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string recommendText
        {
            get { return _recommendText; }
            set { _recommendText = value; }
        }
        private int _immunePropType;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"immunePropType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int immunePropType
        {
            get { return _immunePropType; }
            set { _immunePropType = value; }
        }
        private string _immunePropText = string.Empty;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"immunePropText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string immunePropText
        {
            get { return _immunePropText; }
            set { _immunePropText = value; }
        }
        /// <summary>
        /// sceneBuffId and sceneBuffPos are independent lists. Their element counts are not tied
        /// together by this type.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _sceneBuffId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(24, Name=@"sceneBuffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> sceneBuffId
        {
            get { return _sceneBuffId; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _sceneBuffPos = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(25, Name=@"sceneBuffPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> sceneBuffPos
        {
            get { return _sceneBuffPos; }
        }
  
        /// <summary>
        /// limitTime is an optional int like the others. A value of 0 is not written and cannot be
        /// told apart from a missing field.
        /// </summary>
        private int _limitTime;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"limitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int limitTime
        {
            get { return _limitTime; }
            set { _limitTime = value; }
        }
        /// <summary>
        /// requestId1 to requestId3 use fields 82 to 84, the highest numbers outside the trailing
        /// 189 to 191 block.
        /// </summary>
        private int _requestId1;
        [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"requestId1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int requestId1
        {
            get { return _requestId1; }
            set { _requestId1 = value; }
        }
        private int _requestId2;
        [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"requestId2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int requestId2
        {
            get { return _requestId2; }
            set { _requestId2 = value; }
        }
        private int _requestId3;
        [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"requestId3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int requestId3
        {
            get { return _requestId3; }
            set { _requestId3 = value; }
        }
        /// <summary>
        /// conditionType1, starRequst1 and their 2 and 3 counterparts alternate across fields 27 to
        /// 32. Each is an independent optional int with default 0.
        /// </summary>
        private int _conditionType1;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"conditionType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int conditionType1
        {
            get { return _conditionType1; }
            set { _conditionType1 = value; }
        }
        private int _starRequst1;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"starRequst1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starRequst1
        {
            get { return _starRequst1; }
            set { _starRequst1 = value; }
        }
        private int _conditionType2;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"conditionType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int conditionType2
        {
            get { return _conditionType2; }
            set { _conditionType2 = value; }
        }
        private int _starRequst2;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"starRequst2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starRequst2
        {
            get { return _starRequst2; }
            set { _starRequst2 = value; }
        }
        private int _conditionType3;
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"conditionType3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int conditionType3
        {
            get { return _conditionType3; }
            set { _conditionType3 = value; }
        }
        private int _starRequst3;
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"starRequst3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starRequst3
        {
            get { return _starRequst3; }
            set { _starRequst3 = value; }
        }
        /// <summary>
        /// mapId is an optional int, so a value of 0 is omitted on write.
        /// </summary>
        private int _mapId;
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }
        /// <summary>
        /// transferPos is held as a string, not as numbers, so any structure inside it is not
        /// checked or parsed here.
        /// </summary>
        private string _transferPos = string.Empty;
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"transferPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string transferPos
        {
            get { return _transferPos; }
            set { _transferPos = value; }
        }
        /// <summary>
        /// added_time_long is a 64-bit field with field number 189. Its tag is (189 &lt;&lt; 3) | 0
        /// = 1512, encoded as 0xE8 0x0B. A value of 0 is not written.
        /// </summary>
        private long _added_time_long;
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        /// <summary>
        /// lastupdated_time_long follows the same long and default-0 rules as added_time_long. Both
        /// store whatever the caller assigns, with no unit or range enforced here.
        /// </summary>
        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        /// <summary>
        /// del_flag is an int that defaults to 0. Records with a zero flag carry no bytes for it at
        /// all.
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
        /// extensionObject holds fields read from the wire that match no ProtoMember on this type.
        /// That lets a record decoded from newer data be written back without losing those fields.
        /// It stays null until something asks for it with createIfMissing = true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The explicit interface implementation keeps the hook off the public surface. It
        /// delegates to Extensible.GetExtensionObject, which creates the store on demand and writes
        /// it back through the ref argument.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// The container type is a separate contract whose field 2 repeats the record type. A whole set
    /// of records is sent or stored as one message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TguardbaseGuardbase4ProtoArray")]
    public class TguardbaseGuardbase4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Construction leaves both timestamps at 0 and the item list empty. An empty container
        /// therefore serializes to zero bytes.
        /// </summary>
        public TguardbaseGuardbase4ProtoArray() {}
        
        /// <summary>
        /// lastUpdateTime (field 1) and lastUpdatedTime (field 8) are distinct fields. Setting one
        /// does not affect the other, and each is omitted when 0.
        /// </summary>
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Each item is written as its own length-prefixed sub-message under field 2, with tag
        /// 0x12. Reading appends the decoded records to this list, so merging two containers
        /// concatenates their items, including duplicates with the same chapterId.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TguardbaseGuardbase4Proto> _tguardbaseGuardbaseItems = new global::System.Collections.Generic.List<TguardbaseGuardbase4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tguardbaseGuardbaseItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TguardbaseGuardbase4Proto> tguardbaseGuardbaseItems
        {
            get { return _tguardbaseGuardbaseItems; }
        }
  
        /// <summary>
        /// Field 8 leaves numbers 3 to 7 unused in this contract. A new member must avoid 1, 2 and
        /// 8 to stay readable alongside existing data.
        /// </summary>
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// The extension store works the same way as in the record type: unknown container fields
        /// survive a read-and-write cycle once the store exists.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
