/*
 * Describes one character model's effect assignments: one string per animation slot plus title,
 * description and comment text, then two 64-bit timestamps and an integer flag. Instances travel
 * inside the array type's item list and carry no behaviour beyond their accessors. Every string
 * except modelName starts empty and is omitted from the encoded form while it stays empty, so a
 * freshly built record encodes only the members that have been set. Tag numbers bind each property
 * to its slot on the wire and cannot be renumbered without breaking already encoded data.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "TmodelEffectreqinfo4Proto")]
    public class TmodelEffectreqinfo4Proto : global::ProtoBuf.IExtensible
    {
        public TmodelEffectreqinfo4Proto() {}
		
        /// <summary>
        /// Unlike every other string here it starts as null and has no default-value attribute, so
        /// a record decoded without field 2 returns null, while any non-null value, even an empty
        /// one, is written out. Code that compares or looks up by model name has to handle null
        /// here but not on the other strings.
        /// </summary>
        private string _modelName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"modelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string modelName
        {
            get { return _modelName; }
            set { _modelName = value; }
        }
		
        /// <summary>
        /// Tags 3 to 5 are not declared; if incoming data uses them, the values land in the
        /// extension object and never reach a property.
        /// </summary>
        private string _modelTitle = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"modelTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string modelTitle
        {
            get { return _modelTitle; }
            set { _modelTitle = value; }
        }
        /// <summary>
        /// Free text with no length limit enforced here; strings go out as UTF-8 behind a length
        /// prefix, so a 10-character ASCII description costs one key byte, one length byte and 10
        /// bytes of text.
        /// </summary>
        private string _effectDesc = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"effectDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string effectDesc
        {
            get { return _effectDesc; }
            set { _effectDesc = value; }
        }
        private string _effectCmt = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"effectCmt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string effectCmt
        {
            get { return _effectCmt; }
            set { _effectCmt = value; }
        }
        /// <summary>
        /// From here through beijidao each property holds one effect name for an animation slot.
        /// The setter accepts null; protobuf-net then writes nothing, so after a round trip the
        /// value comes back as the empty string from the initializer, and a receiver cannot tell
        /// null from empty.
        /// </summary>
        private string _walk = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"walk", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string walk
        {
            get { return _walk; }
            set { _walk = value; }
        }
        /// <summary>
        /// walk and run are independent slots; nothing fills one from the other when one is empty.
        /// </summary>
        private string _run = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"run", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string run
        {
            get { return _run; }
            set { _run = value; }
        }
        /// <summary>
        /// attack01 to attack06 take the consecutive tags 11 to 16.
        /// </summary>
        private string _attack01 = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"attack01", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string attack01
        {
            get { return _attack01; }
            set { _attack01 = value; }
        }
        private string _attack02 = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"attack02", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string attack02
        {
            get { return _attack02; }
            set { _attack02 = value; }
        }
        private string _attack03 = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"attack03", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string attack03
        {
            get { return _attack03; }
            set { _attack03 = value; }
        }
        private string _attack04 = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"attack04", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string attack04
        {
            get { return _attack04; }
            set { _attack04 = value; }
        }
        /// <summary>
        /// Tag 15 is the last whose key fits in one byte: the key is 15 × 8 + 2 = 122, below 128,
        /// where 2 is the length-delimited wire type used for strings.
        /// </summary>
        private string _attack05 = "";
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"attack05", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string attack05
        {
            get { return _attack05; }
            set { _attack05 = value; }
        }
        /// <summary>
        /// From tag 16 on each key needs two bytes, since 16 × 8 + 2 = 130 reaches 128; a record
        /// with every slot filled pays one extra byte per member from here down.
        /// </summary>
        private string _attack06 = "";
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"attack06", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string attack06
        {
            get { return _attack06; }
            set { _attack06 = value; }
        }
        /// <summary>
        /// Tag order decides only the order in which protobuf-net writes members, not how the slots
        /// relate to one another.
        /// </summary>
        private string _dengchangzhanshi = "";
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"dengchangzhanshi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string dengchangzhanshi
        {
            get { return _dengchangzhanshi; }
            set { _dengchangzhanshi = value; }
        }
        private string _idle = "";
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"idle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string idle
        {
            get { return _idle; }
            set { _idle = value; }
        }
        /// <summary>
        /// skill01 to skill05 use tags 19 to 23 in sequence; a further skill slot would need a tag
        /// this contract does not yet use, because 24 already belongs to fangun.
        /// </summary>
        private string _skill01 = "";
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"skill01", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string skill01
        {
            get { return _skill01; }
            set { _skill01 = value; }
        }
        private string _skill02 = "";
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"skill02", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string skill02
        {
            get { return _skill02; }
            set { _skill02 = value; }
        }
        private string _skill03 = "";
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"skill03", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string skill03
        {
            get { return _skill03; }
            set { _skill03 = value; }
        }
        private string _skill04 = "";
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"skill04", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string skill04
        {
            get { return _skill04; }
            set { _skill04 = value; }
        }
        private string _skill05 = "";
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"skill05", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string skill05
        {
            get { return _skill05; }
            set { _skill05 = value; }
        }
        private string _fangun = "";
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"fangun", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string fangun
        {
            get { return _fangun; }
            set { _fangun = value; }
        }
        /// <summary>
        /// qingshouji through beijidao form one unbroken run of tags, 25 to 33, each encoded the
        /// same way as the slots above.
        /// </summary>
        private string _qingshouji = "";
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"qingshouji", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string qingshouji
        {
            get { return _qingshouji; }
            set { _qingshouji = value; }
        }
        private string _zhongshouji = "";
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"zhongshouji", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string zhongshouji
        {
            get { return _zhongshouji; }
            set { _zhongshouji = value; }
        }
        private string _beijifei = "";
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"beijifei", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string beijifei
        {
            get { return _beijifei; }
            set { _beijifei = value; }
        }
        private string _beijitui = "";
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"beijitui", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string beijitui
        {
            get { return _beijitui; }
            set { _beijitui = value; }
        }
        private string _xuanyun = "";
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"xuanyun", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string xuanyun
        {
            get { return _xuanyun; }
            set { _xuanyun = value; }
        }
        private string _xuruo = "";
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"xuruo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string xuruo
        {
            get { return _xuruo; }
            set { _xuruo = value; }
        }
        /// <summary>
        /// As with every slot, an empty value is simply absent on the wire; this class cannot
        /// express that a slot must be filled.
        /// </summary>
        private string _dead = "";
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"dead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string dead
        {
            get { return _dead; }
            set { _dead = value; }
        }
        private string _shengliqingzhu = "";
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"shengliqingzhu", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string shengliqingzhu
        {
            get { return _shengliqingzhu; }
            set { _shengliqingzhu = value; }
        }
        private string _beijidao = "";
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"beijidao", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string beijidao
        {
            get { return _beijidao; }
            set { _beijidao = value; }
        }
        
        /// <summary>
        /// Tags 189 to 191 hold the bookkeeping members well away from the effect slots, leaving 34
        /// to 188 free for new slots without renumbering. Each of their keys takes two bytes: 189 ×
        /// 8 + 0 = 1512.
        /// </summary>
        private long _added_time_long = default(long);
        /// <summary>
        /// Written as a plain varint: a non-negative value near 10^12 needs 40 bits and therefore 6
        /// bytes, while any negative value takes 10 bytes because two's-complement sign extension
        /// fills all 64 bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        
        /// <summary>
        /// Independent of added_time_long; nothing keeps it at or after the added time, and 0 is
        /// omitted on the wire and reads back as the initial 0.
        /// </summary>
        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        
        /// <summary>
        /// Any int is accepted, and only non-zero values reach the wire, so an absent flag and an
        /// explicit 0 look the same to a receiver.
        /// </summary>
        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Keeps unknown tags, including any sent as 1 or 3 to 5, so re-encoding a decoded record
        /// does not drop them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
