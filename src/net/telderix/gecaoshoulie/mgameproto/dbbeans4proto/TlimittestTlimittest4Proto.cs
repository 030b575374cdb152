/*
 * Defines three protobuf-net message types: one flat record, a list wrapper holding many such
 * records, and a paged envelope holding one list wrapper. The record is only fields and
 * pass-through properties, each bound to a fixed wire tag; the wrapper owns a list of records plus
 * two timestamps; the page adds total count, page size and page number. When serializing, the page
 * writes its wrapper as a nested message, and the wrapper writes each record as a nested message
 * under one repeated tag. All three implement IExtensible, so a field whose tag is not bound here
 * is held in the extension object and written back when the instance is serialized again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    /// <summary>
    /// One flat record with no logic beyond accessors; nothing here validates values, so negative
    /// numbers, a lower limit above its upper limit or an empty string are stored and serialized
    /// exactly as given.
    /// </summary>
    [ProtoContract(Name = @"TlimittestTlimittest4Proto")]
    [Serializable]
    public class TlimittestTlimittest4Proto : IExtensible
    {
        /// <summary>
        /// Explicit public parameterless constructor; protobuf-net creates instances through it, so
        /// the field initializers below run before any wire data is applied.
        /// </summary>
        public TlimittestTlimittest4Proto() { }
        /// <summary>
        /// Backing fields map one to one onto the tagged properties below; ints and longs start at
        /// 0 and strings start at empty rather than null, matching their DefaultValue attributes.
        /// </summary>
        private int _challengeTypeId;
        private string _challengeTypeName = string.Empty;
        private int _totalChallengeTime;
        private int _promotionLowerLimit;
        private int _promotionUpperLimit;
        private int _relegationLowerLimit;
        private int _relegationUpperLimit;
        private int _downgradeLowerLimit;
        private int _downgradeUpperLimit;
        private int _hpIntegral;
        private int _timeIntegral;
        /// <summary>
        /// The six level fields repeat five times with suffixes 1 to 5; each group is independent,
        /// and nothing requires a later group to be filled only when an earlier one is.
        /// </summary>
        private int _levelMapId1;
        private string _levelMonsterImage1 = string.Empty;
        private int _levelChallengeTime1;
        private int _levelIntegralReward1;
        private string _levelChallengeDifficulty1 = string.Empty;
        private string _levelColor1 = string.Empty;
        private int _levelMapId2;
        private string _levelMonsterImage2 = string.Empty;
        private int _levelChallengeTime2;
        private int _levelIntegralReward2;
        private string _levelChallengeDifficulty2 = string.Empty;
        private string _levelColor2 = string.Empty;
        private int _levelMapId3;
        private string _levelMonsterImage3 = string.Empty;
        private int _levelChallengeTime3;
        private int _levelIntegralReward3;
        private string _levelChallengeDifficulty3 = string.Empty;
        private string _levelColor3 = string.Empty;
        private int _levelMapId4;
        private string _levelMonsterImage4 = string.Empty;
        private int _levelChallengeTime4;
        private int _levelIntegralReward4;
        private string _levelChallengeDifficulty4 = string.Empty;
        private string _levelColor4 = string.Empty;
        private int _levelMapId5;
        private string _levelMonsterImage5 = string.Empty;
        private int _levelChallengeTime5;
        private int _levelIntegralReward5;
        private string _levelChallengeDifficulty5 = string.Empty;
        private string _levelColor5 = string.Empty;
        private int _promotionReward;
        private int _gradingReward;
        private int _demotionReward;
        private int _layerReward;
        private string _openBossLibrary = string.Empty;
        /// <summary>
        /// Twenty separate gift pack ids rather than a collection, so adding a 21st slot means
        /// adding a field, a property and a new tag number.
        /// </summary>
        private int _giftPackId1;
        private int _giftPackId2;
        private int _giftPackId3;
        private int _giftPackId4;
        private int _giftPackId5;
        private int _giftPackId6;
        private int _giftPackId7;
        private int _giftPackId8;
        private int _giftPackId9;
        private int _giftPackId10;
        private int _giftPackId11;
        private int _giftPackId12;
        private int _giftPackId13;
        private int _giftPackId14;
        private int _giftPackId15;
        private int _giftPackId16;
        private int _giftPackId17;
        private int _giftPackId18;
        private int _giftPackId19;
        private int _giftPackId20;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        
        /// <summary>
        /// Starts null and is filled by protobuf-net, through GetExtensionObject, only when a read
        /// meets a tag this class does not declare.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference; with createIfMissing false it returns null until something has been stored.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// TwosComplement writes a plain varint, so a negative id is sign-extended and costs ten
        /// bytes on the wire; unlike the other scalar members of this record it carries no
        /// DefaultValue attribute.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"challengeTypeId", DataFormat = DataFormat.TwosComplement)]
        public int challengeTypeId
        {
            get { return _challengeTypeId; }
            // Setters assign straight through with no checks, copying or change notification, a
            // pattern every setter in these classes follows.
            set { _challengeTypeId = value; }
        }
        /// <summary>
        /// DefaultValue("") matches the field initializer, so an empty name is left off the wire,
        /// and a message without tag 2 reads back as empty rather than null; assigning null is
        /// accepted and also writes nothing for this tag.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"challengeTypeName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string challengeTypeName
        {
            get { return _challengeTypeName; }
            set { _challengeTypeName = value; }
        }
        /// <summary>
        /// Each int with DefaultValue(0) is omitted from the output when it is zero, so a reader
        /// cannot tell an explicit 0 from an absent field; both come back as 0.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"totalChallengeTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int totalChallengeTime
        {
            get { return _totalChallengeTime; }
            set { _totalChallengeTime = value; }
        }
        /// <summary>
        /// The lower and upper pairs at tags 4 to 9 are plain independent ints; no code here orders
        /// them or checks that a lower value is at most its partner.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"promotionLowerLimit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int promotionLowerLimit
        {
            get { return _promotionLowerLimit; }
            set { _promotionLowerLimit = value; }
        }
        [ProtoMember(5, IsRequired = false, Name = @"promotionUpperLimit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int promotionUpperLimit
        {
            get { return _promotionUpperLimit; }
            set { _promotionUpperLimit = value; }
        }
        [ProtoMember(6, IsRequired = false, Name = @"relegationLowerLimit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int relegationLowerLimit
        {
            get { return _relegationLowerLimit; }
            set { _relegationLowerLimit = value; }
        }
        [ProtoMember(7, IsRequired = false, Name = @"relegationUpperLimit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int relegationUpperLimit
        {
            get { return _relegationUpperLimit; }
            set { _relegationUpperLimit = value; }
        }
        [ProtoMember(8, IsRequired = false, Name = @"downgradeLowerLimit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int downgradeLowerLimit
        {
            get { return _downgradeLowerLimit; }
            set { _downgradeLowerLimit = value; }
        }
        [ProtoMember(9, IsRequired = false, Name = @"downgradeUpperLimit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int downgradeUpperLimit
        {
            get { return _downgradeUpperLimit; }
            set { _downgradeUpperLimit = value; }
        }
        /// <summary>
        /// Two ints at tags 10 and 11 close the header block; the level groups that follow begin at
        /// tag 12.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"hpIntegral", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int hpIntegral
        {
            get { return _hpIntegral; }
            set { _hpIntegral = value; }
        }
        [ProtoMember(11, IsRequired = false, Name = @"timeIntegral", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int timeIntegral
        {
            get { return _timeIntegral; }
            set { _timeIntegral = value; }
        }
        /// <summary>
        /// Tags 12 to 46 hold five groups of the same six fields, each group spanning seven tag
        /// numbers, so the map id of group n sits at tag 12 + 7 × (n − 1): group 1 at 12, group 3
        /// at 26, group 5 at 40.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"levelMapId1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int levelMapId1
        {
            get { return _levelMapId1; }
            set { _levelMapId1 = value; }
        }
        /// <summary>
        /// Stored as an opaque string; nothing in this class parses or resolves it, and an empty
        /// value is not written.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name = @"levelMonsterImage1", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string levelMonsterImage1
        {
            get { return _levelMonsterImage1; }
            set { _levelMonsterImage1 = value; }
        }
        [ProtoMember(14, IsRequired = false, Name = @"levelChallengeTime1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int levelChallengeTime1
        {
            get { return _levelChallengeTime1; }
            set { _levelChallengeTime1 = value; }
        }
        [ProtoMember(15, IsRequired = false, Name = @"levelIntegralReward1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int levelIntegralReward1
        {
            get { return _levelIntegralReward1; }
            set { _levelIntegralReward1 = value; }
        }
        /// <summary>
        /// Tag 16 is skipped between levelIntegralReward1 and this member; the same one-number gap
        /// recurs at 23, 30, 37 and 44, and a value that arrives under any of those tags is kept in
        /// the extension object rather than bound to a property.
        /// </summary>
        [ProtoMember(17, IsRequired = false, Name = @"levelChallengeDifficulty1", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string levelChallengeDifficulty1
        {
            get { return _levelChallengeDifficulty1; }
            set { _levelChallengeDifficulty1 = value; }
        }
        [ProtoMember(18, IsRequired = false, Name = @"levelColor1", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string levelColor1
        {
            get { return _levelColor1; }
            set { _levelColor1 = value; }
        }
        /// <summary>
        /// Group 2 occupies tags 19 to 25 with the same order as group 1: map id, image, time,
        /// reward, gap at 23, difficulty, colour.
        /// </summary>
        [ProtoMember(19, IsRequired = false, Name = @"levelMapId2", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int levelMapId2
        {
            get { return _levelMapId2; }
            set { _levelMapId2 = value; }
        }
        [ProtoMember(20, IsRequired = false, Name = @"levelMonsterImage2", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string levelMonsterImage2
        {
            get { return _levelMonsterImage2; }
            set { _levelMonsterImage2 = value; }
        }
        [ProtoMember(21, IsRequired = false, Name = @"levelChallengeTime2", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int levelChallengeTime2
        {
            get { return _levelChallengeTime2; }
            set { _levelChallengeTime2 = value; }
        }
        [ProtoMember(22, IsRequired = false, Name = @"levelIntegralReward2", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int levelIntegralReward2
        {
            get { return _levelIntegralReward2; }
            set { _levelIntegralReward2 = value; }
        }
        [ProtoMember(24, IsRequired = false, Name = @"levelChallengeDifficulty2", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string levelChallengeDifficulty2
        {
            get { return _levelChallengeDifficulty2; }
            set { _levelChallengeDifficulty2 = value; }
        }
        [ProtoMember(25, IsRequired = false, Name = @"levelColor2", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string levelColor2
        {
            get { return _levelColor2; }
            set { _levelColor2 = value; }
        }
        /// <summary>
        /// Group 3 covers tags 26 to 32, again with its one skipped number (30) before the
        /// difficulty field.
        /// </summary>
        [ProtoMember(26, IsRequired = false, Name = @"levelMapId3", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int levelMapId3
        {
            get { return _levelMapId3; }
            set { _levelMapId3 = value; }
        }
        [ProtoMember(27, IsRequired = false, Name = @"levelMonsterImage3", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string levelMonsterImage3
        {
            get { return _levelMonsterImage3; }
            set { _levelMonsterImage3 = value; }
        }
        [ProtoMember(28, IsRequired = false, Name = @"levelChallengeTime3", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int levelChallengeTime3
        {
            get { return _levelChallengeTime3; }
            set { _levelChallengeTime3 = value; }
        }
        [ProtoMember(29, IsRequired = false, Name = @"levelIntegralReward3", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int levelIntegralReward3
        {
            get { return _levelIntegralReward3; }
            set { _levelIntegralReward3 = value; }
        }
        [ProtoMember(31, IsRequired = false, Name = @"levelChallengeDifficulty3", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string levelChallengeDifficulty3
        {
            get { return _levelChallengeDifficulty3; }
            set { _levelChallengeDifficulty3 = value; }
        }
        [ProtoMember(32, IsRequired = false, Name = @"levelColor3", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string levelColor3
        {
            get { return _levelColor3; }
            set { _levelColor3 = value; }
        }
        /// <summary>
        /// Group 4 covers tags 33 to 39, skipping 37.
        /// </summary>
        [ProtoMember(33, IsRequired = false, Name = @"levelMapId4", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int levelMapId4
        {
            get { return _levelMapId4; }
            set { _levelMapId4 = value; }
        }
        [ProtoMember(34, IsRequired = false, Name = @"levelMonsterImage4", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string levelMonsterImage4
        {
            get { return _levelMonsterImage4; }
            set { _levelMonsterImage4 = value; }
        }
        [ProtoMember(35, IsRequired = false, Name = @"levelChallengeTime4", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int levelChallengeTime4
        {
            get { return _levelChallengeTime4; }
            set { _levelChallengeTime4 = value; }
        }
        [ProtoMember(36, IsRequired = false, Name = @"levelIntegralReward4", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int levelIntegralReward4
        {
            get { return _levelIntegralReward4; }
            set { _levelIntegralReward4 = value; }
        }
        [ProtoMember(38, IsRequired = false, Name = @"levelChallengeDifficulty4", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string levelChallengeDifficulty4
        {
            get { return _levelChallengeDifficulty4; }
            set { _levelChallengeDifficulty4 = value; }
        }
        [ProtoMember(39, IsRequired = false, Name = @"levelColor4", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string levelColor4
        {
            get { return _levelColor4; }
            set { _levelColor4 = value; }
        }
        /// <summary>
        /// Group 5 covers tags 40 to 46, skipping 44; it is the last level group, and tag 47
        /// follows directly.
        /// </summary>
        [ProtoMember(40, IsRequired = false, Name = @"levelMapId5", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int levelMapId5
        {
            get { return _levelMapId5; }
            set { _levelMapId5 = value; }
        }
        [ProtoMember(41, IsRequired = false, Name = @"levelMonsterImage5", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string levelMonsterImage5
        {
            get { return _levelMonsterImage5; }
            set { _levelMonsterImage5 = value; }
        }
        [ProtoMember(42, IsRequired = false, Name = @"levelChallengeTime5", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int levelChallengeTime5
        {
            get { return _levelChallengeTime5; }
            set { _levelChallengeTime5 = value; }
        }
        [ProtoMember(43, IsRequired = false, Name = @"levelIntegralReward5", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int levelIntegralReward5
        {
            get { return _levelIntegralReward5; }
            set { _levelIntegralReward5 = value; }
        }
        [ProtoMember(45, IsRequired = false, Name = @"levelChallengeDifficulty5", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string levelChallengeDifficulty5
        {
            get { return _levelChallengeDifficulty5; }
            set { _levelChallengeDifficulty5 = value; }
        }
        [ProtoMember(46, IsRequired = false, Name = @"levelColor5", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string levelColor5
        {
            get { return _levelColor5; }
            set { _levelColor5 = value; }
        }
        /// <summary>
        /// Tags 47 to 51 continue straight after the last level group; after 51 the numbering jumps
        /// to 101, leaving 52 to 100 unbound.
        /// </summary>
        [ProtoMember(47, IsRequired = false, Name = @"promotionReward", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int promotionReward
        {
            get { return _promotionReward; }
            set { _promotionReward = value; }
        }
        [ProtoMember(48, IsRequired = false, Name = @"gradingReward", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int gradingReward
        {
            get { return _gradingReward; }
            set { _gradingReward = value; }
        }
        [ProtoMember(49, IsRequired = false, Name = @"demotionReward", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int demotionReward
        {
            get { return _demotionReward; }
            set { _demotionReward = value; }
        }
        [ProtoMember(50, IsRequired = false, Name = @"layerReward", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int layerReward
        {
            get { return _layerReward; }
            set { _layerReward = value; }
        }
        /// <summary>
        /// Kept as a single string; any inner structure is left to whatever reads it, since no code
        /// here splits or checks it.
        /// </summary>
        [ProtoMember(51, IsRequired = false, Name = @"openBossLibrary", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string openBossLibrary
        {
            get { return _openBossLibrary; }
            set { _openBossLibrary = value; }
        }
        /// <summary>
        /// The twenty gift pack ids occupy tags 101 to 120, so giftPackIdN is tag 100 + N; for
        /// example giftPackId13 is tag 113. Unset slots stay 0 and are not written, and tags from
        /// 16 up need a two-byte field key.
        /// </summary>
        [ProtoMember(101, IsRequired = false, Name = @"giftPackId1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int giftPackId1
        {
            get { return _giftPackId1; }
            set { _giftPackId1 = value; }
        }
        [ProtoMember(102, IsRequired = false, Name = @"giftPackId2", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int giftPackId2
        {
            get { return _giftPackId2; }
            set { _giftPackId2 = value; }
        }
        [ProtoMember(103, IsRequired = false, Name = @"giftPackId3", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int giftPackId3
        {
            get { return _giftPackId3; }
            set { _giftPackId3 = value; }
        }
        [ProtoMember(104, IsRequired = false, Name = @"giftPackId4", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int giftPackId4
        {
            get { return _giftPackId4; }
            set { _giftPackId4 = value; }
        }
        [ProtoMember(105, IsRequired = false, Name = @"giftPackId5", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int giftPackId5
        {
            get { return _giftPackId5; }
            set { _giftPackId5 = value; }
        }
        [ProtoMember(106, IsRequired = false, Name = @"giftPackId6", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int giftPackId6
        {
            get { return _giftPackId6; }
            set { _giftPackId6 = value; }
        }
        [ProtoMember(107, IsRequired = false, Name = @"giftPackId7", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int giftPackId7
        {
            get { return _giftPackId7; }
            set { _giftPackId7 = value; }
        }
        [ProtoMember(108, IsRequired = false, Name = @"giftPackId8", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int giftPackId8
        {
            get { return _giftPackId8; }
            set { _giftPackId8 = value; }
        }
        [ProtoMember(109, IsRequired = false, Name = @"giftPackId9", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int giftPackId9
        {
            get { return _giftPackId9; }
            set { _giftPackId9 = value; }
        }
        [ProtoMember(110, IsRequired = false, Name = @"giftPackId10", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int giftPackId10
        {
            get { return _giftPackId10; }
            set { _giftPackId10 = value; }
        }
        [ProtoMember(111, IsRequired = false, Name = @"giftPackId11", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int giftPackId11
        {
            get { return _giftPackId11; }
            set { _giftPackId11 = value; }
        }
        [ProtoMember(112, IsRequired = false, Name = @"giftPackId12", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int giftPackId12
        {
            get { return _giftPackId12; }
            set { _giftPackId12 = value; }
        }
        [ProtoMember(113, IsRequired = false, Name = @"giftPackId13", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int giftPackId13
        {
            get { return _giftPackId13; }
            set { _giftPackId13 = value; }
        }
        [ProtoMember(114, IsRequired = false, Name = @"giftPackId14", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int giftPackId14
        {
            get { return _giftPackId14; }
            set { _giftPackId14 = value; }
        }
        [ProtoMember(115, IsRequired = false, Name = @"giftPackId15", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int giftPackId15
        {
            get { return _giftPackId15; }
            set { _giftPackId15 = value; }
        }
        [ProtoMember(116, IsRequired = false, Name = @"giftPackId16", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int giftPackId16
        {
            get { return _giftPackId16; }
            set { _giftPackId16 = value; }
        }
        [ProtoMember(117, IsRequired = false, Name = @"giftPackId17", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int giftPackId17
        {
            get { return _giftPackId17; }
            set { _giftPackId17 = value; }
        }
        [ProtoMember(118, IsRequired = false, Name = @"giftPackId18", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int giftPackId18
        {
            get { return _giftPackId18; }
            set { _giftPackId18 = value; }
        }
        [ProtoMember(119, IsRequired = false, Name = @"giftPackId19", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int giftPackId19
        {
            get { return _giftPackId19; }
            set { _giftPackId19 = value; }
        }
        [ProtoMember(120, IsRequired = false, Name = @"giftPackId20", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int giftPackId20
        {
            get { return _giftPackId20; }
            set { _giftPackId20 = value; }
        }

        /// <summary>
        /// The three bookkeeping members sit at tags 189 to 191, well past the gift pack block;
        /// their two-byte keys plus a varint value mean a nonzero value below 128 costs three bytes
        /// on the wire.
        /// </summary>
        [ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((long)0)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        /// <summary>
        /// Independent of added_time_long; neither property updates the other, and nothing here
        /// stamps either value automatically.
        /// </summary>
        [ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((long)0)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        /// <summary>
        /// An int rather than a bool, so any value, not only 0 and 1, is stored and transmitted;
        /// zero is omitted from the output like the other defaulted ints.
        /// </summary>
        [ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
    }

    /// <summary>
    /// Wrapper that sends many records under repeated tag 2, each as a length-prefixed nested
    /// message, together with two separate long timestamps.
    /// </summary>
    [ProtoContract(Name = @"TlimittestTlimittest4ProtoArray")]
    [Serializable]
    public class TlimittestTlimittest4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are distinct fields with separate
        /// values; setting one leaves the other untouched.
        /// </summary>
        private long _lastUpdateTime;
        /// <summary>
        /// Readonly and created eagerly, so the property never returns null and the list cannot be
        /// swapped out; callers add, remove or clear items in place.
        /// </summary>
        private readonly List<TlimittestTlimittest4Proto> _tlimittestTlimittestItems = new List<TlimittestTlimittest4Proto>();

        private long _lastUpdatedTime;
        private IExtension extensionObject;
        /// <summary>
        /// Same extension pattern as the record: unknown tags read into this wrapper are kept here
        /// and written back on the next serialization.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((long)0)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Getter only: on deserialization protobuf-net fills the list the getter returns,
        /// appending, so reading into an instance that already holds items keeps the old ones after
        /// the new. An empty list writes nothing for tag 2.
        /// </summary>
        [ProtoMember(2, Name = @"tlimittestTlimitteItems", DataFormat = DataFormat.Default)]
        public List<TlimittestTlimittest4Proto> tlimittestTlimittestItems
        {
            get { return _tlimittestTlimittestItems; }
        }

        /// <summary>
        /// Tags 3 to 7 are unbound between the two timestamps; data under them goes to the
        /// extension object.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((long)0)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
    }

    /// <summary>
    /// Paging envelope: one wrapper object plus three counters, with no code that relates the
    /// counters to each other or to the number of items actually carried.
    /// </summary>
    [ProtoContract(Name = @"TlimittestTlimittest4ProtoDataPage")]
    [Serializable]
    public class TlimittestTlimittest4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has no initializer, so it stays null until assigned, and stays null after reading a
        /// message that lacks tag 1; callers must check it before reaching the items.
        /// </summary>
        private TlimittestTlimittest4ProtoArray _tlimittestTlimittestArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private IExtension extensionObject;
        /// <summary>
        /// Holds unknown tags read into the page, so they are preserved when the page is written
        /// out again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
        [ProtoMember(1, IsRequired = false, Name = @"TlimittestTlimittestArray", DataFormat = DataFormat.Default)]
        public TlimittestTlimittest4ProtoArray tlimittestTlimittestArray
        {
            get { return _tlimittestTlimittestArray; }
            set { _tlimittestTlimittestArray = value; }
        }

        /// <summary>
        /// IsRequired = true makes protobuf-net write totalCount, pageSize and pageNo even when
        /// they are zero, unlike the optional fields elsewhere in this document, so their tags 2 to
        /// 4 are always present in the output.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        /// <summary>
        /// No code checks pageSize against the items in the wrapper or against totalCount; for
        /// example totalCount 45 with pageSize 20 spans three pages, but that figure is never
        /// computed here.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        /// <summary>
        /// Whether page numbers count from 0 or 1 is not fixed by this class; it stores whatever
        /// int the caller assigns, including negative values.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
