/*
 * Holds one row of the skill animation length table as a protobuf-net message. The row has an id,
 * model and action names, a float length, eight integer lists for the X and Z position curves, two
 * timestamps and a deletion flag. protobuf-net matches members by field number, not declaration
 * order, so moving members around leaves the wire format unchanged, but renumbering them breaks
 * existing data. Scalars equal to their DefaultValue are left out of the output and read back from
 * their field initializers, and the lists are filled in place on read.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblskillAnimationlength4Proto")]
    public class TblskillAnimationlength4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starting as empty rather than null means a message without field 2 reads back as an
        /// empty name, which matches the DefaultValue below, and an empty name is never written.
        /// </summary>
        private string _modelName = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"modelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string modelName
        {
            get { return _modelName; }
            set { _modelName = value; }
        }
        private string _actionName = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"actionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string actionName
        {
            get { return _actionName; }
            set { _actionName = value; }
        }
        /// <summary>
        /// Field 1 is required, so it is written even when zero. As a varint, ids from 0 to 127
        /// cost one byte, while a negative id such as -1 costs ten.
        /// </summary>
        private int _animationId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"animationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int animationId
        {
            get { return _animationId; }
            set { _animationId = value; }
        }
        /// <summary>
        /// This is written as a fixed four-byte float. A length of exactly 0 equals the
        /// DefaultValue, so it is omitted and a reader gets 0 from the field initializer.
        /// </summary>
        private float _animationLength;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"animationLength", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float animationLength
        {
            get { return _animationLength; }
            set { _animationLength = value; }
        }
        /// <summary>
        /// This list is readonly with only a getter, so protobuf-net adds decoded elements to the
        /// existing list. Reading into an object that already holds items appends rather than
        /// replaces. No packing is set, so each element carries its own tag.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _animationPostionXIntangent = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(11, Name=@"animationPostionXIntangent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> animationPostionXIntangent
        {
            get { return _animationPostionXIntangent; }
        }

        private readonly global::System.Collections.Generic.List<int> _animationPostionXOuttangent = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(12, Name=@"animationPostionXOuttangent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> animationPostionXOuttangent
        {
            get { return _animationPostionXOuttangent; }
        }

        private readonly global::System.Collections.Generic.List<int> _animationPostionXTime = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(13, Name=@"animationPostionXTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> animationPostionXTime
        {
            get { return _animationPostionXTime; }
        }

        /// <summary>
        /// The four X lists (fields 11 to 14) are stored separately. Code that pairs time, value
        /// and tangents by index relies on the writer giving them equal counts.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _animationPostionXValue = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(14, Name=@"animationPostionXValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> animationPostionXValue
        {
            get { return _animationPostionXValue; }
        }

        private readonly global::System.Collections.Generic.List<int> _animationPostionZIntangent = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(15, Name=@"animationPostionZIntangent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> animationPostionZIntangent
        {
            get { return _animationPostionZIntangent; }
        }

        /// <summary>
        /// From field 16 on, each element needs a two-byte tag: field 16 shifted left by three
        /// gives 128, which no longer fits in one varint byte, while field 15 gives 120 and still
        /// does.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _animationPostionZOuttangent = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(16, Name=@"animationPostionZOuttangent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> animationPostionZOuttangent
        {
            get { return _animationPostionZOuttangent; }
        }

        private readonly global::System.Collections.Generic.List<int> _animationPostionZTime = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(17, Name=@"animationPostionZTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> animationPostionZTime
        {
            get { return _animationPostionZTime; }
        }

        private readonly global::System.Collections.Generic.List<int> _animationPostionZValue = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(18, Name=@"animationPostionZValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> animationPostionZValue
        {
            get { return _animationPostionZValue; }
        }

        /// <summary>
        /// The audit members use field numbers 189 to 191, well apart from the data fields. Each
        /// costs a two-byte tag and is omitted while it stays 0, so only a non-zero del_flag
        /// appears in the encoded row.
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
        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// This holds fields the contract does not declare, so unknown data read in can be written
        /// back out. GetExtensionObject creates it only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
