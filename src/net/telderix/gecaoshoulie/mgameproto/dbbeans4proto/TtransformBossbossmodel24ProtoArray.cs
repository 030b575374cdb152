/*
 * Groups a list of second-boss model records with two long timestamps under tags 1 and 8, both
 * skipped on write when 0. The list is fixed at construction and exposed only through a getter, so
 * callers change its contents in place.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformBossbossmodel24ProtoArray")]
    public class TtransformBossbossmodel24ProtoArray : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Tag 1 varint, key byte 0x08; the DefaultValue of 0 means a zero time is not sent.
        /// </summary>
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)0)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        /// <summary>
        /// Readonly and built with the object, so the property never returns null; refill it with
        /// Clear and Add rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformBossbossmodel24Proto> _ttransformBossbossmodel2Items = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformBossbossmodel24Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"ttransformBossbossmodel2Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformBossbossmodel24Proto> ttransformBossbossmodel2Items
        {
            get { return _ttransformBossbossmodel2Items; }
        }

        /// <summary>
        /// Separate from lastUpdateTime: its own tag, 8 (key 0x40), and nothing here keeps the two
        /// values in step.
        /// </summary>
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)0)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Holds tags this class does not declare, created only when asked for with createIfMissing
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
