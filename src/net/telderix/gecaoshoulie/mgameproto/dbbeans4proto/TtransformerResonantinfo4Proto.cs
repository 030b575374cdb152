/*
 * Defines the wire shapes for resonance data, nested as page, then wrapper, then items. A record
 * holds three parallel groups of condition, count, description and two string-valued fields. The
 * wrapper holds a list of such records with two timestamps. The page points at a wrapper and adds
 * paging counts. Each class keeps unknown protobuf fields in its own extension slot, so a
 * decode-then-encode round trip does not drop them. Optional tagged fields declare a DefaultValue,
 * so protobuf-net skips writing a value equal to zero.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
    /// <summary>
    /// transformer_resonantinfo的列表/Array包装器
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformerResonantinfo4ProtoArray")]
    public class TtransformerResonantinfo4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The parameterless constructor lets protobuf-net create an instance before it fills the
        /// members during deserialization.
        /// </summary>
        public TtransformerResonantinfo4ProtoArray() {}

        
        /// <summary>
        /// Created once and readonly, so the list is never null; callers can add to or clear this
        /// same instance but never swap it for another.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TtransformerResonantinfo4Proto> _ttransformerResonantinfoItems = new global::System.Collections.Generic.List<TtransformerResonantinfo4Proto>();
        /// <summary>
        /// Tag 1 with a default of 0. A value of 0 is omitted when writing, and a reader that gets
        /// no tag 1 leaves it at 0, so 0 cannot be told apart from not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime { get; set;}

          
        /// <summary>
        /// Getter only. To replace the contents, clear and refill the returned list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"ttransformerResonantinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TtransformerResonantinfo4Proto> ttransformerResonantinfoItems
        {
            get { return _ttransformerResonantinfoItems; }
        }
    
        /// <summary>
        /// A separate field from lastUpdateTime, on tag 8; the two are encoded and decoded
        /// independently, so setting one never changes the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime { get; set;}
    
        /// <summary>
        /// Filled lazily. It stays null until protobuf-net or a caller asks with createIfMissing
        /// true, then holds any unrecognised fields from the input so they survive being written
        /// out again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// 扩展数据
        /// </summary>
        global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same paging shape as the property-info page, but it points at the resonance wrapper.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformerResonantinfo4ProtoDataPage")]
    public class TtransformerResonantinfo4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TtransformerResonantinfo4ProtoDataPage() {}
        
        /// <summary>
        /// Null until set, so readers must check it before reaching the wrapper's items.
        /// </summary>
        private TtransformerResonantinfo4ProtoArray _ttransformerResonantinfoArray = null;
        
        private int _totalCount = default(int);
        
        private int _pageSize = default(int);
        
        private int _pageNo = default(int);
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ttransformerResonantinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TtransformerResonantinfo4ProtoArray ttransformerResonantinfoArray
        {
            get { return _ttransformerResonantinfoArray; }
            set {  _ttransformerResonantinfoArray = value; }
        }
        /// <summary>
        /// Required field, written on every encode even when 0. For example, totalCount 0 still
        /// costs a one-byte key (2 shifted left three bits is 16) plus a one-byte value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set {  _totalCount = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set {  _pageSize = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set {  _pageNo = value; }
        }
    }
    /// <summary>
    /// transformer_resonantinfo的Proto对象
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformerResonantinfo4Proto")]
    public class TtransformerResonantinfo4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every field below starts at 0 or string.Empty. The tagged members at 189 to 191
        /// therefore equal their defaults on a fresh record and are skipped on write until set
        /// nonzero.
        /// </summary>
        public TtransformerResonantinfo4Proto() {}
        
        private int _resonanceSeq = default(int);
        private int _resonanceMainMechaId = default(int);
        private int _resonanceMechaId1 = default(int);
        private int _resonanceMechaId2 = default(int);
        private int _resonanceMechaId3 = default(int);
        /// <summary>
        /// Strings start as string.Empty rather than null, matching their DefaultValue(""). Readers
        /// can call string methods without a null check unless a caller assigns null.
        /// </summary>
        private string _resonanceName = string.Empty;
        /// <summary>
        /// First of three groups with the same layout: conditionType, condition, num,
        /// conditionDesc, propNumArr and propHousandtimesArr, suffixed 1, 2 and 3. They are
        /// separate fields, not an array, so code that walks the groups must pick each suffix by
        /// hand.
        /// </summary>
        private int _conditionType1 = default(int);
        private int _condition1 = default(int);
        private int _num1 = default(int);
        private string _conditionDesc1 = string.Empty;
        /// <summary>
        /// Holds its values as one string. Nothing in this class splits or parses it, so any
        /// splitting happens in the code that reads it.
        /// </summary>
        private string _propNumArr1 = string.Empty;
        private string _propHousandtimesArr1 = string.Empty;
        private int _conditionType2 = default(int);
        private int _condition2 = default(int);
        private int _num2 = default(int);
        private string _conditionDesc2 = string.Empty;
        private string _propNumArr2 = string.Empty;
        private string _propHousandtimesArr2 = string.Empty;
        private int _conditionType3 = default(int);
        private int _condition3 = default(int);
        private int _num3 = default(int);
        private string _conditionDesc3 = string.Empty;
        private string _propNumArr3 = string.Empty;
        private string _propHousandtimesArr3 = string.Empty;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"resonanceSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int resonanceSeq
        {
            get { return _resonanceSeq; }
            set {  _resonanceSeq = value; }
        }
        
        /// <summary>
        /// The main id and the three numbered ids start at 0, the same value their DefaultValue
        /// declares, so a record that never had an id assigned reports 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"resonanceMainMechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int resonanceMainMechaId
        {
            get { return _resonanceMainMechaId; }
            set {  _resonanceMainMechaId = value; }
        }
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"resonanceMechaId1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int resonanceMechaId1
        {
            get { return _resonanceMechaId1; }
            set {  _resonanceMechaId1 = value; }
        }
        
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"resonanceMechaId2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int resonanceMechaId2
        {
            get { return _resonanceMechaId2; }
            set {  _resonanceMechaId2 = value; }
        }
        
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"resonanceMechaId3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int resonanceMechaId3
        {
            get { return _resonanceMechaId3; }
            set {  _resonanceMechaId3 = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"resonanceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string resonanceName
        {
            get { return _resonanceName; }
            set {  _resonanceName = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"conditionType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int conditionType1
        {
            get { return _conditionType1; }
            set {  _conditionType1 = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"condition1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int condition1
        {
            get { return _condition1; }
            set {  _condition1 = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"num1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num1
        {
            get { return _num1; }
            set {  _num1 = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"conditionDesc1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string conditionDesc1
        {
            get { return _conditionDesc1; }
            set {  _conditionDesc1 = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"propNumArr1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string propNumArr1
        {
            get { return _propNumArr1; }
            set {  _propNumArr1 = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"propHousandtimesArr1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string propHousandtimesArr1
        {
            get { return _propHousandtimesArr1; }
            set {  _propHousandtimesArr1 = value; }
        }
        /// <summary>
        /// Second group, with the same layout and defaults as the first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"conditionType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int conditionType2
        {
            get { return _conditionType2; }
            set {  _conditionType2 = value; }
        }
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"condition2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int condition2
        {
            get { return _condition2; }
            set {  _condition2 = value; }
        }
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"num2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num2
        {
            get { return _num2; }
            set {  _num2 = value; }
        }
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"conditionDesc2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string conditionDesc2
        {
            get { return _conditionDesc2; }
            set {  _conditionDesc2 = value; }
        }
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"propNumArr2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string propNumArr2
        {
            get { return _propNumArr2; }
            set {  _propNumArr2 = value; }
        }
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"propHousandtimesArr2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string propHousandtimesArr2
        {
            get { return _propHousandtimesArr2; }
            set {  _propHousandtimesArr2 = value; }
        }
        /// <summary>
        /// Third group; like the other two, its ints start at 0 and its strings at string.Empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"conditionType3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int conditionType3
        {
            get { return _conditionType3; }
            set {  _conditionType3 = value; }
        }
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"condition3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int condition3
        {
            get { return _condition3; }
            set {  _condition3 = value; }
        }
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"num3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num3
        {
            get { return _num3; }
            set {  _num3 = value; }
        }
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"conditionDesc3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string conditionDesc3
        {
            get { return _conditionDesc3; }
            set {  _conditionDesc3 = value; }
        }
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"propNumArr3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string propNumArr3
        {
            get { return _propNumArr3; }
            set {  _propNumArr3 = value; }
        }
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"propHousandtimesArr3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string propHousandtimesArr3
        {
            get { return _propHousandtimesArr3; }
            set {  _propHousandtimesArr3 = value; }
        }
        private long _added_time_long = default(long);
        /// <summary>
        /// Tags 189 to 191 need a two-byte key. 189 shifted left three bits is 1512, which is above
        /// 127, so the varint key spills into a second byte, unlike tags 1 to 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set {  _added_time_long = value; }
        }
        private long _lastupdated_time_long = default(long);
        /// <summary>
        /// Optional with default 0: a timestamp of 0 is not written and decodes back as 0. A
        /// negative value, encoded as plain twos-complement, costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set {  _lastupdated_time_long = value; }
        }
        private int _del_flag = default(int);
        /// <summary>
        /// Stored as an int, not a bool, so any nonzero value is carried as it is. 0 is skipped on
        /// write because it equals the declared default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set {  _del_flag = value; }
        }
        /// <summary>
        /// Separate from the wrapper's and page's extension slots, so unknown fields read for one
        /// record stay with that record.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
