#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.guardbase
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuffItem")]
    public partial class BuffItem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// BuffItem is a flat message of three ints under tags 1 to 3. Each backing field starts at
        /// 0, which matches its DefaultValue, so a freshly built BuffItem serialises to an empty
        /// body until one of them is set to a non-zero value.
        /// </summary>
        private int _propType = default(int);

        /// <summary>
        /// Tag 1 is the field number on the wire and must not change once peers depend on it. With
        /// IsRequired = false and DefaultValue(0), protobuf-net skips the field when it holds 0,
        /// and a reader that finds no tag 1 keeps 0, so a sent 0 and an absent field look the same.
        /// TwosComplement writes a plain varint: 5 takes one byte, but -1 takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"propType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int propType
        {
            get { return _propType; }
            set { _propType = value; }
        }
        private int _propAmount = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"propAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int propAmount
        {
            get { return _propAmount; }
            set { _propAmount = value; }
        }
        private int _expendStar = default(int);
        /// <summary>
        /// expendStar uses tag 3 with the same zero-skipping rule; nothing here checks the sign, so
        /// a negative value is carried exactly as it was set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"expendStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int expendStar
        {
            get { return _expendStar; }
            set { _expendStar = value; }
        }
        /// <summary>
        /// Buffers fields whose tags this class doesn't declare. protobuf-net stores them here
        /// while reading and writes them back when serialising, so extra fields from a peer survive
        /// a decode and re-encode. Each instance owns its own buffer.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible member that protobuf-net calls. The helper creates the buffer
        /// through the ref field only when createIfMissing is true. With false and nothing stored
        /// it returns null, so a message with no unknown fields allocates nothing.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BaseLadderInfo")]
    public partial class BaseLadderInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// BaseLadderInfo gathers the ladder state: steps, star counters, fight counters, rank,
        /// attributes, sweep fields and claimed reward ids. This list is created with the object
        /// and exposed get-only, so it is never null and can't be swapped. protobuf-net fills it by
        /// adding, so decoding into an instance that already has entries appends to them, and
        /// callers must Clear it first to replace the contents.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.guardbase.LadderStepInfo> _stepInfos = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.guardbase.LadderStepInfo>();
        /// <summary>
        /// Each LadderStepInfo is written as its own length-delimited entry under tag 1, in list
        /// order; an empty list writes nothing and reads back as empty, not null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"stepInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.guardbase.LadderStepInfo> stepInfos => _stepInfos;


        /// <summary>
        /// starCount, starLeaving and starCountToday are independent ints under tags 2 to 4;
        /// nothing in the class keeps them consistent with each other or with stepInfos.
        /// </summary>
        private int _starCount = default(int);

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"starCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starCount
        {
            get { return _starCount; }
            set { _starCount = value; }
        }
        private int _starLeaving = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"starLeaving", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starLeaving
        {
            get { return _starLeaving; }
            set { _starLeaving = value; }
        }
        private int _starCountToday = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"starCountToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starCountToday
        {
            get { return _starCountToday; }
            set { _starCountToday = value; }
        }
        private int _maxReceiveLadder = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"maxReceiveLadder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxReceiveLadder
        {
            get { return _maxReceiveLadder; }
            set { _maxReceiveLadder = value; }
        }
        private int _ladderStepId = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ladderStepId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ladderStepId
        {
            get { return _ladderStepId; }
            set { _ladderStepId = value; }
        }
        /// <summary>
        /// pkCountAtToday and pkTotalCountAtToday travel as separate tags 7 and 8; the class
        /// doesn't enforce any relation between them, so the receiver gets whatever the sender set.
        /// </summary>
        private int _pkCountAtToday = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"pkCountAtToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pkCountAtToday
        {
            get { return _pkCountAtToday; }
            set { _pkCountAtToday = value; }
        }
        private int _pkTotalCountAtToday = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"pkTotalCountAtToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pkTotalCountAtToday
        {
            get { return _pkTotalCountAtToday; }
            set { _pkTotalCountAtToday = value; }
        }
        /// <summary>
        /// A long varint under tag 9. Like the ints it is skipped when 0, so an unset time and a
        /// time of 0 are identical on the wire.
        /// </summary>
        private long _lastRestPKCountTime = default(long);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"lastRestPKCountTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastRestPKCountTime
        {
            get { return _lastRestPKCountTime; }
            set { _lastRestPKCountTime = value; }
        }
        /// <summary>
        /// Nested message under tag 10 that stays null unless the sender set it: DefaultValue(null)
        /// means null is never written, and no instance is created on read when the tag is absent.
        /// Check for null before reading crtRankNo or hisRankNo through it.
        /// </summary>
        private global::net.telderix.gecaoshoulie.mgameproto.guardbase.PlayerGuardBaseRankInfo _rankInfo = default(global::net.telderix.gecaoshoulie.mgameproto.guardbase.PlayerGuardBaseRankInfo);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"rankInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::net.telderix.gecaoshoulie.mgameproto.guardbase.PlayerGuardBaseRankInfo rankInfo
        {
            get { return _rankInfo; }
            set { _rankInfo = value; }
        }

        /// <summary>
        /// Attribute entries from the common namespace under tag 11. Like stepInfos, the list is
        /// never null and is appended to on read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> _buffAttrInfos = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
        [global::ProtoBuf.ProtoMember(11, Name = @"buffAttrInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> buffAttrInfos => _buffAttrInfos;


        /// <summary>
        /// Tags jump from 11 to 13 at this field, because tag 12 belongs to lastUpdatedTime,
        /// declared at the end of the class. protobuf-net orders fields by tag, not by declaration,
        /// so where a member sits in the source doesn't change the bytes.
        /// </summary>
        private int _mopUpStartId = default(int);

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"mopUpStartId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mopUpStartId
        {
            get { return _mopUpStartId; }
            set { _mopUpStartId = value; }
        }
        private int _mopUpEndId = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"mopUpEndId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mopUpEndId
        {
            get { return _mopUpEndId; }
            set { _mopUpEndId = value; }
        }
        /// <summary>
        /// Carried as a raw int with no named values defined in the class, so any int the sender
        /// puts here reaches the reader unchanged; 0 is not sent.
        /// </summary>
        private int _mopUpStatus = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"mopUpStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mopUpStatus
        {
            get { return _mopUpStatus; }
            set { _mopUpStatus = value; }
        }
        /// <summary>
        /// mopUpEndTime and mopUpStartTime are longs, while everyStepTime, mopUpFinishStep and
        /// mopUpLeftTime are ints. The class never derives one from another, so each arrives only
        /// as the sender set it.
        /// </summary>
        private long _mopUpEndTime = default(long);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"mopUpEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long mopUpEndTime
        {
            get { return _mopUpEndTime; }
            set { _mopUpEndTime = value; }
        }
        private int _everyStepTime = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"everyStepTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int everyStepTime
        {
            get { return _everyStepTime; }
            set { _everyStepTime = value; }
        }
        private long _mopUpStartTime = default(long);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"mopUpStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long mopUpStartTime
        {
            get { return _mopUpStartTime; }
            set { _mopUpStartTime = value; }
        }
        private int _mopUpFinishStep = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"mopUpFinishStep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mopUpFinishStep
        {
            get { return _mopUpFinishStep; }
            set { _mopUpFinishStep = value; }
        }
        private int _mopUpLeftTime = default(int);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"mopUpLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mopUpLeftTime
        {
            get { return _mopUpLeftTime; }
            set { _mopUpLeftTime = value; }
        }
        /// <summary>
        /// An int rather than a bool under tag 21. 0 is never written, so a receiver can't tell a 0
        /// from an absent field.
        /// </summary>
        private int _isEndNeedReset = default(int);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"isEndNeedReset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isEndNeedReset
        {
            get { return _isEndNeedReset; }
            set { _isEndNeedReset = value; }
        }
        /// <summary>
        /// Repeated int under tag 50, far above the other tags. Without IsPacked, protobuf-net
        /// writes one tag and varint per entry, so [3, 3, 7] becomes three separate field-50
        /// entries. Order and duplicates are kept, and reading appends to whatever the list already
        /// holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _pickUpedReward = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(50, Name = @"pickUpedReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> pickUpedReward => _pickUpedReward;


        /// <summary>
        /// Tag 12 is declared here after tag 50. Moving this declaration wouldn't change the
        /// encoding, but changing the number 12 would break every peer that uses it.
        /// </summary>
        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BaseLadderPKReport")]
    public partial class BaseLadderPKReport : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// BaseLadderPKReport is a fight report keyed by ladderStepId. All five members are skipped
        /// on the wire when 0 or empty, so a fresh instance encodes to nothing.
        /// </summary>
        private int _ladderStepId = default(int);

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ladderStepId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ladderStepId
        {
            get { return _ladderStepId; }
            set { _ladderStepId = value; }
        }
        /// <summary>
        /// Sequence numbers are kept in list order, duplicates included, and written unpacked under
        /// tag 2; reading into an existing report appends to them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _pkSuccSeqs = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"pkSuccSeqs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> pkSuccSeqs => _pkSuccSeqs;


        private int _pkUseTime = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"pkUseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pkUseTime
        {
            get { return _pkUseTime; }
            set { _pkUseTime = value; }
        }
        /// <summary>
        /// A long under tag 4, so values beyond the int range still fit. The class attaches no
        /// check to it, and the number arrives exactly as the sender set it.
        /// </summary>
        private long _pkTicketNo = default(long);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"pkTicketNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long pkTicketNo
        {
            get { return _pkTicketNo; }
            set { _pkTicketNo = value; }
        }
        /// <summary>
        /// An int flag, not a bool. 0 and absent decode alike, and any non-zero value is passed
        /// through as is.
        /// </summary>
        private int _isSuccess = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"isSuccess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isSuccess
        {
            get { return _isSuccess; }
            set { _isSuccess = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BaseLadderPKResult")]
    public partial class BaseLadderPKResult : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// BaseLadderPKResult pairs an int result code with the step it concerns and two int lists.
        /// pkRs has no named values here, so the receiver gets the raw number, and 0 is omitted
        /// from the wire.
        /// </summary>
        private int _pkRs = default(int);

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pkRs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pkRs
        {
            get { return _pkRs; }
            set { _pkRs = value; }
        }
        /// <summary>
        /// Single nested LadderStepInfo under tag 2, null unless it was sent. A result can arrive
        /// with only pkRs, so readers must check before using it.
        /// </summary>
        private global::net.telderix.gecaoshoulie.mgameproto.guardbase.LadderStepInfo _ladderStepInfo = default(global::net.telderix.gecaoshoulie.mgameproto.guardbase.LadderStepInfo);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ladderStepInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::net.telderix.gecaoshoulie.mgameproto.guardbase.LadderStepInfo ladderStepInfo
        {
            get { return _ladderStepInfo; }
            set { _ladderStepInfo = value; }
        }
        /// <summary>
        /// Repeated ints under tag 3. The list is never null, and decoding into an instance that
        /// already holds ids appends the new ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _giftId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name = @"giftId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> giftId => _giftId;


        /// <summary>
        /// Uses tag 5; no member here claims tag 4, so a field 4 from a peer goes into the
        /// extension buffer and survives a re-encode instead of being read into a property.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _pkSuccSeqs = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(5, Name = @"pkSuccSeqs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> pkSuccSeqs => _pkSuccSeqs;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerGuardBaseRankInfo")]
    public partial class PlayerGuardBaseRankInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// PlayerGuardBaseRankInfo holds two ints under tags 1 and 2. Both are skipped when 0, so a
        /// rank of 0 reads the same as one that was never sent.
        /// </summary>
        private int _crtRankNo = default(int);

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"crtRankNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int crtRankNo
        {
            get { return _crtRankNo; }
            set { _crtRankNo = value; }
        }
        private int _hisRankNo = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"hisRankNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hisRankNo
        {
            get { return _hisRankNo; }
            set { _hisRankNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuardBaseMopUpPreViewProtoBufRequest")]
    public partial class GuardBaseMopUpPreViewProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// GuardBaseMopUpPreViewProtoBufRequest carries only an optional CommErrorInfo under tag 1.
        /// Left null, nothing is written and the request encodes as an empty body.
        /// </summary>
        private global::net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = default(global::net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuardBaseMopUpPreViewProtoBufResponse")]
    public partial class GuardBaseMopUpPreViewProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// GuardBaseMopUpPreViewProtoBufResponse reports a step range, an int time and an int cost,
        /// plus an optional drop pack. The range ends are independent ints, and nothing here checks
        /// that mopUpStartId is not above mopUpEndId.
        /// </summary>
        private int _mopUpStartId = default(int);

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mopUpStartId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mopUpStartId
        {
            get { return _mopUpStartId; }
            set { _mopUpStartId = value; }
        }
        private int _mopUpEndId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mopUpEndId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mopUpEndId
        {
            get { return _mopUpEndId; }
            set { _mopUpEndId = value; }
        }
        private int _useTime = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"useTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int useTime
        {
            get { return _useTime; }
            set { _useTime = value; }
        }
        private int _costDiamond = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"costDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int costDiamond
        {
            get { return _costDiamond; }
            set { _costDiamond = value; }
        }
        /// <summary>
        /// Nested message from the backpack namespace under tag 5. It is null when not sent, so
        /// check it before reading its contents.
        /// </summary>
        private global::net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack _droppedPack = default(global::net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"droppedPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack droppedPack
        {
            get { return _droppedPack; }
            set { _droppedPack = value; }
        }
        /// <summary>
        /// Tag 199 holds an instance of the matching request type and is null unless the sender
        /// filled it. The gap leaves tags 6 to 198 free in this message.
        /// </summary>
        private global::net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseMopUpPreViewProtoBufRequest _orgReqObj = default(global::net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseMopUpPreViewProtoBufRequest);
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseMopUpPreViewProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuardBaseMopUpProtoBufRequest")]
    public partial class GuardBaseMopUpProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// GuardBaseMopUpProtoBufRequest declares no fields, so a fresh instance serialises to zero
        /// bytes. Only fields buffered in its extension object, if any, would be written.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuardBaseMopUpProtoBufResponse")]
    public partial class GuardBaseMopUpProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// GuardBaseMopUpProtoBufResponse returns the ladder state and a list of
        /// BaseLadderPKResult. baseLadderInfo is null when tag 1 is absent, so a reader must not
        /// assume it is filled.
        /// </summary>
        private global::net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderInfo _baseLadderInfo = default(global::net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderInfo);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"baseLadderInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderInfo baseLadderInfo
        {
            get { return _baseLadderInfo; }
            set { _baseLadderInfo = value; }
        }
        /// <summary>
        /// Each result is a length-delimited entry under tag 2, in list order. The list is never
        /// null, and an empty one writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderPKResult> _pkResults = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderPKResult>();
        [global::ProtoBuf.ProtoMember(2, Name = @"pkResults", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderPKResult> pkResults => _pkResults;


        /// <summary>
        /// Same tag 199 layout as the preview response, but typed to the field-less sweep request,
        /// so when present its only content can be extension data.
        /// </summary>
        private global::net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseMopUpProtoBufRequest _orgReqObj = default(global::net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseMopUpProtoBufRequest);
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBaseMopUpProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuardBasePickUpRewardProtoBufRequest")]
    public partial class GuardBasePickUpRewardProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// GuardBasePickUpRewardProtoBufRequest pairs an optional error info with two ints.
        /// rewardStep under tag 2 and pickAll under tag 3 are both dropped from the wire when 0.
        /// </summary>
        private global::net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = default(global::net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        private int _rewardStep = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rewardStep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardStep
        {
            get { return _rewardStep; }
            set { _rewardStep = value; }
        }
        /// <summary>
        /// An int flag rather than a bool. A receiver sees 0 both when it was set to 0 and when it
        /// was never sent, and this class doesn't check how it combines with rewardStep.
        /// </summary>
        private int _pickAll = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"pickAll", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pickAll
        {
            get { return _pickAll; }
            set { _pickAll = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuardBasePickUpRewardProtoBufResponse")]
    public partial class GuardBasePickUpRewardProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// GuardBasePickUpRewardProtoBufResponse returns an optional error info, the ladder state
        /// and, at tag 199, the request type it pairs with. All three are references that stay null
        /// when their tags are absent.
        /// </summary>
        private global::net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = default(global::net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        private global::net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderInfo _baseLadderInfo = default(global::net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderInfo);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"baseLadderInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderInfo baseLadderInfo
        {
            get { return _baseLadderInfo; }
            set { _baseLadderInfo = value; }
        }
        /// <summary>
        /// Typed as GuardBasePickUpRewardProtoBufRequest, so when set it holds rewardStep and
        /// pickAll in its own nested tags 2 and 3, subject to the same zero-skipping rule.
        /// </summary>
        private global::net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBasePickUpRewardProtoBufRequest _orgReqObj = default(global::net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBasePickUpRewardProtoBufRequest);
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::net.telderix.gecaoshoulie.mgameproto.guardbase.GuardBasePickUpRewardProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
