/*
 * Defines the protobuf-net contracts for one stage record, a list of such records, and a page that
 * wraps that list with paging counts. A page holds at most one list, and the list holds the
 * records, so deserializing a page fills the whole tree in one pass. Each member's tag number
 * fixes its place on the wire, so these classes only interoperate with a peer whose schema uses
 * the same numbers and formats. All three types keep unrecognised fields in an extension object,
 * so data from a newer schema survives a read and a later write.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    #region Messages
    /// <summary>
    /// The record is flat: every member is a scalar or a string, so nothing here can be null except
    /// a string someone sets to null. Members with a DefaultValue attribute are left off the wire
    /// when they hold that value. A reader then keeps the field's initial value, so a zero or empty
    /// value and an absent one look the same after a round trip.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TpveMaplevel4Proto")]
    public class TpveMaplevel4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing fields start at the CLR default, 0 for the ints, and keep it unless the incoming
        /// message carries the tag.
        /// </summary>
        private int _levelId;
        private int _chapterId;
        private int _chapterType;
        private int _pkType;
        private int _levelType;
        private int _preposeLevelId;
        /// <summary>
        /// String fields start as the empty string rather than null, so a record read from a
        /// message that omits the field still returns "" from its property.
        /// </summary>
        private string _pictureName = "";
        private string _levelTitle = "";
        private string _levelDesc = "";
        private int _level;
        private int _levelRecovery;
        private int _levelValue;
        private int _mapId;
        private string _mapType = "";
        private int _goblinBatchCount;
        /// <summary>
        /// These two floats, like the hero spawn floats further down, are stored as 32-bit values
        /// and take no part in any calculation inside this class.
        /// </summary>
        private float _posX1;
        private float _posY1;
        private int _cost;
        private int _abilityRequst;
        private int _maxPkCountLimit;
        private string _dropDesc = "";
        private int _machaExp;
        private int _exp;
        private int _gold;
        private string _firstDrop = "";
        private int _normalDropGiftPackId;
        private string _dropShow = "";
        private int _limitTime;
        private int _requestId1;
        private int _requestId2;
        private int _requestId3;
        private int _conditionType1;
        private int _starRequst1;
        private int _conditionType2;
        private int _starRequst2;
        private int _conditionType3;
        private int _starRequst3;
        private float _heroBornPosX;
        private float _heroBornPosY;
        private float _heroBornPosZ;
        private string _dialogueContent = "";
        private int _itemId;
        private string _recommendMacheTxt = "";
        /// <summary>
        /// The long fields hold 64-bit values; as varints, large positive values take up to 10
        /// bytes on the wire.
        /// </summary>
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        /// <summary>
        /// Created on demand by the extension call at the end of the class; it stays null until the
        /// serializer finds an unknown tag or asks for it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Parameterless constructor lets the serializer instantiate the record before filling
        /// members; field initializers have already set the strings to "".
        /// </summary>
        public TpveMaplevel4Proto() {}
  

        /// <summary>
        /// Tag 1 with varint wire type gives the one-byte key 0x08; a levelId of 300 then follows
        /// as the two bytes 0xAC 0x02, three bytes in all. This member has no DefaultValue
        /// attribute, unlike the members after it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int levelId
        {
            get => _levelId;
            set => _levelId = value;
        }
        /// <summary>
        /// TwosComplement writes the int as a plain varint, so a negative value such as -1 is
        /// sign-extended and always costs 10 bytes, while small non-negative values cost one or
        /// two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chapterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int chapterId
        {
            get => _chapterId;
            set => _chapterId = value;
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chapterType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int chapterType
        {
            get => _chapterType;
            set => _chapterType = value;
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pkType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pkType
        {
            get => _pkType;
            set => _pkType = value;
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"levelType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelType
        {
            get => _levelType;
            set => _levelType = value;
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"preposeLevelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int preposeLevelId
        {
            get => _preposeLevelId;
            set => _preposeLevelId = value;
        }
        /// <summary>
        /// For strings, DataFormat.Default means a length-prefixed UTF-8 field; an empty string
        /// matches the DefaultValue and is not written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"pictureName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string pictureName
        {
            get => _pictureName;
            set => _pictureName = value;
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"levelTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string levelTitle
        {
            get => _levelTitle;
            set => _levelTitle = value;
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"levelDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string levelDesc
        {
            get => _levelDesc;
            set => _levelDesc = value;
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get => _level;
            set => _level = value;
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"levelRecovery", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelRecovery
        {
            get => _levelRecovery;
            set => _levelRecovery = value;
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"levelValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelValue
        {
            get => _levelValue;
            set => _levelValue = value;
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mapId
        {
            get => _mapId;
            set => _mapId = value;
        }
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"mapType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mapType
        {
            get => _mapType;
            set => _mapType = value;
        }
        /// <summary>
        /// From tag 16 upward every key needs two bytes, because the tag is shifted left by three
        /// bits and 16 &lt;&lt; 3 = 128 no longer fits in a single varint byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"goblinBatchCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int goblinBatchCount
        {
            get => _goblinBatchCount;
            set => _goblinBatchCount = value;
        }
        /// <summary>
        /// FixedSize stores the float as a fixed 4-byte value. Its key is (16 &lt;&lt; 3) | 5 =
        /// 133, which takes two bytes, so a non-zero posX1 costs six bytes. A value of 0f equals
        /// the default and is skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"posX1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float posX1
        {
            get => _posX1;
            set => _posX1 = value;
        }
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"posY1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float posY1
        {
            get => _posY1;
            set => _posY1 = value;
        }
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cost
        {
            get => _cost;
            set => _cost = value;
        }
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"abilityRequst", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int abilityRequst
        {
            get => _abilityRequst;
            set => _abilityRequst = value;
        }
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"maxPkCountLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxPkCountLimit
        {
            get => _maxPkCountLimit;
            set => _maxPkCountLimit = value;
        }
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"dropDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dropDesc
        {
            get => _dropDesc;
            set => _dropDesc = value;
        }
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"machaExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int machaExp
        {
            get => _machaExp;
            set => _machaExp = value;
        }
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp
        {
            get => _exp;
            set => _exp = value;
        }
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gold
        {
            get => _gold;
            set => _gold = value;
        }
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"firstDrop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string firstDrop
        {
            get => _firstDrop;
            set => _firstDrop = value;
        }
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"normalDropGiftPackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int normalDropGiftPackId
        {
            get => _normalDropGiftPackId;
            set => _normalDropGiftPackId = value;
        }
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"dropShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dropShow
        {
            get => _dropShow;
            set => _dropShow = value;
        }
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"limitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int limitTime
        {
            get => _limitTime;
            set => _limitTime = value;
        }
        /// <summary>
        /// Tags 29 to 31 hold the three request ids. The condition and star values after them are
        /// interleaved on the wire: conditionType1 is 32, starRequst1 is 33, and so on up to 37.
        /// The tag numbers, not the declaration order, decide the mapping.
        /// </summary>
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"requestId1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int requestId1
        {
            get => _requestId1;
            set => _requestId1 = value;
        }
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"requestId2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int requestId2
        {
            get => _requestId2;
            set => _requestId2 = value;
        }
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"requestId3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int requestId3
        {
            get => _requestId3;
            set => _requestId3 = value;
        }
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"conditionType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int conditionType1
        {
            get => _conditionType1;
            set => _conditionType1 = value;
        }
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"starRequst1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starRequst1
        {
            get => _starRequst1;
            set => _starRequst1 = value;
        }
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"conditionType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int conditionType2
        {
            get => _conditionType2;
            set => _conditionType2 = value;
        }
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"starRequst2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starRequst2
        {
            get => _starRequst2;
            set => _starRequst2 = value;
        }
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"conditionType3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int conditionType3
        {
            get => _conditionType3;
            set => _conditionType3 = value;
        }
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"starRequst3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starRequst3
        {
            get => _starRequst3;
            set => _starRequst3 = value;
        }
        /// <summary>
        /// Each spawn coordinate defaults to 0f and is omitted when zero. A spawn point of (0, 0,
        /// 0) is therefore written as nothing at all, and reads back the same as a record that
        /// never set it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"heroBornPosX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float heroBornPosX
        {
            get => _heroBornPosX;
            set => _heroBornPosX = value;
        }
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"heroBornPosY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float heroBornPosY
        {
            get => _heroBornPosY;
            set => _heroBornPosY = value;
        }
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"heroBornPosZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float heroBornPosZ
        {
            get => _heroBornPosZ;
            set => _heroBornPosZ = value;
        }
        /// <summary>
        /// The tags jump here from 40 to 45 and later from 51 to 189. The gaps must stay free of
        /// conflicting meanings, because a field the peer sends under an unused number lands in the
        /// extension object instead of a property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"dialogueContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dialogueContent
        {
            get => _dialogueContent;
            set => _dialogueContent = value;
        }
        [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemId
        {
            get => _itemId;
            set => _itemId = value;
        }
        [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"recommendMacheTxt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string recommendMacheTxt
        {
            get => _recommendMacheTxt;
            set => _recommendMacheTxt = value;
        }
        /// <summary>
        /// The last three members use tags 189, 190 and 191, the same numbers the star-condition
        /// record uses for its fields of the same names. The key for 189 is 189 &lt;&lt; 3 = 1512,
        /// which encodes in two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get => _added_time_long;
            set => _added_time_long = value;
        }
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get => _lastupdated_time_long;
            set => _lastupdated_time_long = value;
        }
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get => _del_flag;
            set => _del_flag = value;
        }
        /// <summary>
        /// Explicit IExtensible implementation hands the serializer this record's extension store.
        /// Passing createIfMissing as false returns null when nothing unknown has been seen, while
        /// true allocates the store in extensionObject.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Carries a batch of stage records plus two long values under tags 1 and 8. Tags 3 to 7 are
    /// unused in this contract.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TpveMaplevel4ProtoArray")]
    public class TpveMaplevel4ProtoArray : global::ProtoBuf.IExtensible
    {
        private long _lastUpdateTime;
        private long _lastUpdatedTime;
        private global::ProtoBuf.IExtension extensionObject;

    
        /// <summary>
        /// Stored as a varint and omitted when zero, like the record's long fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get => _lastUpdateTime;
            set => _lastUpdateTime = value;
        }
        /// <summary>
        /// The list is created by the initializer and has no setter, so it is never null. The
        /// serializer adds each incoming element to this existing instance, and merging a second
        /// message into the same object appends rather than replaces. Elements are nested messages
        /// repeated under tag 2, one entry per record.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"tpveMaplevelItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TpveMaplevel4Proto> tpveMaplevelItems { get; } = new global::System.Collections.Generic.List<TpveMaplevel4Proto>();

        /// <summary>
        /// Tag 8 is separate from tag 1, so the two timestamps are independent fields on the wire
        /// even though their names differ only slightly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get => _lastUpdatedTime;
            set => _lastUpdatedTime = value;
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Pairs one list of stage records with three paging counts. None of these members computes
    /// anything from the others, so totalCount, pageSize and pageNo stay whatever the sender put in
    /// them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TpveMaplevel4ProtoDataPage")]
    public class TpveMaplevel4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        private TpveMaplevel4ProtoArray _tpveMaplevelArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Nested message with no initializer: it stays null if the incoming page omits tag 1, so
        /// callers must check it before reading the items.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tpveMaplevelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TpveMaplevel4ProtoArray tpveMaplevelArray
        {
            get => _tpveMaplevelArray;
            set => _tpveMaplevelArray = value;
        }
        /// <summary>
        /// IsRequired = true makes the serializer write this count even when it is zero, so these
        /// three tags are always present in an outgoing page.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get => _totalCount;
            set => _totalCount = value;
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get => _pageSize;
            set => _pageSize = value;
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get => _pageNo;
            set => _pageNo = value;
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    #endregion
}
