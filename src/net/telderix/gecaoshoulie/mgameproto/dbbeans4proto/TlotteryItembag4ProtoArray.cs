/*
 * The item bag (道具包) of the lottery tables as protobuf-net carries it: the row list plus
 * lastUpdateTime.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlotteryItembag4ProtoArray")]
    public class TlotteryItembag4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net builds the array through this constructor, so the row list below exists
        /// before any tag 2 row is read into it.
        /// </summary>
        public TlotteryItembag4ProtoArray() {}

        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Rows are appended in stream order; merging into an instance that already holds rows adds
        /// to them instead of replacing them, so a reused instance keeps its old rows ahead of the
        /// new ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TlotteryItembag4Proto> _tlotteryItembagItems = new global::System.Collections.Generic.List<TlotteryItembag4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tlotteryItembagItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TlotteryItembag4Proto> tlotteryItembagItems
        {
            get { return _tlotteryItembagItems; }
        }
        /// <summary>
        /// This keeps fields under undeclared tags so that a read-then-write round trip does not
        /// drop them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
