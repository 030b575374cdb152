/*
 * Defines a protobuf-net message for one hero's display record: model position, rotation and scale
 * as text, three light id slots, a fight size, an outline intensity and an emission value, plus
 * the time and deletion fields under tags 189 to 191. The type only holds data; protobuf-net reads
 * and writes it by tag number, and an extension object keeps unknown fields across a read and
 * rewrite.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::ProtoBuf.ProtoContract(Name = @"TlightTmodelpos4Proto")]
    [global::System.Serializable]
    public class TlightTmodelpos4Proto : global::ProtoBuf.IExtensible
    {
        public TlightTmodelpos4Proto() {}
        private int _id;
        /// <summary>
        /// Required, so tag 1 is written even for id 0, as a varint that takes ten bytes when
        /// negative.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _heroName = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"heroName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string heroName
        {
            get { return _heroName; }
            set { _heroName = value; }
        }
        private string _modelPosition = string.Empty;
        /// <summary>
        /// Position, rotation, scale and fight size are plain strings, so no vector parsing or
        /// range check happens here; an empty value equals the default and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"modelPosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string modelPosition
        {
            get { return _modelPosition; }
            set { _modelPosition = value; }
        }
        private string _modelRotation = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"modelRotation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string modelRotation
        {
            get { return _modelRotation; }
            set { _modelRotation = value; }
        }
        private string _modelScale = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"modelScale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string modelScale
        {
            get { return _modelScale; }
            set { _modelScale = value; }
        }
        private int _light1Id = default(int);
        /// <summary>
        /// Each slot defaults to 0 and a 0 is never written, so a reader cannot tell an unset slot
        /// from a light id of 0; slots 1 to 3 are independent tags 6 to 8.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"light1Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int light1Id
        {
            get { return _light1Id; }
            set { _light1Id = value; }
        }
        private int _light2Id = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"light2Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int light2Id
        {
            get { return _light2Id; }
            set { _light2Id = value; }
        }
        private int _light3Id = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"light3Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int light3Id
        {
            get { return _light3Id; }
            set { _light3Id = value; }
        }
        private string _fightSize = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"fightSize", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string fightSize
        {
            get { return _fightSize; }
            set { _fightSize = value; }
        }
        private string _outlineIntensity = string.Empty;
        /// <summary>
        /// Here outlineIntensity is a string under tag 10, while the task model record stores a
        /// float of the same name, so code moving values between the two must convert.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"outlineIntensity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string outlineIntensity
        {
            get { return _outlineIntensity; }
            set { _outlineIntensity = value; }
        }
        private float _noLightShaderEmmission = default(float);
        /// <summary>
        /// Encoded under tag 11 as a four-byte float; the wire carries the tag, not the name, so
        /// renaming the property keeps stored data readable while changing 11 would not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"noLightShaderEmmission", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float noLightShaderEmmission
        {
            get { return _noLightShaderEmmission; }
            set { _noLightShaderEmmission = value; }
        }
        private long _added_time_long = default(long);
        /// <summary>
        /// The same tags 189 to 191 as the task model record, each with a two-byte key; zeros are
        /// skipped on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The extension store stays null until protobuf-net meets an unknown field or is asked
        /// with createIfMissing true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
