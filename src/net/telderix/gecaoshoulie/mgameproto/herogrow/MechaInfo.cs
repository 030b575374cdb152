/*
 * Gathers one mecha's state into a single protobuf-net message. Tags 1 to 6 hold int levels and
 * experience, tags 7 to 9 hold long combat values and tag 10 holds lastHeroGrowType. Tags 11 to 17
 * hold seven lists of MechaAttributeInfo, tags 18 and 19 hold crystal and skill lists, and tags 20
 * and 21 hold expedition hit points. Every scalar is optional and left off the wire when it is 0.
 * Every list is read-only and filled in place during deserialization, so an empty list and a
 * missing tag read the same. The seven attribute lists share one element type and are told apart
 * only by their tags.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
namespace net.telderix.gecaoshoulie.mgameproto.herogrow {
    /// <summary>
    /// One mecha as the server sends it: identity and growth levels, combat power, attributes
    /// (base, bonus, aptitude, baptization plan and training), mounted crystals, skills and the
    /// hit points carried between expedition fights.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MechaInfo")]
    public class MechaInfo : global::ProtoBuf.IExtensible
    {
        public MechaInfo() {}
        
        private int _mechaId = default(int);
        /// <summary>
        /// mechaId is written only when it is not 0. A reader that finds no tag 1 gets 0, the same
        /// as for a mecha with id 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mechaId
        {
            get { return _mechaId; }
            set { _mechaId = value; }
        }
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _crtExp = default(int);
        /// <summary>
        /// crtExp and level are separate values; this class does not carry over experience into
        /// levels.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"crtExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int crtExp
        {
            get { return _crtExp; }
            set { _crtExp = value; }
        }
        private int _starLevel = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"starLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starLevel
        {
            get { return _starLevel; }
            set { _starLevel = value; }
        }
        private int _crystalClass = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"crystalClass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int crystalClass
        {
            get { return _crystalClass; }
            set { _crystalClass = value; }
        }
        private int _reformLevel = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reformLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reformLevel
        {
            get { return _reformLevel; }
            set { _reformLevel = value; }
        }
        private long _fightValue = default(long);
        /// <summary>
        /// fightValue is a long, so combat power can go past int.MaxValue. A value of 1,500,000 is
        /// written as a three-byte varint, because it is at least 16384 and below 2^21.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long fightValue
        {
            get { return _fightValue; }
            set { _fightValue = value; }
        }
        private long _fightValueBonus = default(long);
        /// <summary>
        /// fightValueBonus and baptizationFightValueBonus are separate longs. This class never adds
        /// them to fightValue; any total is computed by the code that reads them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fightValueBonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long fightValueBonus
        {
            get { return _fightValueBonus; }
            set { _fightValueBonus = value; }
        }
        private long _baptizationFightValueBonus = default(long);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"baptizationFightValueBonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long baptizationFightValueBonus
        {
            get { return _baptizationFightValueBonus; }
            set { _baptizationFightValueBonus = value; }
        }
        private int _lastHeroGrowType = default(int);
        /// <summary>
        /// lastHeroGrowType is a bare int code; 0 is not written and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"lastHeroGrowType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lastHeroGrowType
        {
            get { return _lastHeroGrowType; }
            set { _lastHeroGrowType = value; }
        }
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> _attrInfos = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
        /// <summary>
        /// Each element of attrInfos is written as its own length-delimited entry with its own tag
        /// 11 key, so N attributes cost N keys. Elements are read back in wire order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, Name=@"attrInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> attrInfos
        {
            get { return _attrInfos; }
        }
  
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> _attrBonusInfos = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
        /// <summary>
        /// attrBonusInfos has the same element type as attrInfos. Moving an element between the two
        /// lists changes only the tag it is written under.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, Name=@"attrBonusInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> attrBonusInfos
        {
            get { return _attrBonusInfos; }
        }
  
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> _attrQualificationInfos = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
        /// <summary>
        /// attrQualificationInfos and attrBonusQualificationInfos on tags 13 and 14 follow the same
        /// one-entry-per-element layout.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, Name=@"attrQualificationInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> attrQualificationInfos
        {
            get { return _attrQualificationInfos; }
        }
  
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> _attrBonusQualificationInfos = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
        [global::ProtoBuf.ProtoMember(14, Name=@"attrBonusQualificationInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> attrBonusQualificationInfos
        {
            get { return _attrBonusQualificationInfos; }
        }
  
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> _attrBaptizationPlanInfos = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
        /// <summary>
        /// attrBaptizationPlanInfos on tag 15 is the last attribute list with a one-byte key
        /// (15×8+2 = 122).
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, Name=@"attrBaptizationPlanInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> attrBaptizationPlanInfos
        {
            get { return _attrBaptizationPlanInfos; }
        }
  
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> _tmpPropInfos4Train = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
        /// <summary>
        /// tmpPropInfos4Train is on tag 16, so each element's key takes two bytes (16×8+2 = 130). A
        /// list of 10 elements spends 10 more bytes on keys than it would on a tag below 16.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, Name=@"tmpPropInfos4Train", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> tmpPropInfos4Train
        {
            get { return _tmpPropInfos4Train; }
        }
  
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> _trainedPropInfos = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
        /// <summary>
        /// trainedPropInfos is separate from tmpPropInfos4Train. Nothing in this class moves values
        /// from one list to the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, Name=@"trainedPropInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> trainedPropInfos
        {
            get { return _trainedPropInfos; }
        }
  
        private readonly global::System.Collections.Generic.List<MechaCrystalEnchantInfo> _mountedCrystals = new global::System.Collections.Generic.List<MechaCrystalEnchantInfo>();
        /// <summary>
        /// mountedCrystals holds MechaCrystalEnchantInfo entries, and each one is written as a
        /// nested message. A crystal with every value at 0 still adds its key and a zero length
        /// byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, Name=@"mountedCrystals", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MechaCrystalEnchantInfo> mountedCrystals
        {
            get { return _mountedCrystals; }
        }
  
        private readonly global::System.Collections.Generic.List<MechaSkillInfo> _skillInfos = new global::System.Collections.Generic.List<MechaSkillInfo>();
        /// <summary>
        /// skillInfos holds MechaSkillInfo entries in wire order; an empty list writes no tag 19 at
        /// all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, Name=@"skillInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MechaSkillInfo> skillInfos
        {
            get { return _skillInfos; }
        }
  
        private int _crtHp4Expedition = default(int);
        /// <summary>
        /// crtHp4Expedition and maxHp4Expedition are independent optional ints. Nothing here keeps
        /// the current value at or below the maximum, and both read as 0 when absent, so code that
        /// divides one by the other must handle a zero maximum.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"crtHp4Expedition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int crtHp4Expedition
        {
            get { return _crtHp4Expedition; }
            set { _crtHp4Expedition = value; }
        }
        private int _maxHp4Expedition = default(int);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"maxHp4Expedition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxHp4Expedition
        {
            get { return _maxHp4Expedition; }
            set { _maxHp4Expedition = value; }
        }
        /// <summary>
        /// extensionObject keeps fields this class does not declare, so a MechaInfo read from a
        /// newer sender and written out again keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
