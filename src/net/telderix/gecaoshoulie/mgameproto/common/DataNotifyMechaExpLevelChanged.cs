/*
 * Server data notice: mechaId (tag 1, int), exp (tag 2, int), level (tag 3, int). Fields missing
 * from the payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    /// <summary>
    /// Three independent ints, and protobuf-net writes only the nonzero ones. A notice with mechaId
    /// 7, exp 0 and level 5 carries tags 1 and 3 only.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyMechaExpLevelChanged")]
    public class DataNotifyMechaExpLevelChanged : ProtoBuf.IExtensible
    {
        public DataNotifyMechaExpLevelChanged() {}

        /// <summary>
        /// Because 0 is the default and not written, a mecha id of 0 cannot be told apart from a
        /// missing one.
        /// </summary>
        private int _mechaId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"mechaId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int mechaId
        {
            get { return _mechaId; }
            set { _mechaId = value; }
        }
        /// <summary>
        /// Whole-value field: the class just stores what arrives, without adding to any earlier
        /// exp.
        /// </summary>
        private int _exp = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"exp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        /// <summary>
        /// Varint-encoded: one byte for levels up to 127 and two bytes up to 16383.
        /// </summary>
        private int _level = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// Keeps unknown fields so they are written back out if this object is serialized again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
