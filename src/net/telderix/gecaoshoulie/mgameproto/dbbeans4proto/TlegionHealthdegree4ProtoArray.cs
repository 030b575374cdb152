/*
 * Holds a list of guild health-degree records in one message, alongside two optional long
 * timestamps at tags 1 and 8. It has the same shape as the donation array: a read-only list that
 * protobuf-net fills in place, and an extension object that keeps unknown fields for the next
 * write.
 */
#pragma warning disable CS1591, CS0612, NV0002, NV0003
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable,global::ProtoBuf.ProtoContract(Name=@"TlegionHealthdegree4ProtoArray")]
    public class TlegionHealthdegree4ProtoArray : global::ProtoBuf.IExtensible
    {
        private long _lastUpdateTime;
        /// <summary>
        /// Created with the instance and never replaced, so it is never null; items are appended
        /// during deserialization, and an empty list writes nothing at tag 2.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlegionHealthdegree4Proto> _tlegionHealthdegreeItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlegionHealthdegree4Proto>();
    	private long _lastUpdatedTime;
        private global::ProtoBuf.IExtension extensionObject;
        public TlegionHealthdegree4ProtoArray() {}

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// A zero timestamp counts as the default and is skipped on write, so a reader cannot tell
        /// 0 from absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"tlegionHealthdegreeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TlegionHealthdegree4Proto> tlegionHealthdegreeItems
        {
            get { return _tlegionHealthdegreeItems; }
        }

        /// <summary>
        /// Sits at tag 8 rather than 3; both sides must use the same number, since protobuf matches
        /// members by tag and not by name.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
    }
}
