/*
 * Defines one UI component definition record as a protobuf-net message. Each public property wraps
 * a private field and is bound to a fixed wire tag by its ProtoMember attribute, so the serializer
 * moves values by tag number rather than by name. Most fields are optional, and each carries a
 * DefaultValue that matches its initializer, so a record with blank strings and zero numbers
 * encodes to little more than its id. Tags that this class does not recognise are kept in the
 * extension object when reading and are written back out, so a record can pass through unchanged
 * even when the sender knows more fields.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    /// <summary>
    /// The Name in ProtoContract fixes the message name protobuf-net uses for this type,
    /// independent of the C# class name.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TuiComponentdefineinfo4Proto")]
    public class TuiComponentdefineinfo4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this parameterless constructor when reading, so
        /// the field initializers below run first. An optional string that is absent from the input
        /// therefore stays string.Empty rather than null.
        /// </summary>
        public TuiComponentdefineinfo4Proto() {}
        
        private int _id;
        /// <summary>
        /// Tag 1 is marked required, so protobuf-net writes id even when it is 0. The other members
        /// are skipped on output whenever they equal their DefaultValue.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _compType = string.Empty;
        /// <summary>
        /// Fields are identified on the wire by tag number, not property name, so changing or
        /// reusing a tag breaks reading data written earlier. The empty-string DefaultValue matches
        /// the initializer, so an empty compType is not written and reads back as empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"compType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string compType
        {
            get { return _compType; }
            set { _compType = value; }
        }
        private string _compName = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"compName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string compName
        {
            get { return _compName; }
            set { _compName = value; }
        }
        private string _compModuleName = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"compModuleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string compModuleName
        {
            get { return _compModuleName; }
            set { _compModuleName = value; }
        }
        private string _compPsdName = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"compPsdName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string compPsdName
        {
            get { return _compPsdName; }
            set { _compPsdName = value; }
        }
        private string _rtx = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rtx", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rtx
        {
            get { return _rtx; }
            set { _rtx = value; }
        }
        private int _width;
        /// <summary>
        /// TwosComplement stores the int as a plain varint. A width of 100 fits in one byte because
        /// it is below 128, and 300 takes two bytes. Any negative value takes ten bytes, because it
        /// is sign-extended to 64 bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int width
        {
            get { return _width; }
            set { _width = value; }
        }
        private int _height;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int height
        {
            get { return _height; }
            set { _height = value; }
        }
        private int _compArea;
        /// <summary>
        /// compArea is its own stored field; nothing here computes it from width and height.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"compArea", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int compArea
        {
            get { return _compArea; }
            set { _compArea = value; }
        }
        private string _compDesc = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"compDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string compDesc
        {
            get { return _compDesc; }
            set { _compDesc = value; }
        }
        private string _reqTime = string.Empty;
        /// <summary>
        /// reqTime travels as text, unlike the long timestamps at tags 189 and 190, so its format
        /// is whatever string the sender put in.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"reqTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string reqTime
        {
            get { return _reqTime; }
            set { _reqTime = value; }
        }
        private string _radioLayerset = string.Empty;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"radioLayerset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string radioLayerset
        {
            get { return _radioLayerset; }
            set { _radioLayerset = value; }
        }
        private string _canshu1 = string.Empty;
        /// <summary>
        /// The ten canshu fields at tags 13 to 22 are all optional strings with the same empty
        /// default, and each one is written only when it is non-empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"canshu1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string canshu1
        {
            get { return _canshu1; }
            set { _canshu1 = value; }
        }
        private string _canshu2 = string.Empty;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"canshu2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string canshu2
        {
            get { return _canshu2; }
            set { _canshu2 = value; }
        }
        private string _canshu3 = string.Empty;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"canshu3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string canshu3
        {
            get { return _canshu3; }
            set { _canshu3 = value; }
        }
        private string _canshu4 = string.Empty;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"canshu4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string canshu4
        {
            get { return _canshu4; }
            set { _canshu4 = value; }
        }
        private string _canshu5 = string.Empty;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"canshu5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string canshu5
        {
            get { return _canshu5; }
            set { _canshu5 = value; }
        }
        private string _canshu6 = string.Empty;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"canshu6", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string canshu6
        {
            get { return _canshu6; }
            set { _canshu6 = value; }
        }
        private string _canshu7 = string.Empty;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"canshu7", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string canshu7
        {
            get { return _canshu7; }
            set { _canshu7 = value; }
        }
        private string _canshu8 = string.Empty;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"canshu8", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string canshu8
        {
            get { return _canshu8; }
            set { _canshu8 = value; }
        }
        private string _canshu9 = string.Empty;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"canshu9", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string canshu9
        {
            get { return _canshu9; }
            set { _canshu9 = value; }
        }
        private string _canshu10 = string.Empty;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"canshu10", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string canshu10
        {
            get { return _canshu10; }
            set { _canshu10 = value; }
        }
        private long _added_time_long;
        /// <summary>
        /// The bookkeeping fields jump to tags 189 to 191, which leaves 23 to 188 unused. A new
        /// field can take any number in that gap that is not already in use without clashing with
        /// these.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag;
        /// <summary>
        /// del_flag defaults to 0, so a record whose flag is 0 carries no bytes for it and reads
        /// back as 0; only a non-zero flag appears on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// extensionObject stays null until protobuf-net asks for it with createIfMissing true, for
        /// example on meeting an unknown tag while reading. It then holds those raw fields so they
        /// are written out again on the next serialize.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so the method is reachable only through an
        /// IExtensible reference. Extensible.GetExtensionObject works on the field by ref, so a
        /// lazily created store is kept on this instance.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
