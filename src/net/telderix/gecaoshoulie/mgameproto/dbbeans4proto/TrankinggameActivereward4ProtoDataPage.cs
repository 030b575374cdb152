/*
 * Wraps one batch of active-reward records with the counts that say which slice of a larger result
 * it is, as a protobuf-net contract. The three counts are required fields, so every serialize
 * writes them, zero included, while the array at field 100 is optional. Reading code goes from
 * this page to its array and then to the array's item list.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TrankinggameActivereward4ProtoDataPage")]
    public class TrankinggameActivereward4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has no initializer, so a new page, or one read from input that lacked field 100, holds
        /// null here; check it before reading the items.
        /// </summary>
        private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggameActivereward4ProtoArray _trankinggameActiverewardArray;
        [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"trankinggameActiverewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggameActivereward4ProtoArray trankinggameActiverewardArray
        {
            get { return _trankinggameActiverewardArray; }
            set { _trankinggameActiverewardArray = value; }
        }

        private int _totalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// Lazily created store for fields this contract does not map; GetExtensionObject makes it
        /// only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
