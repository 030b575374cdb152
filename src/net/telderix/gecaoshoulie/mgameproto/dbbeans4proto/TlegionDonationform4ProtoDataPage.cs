/*
 * Wraps one page of donation records with the paging numbers a query returns. The records travel
 * as a nested TlegionDonationform4ProtoArray message at tag 1, and the three counters follow at
 * tags 2 to 4. Callers reach single entries through
 * tlegionDonationformArray.tlegionDonationformItems. All four members are marked required, so
 * unlike the array's optional timestamps they are written even when zero.
 */
#pragma warning disable CS1591, CS0612, NV0002, NV0003
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable,global::ProtoBuf.ProtoContract(Name=@"TlegionDonationform4ProtoDataPage")]
    public class TlegionDonationform4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until it is set or read from the wire, because no default instance is created, so
        /// callers must check it before touching the item list.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlegionDonationform4ProtoArray _tlegionDonationformArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private global::ProtoBuf.IExtension extensionObject;
        public TlegionDonationform4ProtoDataPage() {}

        /// <summary>
        /// Stores fields this class cannot map, so they are emitted again when the page is written.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tlegionDonationformArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TlegionDonationform4ProtoArray tlegionDonationformArray
        {
            get { return _tlegionDonationformArray; }
            set { _tlegionDonationformArray = value; }
        }
        /// <summary>
        /// Nothing here checks that totalCount, pageSize and pageNo agree with each other or with
        /// how many items the nested array holds.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
    }
}
