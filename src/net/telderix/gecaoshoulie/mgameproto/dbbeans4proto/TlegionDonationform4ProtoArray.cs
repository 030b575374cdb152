/*
 * Holds a batch of guild donation records for protobuf-net to read or write, together with two
 * optional timestamps at tags 1 and 8. The item list is created once and exposed only through a
 * getter, so the serializer fills it in place. Any fields it does not recognise are kept in the
 * extension object and written back out on the next serialization.
 */
#pragma warning disable CS1591, CS0612, NV0002, NV0003
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable,global::ProtoBuf.ProtoContract(Name=@"TlegionDonationform4ProtoArray")]
    public class TlegionDonationform4ProtoArray : global::ProtoBuf.IExtensible
    {
        private long _lastUpdateTime;
        private long _lastUpdatedTime;
        private global::ProtoBuf.IExtension extensionObject;
        private readonly global::System.Collections.Generic.List<TlegionDonationform4Proto> _tlegionDonationformItems = new global::System.Collections.Generic.List<TlegionDonationform4Proto>();
        public TlegionDonationform4ProtoArray() {}

        /// <summary>
        /// Lets protobuf-net store and fetch unknown fields; with createIfMissing false it hands
        /// back the current object, which may still be null if no unknown field was read.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Zero is declared as the default and is skipped on write, so a reader sees the same 0
        /// whether the sender set 0 or sent nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// There is no setter, so deserialization appends decoded items to this same list; reading
        /// into an instance that already holds items keeps the old ones ahead of the new.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"tlegionDonationformItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TlegionDonationform4Proto> tlegionDonationformItems
        {
            get { return _tlegionDonationformItems; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
    }
}
